/*
 * Holds one drawing-tool entry of a Descricao: its texts, tool name, line width, style, font size
 * and four visibility flags, all serializable, with defaults set when the fields are initialised.
 */
using System;

namespace LaudosData
{
    [Serializable]
    public class DescricaoFerramenta
    {
        private int idDescricao;

        public int IdDescricao
        {
            get { return idDescricao; }
            set { idDescricao = value; }
        }

        private string texto;

        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }
        private string ferramenta;

        public string Ferramenta
        {
            get { return ferramenta; }
            set { ferramenta = value; }
        }
        /// <summary>
        /// New instances start with a line width of 3.
        /// </summary>
        private int espessura = 3;

        public int Espessura
        {
            get { return espessura; }
            set { espessura = value; }
        }

        private string estilo;

        public string Estilo
        {
            get { return estilo; }
            set { estilo = value; }
        }

        /// <summary>
        /// New instances start with a font size of 7.
        /// </summary>
        private float tamanhoFonte = 7;

        public float TamanhoFonte
        {
            get { return tamanhoFonte; }
            set { tamanhoFonte = value; }
        }

        private string texto2;

        public string Texto2
        {
            get { return texto2; }
            set { texto2 = value; }
        }

        private string texto3;

        public string Texto3
        {
            get { return texto3; }
            set { texto3 = value; }
        }

        /// <summary>
        /// Each of the four flags starts true, and each getter turns a stored null back into true,
        /// so reading never returns null: setting null and then reading gives true.
        /// </summary>
        private bool? mostrarGeral = true;

        public bool? MostrarGeral
        {
            get { return mostrarGeral == null ? true : mostrarGeral; }
            set { mostrarGeral = value; }
        }

        private bool? mostrarDente = true;

        public bool? MostrarDente
        {
            get { return mostrarDente == null ? true : mostrarDente; }
            set { mostrarDente = value; }
        }

        private bool? regiaoGeral = true;

        public bool? RegiaoGeral
        {
            get { return regiaoGeral == null ? true : regiaoGeral; }
            set { regiaoGeral = value; }
        }

        private bool? regiaoDente = true;

        public bool? RegiaoDente
        {
            get { return regiaoDente == null ? true : regiaoDente; }
            set { regiaoDente = value; }
        }

        
       

    }
}
