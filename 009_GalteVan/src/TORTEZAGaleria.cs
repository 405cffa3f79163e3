/*
 * Shows the image and PDF files of a folder as a grid of fixed-size thumbnail tiles inside a
 * scrolling panel. Each tile is a Label whose Tag holds the full file path, and selection,
 * dragging, opening and filtering all read the path back from that Tag. Loading methods create the
 * tiles one by one at computed positions. The Resize handler lays the visible tiles out again, and
 * the search box hides the tiles whose file names do not match before doing the same.
 */
namespace GalteVan
{
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

  public class TORTEZAGaleria : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Raised on a double-click with the tile's full path.
    /// </summary>
    public delegate void ImagemSelecionadaHandler(string arquivo);
    public event ImagemSelecionadaHandler ImagemSelecionada;
    private bool abreAuto;
    private bool permiteArrastar;
    /// <summary>
    /// Tile size for new thumbnails; layouts step by this size plus a 10-pixel gap. Changing it
    /// does not resize tiles that already exist.
    /// </summary>
    int larguraImagem = 70; int alturaImagem = 70;
    /// <summary>
    /// Path of the last tile pressed, for PDFs as well; empty until a tile is pressed.
    /// </summary>
    string ultimoSelecionado = "";
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TextBox txtPesquisa;
    private System.Windows.Forms.Panel panel1;

    public TORTEZAGaleria()
    {
      this.InitializeComponent();
      permiteArrastar = true;
    }
    public void setaPesquisa(string texto)
    {
      txtPesquisa.Text = texto;
      // Fakes an Enter key press so the filter and relayout run at once.
      txtPesquisa_KeyPress(null, new KeyPressEventArgs('\r'));
    }
    public void addArquivo(string nome)
    {
      int a = 0; int b = 0;
      // The position comes from the last Label in the panel, hidden ones included, moved one step
      // on. With width 70 on a 300-wide panel, a last tile at Left 160 gives 240 on the same row,
      // while one at Left 240 gives 320 > 290, so the new tile starts a row 80 lower.
      foreach (var item in panel1.Controls)
      {
        if (item is Label)
        {
          Label lbl = item as Label;
          //
          a = lbl.Left;
          b = lbl.Top;
          //
          a += larguraImagem + 10;
          if (a > (panel1.Width - 10))
          {
            a = 0;
            b = b + alturaImagem + 10;
          }
        }
      }
      addLabel(nome, a, b);
    }
    public void abrirPasta(string nome, string extensao, string prefixo)
    {
      panel1.Controls.Clear();
      adicionaPasta(nome, extensao, prefixo, true);
    }

    public void Limpar()
    {
      panel1.Controls.Clear();
    }

    public void CarregarPasta(string nome, string extensao, string prefixo)
    {
      this.CarregarPasta(nome, extensao, prefixo, false);
    }

    public void CarregarPasta(string nome, string extensao, string prefixo,bool validar)
    {
      // Scrolling is switched off while the tiles are replaced and switched back on afterwards.
      panel1.AutoScroll = false;
      panel1.Controls.Clear();
      adicionaPasta(nome, extensao, prefixo,validar);

      panel1.AutoScroll = true;
    }

    public void adicionaPasta(string pasta, string extensao, string prefixo)
    {
      adicionaPasta(pasta, extensao, prefixo,false);
    }
    public void adicionaPasta(string pasta, string extensao, string prefixo,bool validar)
    {

      DirectoryInfo d = new DirectoryInfo(pasta);

      // The filter is the prefix followed by a wildcard and the extension, so prefix "IMG" with
      // "jpg" searches for "IMG*.jpg".
      FileInfo[] Files = d.GetFiles(prefixo+"*."+extensao);
      PainelImagens p = new PainelImagens(larguraImagem, alturaImagem);

      int i = 0; int j = 0;
      foreach (FileInfo file in Files)
      {
        // A second test on the name keeps only the listed image types and PDFs, whatever the
        // extension pattern matched.
        if (file.Name.ToLower().Contains(".jpg") ||
            file.Name.ToLower().Contains(".png") ||
            file.Name.ToLower().Contains(".bmp") ||
            file.Name.ToLower().Contains(".tif") ||
            file.Name.ToLower().Contains(".gif") ||
            file.Name.ToLower().Contains(".pdf")
           )
        {
          // Lets the window process its messages between files, since each thumbnail is built on
          // the UI thread.
          System.Windows.Forms.Application.DoEvents();

          {
              // With validar, the prefix is checked again here without regard to case. Folders
              // whose path contains "quickexport" skip this check.
              if (!validar || file.Name.ToLower().StartsWith(prefixo.ToLower()) || pasta.ToLower().Contains("quickexport"))
              {
              addLabel(pasta + Path.DirectorySeparatorChar.ToString() + file.Name, i, j);
              i += larguraImagem + 10;
              // Wraps once the next left edge passes the panel width minus 10. The Resize layout
              // wraps by a different limit.
              if (i > (panel1.Width - 10))
              {
                i = 0;
                j = j + alturaImagem + 10;
              }
              }
          }
        }

      }
    }

