namespace DigitalS
{
    partial class frmGrupoProtocolo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstGrupos = new System.Windows.Forms.ListBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lstGrupos.Location = new System.Drawing.Point(10, 10); this.lstGrupos.Name = "lstGrupos"; this.lstGrupos.Size = new System.Drawing.Size(300, 240);
            this.lstGrupos.SelectedIndexChanged += new System.EventHandler(this.lstGrupos_SelectedIndexChanged);
            this.txtNome.Location = new System.Drawing.Point(10, 258); this.txtNome.Name = "txtNome"; this.txtNome.Width = 300;
            this.btnNovo.Location = new System.Drawing.Point(10, 288); this.btnNovo.Name = "btnNovo"; this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnSalvar.Location = new System.Drawing.Point(92, 288); this.btnSalvar.Name = "btnSalvar"; this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnExcluir.Location = new System.Drawing.Point(174, 288); this.btnExcluir.Name = "btnExcluir"; this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.ClientSize = new System.Drawing.Size(320, 322);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstGrupos, this.txtNome, this.btnNovo, this.btnSalvar, this.btnExcluir });
            this.Name = "frmGrupoProtocolo";
            this.Text = "Grupos de Protocolo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstGrupos;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
    }
}
