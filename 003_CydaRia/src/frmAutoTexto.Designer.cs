namespace CydaRia
{
    partial class frmAutoTexto
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lstAutoTexto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstAutoTexto = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            this.lstAutoTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAutoTexto.Name = "lstAutoTexto";
            this.lstAutoTexto.DoubleClick += new System.EventHandler(this.lstAutoTexto_DoubleClick);
            this.ClientSize = new System.Drawing.Size(260, 420);
            this.Controls.Add(this.lstAutoTexto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmAutoTexto";
            this.Text = "Auto-texto";
            this.Load += new System.EventHandler(this.frmAutoTexto_Load);
            this.ResumeLayout(false);
        }
    }
}