    private bool existe(string arquivo)
    {
      foreach (var item in panel1.Controls)
      {
        if (item is Label)
        {
          if (((item as Label).Tag?.ToString() ?? "") == arquivo)
          {
            return true;
          }
        }
      }
      return false;
    }

    private void addLabel(string arquivo, int i, int j)
    {
      try
      {
        Label lblBotao = new Label();
        if (arquivo.ToLower().EndsWith(".pdf"))
        {
          // The PDF's preview image is scaled by the same rule as bitmaps and then disposed,
          // keeping only the thumbnail.
          System.Drawing.Image img = Funcoes.GetPdfThumbnail(arquivo);
          if (img.Height > img.Width)
          {
            // Portrait pages keep full height and shrink the width: an 800×400 tall page at 70
            // pixels becomes 35 wide by 70 high.
            lblBotao.Image = img.GetThumbnailImage(Convert.ToInt32(larguraImagem * (img.Width / (float)img.Height)), alturaImagem, null, IntPtr.Zero);

          }
          else
          {
            // Landscape and square images keep full width: 800 wide by 400 high becomes 70 by 35.
            lblBotao.Image = img.GetThumbnailImage(larguraImagem, Convert.ToInt32(alturaImagem * (img.Height / (float)img.Width)), null, IntPtr.Zero);
          }
          img.Dispose();
        }
        else
        {
          // The bitmap read from the file is disposed when this block ends, so the tile keeps only
          // images that are separate from the file.
          using (Bitmap img = new Bitmap(arquivo))
          {
            System.Drawing.Image img_1 = new Bitmap(img);
            if (img_1.Height > img_1.Width)
            {
              lblBotao.Image = img_1.GetThumbnailImage(Convert.ToInt32(larguraImagem * (img_1.Width / (float)img_1.Height)), alturaImagem, null, IntPtr.Zero);
            }
            else
            {
              lblBotao.Image = img_1.GetThumbnailImage(larguraImagem, Convert.ToInt32(alturaImagem * (img_1.Height / (float)img_1.Width)), null, IntPtr.Zero);
            }
            // The thumbnail is a new image, so the full-size copy is released too.
            img_1.Dispose();
          }
        }


        lblBotao.Text = "";
        lblBotao.Visible = true;
        lblBotao.Top = j;
        lblBotao.Left = i;

        lblBotao.Width = larguraImagem;
        lblBotao.Height = alturaImagem;
        lblBotao.Tag = arquivo;
        // PDF tiles also get a bold red "PDF" label over the thumbnail.
        if (arquivo.ToLower().EndsWith(".pdf"))
        {
          lblBotao.ForeColor = System.Drawing.Color.Red;
          lblBotao.Font = new Font("Arial", 10f, FontStyle.Bold);
          lblBotao.TextAlign = ContentAlignment.MiddleCenter;
          lblBotao.Text = "PDF";
        }
        lblBotao.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBotao_MouseDown);
        lblBotao.DoubleClick += new EventHandler(lblBotao_DoubleClick);
        this.toolTip1.SetToolTip(lblBotao, System.IO.Path.GetFileName(arquivo));
        panel1.Controls.Add(lblBotao);
      }
      catch (Exception)
      { }
    }

    #region Propriedades e eventos

    public Color corDeFundo
    {
      get { return panel1.BackColor; }
      set { panel1.BackColor = value; }
    }
    public bool AbreAuto
    {
      get { return abreAuto; }
      set { abreAuto = value; }
    }
    public int AlturaImagem
    {
      get { return alturaImagem; }
      set { alturaImagem = value; }
    }
    public int LarguraImagem
    {
      get { return larguraImagem; }
      set { larguraImagem = value; }
    }

    public bool PermiteArrastar
    {
      get
      { return permiteArrastar; }
      set
      { permiteArrastar = value; }
    }
    public string ArquivoSelecionado
    {
      get
      {
        return ultimoSelecionado;
      }
    }

    #endregion

    /// <summary>
    /// Places the visible tiles in panel order, each 80 pixels after the last at the default size.
    /// Hidden tiles keep their old positions. A row wraps when the next left edge passes the panel
    /// width minus the tile width, so a 289-wide panel holds tiles at 0, 80 and 160, and the next
    /// 240 &gt; 219 wraps.
    /// </summary>
    private void TORTEZAGaleria_Resize(object sender, EventArgs e)
    {
      int i = 0; int j = 0;
      foreach (var item in panel1.Controls)
      {
        if (item is Label)
        {
          Label lbl = item as Label;
          //
          if (lbl.Visible == true)
          {
            lbl.Top = j;
            lbl.Left = i;
            //
            i += larguraImagem + 10;
            if (i > (panel1.Width - larguraImagem))
            {
              i = 0;
              j = j + alturaImagem + 10;
            }
          }
        }
      }
    }
    private void lblBotao_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        // Subscribers are told first; then, with AbreAuto set, the path is handed to the shell to
        // open. Any error is shown in a message box.
        string arquivo = (sender as Label).Tag?.ToString() ?? ""; 
        if (this.ImagemSelecionada != null)
        {
          this.ImagemSelecionada.Invoke(arquivo);
        }
        if (this.abreAuto)
        {
          System.Diagnostics.Process.Start(arquivo);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void lblBotao_MouseDown(object sender, MouseEventArgs e)
    {
      ultimoSelecionado = (sender as Label).Tag?.ToString() ?? ""; 
      // Only non-PDF tiles change the highlight: the pressed tile turns blue and all others turn
      // transparent. Pressing a PDF still updates the selected path.
      if (!ultimoSelecionado.ToLower().EndsWith(".pdf"))
      {
        foreach (var item in panel1.Controls)
        {
          if (item is Label)
          {
            if ((Label)item == (Label)sender)
            {
              (item as Label).BackColor = System.Drawing.Color.Blue;
            }
            else
            {
              (item as Label).BackColor = System.Drawing.Color.Transparent;
            }
          }
        }
      }

      if (this.permiteArrastar)
      {
        if (e.Button == MouseButtons.Left)
        {
          // A drag starts only on a single left press, so a double-click can still reach the
          // DoubleClick handler. It carries the path as a plain string for a copy.
          if (e.Clicks == 1)
          {
            try
            {
              string doc = (sender as Label).Tag?.ToString() ?? ""; 

              DoDragDrop(doc, DragDropEffects.Copy);
            }
            catch
            { }
          }
        }
      }
    }

    private void txtPesquisa_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Only Enter applies the filter. Matching is a case-insensitive substring test on the file
      // name alone, so empty text shows every tile.
      if (e.KeyChar == '\r')
      {
        foreach (var item in panel1.Controls)
        {
          if (item is Label)
          {
            (item as Label).Visible = Path.GetFileName(((item as Label).Tag?.ToString() ?? "")).ToLower().Contains(txtPesquisa.Text.ToLower());
          }
        }
        // Lays out the tiles again so the ones still shown close up the gaps.
        TORTEZAGaleria_Resize(null, null);
      }
    }

    private void panel1_MouseHover(object sender, EventArgs e)
    {
      // Gives the panel focus when the pointer rests over it, taking focus away from the search
      // box.
      panel1.Focus();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.txtPesquisa = new System.Windows.Forms.TextBox();
      this.panel1 = new Panel();
      this.SuspendLayout();
      //
      // toolTip1
      //
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ShowAlways = true;
      //
      // txtPesquisa
      //
      this.txtPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      this.txtPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.txtPesquisa.Location = new System.Drawing.Point(0, 0);
      this.txtPesquisa.Name = "txtPesquisa";
      this.txtPesquisa.Size = new System.Drawing.Size(272, 18);
      this.txtPesquisa.TabIndex = 4;
      this.txtPesquisa.KeyPress += new KeyPressEventHandler(txtPesquisa_KeyPress);
      //
      // panel1
      //
      this.panel1.AutoScroll = true;
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(289, 206);
      this.panel1.TabIndex = 5;
      this.panel1.MouseHover += new EventHandler(panel1_MouseHover);
      // 
      // TORTEZAGaleria
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.txtPesquisa);
      this.Controls.Add(this.panel1);
      this.Name = "TORTEZAGaleria";
      this.Size = new System.Drawing.Size(289, 206);
      this.Resize += new System.EventHandler(this.TORTEZAGaleria_Resize);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
