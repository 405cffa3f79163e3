namespace GalteVan
{
    partial class frmDry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstImpressoras = new System.Windows.Forms.ListBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtServidor = new System.Windows.Forms.TextBox();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.txtAETitle = new System.Windows.Forms.TextBox();
            this.nudResolucao = new System.Windows.Forms.NumericUpDown();
            this.nudMargemEsq = new System.Windows.Forms.NumericUpDown();
            this.nudMargemSup = new System.Windows.Forms.NumericUpDown();
            this.nudMargemDir = new System.Windows.Forms.NumericUpDown();
            this.nudMargemInf = new System.Windows.Forms.NumericUpDown();
            this.chkPadrao = new System.Windows.Forms.CheckBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.tabela = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // lstImpressoras
            // 
            this.lstImpressoras.Location = new System.Drawing.Point(12, 12);
            this.lstImpressoras.Size = new System.Drawing.Size(180, 290);
            this.lstImpressoras.Name = "lstImpressoras";
            this.lstImpressoras.SelectedIndexChanged += new System.EventHandler(this.lstImpressoras_SelectedIndexChanged);
            // 
            // numbers
            // 
            this.nudPorta.Maximum = 65535;
            this.nudResolucao.Minimum = 72;
            this.nudResolucao.Maximum = 1200;
            this.nudMargemEsq.DecimalPlaces = this.nudMargemSup.DecimalPlaces = this.nudMargemDir.DecimalPlaces = this.nudMargemInf.DecimalPlaces = 1;
            this.chkPadrao.Text = "Impressora padrão";
            this.chkPadrao.AutoSize = true;
            // 
            // tabela
            // 
            this.tabela.Location = new System.Drawing.Point(204, 12);
            this.tabela.Size = new System.Drawing.Size(330, 290);
            this.tabela.ColumnCount = 2;
            this.tabela.Name = "tabela";
            this.AdicionaLinha("Nome", this.txtNome);
            this.AdicionaLinha("Servidor (IP)", this.txtServidor);
            this.AdicionaLinha("Porta", this.nudPorta);
            this.AdicionaLinha("AE Title", this.txtAETitle);
            this.AdicionaLinha("Resolução (DPI)", this.nudResolucao);
            this.AdicionaLinha("Margem esquerda (mm)", this.nudMargemEsq);
            this.AdicionaLinha("Margem superior (mm)", this.nudMargemSup);
            this.AdicionaLinha("Margem direita (mm)", this.nudMargemDir);
            this.AdicionaLinha("Margem inferior (mm)", this.nudMargemInf);
            this.AdicionaLinha("", this.chkPadrao);
            // 
            // buttons
            // 
            this.btnNovo.Text = "Novo";
            this.btnNovo.Location = new System.Drawing.Point(204, 312);
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Location = new System.Drawing.Point(285, 312);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Location = new System.Drawing.Point(366, 312);
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Location = new System.Drawing.Point(459, 312);
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.lblMensagem.Location = new System.Drawing.Point(12, 316);
            this.lblMensagem.Size = new System.Drawing.Size(186, 20);
            this.lblMensagem.Name = "lblMensagem";
            // 
            // frmDry
            // 
            this.ClientSize = new System.Drawing.Size(546, 346);
            this.Controls.Add(this.lstImpressoras);
            this.Controls.Add(this.tabela);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDry";
            this.Text = "Impressoras DICOM";
            this.ResumeLayout(false);
        }

        private void AdicionaLinha(string texto, System.Windows.Forms.Control campo)
        {
            campo.Width = 150;
            this.tabela.Controls.Add(new System.Windows.Forms.Label { Text = texto, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tabela.Controls.Add(campo);
        }

        #endregion

        public System.Windows.Forms.ListBox lstImpressoras;
        public System.Windows.Forms.TextBox txtNome;
        public System.Windows.Forms.TextBox txtServidor;
        public System.Windows.Forms.NumericUpDown nudPorta;
        public System.Windows.Forms.TextBox txtAETitle;
        public System.Windows.Forms.NumericUpDown nudResolucao;
        public System.Windows.Forms.NumericUpDown nudMargemEsq;
        public System.Windows.Forms.NumericUpDown nudMargemSup;
        public System.Windows.Forms.NumericUpDown nudMargemDir;
        public System.Windows.Forms.NumericUpDown nudMargemInf;
        public System.Windows.Forms.CheckBox chkPadrao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnFechar;
        public System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.TableLayoutPanel tabela;
    }
}
