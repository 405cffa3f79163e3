/*
 * Serializable Regiao, derived from Persiste, holding names, a GiroPadrao value, two coordinate
 * pairs (X, Y and X2, Y2), an order, a prefix, audio settings, child regions in Detalhes and a
 * list of Desenho. All properties are plain field wrappers with no checks. The only logic is
 * getBitmap, which Cor calls on every read to draw a 50×50 swatch in the first Desenho's colour
 * with a two-pixel frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GalteVan.ZALLELOR;
using GalteVan;

namespace LaudosData.quabetro
{
    [global::System.Serializable()]
    public class Regiao : Persiste
    {

        private string nome;
   
        private string abreviado;    
        
        private double giroPadrao;
   
        private int x;
       
        private int y;

        private int x2;

        private int y2;
   

        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        private List<Regiao> detalhes;

        /// <summary>
        /// Null until assigned; getBitmap treats both null and empty as having no colour.
        /// </summary>
        private List<Desenho> desenhos;


        private int ordem;

        private string prefixo;

        private bool desativarAudio;

        private string textoAudio;


        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }


        public string Abreviado
        {
            get { return abreviado; }
            set { abreviado = value; }
        }


        public double GiroPadrao
        {
            get { return giroPadrao; }
            set { giroPadrao = value; }
        }


        public int X
        {
            get { return x; }
            set { x = value; }
        }


        public int Y
        {
            get { return y; }
            set { y = value; }
        }


        public int X2
        {
            get { return x2; }
            set { x2 = value; }
        }


        public int Y2
        {
            get { return y2; }
            set { y2 = value; }
        }

        public List<Desenho> Desenhos
        {
            get { return desenhos; }
            set { desenhos = value; }
        }


        public List<Regiao> Detalhes
        {
            get { return detalhes; }
            set { detalhes = value; }
        }


        public int Ordem
        {
            get { return ordem; }
            set { ordem = value; }
        }

        public string Prefixo
        {
            get { return prefixo; }
            set { prefixo = value; }
        }

        public bool DesativarAudio
        {
            get { return desativarAudio; }
            set { desativarAudio = value; }
        }


        public string TextoAudio
        {
            get { return textoAudio; }
            set { textoAudio = value; }
        }

        /// <summary>
        /// Each read builds a new Bitmap through getBitmap, so repeated reads allocate repeatedly
        /// and each image belongs to the caller.
        /// </summary>
        public Image Cor
        {
            get {
                return getBitmap();               
            }
        }

        /// <summary>
        /// The size is fixed at 50, which is why the frame code uses 48 and 49 as the last two
        /// indices.
        /// </summary>
        public Bitmap getBitmap()
        {
           
                Bitmap temp = new Bitmap(50, 50);

                // With no Desenho the bitmap is returned without any colour fill or frame.
                if (Desenhos == null || Desenhos.Count == 0)
                    return temp;

                //cor base
                for (int h = 0; h < temp.Height; h++)
                    for (int w = 0; w < temp.Width; w++)
                        temp.SetPixel(h, w, Color.FromArgb(Desenhos[0].Cor));

                //moldura
                for (int h = 0; h < temp.Height; h++)
                {                    
                    // Each pass paints pixel h on the four outer edges (row 0, column 49, column
                    // 0, row 49) black, so after 50 passes the whole border is black.
                    temp.SetPixel(h, 0, Color.Black);
                    temp.SetPixel(49, h, Color.Black);
                    temp.SetPixel(0, h, Color.Black);
                    temp.SetPixel(h, 49, Color.Black);

                    // The ring one pixel inside, on rows and columns 1 and 48, is painted white,
                    // giving a black outer line with a white line inside it over the fill colour.
                    temp.SetPixel(h, 1, Color.White);
                    temp.SetPixel(48, h, Color.White);
                    temp.SetPixel(1, h, Color.White);
                    temp.SetPixel(h, 48, Color.White);
                }
                // Only Desenhos[0].Cor affects the fill; any later Desenho entries are ignored.
                return temp;
            
        }
    }
}
