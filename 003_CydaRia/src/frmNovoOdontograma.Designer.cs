namespace CydaRia
{
    partial class frmNovoOdontograma
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtImagem;
        private System.Windows.Forms.Button btnImagem;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImagem = new System.Windows.Forms.TextBox();
            this.btnImagem = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(86, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(200, 20);
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.Text = "Imagem";
            this.txtImagem.Location = new System.Drawing.Point(86, 40);
            this.txtImagem.Name = "txtImagem";
            this.txtImagem.Size = new System.Drawing.Size(200, 20);
            this.btnImagem.Location = new System.Drawing.Point(290, 39);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new System.Drawing.Size(30, 22);
            this.btnImagem.Text = "...";
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            this.openFileDialog1.Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp";
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(12, 68);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(308, 16);
            this.btnSalvar.Location = new System.Drawing.Point(245, 90);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 24);
            this.btnSalvar.Text = "Criar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.ClientSize = new System.Drawing.Size(332, 124);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtNome, this.label2, this.txtImagem, this.btnImagem, this.lblMsg, this.btnSalvar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmNovoOdontograma";
            this.Text = "Novo odontograma";
            this.ResumeLayout(false);
        }
    }
}
