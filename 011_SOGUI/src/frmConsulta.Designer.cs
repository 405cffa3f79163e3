namespace SOGUI
{
    partial class frmConsulta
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
            this.components = new System.ComponentModel.Container();
            this.menuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuConfiguracoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.cmbFiltro = new System.Windows.Forms.ComboBox();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.grdAtendimentos = new System.Windows.Forms.DataGridView();
            this.colSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaciente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsLinha = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuPrincipal.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimentos)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuConfiguracoes });
            this.menuPrincipal.Name = "menuPrincipal";
            // 
            // mnuConfiguracoes
            // 
            this.mnuConfiguracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuConfig });
            this.mnuConfiguracoes.Name = "mnuConfiguracoes";
            this.mnuConfiguracoes.Text = "Configurações";
            // 
            // mnuConfig
            // 
            this.mnuConfig.Name = "mnuConfig";
            this.mnuConfig.Text = "Configurações do sistema";
            this.mnuConfig.Click += new System.EventHandler(this.mnuConfig_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.dtInicio);
            this.pnlFiltro.Controls.Add(this.dtFim);
            this.pnlFiltro.Controls.Add(this.cmbFiltro);
            this.pnlFiltro.Controls.Add(this.txtPesquisa);
            this.pnlFiltro.Controls.Add(this.btnPesquisar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Height = 36;
            this.pnlFiltro.Name = "pnlFiltro";
            // 
            // dtInicio / dtFim
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(8, 8);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Width = 100;
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(114, 8);
            this.dtFim.Name = "dtFim";
            this.dtFim.Width = 100;
            // 
            // cmbFiltro
            // 
            this.cmbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltro.Items.AddRange(new object[] { "Todos", "Não laudados", "Urgentes", "Laudados" });
            this.cmbFiltro.Location = new System.Drawing.Point(220, 8);
            this.cmbFiltro.Name = "cmbFiltro";
            this.cmbFiltro.Width = 120;
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new System.Drawing.Point(346, 8);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Width = 200;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(552, 6);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 24);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // grdAtendimentos
            // 
            this.grdAtendimentos.AllowUserToAddRows = false;
            this.grdAtendimentos.AllowUserToDeleteRows = false;
            this.grdAtendimentos.AutoGenerateColumns = false;
            this.grdAtendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colSeq, this.colPaciente, this.colIndicacao, this.colData, this.colIdade, this.colStatus });
            this.grdAtendimentos.ContextMenuStrip = this.cmsLinha;
            this.grdAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAtendimentos.MultiSelect = false;
            this.grdAtendimentos.Name = "grdAtendimentos";
            this.grdAtendimentos.ReadOnly = true;
            this.grdAtendimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAtendimentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAtendimentos_CellDoubleClick);
            this.grdAtendimentos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdAtendimentos_CellMouseDown);
            this.grdAtendimentos.SelectionChanged += new System.EventHandler(this.grdAtendimentos_SelectionChanged);
            this.colSeq.DataPropertyName = "SEQATEND";
            this.colSeq.HeaderText = "Código";
            this.colSeq.Name = "colSeq";
            this.colPaciente.DataPropertyName = "NomePaciente";
            this.colPaciente.HeaderText = "Paciente";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.Width = 250;
            this.colIndicacao.DataPropertyName = "NomeIndicacao";
            this.colIndicacao.HeaderText = "Indicação";
            this.colIndicacao.Name = "colIndicacao";
            this.colIndicacao.Width = 180;
            this.colData.DataPropertyName = "DATAATEND";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colIdade.DataPropertyName = "Idade";
            this.colIdade.HeaderText = "Idade";
            this.colIdade.Name = "colIdade";
            this.colStatus.DataPropertyName = "StatusLaudo";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // cmsLinha
            // 
            this.cmsLinha.Name = "cmsLinha";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblStatus });
            this.statusStrip1.Name = "statusStrip1";
            this.lblStatus.Name = "lblStatus";
            // 
            // frmConsulta
            // 
            this.AcceptButton = this.btnPesquisar;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdAtendimentos);
            this.Controls.Add(this.pnlFiltro);
            this.Controls.Add(this.menuPrincipal);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuPrincipal;
            this.Name = "frmConsulta";
            this.Text = "Atendimentos";
            this.Load += new System.EventHandler(this.frmConsulta_Load);
            this.menuPrincipal.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimentos)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracoes;
        private System.Windows.Forms.ToolStripMenuItem mnuConfig;
        private System.Windows.Forms.Panel pnlFiltro;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.ComboBox cmbFiltro;
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView grdAtendimentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaciente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndicacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.ContextMenuStrip cmsLinha;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
