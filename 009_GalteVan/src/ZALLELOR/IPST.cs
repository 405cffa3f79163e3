using System.Collections.Generic;
namespace GalteVan.ZALLELOR
{
    /// <summary>
    /// Interface de ZALLELOR
    /// </summary>
    public interface IPST<D>
    {
        /// <summary>
        /// Returns one D for a file name, while listar returns every D the store holds.
        /// </summary>
        D Carregar(string fileName);
        /// <summary>
        /// Cria um dado
        /// </summary> 
        D Criar();
        /// <summary>
        /// Seta o caminho do banco de dados
        /// </summary>
        void setaCaminho(string caminho);
        /// <summary>
        /// Seta o ponteiro do objeto
        /// </summary>
        void setaObjeto(D des);
        /// <summary>
        /// Lista todos os dados
        /// </summary>       
        List<D> listar();
        /// <summary>
        /// Salva um dado
        /// </summary>
        void Salvar(D dados);
    }
}
