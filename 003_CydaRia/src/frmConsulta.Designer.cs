namespace CydaRia
{
    partial class frmConsulta
    {
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView grdResultado;

        private void InitializeComponent()
        {
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grdResultado = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.txtPesquisa.Location = new System.Drawing.Point(8, 8);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(300, 20);
            this.btnPesquisar.Location = new System.Drawing.Point(314, 6);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 24);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.lblTotal.Location = new System.Drawing.Point(412, 10);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(200, 16);
            this.grdResultado.AllowUserToAddRows = false;
            this.grdResultado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdResultado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdResultado.Location = new System.Drawing.Point(8, 36);
            this.grdResultado.Name = "grdResultado";
            this.grdResultado.ReadOnly = true;
            this.grdResultado.Size = new System.Drawing.Size(684, 420);
            this.AcceptButton = this.btnPesquisar;
            this.ClientSize = new System.Drawing.Size(700, 464);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtPesquisa, this.btnPesquisar, this.lblTotal, this.grdResultado });
            this.Name = "frmConsulta";
            this.Text = "Consulta de descrições";
            this.ResumeLayout(false);
        }
    }
}
