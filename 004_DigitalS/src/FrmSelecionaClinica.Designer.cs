namespace DigitalS
{
    partial class FrmSelecionaClinica
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstClinicas = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lstClinicas.Location = new System.Drawing.Point(10, 10); this.lstClinicas.Name = "lstClinicas"; this.lstClinicas.Size = new System.Drawing.Size(280, 160);
            this.lstClinicas.DoubleClick += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(215, 178); this.btnOk.Name = "btnOk"; this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(300, 212);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstClinicas, this.btnOk });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmSelecionaClinica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecione a clínica";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstClinicas;
        private System.Windows.Forms.Button btnOk;
    }
}
