/*
 * Turns image and PDF files into rows of thumbnails. PainelImagens holds up to ten file names in
 * slots 1 to 10; slot 0 is never set through its properties. For each name it keeps a Bitmap
 * scaled to fit largura by altura while keeping the image's shape. PainelImagensBLL lists a folder
 * and drops files that fail its extension, .rel and filter tests. It then fills one PainelImagens
 * after another with qt files each and keeps them in lista.
 */
using System.IO.Compression;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalteVan {
  public class PainelImagens {
    private Int32 largura, altura;
    private string[] imagem = new string[11];
    private Bitmap[] bmp = new Bitmap[11];

    /// <summary>
    /// Every slot starts as a 1x1 bitmap, so the img getters return a Bitmap even for slots never
    /// filled.
    /// </summary>
    public PainelImagens() {
      this.altura = 80;
      this.largura = 80;
      for (int i = 0; i < 11; i++)
        bmp[i] = new Bitmap(1, 1);
    }

    public PainelImagens(Int32 w, Int32 h) {
      this.altura = h;
      this.largura = w;
      for (int i = 0; i < 11; i++)
        bmp[i] = new Bitmap(1, 1);
    }

    /// <summary>
    /// The file is loaded into a private copy: building img from bmt and then releasing bmt lets
    /// the file close instead of staying locked by GDI+. The longer side is set to the box size and
    /// the other side is scaled. With an 80x80 box, a 1600x900 image gives 80x45 and a 600x800 one
    /// gives 60x80; a square image takes the portrait branch and gets 80x80.
    /// </summary>
    private void setaValores(int indice, string nome) {
      try {
        imagem[indice] = nome;
        Bitmap img;
        if (nome.ToLower().EndsWith(".pdf"))
          img = Funcoes.GetPdfThumbnail(nome);
        else {
          using (Bitmap bmt = new Bitmap(nome)) {
            img = new Bitmap(bmt);
            bmt.Dispose();
          }
        }
        int width = largura;
        int height = altura;
        if (img.Width > img.Height) {
          double aspectRatio = (double)img.Height / (double)img.Width;
          height = System.Convert.ToInt32(width * aspectRatio);
        }
        else {
          // portrait
          double aspectRatio = (double)img.Width / (double)img.Height;
          width = System.Convert.ToInt32(height * aspectRatio);
        }
        bmp[indice] = new Bitmap(img.GetThumbnailImage(width, height, null, IntPtr.Zero));
        img.Dispose();
      }
      catch (Exception err) {
        ArqLog.GeraLog("GalteVan", Funcoes.pastaCDT + "galtevan.log", err);

        imagem[indice] = nome;
        bmp[indice] = new Bitmap(largura, altura);
      }
    }

    /// <summary>
    /// Setting a slot loads its thumbnail at once. Reading returns the path as given, or null if
    /// the slot was never set.
    /// </summary>
    public string Imagem1 { get { return imagem[1]; } set { setaValores(1, value); } }

    public string Imagem2 { get { return imagem[2]; } set { setaValores(2, value); } }

    public string Imagem3 { get { return imagem[3]; } set { setaValores(3, value); } }

    public string Imagem4 { get { return imagem[4]; } set { setaValores(4, value); } }

    public string Imagem5 { get { return imagem[5]; } set { setaValores(5, value); } }

    public string Imagem6 { get { return imagem[6]; } set { setaValores(6, value); } }

    public string Imagem7 { get { return imagem[7]; } set { setaValores(7, value); } }

    public string Imagem8 { get { return imagem[8]; } set { setaValores(8, value); } }

    public string Imagem9 { get { return imagem[9]; } set { setaValores(9, value); } }

    public string Imagem10 { get { return imagem[10]; } set { setaValores(10, value); } }

    public Bitmap img1 { get { return bmp[1]; } }

    public Bitmap img2 { get { return bmp[2]; } }

    public Bitmap img3 { get { return bmp[3]; } }

    public Bitmap img4 { get { return bmp[4]; } }

    public Bitmap img5 { get { return bmp[5]; } }

    public Bitmap img6 { get { return bmp[6]; } }

    public Bitmap img7 { get { return bmp[7]; } }

    public Bitmap img8 { get { return bmp[8]; } }

    public Bitmap img9 { get { return bmp[9]; } }

    public Bitmap img10 { get { return bmp[10]; } }
  }

  public class PainelImagensBLL {
    public List<PainelImagens> lista;

    private Int32 largura, altura;

    public PainelImagensBLL() {
      this.altura = 80;
      this.largura = 80;
      lista = new List<PainelImagens>();
    }

    public PainelImagensBLL(Int32 w, Int32 h) {
      altura = h;
      largura = w;
      lista = new List<PainelImagens>();
    }

    public PainelImagensBLL(string pasta, string extensao, string prefixo, Int32 qt) {
      this.altura = 80;
      this.largura = 80;
      lista = new List<PainelImagens>();
      if ((pasta ?? "") != "")
        this.AdicionaPasta(pasta, extensao, prefixo, qt);
    }

    public PainelImagensBLL(string pasta, string extensao, string prefixo, Int32 qt, Int32 w, Int32 h, string filtro = "", Int32 ordem = 0) {
      this.altura = h;
      this.largura = w;
      lista = new List<PainelImagens>();
      if ((pasta ?? "") != "")
        this.AdicionaPasta(pasta, extensao, prefixo, qt, filtro, ordem);
    }

    /// <summary>
    /// A null list stays null; otherwise a new empty list replaces the old one.
    /// </summary>
    public void Limpar() {
      if (lista != null) {
        lista = new List<PainelImagens>();
      }
    }

    public void AdicionaPasta(string pasta, string extensao, string prefixo, Int32 qt) { this.AdicionaPasta(pasta, extensao, prefixo, qt, "", 0); }

    public void AdicionaPasta(string pasta, string extensao, string prefixo, Int32 qt, string filtro, Int32 ordem = 0) {
        DirectoryInfo dirInfo = new DirectoryInfo(pasta);
        // The pattern is prefixo*.extensao. Unless ordem is 1, which sorts by newest LastWriteTime
        // first, files stay in the order GetFiles returns.
        FileInfo[] files = dirInfo.GetFiles(prefixo + "*." + extensao);
        PainelImagens p = new PainelImagens(largura, altura);
        Int32 qtatual = 1;
        var ordenado = files.ToList();
        if (ordem == 1)
          ordenado = files.OrderByDescending(f => f.LastWriteTime).ToList(); /* ordenação por alteração */

        foreach (FileInfo file in ordenado) {
          // For a jpg search, an image with a same-named .rel file beside it is skipped and not
          // counted toward qt.
          if (extensao.ToLower() == "jpg" && File.Exists(file.FullName.ToLower().Replace(".jpg", ".rel")))
            continue;
          // The test runs on the lowercased name, and any of these extensions found anywhere in it
          // passes. An empty filtro matches every name.
          if (file.Name.ToLower().Contains(".jpg") 
            || file.Name.ToLower().Contains(".png")
            || file.Name.ToLower().Contains(".bmp")
            || file.Name.ToLower().Contains(".tif")
            || file.Name.ToLower().Contains(".gif")
            || file.Name.ToLower().Contains(".pdf")
          ) {
            if (!file.Name.ToLower().Contains(filtro.ToLower()))
              continue;
            // qtatual is the slot for this file, from 1 to qt. There is no slot above 10, so with
            // qt above 10 the extra files are counted but not shown. For example, qt 3 with seven
            // files gives panels of files 1-3 and 4-6, and file 7 stays in p.
            if (qtatual == 1 && qtatual <= qt) p.Imagem1 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 2 && qtatual <= qt) p.Imagem2 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 3 && qtatual <= qt) p.Imagem3 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 4 && qtatual <= qt) p.Imagem4 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 5 && qtatual <= qt) p.Imagem5 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 6 && qtatual <= qt) p.Imagem6 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 7 && qtatual <= qt) p.Imagem7 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 8 && qtatual <= qt) p.Imagem8 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 9 && qtatual <= qt) p.Imagem9 = pasta + Path.DirectorySeparatorChar + file.Name;
            if (qtatual == 10 && qtatual <= qt) p.Imagem10 = pasta + Path.DirectorySeparatorChar + file.Name;
            // A full panel is stored and a fresh one is started with the current size.
            if (qtatual == qt) {
              lista.Add(p);
              p = new PainelImagens(largura, altura);
              qtatual = 1;
            }
            else
              qtatual = qtatual + 1;
          }
        }
        // The last, partial panel is kept only if its first slot is set. With qt 0 or less no slot
        // is ever filled, so nothing is added.
        if ((p.Imagem1 ?? "") != "")
          lista.Add(p);
    }

    /// <summary>
    /// Changing Largura or Altura affects only panels built after the change.
    /// </summary>
    public Int32 Largura { get { return largura; } set { largura = value; } }

    public Int32 Altura { get { return altura; } set { altura = value; } }

    public List<PainelImagens> filtrar(string filtro) {
      var p = new List<PainelImagens>();
      return p;
    }
  }
}
