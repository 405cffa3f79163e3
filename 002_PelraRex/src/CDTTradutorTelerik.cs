using System.Collections.Generic;

namespace PelraRex.CDTTradutorTelerik
{
    /// <summary>
    /// Portuguese texts for Telerik's RadGridView (its localization provider). Making one installs
    /// it as the grids' current translator; GetLocalizedString gives the text of a grid string id.
    /// </summary>
    public class RadGridView
    {
        public static RadGridView Atual { get; private set; }

        private static readonly Dictionary<string, string> textos = new Dictionary<string, string>
        {
            { "NoDataText", "Nenhum registro para exibir" },
            { "GroupingPanelDefaultMessage", "Arraste uma coluna aqui para agrupar" },
            { "SortAscendingMenuItem", "Ordem crescente" },
            { "SortDescendingMenuItem", "Ordem decrescente" },
            { "ClearSortingMenuItem", "Remover ordenação" },
            { "DeleteRowMenuItem", "Excluir linha" },
            { "CopyMenuItem", "Copiar" },
            { "PasteMenuItem", "Colar" },
            { "EditMenuItem", "Editar" },
            { "FilterFunctionContains", "Contém" },
            { "FilterFunctionEqualTo", "Igual a" },
        };

        public RadGridView()
        {
            Atual = this;
        }

        /// <summary>The Portuguese text of a grid string id, or the id itself when it has none.</summary>
        public virtual string GetLocalizedString(string id)
        {
            return textos.TryGetValue(id, out string texto) ? texto : id;
        }
    }
}
