using System;
using System.Linq;
using System.Windows.Forms;
using LaudosData;

namespace CydaRia
{
    /// <summary>
    /// Picks the kinds of exam image (file-name endings) that are offered by default; the choice
    /// is returned as one ';'-separated text in ImagensSelecionadas.
    /// </summary>
    public partial class frmEscolherImagens : Form
    {
        static readonly string[] tipos = { ".jpg", "p0.jpg", "trab.jpg", "tomo.jpg", "adu.jpg", "inf.jpg", "num.jpg", ".png", ".bmp" };

        public string ImagensSelecionadas { get; private set; } = "";

        public frmEscolherImagens()
        {
            InitializeComponent();
            var atuais = (ConfigCDT.ativo.ImagensPadrao ?? "").ToLower().Split(';');
            foreach (string t in tipos)
                ckbTipos.Items.Add(t, atuais.Contains(t));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ImagensSelecionadas = string.Join(";", ckbTipos.CheckedItems.Cast<string>());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
