namespace DigitalS
{
    partial class frmDigitalS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTopo = new System.Windows.Forms.Panel();
            this.lblPaciente = new System.Windows.Forms.Label();
            this.cmbIntegracao = new System.Windows.Forms.ComboBox();
            this.btnExportar = new System.Windows.Forms.Button();
            this.btnImportar = new System.Windows.Forms.Button();
            this.cmbComplemento = new System.Windows.Forms.ComboBox();
            this.btnAparelho = new System.Windows.Forms.Button();
            this.btnFila = new System.Windows.Forms.Button();
            this.lblAparelho = new System.Windows.Forms.Label();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabImagens = new System.Windows.Forms.TabPage();
            this.tabImpressao = new System.Windows.Forms.TabPage();
            this.lstImagens = new System.Windows.Forms.ListBox();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.impressao = new DigitalS.uImpressao();
            this.picFilme = new System.Windows.Forms.PictureBox();
            this.pnlTopo.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabImagens.SuspendLayout();
            this.tabImpressao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilme)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.lblPaciente);
            this.pnlTopo.Controls.Add(this.cmbIntegracao);
            this.pnlTopo.Controls.Add(this.btnExportar);
            this.pnlTopo.Controls.Add(this.btnImportar);
            this.pnlTopo.Controls.Add(this.cmbComplemento);
            this.pnlTopo.Controls.Add(this.btnAparelho);
            this.pnlTopo.Controls.Add(this.btnFila);
            this.pnlTopo.Controls.Add(this.lblAparelho);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Height = 70;
            this.pnlTopo.Name = "pnlTopo";
            this.lblPaciente.AutoSize = true;
            this.lblPaciente.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPaciente.Location = new System.Drawing.Point(8, 6);
            this.lblPaciente.Name = "lblPaciente";
            this.cmbIntegracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntegracao.Location = new System.Drawing.Point(8, 36);
            this.cmbIntegracao.Name = "cmbIntegracao";
            this.cmbIntegracao.Width = 110;
            this.btnExportar.Location = new System.Drawing.Point(124, 34);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(80, 26);
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            this.btnImportar.Location = new System.Drawing.Point(208, 34);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(80, 26);
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.cmbComplemento.Location = new System.Drawing.Point(300, 36);
            this.cmbComplemento.Name = "cmbComplemento";
            this.cmbComplemento.Width = 90;
            this.btnAparelho.Location = new System.Drawing.Point(394, 34);
            this.btnAparelho.Name = "btnAparelho";
            this.btnAparelho.Size = new System.Drawing.Size(80, 26);
            this.btnAparelho.Text = "Aparelho";
            this.btnAparelho.Click += new System.EventHandler(this.btnAparelho_Click);
            this.btnFila.Location = new System.Drawing.Point(478, 34);
            this.btnFila.Name = "btnFila";
            this.btnFila.Size = new System.Drawing.Size(110, 26);
            this.btnFila.Text = "Enviar p/ filme";
            this.btnFila.Click += new System.EventHandler(this.btnFila_Click);
            this.lblAparelho.AutoSize = true;
            this.lblAparelho.Location = new System.Drawing.Point(596, 40);
            this.lblAparelho.Name = "lblAparelho";
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabImagens);
            this.tabs.Controls.Add(this.tabImpressao);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Name = "tabs";
            this.tabImagens.Controls.Add(this.picImagem);
            this.tabImagens.Controls.Add(this.lstImagens);
            this.tabImagens.Name = "tabImagens";
            this.tabImagens.Text = "Imagens";
            this.tabImpressao.Controls.Add(this.picFilme);
            this.tabImpressao.Controls.Add(this.impressao);
            this.tabImpressao.Name = "tabImpressao";
            this.tabImpressao.Text = "Impressão";
            this.lstImagens.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstImagens.Name = "lstImagens";
            this.lstImagens.Width = 200;
            this.lstImagens.SelectedIndexChanged += new System.EventHandler(this.lstImagens_SelectedIndexChanged);
            this.picImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImagem.Name = "picImagem";
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.impressao.Dock = System.Windows.Forms.DockStyle.Left;
            this.impressao.Name = "impressao";
            this.impressao.Width = 452;
            this.impressao.atualizarImagem += new DigitalS.uImpressao.AtualizarHandler(this.impressao_atualizarImagem);
            this.picFilme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFilme.Name = "picFilme";
            this.picFilme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // frmDigitalS
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.pnlTopo);
            this.Name = "frmDigitalS";
            this.Text = "DigitalS";
            this.pnlTopo.ResumeLayout(false);
            this.pnlTopo.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tabImagens.ResumeLayout(false);
            this.tabImpressao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilme)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTopo;
        private System.Windows.Forms.Label lblPaciente;
        private System.Windows.Forms.ComboBox cmbIntegracao;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.ComboBox cmbComplemento;
        private System.Windows.Forms.Button btnAparelho;
        private System.Windows.Forms.Button btnFila;
        private System.Windows.Forms.Label lblAparelho;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabImagens;
        private System.Windows.Forms.TabPage tabImpressao;
        private System.Windows.Forms.ListBox lstImagens;
        private System.Windows.Forms.PictureBox picImagem;
        private DigitalS.uImpressao impressao;
        private System.Windows.Forms.PictureBox picFilme;
    }
}
