using System;
using GalteVan.ZALLELOR;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Grupo de descrições para o documento Word do laudo (arquivos .gpw).
    /// </summary>
    [Serializable]
    public class GrupoWord : Persiste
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
