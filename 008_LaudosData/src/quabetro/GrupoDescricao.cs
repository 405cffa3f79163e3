using System;
using GalteVan.ZALLELOR;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Grupo de descrições de anotação (arquivos .gpo).
    /// </summary>
    [Serializable]
    public class GrupoDescricao : Persiste
    {
        private int id;
        private string nome;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
    }
}
