namespace DigitalS
{
    partial class frmBaixarProtocolos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstProtocolos = new System.Windows.Forms.CheckedListBox();
            this.btnBaixar = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lstProtocolos.CheckOnClick = true;
            this.lstProtocolos.Location = new System.Drawing.Point(10, 10); this.lstProtocolos.Name = "lstProtocolos"; this.lstProtocolos.Size = new System.Drawing.Size(400, 260);
            this.btnBaixar.Location = new System.Drawing.Point(10, 280); this.btnBaixar.Name = "btnBaixar"; this.btnBaixar.Size = new System.Drawing.Size(100, 26); this.btnBaixar.Text = "Baixar";
            this.btnBaixar.Click += new System.EventHandler(this.btnBaixar_Click);
            this.lblStatus.AutoSize = true; this.lblStatus.Location = new System.Drawing.Point(120, 286); this.lblStatus.Name = "lblStatus";
            this.ClientSize = new System.Drawing.Size(420, 316);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstProtocolos, this.btnBaixar, this.lblStatus });
            this.Name = "frmBaixarProtocolos";
            this.Text = "Baixar Protocolos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox lstProtocolos;
        private System.Windows.Forms.Button btnBaixar;
        private System.Windows.Forms.Label lblStatus;
    }
}
