namespace CydaRia
{
    partial class ucVisualizadorCDT
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView lstImagens;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.PictureBox picImagem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lstImagens = new System.Windows.Forms.ListView();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.Panel1.Controls.Add(this.lstImagens);
            this.splitContainer1.Panel2.Controls.Add(this.picImagem);
            this.imagens.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.lstImagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstImagens.LargeImageList = this.imagens;
            this.lstImagens.MultiSelect = false;
            this.lstImagens.Name = "lstImagens";
            this.lstImagens.SelectedIndexChanged += new System.EventHandler(this.lstImagens_SelectedIndexChanged);
            this.picImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImagem.Name = "picImagem";
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ucVisualizadorCDT";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
