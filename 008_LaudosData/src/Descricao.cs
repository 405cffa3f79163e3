/*
 * Describes one serializable annotation type: its name, reference code, colour, drawing tools
 * (DescricaoFerramenta entries), group data and display flags. It can also render its colour as a
 * small framed swatch. Most members are plain get/set pairs; NomeRef and Imagem are computed on
 * every read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Telerik.OpenAccess;
using LaudosData.quabetro;


namespace LaudosData
{
    /// <summary>
    /// Marked Serializable so the object can be serialized together with members such as the
    /// Ferramentas list.
    /// </summary>
    [Serializable]
    public class Descricao
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string nome;

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        private string referencia;

        public string Referencia
        {
            get { return referencia; }
            set { referencia = value; }
        }
        private bool mostraOdontograma;

        public bool MostraOdontograma
        {
            get { return mostraOdontograma; }
            set { mostraOdontograma = value; }
        }
        private string ferramentaPadrao;

        public string FerramentaPadrao
        {
            get { return ferramentaPadrao; }
            set { ferramentaPadrao = value; }
        }
        /// <summary>
        /// Packed ARGB value passed straight to Color.FromArgb(int) when drawing, so its top byte
        /// is alpha: 0x00FF0000 is fully transparent red, while 0xFFFF0000 (as an int) is opaque
        /// red.
        /// </summary>
        private int cor;

        public int Cor
        {
            get { return cor; }
            set { cor = value; }
        }

        private List<DescricaoFerramenta> ferramentas;

        public List<DescricaoFerramenta> Ferramentas
        {
            get { return ferramentas; }
            set { ferramentas = value; }
        }

        private string nomeArquivo;

        public string NomeArquivo
        {
            get { return nomeArquivo; }
            set { nomeArquivo = value; }
        }

        private bool naoDetalhaRegiao;

        public bool NaoDetalhaRegiao
        {
            get { return naoDetalhaRegiao; }
            set { naoDetalhaRegiao = value; }
        }

        private bool naoVinculaDente;

        public bool NaoVinculaDente
        {
            get { return naoVinculaDente; }
            set { naoVinculaDente = value; }
        }

        private bool autoInverter;

        public bool AutoInverter
        {
            get { return autoInverter; }
            set { autoInverter = value; }
        }

        private int larguraPadrao;

        public int LarguraPadrao
        {
            get { return larguraPadrao; }
            set { larguraPadrao = value; }
        }

        private int alturaPadrao;

        public int AlturaPadrao
        {
            get { return alturaPadrao; }
            set { alturaPadrao = value; }
        }

        private List<int> grupo;

        public List<int> Grupo
        {
            get { return grupo; }
            set { grupo = value; }
        }

        private int tipoTexto;

        public int TipoTexto
        {
            get { return tipoTexto; }
            set { tipoTexto = value; }
        }

        private bool addNumeroDente;

        public bool AddNumeroDente
        {
            get { return addNumeroDente; }
            set { addNumeroDente = value; }
        }

        private bool inicioSeta;

        public bool InicioSeta
        {
            get { return inicioSeta; }
            set { inicioSeta = value; }
        }

        private bool sombra;

        public bool Sombra
        {
            get { return sombra; }
            set { sombra = value; }
        }

        private GrupoWord grupoWord;

        public GrupoWord GrupoWord
        {
            get { return grupoWord; }
            set { grupoWord = value; }
        }

        /// <summary>
        /// OptionalField lets data serialized without this field still deserialize, leaving the
        /// field null, so readers must allow for null.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private List<string> ehGrupo;

        /// <summary>
        /// Referências (Tag) dos desenhos que esta descrição reúne quando é um grupo.
        /// </summary>
        public List<string> EhGrupo
        {
            get { return ehGrupo; }
            set { ehGrupo = value; }
        }

        private List<int> listaCores;

        public List<int> ListaCores
        {
            get { return listaCores; }
            set { listaCores = value; }
        }
        /// <summary>
        /// Combines name and reference: Nome Cárie and Referencia C1 give "Cárie (C1)". A null part
        /// is concatenated as empty text.
        /// </summary>
        public string NomeRef
        {
            get
            {
                return this.Nome + " (" + this.Referencia + ")";
            }
        }

        private int ordem;

        public int Ordem
        {
            get { return ordem; }
            set { ordem = value; }
        }

        /// <summary>
        /// Builds a new bitmap on every read. Nothing here caches or disposes it, so each read
        /// hands a fresh GDI+ object to the caller.
        /// </summary>
        public Image Imagem
        {
            get
            {
                return getBitmap();
            }
        }


        /// <summary>
        /// Fills a 50×50 bitmap pixel by pixel with Cor, then draws a black line along each edge
        /// and a white line one pixel inside it. The loops use the height for both axes, which
        /// works only because the bitmap is square.
        /// </summary>
        public Bitmap getBitmap()
        {

            Bitmap bmp = new Bitmap(50, 50);
            for (int i = 0; i < bmp.Height; i++)
                for (int j = 0; j < bmp.Width; j++)
                    bmp.SetPixel(i, j, Color.FromArgb(this.Cor));

            for (int i = 0; i < bmp.Height; i++)
            {
                bmp.SetPixel(i, 0, Color.Black);
                bmp.SetPixel(i, bmp.Width - 1, Color.Black);
                bmp.SetPixel(0, i, Color.Black);
                bmp.SetPixel(bmp.Height - 1, i, Color.Black);
                bmp.SetPixel(i, 1, Color.White);
                bmp.SetPixel(i, bmp.Width - 2, Color.White);
                bmp.SetPixel(1, i, Color.White);
                bmp.SetPixel(bmp.Height - 2, i, Color.White);

            }

            return bmp;
        }
    }
}
