namespace CydaRia
{
    partial class frmPainelImagnes
    {
        private ucVisualizador ucPainel;

        private void InitializeComponent()
        {
            this.ucPainel = new ucVisualizador();
            this.SuspendLayout();
            this.ucPainel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPainel.Name = "ucPainel";
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.ucPainel);
            this.Name = "frmPainelImagnes";
            this.Text = "Painel de imagens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPainelImagnes_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
