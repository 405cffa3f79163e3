/*
 * Builds 80-pixel thumbnails of a folder's image and PDF files and groups them into panels of a
 * fixed size. PainelImagensBLL lists the matching files and gives each path to the next ImagemN
 * slot of the current PainelImagens. Each assignment loads the file at once and fills the matching
 * imgN thumbnail. A panel goes into lista when it reaches the requested count, and a final partly
 * filled panel is kept too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using GalteVan;

namespace DigitalS
{
    /// <summary>
    /// ToString returns only nome, so code that formats this object as text shows the name without
    /// the id.
    /// </summary>
    public class LClincas
    {
        public int id;
        public string nome;
        public override string ToString()
        {
            return nome;
        }
    }

    public class PainelImagens
    {
        /// <summary>
        /// Both arrays have 11 entries so slots 1 to 10 match the property numbers; entry 0 is
        /// never used. A slot's path and thumbnail stay null until its ImagemN setter runs.
        /// </summary>
        private string[] imagem = new string[11];
        private Bitmap[] bmp = new Bitmap[11];

        /// <summary>
        /// Records the path and builds the thumbnail right away, so each property set reads the
        /// file, and a null path throws at ToLower. Names ending in .pdf, in any case, go through
        /// Funcoes.GetPdfThumbnail; all others open as a Bitmap.
        /// </summary>
        private void setaValores(int indice, string nome)
        { 
            imagem[indice] = nome;
            Bitmap bm;
            if (nome.ToLower().EndsWith(".pdf"))
            {
                bm = Funcoes.GetPdfThumbnail(nome);
            }
            else
            {
                bm = new Bitmap(nome);
            }
            // Fits the image inside an 80x80 box and keeps its proportions. For 1600x1200 the
            // result is 80x60, for 600x900 it is 53x80, and a square image takes the else branch
            // and stays 80x80.
            int widthBmp = 80;
            int heightBmp = 80;
            if (bm.Width > bm.Height)
            {
                double prop = (double)bm.Height / bm.Width;
                heightBmp = Convert.ToInt32(widthBmp * prop);
            }
            else
            {
                double prop = (double)bm.Width / bm.Height;
                widthBmp = Convert.ToInt32(heightBmp * prop);
            }
            // The thumbnail is copied into a new Bitmap so the source can be disposed. A Bitmap
            // opened from a file keeps that file locked until it is disposed.
            bmp[indice] = new Bitmap (bm.GetThumbnailImage(widthBmp, heightBmp, null, IntPtr.Zero));
            bm.Dispose();
        }
        public string Imagem1 
        {
            get
            {
                return imagem[1];
            }
            set
            {
                setaValores(1, value);
            }
        }
        public string Imagem2
        {
            get
            {
                return imagem[2];
            }
            set
            {
                setaValores(2, value);
            }
        }
        public string Imagem3
        {
            get
            {
                return imagem[3];
            }
            set
            {
                setaValores(3, value);
            }
        }
        public string Imagem4
        {
            get
            {
                return imagem[4];
            }
            set
            {
                setaValores(4, value);
            }
        }
        public string Imagem5
        {
            get
            {
                return imagem[5];
            }
            set
            {
                setaValores(5, value);
            }
        }
        public string Imagem6
        {
            get
            {
                return imagem[6];
            }
            set
            {
                setaValores(6, value);
            }
        }
        public string Imagem7
        {
            get
            {
                return imagem[7];
            }
            set
            {
                setaValores(7, value);
            }
        }
        public string Imagem8
        {
            get
            {
                return imagem[8];
            }
            set
            {
                setaValores(8, value);
            }
        }
        public string Imagem9
        {
            get
            {
                return imagem[9];
            }
            set
            {
                setaValores(9, value);
            }
        }
        public string Imagem10
        {
            get
            {
                return imagem[10];
            }
            set
            {
                setaValores(10, value);
            }
        }
        /// <summary>
        /// Read-only thumbnails that return null until the matching ImagemN has been set.
        /// </summary>
        public Bitmap img1
        {
            get
            {
                return bmp[1];
            }
        }
        public Bitmap img2
        {
            get
            {
                return bmp[2];
            }
        }
        public Bitmap img3
        {
            get
            {
                return bmp[3];
            }
        }
        public Bitmap img4
        {
            get
            {
                return bmp[4];
            }
        }
        public Bitmap img5
        {
            get
            {
                return bmp[5];
            }
        }
        public Bitmap img6
        {
            get
            {
                return bmp[6];
            }
        }
        public Bitmap img7
        {
            get
            {
                return bmp[7];
            }
        }
        public Bitmap img8
        {
            get
            {
                return bmp[8];
            }
        }
        public Bitmap img9
        {
            get
            {
                return bmp[9];
            }
        }
        public Bitmap img10
        {
            get
            {
                return bmp[10];
            }
        }
    }

    public class PainelImagensBLL
    {
        public List<PainelImagens> lista;

        public PainelImagensBLL()
        {
            lista = new List<PainelImagens>();
        }

        /// <summary>
        /// Fills lista with panels of qt files each. For 7 files and qt = 3 the panels hold files
        /// 1-3, 4-6 and 7. When qt is zero or less, j never equals qt and no slot is set, so lista
        /// stays empty. When qt is above 10, files at positions 11 to qt in each group advance j
        /// but are not stored.
        /// </summary>
        public PainelImagensBLL(string pasta, string extensao, string prefixo, int qt)
        {
            lista = new List<PainelImagens>();
            DirectoryInfo di = new DirectoryInfo(pasta);


            // With prefix "a" and extension "png" the pattern is "a*.png".
            FileInfo[] files = di.GetFiles(prefixo + "*." + extensao);
            PainelImagens pi = new PainelImagens();
            int j = 1;
            foreach (FileInfo fi in files)
            {
                // Matches these extensions anywhere in the name, in any case, not only at its end.
                if (fi.Name.ToLower().Contains(".jpg") || fi.Name.ToLower().Contains(".png") || fi.Name.ToLower().Contains(".bmp") || fi.Name.ToLower().Contains(".tif") || fi.Name.ToLower().Contains(".gif") || fi.Name.ToLower().Contains(".pdf"))
                {
                    if ((j == 1) && (j <= qt))
                    {
                        pi.Imagem1 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 2) && (j <= qt))
                    {
                        pi.Imagem2 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 3) && (j <= qt))
                    {
                        pi.Imagem3 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 4) && (j <= qt))
                    {
                        pi.Imagem4 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 5) && (j <= qt))
                    {
                        pi.Imagem5 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 6) && (j <= qt))
                    {
                        pi.Imagem6 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 7) && (j <= qt))
                    {
                        pi.Imagem7 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 8) && (j <= qt))
                    {
                        pi.Imagem8 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 9) && (j <= qt))
                    {
                        pi.Imagem9 = pasta + "\\" + fi.Name;
                    }
                    if ((j == 10) && (j <= qt))
                    {
                        pi.Imagem10 = pasta + "\\" + fi.Name;
                    }
                    // Resetting j to 1 sends the next file to Imagem1 of the new panel.
                    if (j == qt)
                    {
                        lista.Add(pi);
                        pi = new PainelImagens();
                        j = 1;
                    }
                    else
                    {
                        j++;
                    }
                }
            }
            // A trailing panel is kept only if its first slot is filled. When the file count is an
            // exact multiple of qt, the fresh panel is empty and is dropped.
            if ((pi.Imagem1 ?? "") != "")
            {
                lista.Add(pi);
            }
        }
    }
}
