using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using LaudosData;

namespace CydaRia
{
    /// <summary>
    /// Creates a new odontogram chart type: a folder under CaminhoOdontograma holding the chart
    /// picture as imgMaior.png. Its regions are then drawn in frmRegioes.
    /// </summary>
    public partial class frmNovoOdontograma : Form
    {
        public frmNovoOdontograma()
        {
            InitializeComponent();
        }

        private void btnImagem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtImagem.Text = openFileDialog1.FileName;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string pasta = ConfigCDT.ativo.CaminhoOdontograma + "\\" + txtNome.Text.Trim();
            if (txtNome.Text.Trim() == "" || !File.Exists(txtImagem.Text))
            {
                lblMsg.Text = "Informe o nome e a imagem do odontograma.";
                return;
            }
            if (Directory.Exists(pasta))
            {
                lblMsg.Text = "Já existe um odontograma com este nome.";
                return;
            }
            Directory.CreateDirectory(pasta);
            using (Bitmap b = new Bitmap(txtImagem.Text))
                b.Save(pasta + "\\imgMaior.png", ImageFormat.Png);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
