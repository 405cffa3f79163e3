namespace DigitalS
{
    partial class frmConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdConfig = new System.Windows.Forms.PropertyGrid();
            this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnRestaurar = new System.Windows.Forms.Button();
            this.btnImpressoras = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            this.grdConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConfig.Name = "grdConfig";
            this.pnlBotoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSalvar, this.btnBackup, this.btnRestaurar, this.btnImpressoras, this.lblStatus });
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Height = 34;
            this.pnlBotoes.Name = "pnlBotoes";
            this.btnSalvar.Name = "btnSalvar"; this.btnSalvar.Text = "Salvar"; this.btnSalvar.Width = 90;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnBackup.Name = "btnBackup"; this.btnBackup.Text = "Backup"; this.btnBackup.Width = 90;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnRestaurar.Name = "btnRestaurar"; this.btnRestaurar.Text = "Restaurar"; this.btnRestaurar.Width = 90;
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            this.btnImpressoras.Name = "btnImpressoras"; this.btnImpressoras.Text = "Importar impressoras"; this.btnImpressoras.Width = 140;
            this.btnImpressoras.Click += new System.EventHandler(this.btnImpressoras_Click);
            this.lblStatus.AutoSize = true; this.lblStatus.Name = "lblStatus"; this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.ClientSize = new System.Drawing.Size(560, 600);
            this.Controls.Add(this.grdConfig);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "frmConfig";
            this.Text = "Configurações - DigitalS";
            this.pnlBotoes.ResumeLayout(false);
            this.pnlBotoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PropertyGrid grdConfig;
        private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestaurar;
        private System.Windows.Forms.Button btnImpressoras;
        private System.Windows.Forms.Label lblStatus;
    }
}
