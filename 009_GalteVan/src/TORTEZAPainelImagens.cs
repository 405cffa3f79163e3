/*
 * Shows image files as thumbnails in a read-only grid, several to a row, and hands a chosen file
 * to the host through an event, by opening it, or by drag and drop. Rows come either from a
 * PainelImagensBLL that abrirPasta builds from a folder, extension, prefix, filter and order, or
 * from listaAvulsa, which addArquivo fills one file at a time; the grid shows whichever source was
 * bound last. The filter box and the newest-first box call atualizarControles, which reloads the
 * folder abrirPasta remembered. Each handler that needs a file's path reads it from the cell ten
 * columns left of the visible cell the user acts on. One preview form is reused for enlarged
 * images on mouse-over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace GalteVan
{
    public partial class TORTEZAPainelImagens : UserControl
    {
        /// <summary>
        /// Number of visible image columns per row. abrirPasta, adicionaPasta and addArquivo read
        /// it each time they run, so a change through QtdColuna only affects the next load.
        /// </summary>
        private int qtdColunas = 2;
        /// <summary>
        /// Thumbnail size passed to PainelImagensBLL. abrirPasta also sizes rows and columns at 1.2
        /// times these values, so 80 gives 96 pixels.
        /// </summary>
        private int alturaImagem = 80;
        private int larguraImagem = 80;
        /// <summary>
        /// The last folder, prefix and extension given to abrirPasta, kept so atualizarControles
        /// can reload them with a new filter or order. adicionaPasta does not update them, so
        /// folders appended there drop out on the next reload.
        /// </summary>
        private string ultimaPasta = "";
        private string ultimoPrefixo = "";
        private string ultimaExtensao = "jpg";
   
        private bool abreAuto;
        private bool permiteArrastar;
        /// <summary>
        /// Set by abrirPasta and, while still null, by adicionaPasta. Limpar and Refresh check it
        /// for null before use.
        /// </summary>
        private PainelImagensBLL imgPnBLL;
        /// <summary>
        /// Rows built by addArquivo, separate from imgPnBLL. abrirPasta rebinds the grid away from
        /// this list without clearing it.
        /// </summary>
        private List<PainelImagens> listaAvulsa;

        /// <summary>
        /// Created once in the constructor and hidden instead of closed, so every hover reuses the
        /// same window and image box.
        /// </summary>
        Form frmPreview;
        PictureBox picPreview;

        bool showPreview = false;

        /// <summary>
        /// Receives the path read from the double-clicked cell, which is empty when that cell has
        /// no value.
        /// </summary>
        public delegate void ImagemSelecionadaHandler(string arquivo);
        public event ImagemSelecionadaHandler ImagemSelecionada;
        

        public TORTEZAPainelImagens()
        {
            InitializeComponent();
            listaAvulsa = new List<PainelImagens>();

            //prepara o form para preview das imagens
            frmPreview = new Form();
            picPreview = new PictureBox();
            frmPreview.Controls.Add(picPreview);
            frmPreview.Text = "Preview";
            frmPreview.Name = "frmPreview";
            picPreview.Dock = DockStyle.Fill;
            picPreview.SizeMode = PictureBoxSizeMode.Zoom;

            // Closing is turned into hiding, and loading restores the saved position.
            frmPreview.FormClosing +=FrmPreview_FormClosing;
            frmPreview.Load += FrmPreview_Load;
        }

        private void FrmPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores the position under the same key the closing handler saves it with. Any
                // failure leaves the form where it would open by default.
                Funcoes.PosicionarJanela(frmPreview, "evoldx", "");
            }
            catch (Exception)
            {
                
            }
        }

        private void FrmPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            Funcoes.SalvarPosicaoJanela(frmPreview, "evoldx", "");
            // Only a close by the user is cancelled and turned into a hide, keeping the form for
            // the next preview. Other close reasons are not cancelled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                frmPreview.Hide();
            }
        }

        /// <summary>
        /// Puts the file in the first empty slot of the last row, checking only the first
        /// qtdColunas slots and at most ten; it starts a new row when none is free. With two
        /// columns, the first call makes row 1 with Imagem1, the second fills its Imagem2 and the
        /// third starts row 2. Null and empty both count as an empty slot.
        /// </summary>
        public void addArquivo(string nome)
        {
            bool adicionado = false;
            PainelImagens img = new PainelImagens();
            if (listaAvulsa.Count != 0)
            {
                img = listaAvulsa[listaAvulsa.Count-1];

                for (int i = 0; i < qtdColunas && !adicionado; i++)
                {
                    if (i == 0)
                    {
                        if ((img.Imagem1 != null ? img.Imagem1 : "") == "")
                        {
                            img.Imagem1 = nome;
                            adicionado = true;
                        }
                    }

                    if (i == 1)
                    {

                        if ((img.Imagem2 != null ? img.Imagem2 : "") == "")
                        {
                            img.Imagem2 = nome;
                            adicionado = true;
                        }
                    }

                    if (i == 2)
                    {

                        if ((img.Imagem3 != null ? img.Imagem3 : "") == "")
                        {
                            img.Imagem3 = nome;
                            adicionado = true;
                        }
                    }

                    if (i == 3)
                    {

                        if ((img.Imagem4 != null ? img.Imagem4 : "") == "")
                        {
                            img.Imagem4 = nome;
                            adicionado = true;
                        }
                    }
                    if (i == 4)
                    {

                        if ((img.Imagem5 != null ? img.Imagem5 : "") == "")
                        {
                            img.Imagem5 = nome;
                            adicionado = true;
                        }
                    }
                    
                    if (i == 5)
                    {

                        if ((img.Imagem6 != null ? img.Imagem6 : "") == "")
                        {
                            img.Imagem6 = nome;
                            adicionado = true;
                        }
                    }
                    if (i == 6)
                    {

                        if ((img.Imagem7 != null ? img.Imagem7 : "") == "")
                        {
                            img.Imagem7 = nome;
                            adicionado = true;
                        }
                    }

                    if (i == 7)
                    {

                        if ((img.Imagem8 != null ? img.Imagem8 : "") == "")
                        {
                            img.Imagem8 = nome;
                            adicionado = true;
                        }
                    }
                    if (i == 8)
                    {

                        if ((img.Imagem9 != null ? img.Imagem9 : "") == "")
                        {
                            img.Imagem9 = nome;
                            adicionado = true;
                        }
                    }                    

                    if (i == 9)
                    {

                        if ((img.Imagem10 != null ? img.Imagem10 : "") == "")
                        {
                            img.Imagem10 = nome;
                            adicionado = true;
                        }
                    }
                }
            }
            // Also reached when the list is empty, or when qtdColunas is over ten and the first
            // ten slots are full.
            if (!adicionado)
            {
                img = new PainelImagens();
                img.Imagem1 = nome;
                listaAvulsa.Add(img);
            }

            // ToList hands the grid a new list object, so the assignment rebinds and the added row
            // or slot is shown.
            grdPainel.DataSource = listaAvulsa.ToList();
            grdPainel.Refresh();         
        }

        /// <summary>
        /// Builds a new PainelImagensBLL for the folder, replacing any earlier one along with
        /// folders added through adicionaPasta. It then binds the grid and sets up columns and
        /// tooltips. ordem arrives as 1 when the newest-first box is checked and 0 otherwise.
        /// </summary>
        public void abrirPasta(string nome, string extencao, string prefixo, string filtro="", int ordem=0)
        {
            ultimaPasta = nome;
            ultimoPrefixo = prefixo;
            ultimaExtensao = extencao;
            imgPnBLL = new PainelImagensBLL(nome, extencao, prefixo, qtdColunas, larguraImagem, alturaImagem, filtro, ordem);

            // Two fixed folders are appended when they exist, with png files and no prefix,
            // whatever folder was requested.
            if (Directory.Exists("c:/torteza/art/"))
                imgPnBLL.AdicionaPasta("c:/torteza/art/", "png", "", qtdColunas);
            if (Directory.Exists("c:/torteza/3d/art/"))
                imgPnBLL.AdicionaPasta("c:/torteza/3d/art/", "png", "", qtdColunas);


            grdPainel.DataSource = imgPnBLL.lista;

            // Rows and columns get 20% more than the thumbnail size; 80 becomes 96 pixels.
            grdPainel.RowTemplate.Height = Convert.ToInt32(alturaImagem*1.2);

            try
            {
                // Walks columns 0 to 20 and sizes each one. Only columns 11 through 10 +
                // qtdColunas stay visible, so with two columns only 11 and 12 show. A missing
                // column throws; the error is logged and the loop goes on with the next index.
                for (int i = 0; i < 21; i++)
                {
                    try
                    {
                        grdPainel.Columns[i].Width = Convert.ToInt32(larguraImagem*1.2);

                        if (i < 11 || i > 10 + qtdColunas)
                            grdPainel.Columns[i].Visible = false;
                    }
                    catch (Exception ex)
                    {
                        ArqLog.GeraLog("GalteVan", Funcoes.pastaTORTEZA + "galtevan.log", ex); 
                    }
                }
                // Tooltips carry the bare file name. With 21 cells per row, Count - 20 is cell 1
                // and Count - 19 is cell 2, which are the cells ten to the left of visible columns
                // 11 and 12. Only those two columns get tooltips.
                for (int i = 0; i < grdPainel.Rows.Count; i++)
                {
                    string nomeArq = grdPainel.Rows[i].Cells[grdPainel.Rows[i].Cells.Count - 20].Value != null ? grdPainel.Rows[i].Cells[grdPainel.Rows[i].Cells.Count - 20].Value.ToString() : "";
                    grdPainel.Rows[i].Cells[11].ToolTipText = System.IO.Path.GetFileName(nomeArq);

                    nomeArq = grdPainel.Rows[i].Cells[grdPainel.Rows[i].Cells.Count - 19].Value != null ? grdPainel.Rows[i].Cells[grdPainel.Rows[i].Cells.Count - 19].Value.ToString() : "";
                    grdPainel.Rows[i].Cells[12].ToolTipText = System.IO.Path.GetFileName(nomeArq);
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog("GalteVan", Funcoes.pastaTORTEZA + "galtevan.log", ex);
            }

            grdPainel.Refresh();
        }

        /// <summary>
        /// Uses the same 1/0 encoding that atualizarControles passes as the order.
        /// </summary>
        public int getOrdem()
        {

            if (chkNovos.Checked)
                return 1;
            else
                return 0;
        }
        public string getFiltro()
        {
            return cmbPesquisa.Text;
        }

        public void Limpar()
        {
            if (imgPnBLL != null)
                imgPnBLL.Limpar();
        }

        /// <summary>
        /// Rebinds the grid to the BLL's current list, for example after adicionaPasta appended a
        /// folder. With no BLL or no list it changes nothing.
        /// </summary>
        public override void Refresh()
        {
            if (imgPnBLL!=null && imgPnBLL.lista != null)
                grdPainel.DataSource = imgPnBLL.lista;
        }

        /// <summary>
        /// When the grid has no source yet, the folder is opened as the main one through
        /// abrirPasta, which replaces the BLL just created. Otherwise the folder is appended to the
        /// existing BLL and the grid is not rebound here.
        /// </summary>
        public void adicionaPasta(string nome, string extencao, string prefixo)
        {
            if (imgPnBLL == null)
                imgPnBLL = new PainelImagensBLL(nome, extencao, prefixo, qtdColunas, larguraImagem, alturaImagem, "", 0);

            if (grdPainel.DataSource == null)
                abrirPasta(nome, extencao, prefixo);
            else
                imgPnBLL.AdicionaPasta(nome, extencao, prefixo, qtdColunas);
        }

        private void grdPainel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The path sits ten columns left of the clicked image column; clicking column 11
                // reads cell 1. An empty cell yields an empty path.
                string nomeArq = grdPainel.CurrentRow.Cells[grdPainel.CurrentCell.ColumnIndex - 10].Value != null ? grdPainel.CurrentRow.Cells[grdPainel.CurrentCell.ColumnIndex - 10].Value.ToString() : "";

                if (ImagemSelecionada != null)
                    ImagemSelecionada(nomeArq);

                // Process.Start opens the path with the program the system associates with it. Any
                // exception is shown to the user in a message box.
                if (abreAuto)
                    System.Diagnostics.Process.Start(nomeArq);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Colors the grid background and the row template's cells; row template changes reach only
        /// rows created afterwards. The label and checkbox text are set to black whatever color is
        /// given.
        /// </summary>
        public Color corDeFundo
        {
            get
            {
                return grdPainel.BackgroundColor;
            }
            set
            {
                grdPainel.RowTemplate.DefaultCellStyle.BackColor = value;
                grdPainel.BackgroundColor = value;
                lblPesquisa.ForeColor = Color.Black;
                chkNovos.ForeColor = Color.Black;
            }
        }

        public bool AbreAuto
        {
            get
            {
                return abreAuto;
            }
            set
            {
                abreAuto = value;
            }
        }

        /// <summary>
        /// Changing this after a load does not redraw anything. The new value is used on the next
        /// abrirPasta or addArquivo.
        /// </summary>
        public int QtdColuna
        {
            get
            {
                return qtdColunas;
            }
            set
            {
                qtdColunas = value;
            }
        }

        public int AlturaImagem
        {
            get
            {
                return alturaImagem;
            }
            set
            {
                alturaImagem = value;
            }
        }
          
        public int LarguraImagem
        {
            get
            {
                return larguraImagem;
            }
            set
            {
                larguraImagem = value;
            }
        }


        public bool PermiteArrastar
        {
            get
            {
                return permiteArrastar;
            }
            set
            {
                permiteArrastar = value;
            }
        }

        /// <summary>
        /// Returns the path behind the current cell, read with the same ten-column offset, or empty
        /// when the cell has no value. The grid must have a current cell.
        /// </summary>
        public string ArquivoSelecionado
        {
            get
            {
                if (grdPainel.CurrentRow.Cells[grdPainel.CurrentCell.ColumnIndex - 10].Value == null)
                    return "";
                return grdPainel.CurrentRow.Cells[grdPainel.CurrentCell.ColumnIndex - 10].Value.ToString();
            }
        }

        public bool ShowPreview
        {
            get
            {
                return showPreview;
            }
            set
            {
                showPreview = value;
            }
        }

        /// <summary>
        /// On a single left click, starts a copy drag that carries the clicked cell's path as text.
        /// A click outside any cell gives negative indices, and the exception this raises only
        /// skips the drag.
        /// </summary>
        private void grdPainel_MouseDown(object sender, MouseEventArgs e)
        {
            if (permiteArrastar && e.Button == MouseButtons.Left && e.Clicks == 1)
            {

                try
                {
                    DataGridView.HitTestInfo hitTest = grdPainel.HitTest(e.X, e.Y);
                   
                    int linha = hitTest.RowIndex;
                    int coluna = hitTest.ColumnIndex;
                    string url = grdPainel.Rows[linha].Cells[coluna - 10].Value != null ? grdPainel.Rows[linha].Cells[coluna - 10].Value.ToString() : "";

                   

                    DoDragDrop(url, DragDropEffects.Copy);
                }
                catch
                {
                }

            }
        }

        private void atualizarControles()
        {
            // Reloads the remembered folder, with the extension abrirPasta was given, and the
            // current filter and order.
            abrirPasta(ultimaPasta, ultimaExtensao, ultimoPrefixo, cmbPesquisa.Text, (chkNovos.Checked ? 1 : 0));
            this.Refresh();
        }

        private void txtPesquisa_Validated(object sender, EventArgs e)
        {
        }

        private void chkNovos_CheckedChanged(object sender, EventArgs e)
        {
            atualizarControles();
        }

        private void txtPesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) reloads with the typed filter; typing other keys does not.
            if (e.KeyChar == (char)13)
                atualizarControles();
        }

        /// <summary>
        /// The hover preview needs both ShowPreview and PermiteArrastar. The image loads from the
        /// cell's path; a failure, such as an empty slot, leaves the previous image in place.
        /// </summary>
        private void grdPainel_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (showPreview)
            {
                if (permiteArrastar)
                {
                    try
                    {
                        int linha = e.RowIndex;
                        int coluna = e.ColumnIndex;
                        string url = grdPainel.Rows[linha].Cells[coluna - 10].Value != null ? grdPainel.Rows[linha].Cells[coluna - 10].Value.ToString() : "";


                        picPreview.Load(url);
                        frmPreview.Text = System.IO.Path.GetFileNameWithoutExtension(url);
                        if (!frmPreview.Visible)
                        {
                            // Shown with the parent as owner only the first time, then placed to
                            // the left of this control. A parent at 100 with width 1000, a preview
                            // 300 wide and a control 495 wide gives 100 + 700 - 495 - 75 = 230.
                            frmPreview.Show(this.Parent);
                            
                            frmPreview.Left = this.Parent.Left + (this.Parent.Width - frmPreview.Width) - this.Width - 75;
                        }
                        
                    }
                    catch
                    {
                    }
                }
                // Runs whenever ShowPreview is on, even without PermiteArrastar.
                picPreview.Visible = true;
            }
        }

        private void grdPainel_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {            
        }

        private void excluirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the file from disk, then reloads so the grid no longer lists it. An empty
            // slot has no file, so nothing is deleted.
            if (ArquivoSelecionado == "") return;
            // GetFullPath resolves a relative path against the current directory.
            System.IO.File.Delete(Path.GetFullPath(ArquivoSelecionado));
            atualizarControles();
        }

        private void cmbPesquisa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPesquisa.Text == "(todos)")
            {
                cmbPesquisa.Text = "";
            }
            atualizarControles();
        }
    }
}
