namespace CydaRia
{
    partial class frmEscolherImagens
    {
        private System.Windows.Forms.CheckedListBox ckbTipos;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancelar;

        private void InitializeComponent()
        {
            this.ckbTipos = new System.Windows.Forms.CheckedListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.ckbTipos.CheckOnClick = true;
            this.ckbTipos.Location = new System.Drawing.Point(8, 8);
            this.ckbTipos.Name = "ckbTipos";
            this.ckbTipos.Size = new System.Drawing.Size(220, 170);
            this.btnOk.Location = new System.Drawing.Point(72, 186);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(153, 186);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 24);
            this.btnCancelar.Text = "Cancelar";
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(236, 218);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.ckbTipos, this.btnOk, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEscolherImagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imagens padrão";
            this.ResumeLayout(false);
        }
    }
}
