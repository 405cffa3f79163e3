namespace GalteVan
{
    partial class frmProgressoSimples
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.barra = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // barra
            // 
            this.barra.Location = new System.Drawing.Point(12, 12);
            this.barra.Size = new System.Drawing.Size(300, 23);
            this.barra.Name = "barra";
            // 
            // frmProgressoSimples
            // 
            this.ClientSize = new System.Drawing.Size(324, 47);
            this.Controls.Add(this.barra);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmProgressoSimples";
            this.Text = "Aguarde...";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.ProgressBar barra;
    }
}
