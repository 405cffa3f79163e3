/*
 * Edits user records held by a UsuarioZALLELOR store under the data folder's Usuario subfolder.
 * panel1 holds the record being edited, and panel2 holds a search grid shown in the same place.
 * Clicking a row header loads that record into panel1 by its hidden file-name column. Saving
 * either creates a record with the next Id or updates the one whose Id is shown. A picked photo is
 * written as <Id>.JPG in that same folder, and Popular reads it back from there.
 */
using GalteVan;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace CydaRia
{
    public partial class frmUsuario : Form
    {
        /// <summary>
        /// The record currently shown. Selecting a row and saving both replace it.
        /// </summary>
        private Usuario usr;
        private UsuarioZALLELOR zallelor;
        /// <summary>
        /// Set by btnSalvar_Click_1 to 1 when a photo was picked since the last save, and to 0
        /// otherwise.
        /// </summary>
        protected int foto;
        protected Image Imagem;
        public frmUsuario()
        {
            InitializeComponent();
            // Backslashes are kept here. Only the photo paths below are converted to the platform
            // separator.
            zallelor = new UsuarioZALLELOR(((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados + "\\Usuario");
            usr = new Usuario();
            Popular(usr);
        }

        /// <summary>
        /// Wired to the Voltar button. It only swaps the panels back and reloads nothing.
        /// </summary>
        private void lblFecharPesquisa_Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            panel1.Visible = true;
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {

            openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // With the dialog's default single selection this loop runs once. If several files are
            // picked, the last one stays in the box.
            foreach (String caminho in openFileDialog1.FileNames)
            {
                Image nova = Image.FromFile(caminho);
                this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                this.pictureBox1.Height = 171;
                this.pictureBox1.Width = 131;
                this.pictureBox1.Image = nova;
            }
        }

        private void Popular(LaudosData.quabetro.Usuario usr)
        {
            txtLogin.Text = usr.Login != null ? usr.Login : "";
            txtSenha.Text = usr.Senha != null ? usr.Senha : "";
            // txtId must be filled before the photo lookup, because the JPG name comes from it.
            txtId.Text = usr.Id != null ? usr.Id.ToString() : "";
            txtPesquisa.Text = usr.Login != null ? usr.Login : "";
            try
            {
                // The file bitmap is copied and its original is disposed, so the JPG on disk is
                // not kept open. Later saves can then delete and rewrite it.
                Image img = new Bitmap((((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados + "\\Usuario\\" + txtId.Text + ".JPG").Replace('\\', Path.DirectorySeparatorChar));
                Bitmap bt = new Bitmap(img);
                img.Dispose();
                pictureBox1.Image = bt;
            }
            catch (Exception)
            {
                // Any failure, such as a missing JPG, leaves the photo box empty instead of
                // raising an error.
                pictureBox1.Image = null;
            }
        }

        private void frmUsuario_Load(object sender, EventArgs e)
        {
            txtId.Clear(); txtLogin.Clear(); txtSenha.Clear();
            pictureBox1.Image = null;
            this.Width = 532;
            this.Height = 315;
        }

        /// <summary>
        /// The hidden _nomearquivo column holds each record's file name. First throws if no record
        /// in the store matches it.
        /// </summary>
        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string arq = dataGridView1.SelectedRows[0].Cells["_nomearquivo"].Value.ToString();
            usr = zallelor.listar().Where(p => p._NomeArquivo == arq).First();
            Popular(usr);
            panel1.Visible = true;
            panel2.Visible = false;
        }

        private void btnOkPesquisar_Click(object sender, EventArgs e)
        {
            // The filter is a case-insensitive substring match on Login. Empty text lists every
            // user, ordered by Login.
            if (txtPesquisa.Text != "")
            {

                dataGridView1.DataSource = zallelor.listar().Where(p => p.Login.ToLower().Contains(txtPesquisa.Text.ToLower())).ToList();
            }
            else
            {
                dataGridView1.DataSource = zallelor.listar().OrderBy(p => p.Login).ToList();
            }

            // Columns are sized by index, matching the Id, Login, _NomeArquivo layout that
            // btnPesquisar_Click sets up.
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 210;
            dataGridView1.Columns[2].Visible = false;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Re-reading the store makes the grid include changes made since the form opened.
            zallelor.Refresh();
            dataGridView1.DataSource = zallelor.listar();

            // The projection keeps _NomeArquivo as the third column and hides it, so the
            // row-header click can find the full record.
            dataGridView1.DataSource = zallelor.listar().Select(p => new { p.Id, p.Login, p._NomeArquivo }).ToList();
            dataGridView1.Columns[2].Visible = false;
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 210;
            panel2.Left = panel1.Left;
            panel2.Top = panel1.Top;
            panel1.Visible = false;
            panel2.Visible = true;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
            panel2.Visible = false;
            txtId.Clear(); txtLogin.Clear(); txtSenha.Clear();
            pictureBox1.Image = null;
            // Clearing FileName makes the next save skip writing a photo.
            openFileDialog1.FileName = "";
        }

        private void btnSalvar_Click_1(object sender, EventArgs e)
        {
            // An empty Id or "0" means a new record. For example, stored Ids 1, 2 and 5 give 6.
            if (txtId.Text == "" || txtId.Text == "0")
            {
                usr = new Usuario();
                // The store's list is re-read so users saved since the window opened count.
                zallelor.Refresh();
                try
                {
                    usr.Id = zallelor.listar().Max(p => p.Id) + 1;
                }
                catch
                {
                    usr.Id = 1;
                }
                txtId.Text = usr.Id != null ? usr.Id.ToString() : "";
            }
            else
            {
                // An existing Id is looked up by its text. Login and password then overwrite what
                // was stored.
                usr = zallelor.getItem(txtId.Text);

            }
            usr.Login = txtLogin.Text;
            usr.Senha = txtSenha.Text;

            zallelor.Salvar(usr);

            // A non-empty dialog file name means a photo was picked since the last save. The
            // box's current image is then written as this user's JPG.
            if (openFileDialog1.FileName == "")
            {
                foto = 0;
            }
            else
                foto = 1;
            if (foto == 1)
            {
                try
                {
                    Imagem.Dispose();
                }
                catch (Exception)
                {
                }
                // The old JPG is deleted first, then the box's current image is saved under the
                // same Id-based name.
                File.Delete(((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados + "\\Usuario\\" + txtId.Text + ".JPG");
                pictureBox1.Image.Save((((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados + "\\Usuario\\" + txtId.Text + ".JPG").Replace('\\', Path.DirectorySeparatorChar));
                // Cleared so that a later save without a new pick leaves the photo file alone.
                openFileDialog1.FileName = "";
            }
        }

        private void btnFoto_Click_1(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
