namespace CydaRia
{
    partial class frmDadosPaciente
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDados;
        private System.Windows.Forms.TextBox txtObs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDados = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lblDados.Location = new System.Drawing.Point(8, 8);
            this.lblDados.Name = "lblDados";
            this.lblDados.Size = new System.Drawing.Size(320, 100);
            this.txtObs.Location = new System.Drawing.Point(8, 112);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(320, 120);
            this.ClientSize = new System.Drawing.Size(336, 240);
            this.Controls.Add(this.lblDados);
            this.Controls.Add(this.txtObs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDadosPaciente";
            this.Text = "Dados do paciente";
            this.Load += new System.EventHandler(this.frmDadosPaciente_Load);
            this.ResumeLayout(false);
        }
    }
}
