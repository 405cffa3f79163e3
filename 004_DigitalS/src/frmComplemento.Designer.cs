namespace DigitalS
{
    partial class frmComplemento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true; this.label1.Location = new System.Drawing.Point(10, 14); this.label1.Text = "Complemento";
            this.txtComplemento.Location = new System.Drawing.Point(100, 10); this.txtComplemento.Name = "txtComplemento"; this.txtComplemento.Width = 100;
            this.label2.AutoSize = true; this.label2.Location = new System.Drawing.Point(10, 42); this.label2.Text = "Descrição";
            this.txtDescricao.Location = new System.Drawing.Point(100, 38); this.txtDescricao.Name = "txtDescricao"; this.txtDescricao.Width = 220;
            this.btnSalvar.Location = new System.Drawing.Point(164, 70); this.btnSalvar.Name = "btnSalvar"; this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(245, 70); this.btnCancelar.Name = "btnCancelar"; this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnSalvar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(334, 106);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtComplemento, this.label2, this.txtDescricao, this.btnSalvar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmComplemento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Complemento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
