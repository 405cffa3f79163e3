using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CydaRia
{
    /// <summary>
    /// Image viewer: thumbnails of the pictures in a folder whose names start with a prefix and
    /// contain the search text; the selected one is shown large beside them.
    /// </summary>
    public partial class ucVisualizadorCDT : UserControl
    {
        static readonly string[] extensoes = { ".jpg", ".jpeg", ".png", ".bmp" };
        protected string pasta = "";
        protected string prefixo = "";
        protected string pesquisa = "";
        int zoom = 100;

        public ucVisualizadorCDT()
        {
            InitializeComponent();
        }

        /// <summary>Thumbnail size in percent; 100 gives 96 pixels.</summary>
        public int Zoom
        {
            get { return zoom; }
            set { zoom = value; Carregar(); }
        }

        public void setaCaminho(string pasta, string prefixo)
        {
            this.pasta = pasta ?? "";
            this.prefixo = prefixo ?? "";
            Carregar();
        }

        public void setaPesquisa(string pesquisa)
        {
            this.pesquisa = pesquisa ?? "";
            Carregar();
        }

        /// <summary>Full paths of the pictures listed, in the order shown.</summary>
        public string[] Arquivos
        {
            get { return lstImagens.Items.Cast<ListViewItem>().Select(i => (string)i.Tag).ToArray(); }
        }

        protected void Carregar()
        {
            lstImagens.Items.Clear();
            imagens.Images.Clear();
            int lado = Math.Max(16, Math.Min(256, 96 * zoom / 100));
            imagens.ImageSize = new Size(lado, lado);
            if (pasta == "" || !Directory.Exists(pasta))
                return;
            var arquivos = new DirectoryInfo(pasta).GetFiles()
                .Where(f => extensoes.Contains(f.Extension.ToLower())
                    && f.Name.ToLower().StartsWith(prefixo.ToLower())
                    && f.Name.ToLower().Contains(pesquisa.ToLower()))
                .OrderBy(f => f.Name);
            foreach (FileInfo f in arquivos)
            {
                try
                {
                    using (Bitmap b = new Bitmap(f.FullName))
                        imagens.Images.Add(f.FullName, b.GetThumbnailImage(lado, lado, null, IntPtr.Zero));
                    lstImagens.Items.Add(new ListViewItem(f.Name, f.FullName) { Tag = f.FullName });
                }
                catch (Exception) { }
            }
        }

        private void lstImagens_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstImagens.SelectedItems.Count == 0)
                return;
            Image antiga = picImagem.Image;
            using (Bitmap b = new Bitmap((string)lstImagens.SelectedItems[0].Tag))
                picImagem.Image = new Bitmap(b);
            if (antiga != null)
                antiga.Dispose();
        }
    }
}
