namespace CydaRia
{
    partial class frmAmostraPan
    {
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.TextBox txtPastaImg;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Button btnProximo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label lblDente;
        private GalteVan.CDTImageAnnotation cdtImageAnnotation1;

        private void InitializeComponent()
        {
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.txtPastaImg = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.btnProximo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.lblDente = new System.Windows.Forms.Label();
            this.cdtImageAnnotation1 = new GalteVan.CDTImageAnnotation();
            this.SuspendLayout();
            this.pnCadastro.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtPastaImg, this.btnLoad, this.btnAnterior, this.btnProximo, this.btnSalvar, this.lblDente });
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(220, 600);
            this.txtPastaImg.Location = new System.Drawing.Point(8, 12);
            this.txtPastaImg.Name = "txtPastaImg";
            this.txtPastaImg.Size = new System.Drawing.Size(204, 20);
            this.btnLoad.Location = new System.Drawing.Point(8, 38);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(204, 26);
            this.btnLoad.Text = "Abrir pasta";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnAnterior.Location = new System.Drawing.Point(8, 72);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(100, 26);
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            this.btnProximo.Location = new System.Drawing.Point(112, 72);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(100, 26);
            this.btnProximo.Text = "Próximo";
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            this.btnSalvar.Location = new System.Drawing.Point(8, 104);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(204, 26);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.lblDente.Location = new System.Drawing.Point(8, 140);
            this.lblDente.Name = "lblDente";
            this.lblDente.Size = new System.Drawing.Size(204, 20);
            this.cdtImageAnnotation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdtImageAnnotation1.Name = "cdtImageAnnotation1";
            this.cdtImageAnnotation1.FerramentaCriada += this.cdtImageAnnotation1_FerramentaCriada;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.cdtImageAnnotation1);
            this.Controls.Add(this.pnCadastro);
            this.KeyPreview = true;
            this.Name = "frmAmostraPan";
            this.Text = "Amostra - panorâmica";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmostraPan_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
