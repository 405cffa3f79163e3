namespace DigitalS
{
    partial class frmPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radDock1 = new Telerik.WinControls.UI.Docking.RadDock();
            this.docAtendimento = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.btnPesquiAtend = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPesquiAtend = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdServico = new Telerik.WinControls.UI.RadGridView();
            this.atendServicoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtFormEntrega = new System.Windows.Forms.TextBox();
            this.lblContato = new System.Windows.Forms.Label();
            this.lblFormaEntrega = new System.Windows.Forms.Label();
            this.txtPrevEntrega = new System.Windows.Forms.TextBox();
            this.grdContato = new Telerik.WinControls.UI.RadGridView();
            this.pacienteContatoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblPrevEntrega = new System.Windows.Forms.Label();
            this.lblServicos = new System.Windows.Forms.Label();
            this.pnlAtendi = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.comboConcluido = new Telerik.WinControls.UI.RadDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateAtendFim = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.dateAtendInicio = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnNovoLaudo = new Telerik.WinControls.UI.RadButton();
            this.grdAtendArquivo = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirDocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.painelDeImagensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.atendimentoArquivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdAtendimento = new Telerik.WinControls.UI.RadGridView();
            this.atendimentoAgendamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStrip1 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docPaciente = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnInicio = new Telerik.WinControls.UI.RadButton();
            this.btnEditar = new Telerik.WinControls.UI.RadButton();
            this.btnCadastrar = new Telerik.WinControls.UI.RadButton();
            this.grdPesqPaci = new Telerik.WinControls.UI.RadGridView();
            this.pacienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOkPesquisar = new Telerik.WinControls.UI.RadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.docImprimir = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.picFilme = new System.Windows.Forms.PictureBox();
            this.dwImpressao = new uImpressao();
            this.docOpcoes = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.painelOpcoes = new System.Windows.Forms.Panel();
            this.btnGrupoProt = new Telerik.WinControls.UI.RadButton();
            this.btnImportarProtocolos = new Telerik.WinControls.UI.RadButton();
            this.btnImpressoras = new Telerik.WinControls.UI.RadButton();
            this.btnAparelhos = new Telerik.WinControls.UI.RadButton();
            this.btnUsuario = new Telerik.WinControls.UI.RadButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnConfig = new Telerik.WinControls.UI.RadButton();
            this.toolTabStrip1 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip2 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip3 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip6 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.ttPrincipal = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.atendimentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pacientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impressãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gruposDeProtocoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aparelhosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impressorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.baixarProtocolosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verificarAtualizaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).BeginInit();
            this.radDock1.SuspendLayout();
            this.docAtendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesquiAtend)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServico.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atendServicoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContato.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pacienteContatoBindingSource)).BeginInit();
            this.pnlAtendi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboConcluido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAtendFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAtendInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovoLaudo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendArquivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendArquivo.MasterTemplate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atendimentoArquivoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimento.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atendimentoAgendamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.documentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).BeginInit();
            this.documentTabStrip1.SuspendLayout();
            this.docPaciente.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCadastrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesqPaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesqPaci.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pacienteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPesquisar)).BeginInit();
            this.docImprimir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilme)).BeginInit();
            this.docOpcoes.SuspendLayout();
            this.painelOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGrupoProt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImportarProtocolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImpressoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAparelhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radDock1
            // 
            this.radDock1.ActiveWindow = this.docAtendimento;
            this.radDock1.CausesValidation = false;
            this.radDock1.Controls.Add(this.documentContainer1);
            this.radDock1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDock1.DocumentManager.DocumentInsertOrder = Telerik.WinControls.UI.Docking.DockWindowInsertOrder.InFront;
            this.radDock1.IsCleanUpTarget = true;
            this.radDock1.Location = new System.Drawing.Point(0, 0);
            this.radDock1.MainDocumentContainer = this.documentContainer1;
            this.radDock1.Name = "radDock1";
            this.radDock1.Padding = new System.Windows.Forms.Padding(5, 30, 5, 5);
            this.radDock1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radDock1.RootElement.Padding = new System.Windows.Forms.Padding(5, 30, 5, 5);
            this.radDock1.Size = new System.Drawing.Size(1184, 686);
            this.radDock1.SplitterWidth = 4;
            this.radDock1.TabIndex = 12;
            this.radDock1.TabStop = false;
            this.radDock1.Text = "radDock1";
            // 
            // docAtendimento
            // 
            this.docAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.docAtendimento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("docAtendimento.BackgroundImage")));
            this.docAtendimento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.docAtendimento.Controls.Add(this.btnPesquiAtend);
            this.docAtendimento.Controls.Add(this.label5);
            this.docAtendimento.Controls.Add(this.txtPesquiAtend);
            this.docAtendimento.Controls.Add(this.panel1);
            this.docAtendimento.Controls.Add(this.pnlAtendi);
            this.docAtendimento.Controls.Add(this.grdAtendArquivo);
            this.docAtendimento.Controls.Add(this.grdAtendimento);
            this.docAtendimento.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docAtendimento.Location = new System.Drawing.Point(6, 30);
            this.docAtendimento.Name = "docAtendimento";
            this.docAtendimento.Size = new System.Drawing.Size(1162, 615);
            this.docAtendimento.Text = "Atendimentos";
            // 
            // btnPesquiAtend
            // 
            this.btnPesquiAtend.Location = new System.Drawing.Point(479, 87);
            this.btnPesquiAtend.Name = "btnPesquiAtend";
            this.btnPesquiAtend.Size = new System.Drawing.Size(130, 24);
            this.btnPesquiAtend.TabIndex = 19;
            this.btnPesquiAtend.Text = "Pesquisar";
            this.btnPesquiAtend.Click += new System.EventHandler(this.btnPesquiAtend_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label5.Location = new System.Drawing.Point(221, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 19);
            this.label5.TabIndex = 18;
            this.label5.Text = "Pesquisa por nome ou codigo:";
            // 
            // txtPesquiAtend
            // 
            this.txtPesquiAtend.Location = new System.Drawing.Point(225, 89);
            this.txtPesquiAtend.Name = "txtPesquiAtend";
            this.txtPesquiAtend.Size = new System.Drawing.Size(248, 20);
            this.txtPesquiAtend.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grdServico);
            this.panel1.Controls.Add(this.txtFormEntrega);
            this.panel1.Controls.Add(this.lblContato);
            this.panel1.Controls.Add(this.lblFormaEntrega);
            this.panel1.Controls.Add(this.txtPrevEntrega);
            this.panel1.Controls.Add(this.grdContato);
            this.panel1.Controls.Add(this.lblPrevEntrega);
            this.panel1.Controls.Add(this.lblServicos);
            this.panel1.Location = new System.Drawing.Point(7, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1152, 133);
            this.panel1.TabIndex = 16;
            // 
            // grdServico
            // 
            this.grdServico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grdServico.Location = new System.Drawing.Point(216, 20);
            // 
            // 
            // 
            this.grdServico.MasterTemplate.AllowAddNewRow = false;
            this.grdServico.MasterTemplate.AllowDeleteRow = false;
            this.grdServico.MasterTemplate.AllowDragToGroup = false;
            this.grdServico.MasterTemplate.AllowEditRow = false;
            gridViewDecimalColumn1.DataType = typeof(System.Nullable<int>);
            gridViewDecimalColumn1.FieldName = "QTD";
            gridViewDecimalColumn1.FormatString = "";
            gridViewDecimalColumn1.HeaderText = "Qtd";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "QTD";
            gridViewDecimalColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn1.FieldName = "NomeServico";
            gridViewTextBoxColumn1.HeaderText = "Serviço";
            gridViewTextBoxColumn1.Name = "NomeServico";
            gridViewTextBoxColumn1.Width = 200;
            gridViewTextBoxColumn2.FieldName = "NomeConvenio";
            gridViewTextBoxColumn2.HeaderText = "Convênio";
            gridViewTextBoxColumn2.Name = "NomeConvenio";
            gridViewTextBoxColumn2.Width = 240;
            this.grdServico.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.grdServico.MasterTemplate.DataSource = this.atendServicoBindingSource;
            this.grdServico.Name = "grdServico";
            this.grdServico.ReadOnly = true;
            this.grdServico.ShowGroupPanel = false;
            this.grdServico.Size = new System.Drawing.Size(526, 103);
            this.grdServico.TabIndex = 3;
            // 
            // atendServicoBindingSource
            // 
            this.atendServicoBindingSource.DataSource = typeof(LaudosData.quabetro.AtendServico);
            // 
            // txtFormEntrega
            // 
            this.txtFormEntrega.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFormEntrega.Location = new System.Drawing.Point(17, 98);
            this.txtFormEntrega.Name = "txtFormEntrega";
            this.txtFormEntrega.ReadOnly = true;
            this.txtFormEntrega.Size = new System.Drawing.Size(166, 25);
            this.txtFormEntrega.TabIndex = 6;
            // 
            // lblContato
            // 
            this.lblContato.AutoSize = true;
            this.lblContato.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContato.Location = new System.Drawing.Point(791, 0);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(64, 17);
            this.lblContato.TabIndex = 10;
            this.lblContato.Text = "Contatos";
            // 
            // lblFormaEntrega
            // 
            this.lblFormaEntrega.AutoSize = true;
            this.lblFormaEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaEntrega.Location = new System.Drawing.Point(14, 56);
            this.lblFormaEntrega.Name = "lblFormaEntrega";
            this.lblFormaEntrega.Size = new System.Drawing.Size(122, 17);
            this.lblFormaEntrega.TabIndex = 5;
            this.lblFormaEntrega.Text = "Forma de Entrega";
            // 
            // txtPrevEntrega
            // 
            this.txtPrevEntrega.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPrevEntrega.Location = new System.Drawing.Point(17, 20);
            this.txtPrevEntrega.Name = "txtPrevEntrega";
            this.txtPrevEntrega.ReadOnly = true;
            this.txtPrevEntrega.Size = new System.Drawing.Size(166, 25);
            this.txtPrevEntrega.TabIndex = 7;
            // 
            // grdContato
            // 
            this.grdContato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grdContato.Location = new System.Drawing.Point(794, 20);
            // 
            // 
            // 
            this.grdContato.MasterTemplate.AllowAddNewRow = false;
            this.grdContato.MasterTemplate.AllowDeleteRow = false;
            this.grdContato.MasterTemplate.AllowDragToGroup = false;
            this.grdContato.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn3.FieldName = "CONTATO";
            gridViewTextBoxColumn3.HeaderText = "Contato";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "CONTATO";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.FieldName = "FONERAMAL";
            gridViewTextBoxColumn4.HeaderText = "Fone";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "FONERAMAL";
            gridViewTextBoxColumn4.Width = 140;
            this.grdContato.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.grdContato.MasterTemplate.DataSource = this.pacienteContatoBindingSource;
            this.grdContato.Name = "grdContato";
            this.grdContato.ReadOnly = true;
            this.grdContato.ShowGroupPanel = false;
            this.grdContato.Size = new System.Drawing.Size(333, 103);
            this.grdContato.TabIndex = 9;
            this.grdContato.Text = "radGridView1";
            // 
            // pacienteContatoBindingSource
            // 
            this.pacienteContatoBindingSource.DataSource = typeof(LaudosData.quabetro.PacienteContato);
            // 
            // lblPrevEntrega
            // 
            this.lblPrevEntrega.AutoSize = true;
            this.lblPrevEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevEntrega.Location = new System.Drawing.Point(14, 0);
            this.lblPrevEntrega.Name = "lblPrevEntrega";
            this.lblPrevEntrega.Size = new System.Drawing.Size(137, 17);
            this.lblPrevEntrega.TabIndex = 4;
            this.lblPrevEntrega.Text = "Previsão de Entrega";
            // 
            // lblServicos
            // 
            this.lblServicos.AutoSize = true;
            this.lblServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicos.Location = new System.Drawing.Point(213, 0);
            this.lblServicos.Name = "lblServicos";
            this.lblServicos.Size = new System.Drawing.Size(62, 17);
            this.lblServicos.TabIndex = 8;
            this.lblServicos.Text = "Serviços";
            // 
            // pnlAtendi
            // 
            this.pnlAtendi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAtendi.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlAtendi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAtendi.Controls.Add(this.label3);
            this.pnlAtendi.Controls.Add(this.comboConcluido);
            this.pnlAtendi.Controls.Add(this.label2);
            this.pnlAtendi.Controls.Add(this.label1);
            this.pnlAtendi.Controls.Add(this.dateAtendFim);
            this.pnlAtendi.Controls.Add(this.btnEdit);
            this.pnlAtendi.Controls.Add(this.dateAtendInicio);
            this.pnlAtendi.Controls.Add(this.btnNovoLaudo);
            this.pnlAtendi.Location = new System.Drawing.Point(960, 115);
            this.pnlAtendi.Name = "pnlAtendi";
            this.pnlAtendi.Size = new System.Drawing.Size(199, 350);
            this.pnlAtendi.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label3.Location = new System.Drawing.Point(3, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 19);
            this.label3.TabIndex = 17;
            this.label3.Text = "Laudos: ";
            this.label3.Visible = false;
            // 
            // comboConcluido
            // 
            radListDataItem1.Selected = true;
            radListDataItem1.Tag = "1";
            radListDataItem1.Text = "Todos";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Tag = "2";
            radListDataItem2.Text = "A Concluir";
            radListDataItem2.TextWrap = true;
            radListDataItem3.Tag = "3";
            radListDataItem3.Text = "Concluidos";
            radListDataItem3.TextWrap = true;
            this.comboConcluido.Items.Add(radListDataItem1);
            this.comboConcluido.Items.Add(radListDataItem2);
            this.comboConcluido.Items.Add(radListDataItem3);
            this.comboConcluido.Location = new System.Drawing.Point(64, 93);
            this.comboConcluido.Name = "comboConcluido";
            this.comboConcluido.ShowImageInEditorArea = true;
            this.comboConcluido.Size = new System.Drawing.Size(120, 21);
            this.comboConcluido.TabIndex = 16;
            this.comboConcluido.Text = "Todos";
            this.comboConcluido.Visible = false;
            this.comboConcluido.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.comboConcluido_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.Location = new System.Drawing.Point(11, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 19);
            this.label2.TabIndex = 15;
            this.label2.Text = "à";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.Location = new System.Drawing.Point(3, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 19);
            this.label1.TabIndex = 14;
            this.label1.Text = "De:";
            // 
            // dateAtendFim
            // 
            this.dateAtendFim.Culture = new System.Globalization.CultureInfo("pt-BR");
            this.dateAtendFim.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateAtendFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateAtendFim.Location = new System.Drawing.Point(33, 50);
            this.dateAtendFim.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dateAtendFim.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendFim.Name = "dateAtendFim";
            this.dateAtendFim.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendFim.Size = new System.Drawing.Size(151, 23);
            this.dateAtendFim.TabIndex = 13;
            this.dateAtendFim.TabStop = false;
            this.dateAtendFim.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendFim.ValueChanged += new System.EventHandler(this.dateAtendFim_ValueChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(39, 135);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 90);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Selecionar";
            this.btnEdit.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dateAtendInicio
            // 
            this.dateAtendInicio.Culture = new System.Globalization.CultureInfo("pt-BR");
            this.dateAtendInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateAtendInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateAtendInicio.Location = new System.Drawing.Point(33, 17);
            this.dateAtendInicio.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dateAtendInicio.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendInicio.Name = "dateAtendInicio";
            this.dateAtendInicio.NullDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendInicio.Size = new System.Drawing.Size(151, 23);
            this.dateAtendInicio.TabIndex = 0;
            this.dateAtendInicio.TabStop = false;
            this.dateAtendInicio.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateAtendInicio.ValueChanged += new System.EventHandler(this.dateAtendInicio_ValueChanged);
            // 
            // btnNovoLaudo
            // 
            this.btnNovoLaudo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnNovoLaudo.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoLaudo.Image")));
            this.btnNovoLaudo.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnNovoLaudo.Location = new System.Drawing.Point(39, 246);
            this.btnNovoLaudo.Name = "btnNovoLaudo";
            this.btnNovoLaudo.Size = new System.Drawing.Size(110, 90);
            this.btnNovoLaudo.TabIndex = 11;
            this.btnNovoLaudo.Text = "Novo";
            this.btnNovoLaudo.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNovoLaudo.Click += new System.EventHandler(this.btnNovoLaudo_Click);
            // 
            // grdAtendArquivo
            // 
            this.grdAtendArquivo.ContextMenuStrip = this.contextMenuStrip1;
            this.grdAtendArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grdAtendArquivo.Location = new System.Drawing.Point(7, 115);
            // 
            // 
            // 
            this.grdAtendArquivo.MasterTemplate.AllowAddNewRow = false;
            this.grdAtendArquivo.MasterTemplate.AllowColumnResize = false;
            this.grdAtendArquivo.MasterTemplate.AllowDeleteRow = false;
            this.grdAtendArquivo.MasterTemplate.AllowDragToGroup = false;
            this.grdAtendArquivo.MasterTemplate.AllowEditRow = false;
            this.grdAtendArquivo.MasterTemplate.AllowRowResize = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "ID";
            gridViewDecimalColumn2.HeaderText = "Atendimento";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "ID";
            gridViewDecimalColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn2.Width = 90;
            gridViewTextBoxColumn5.FieldName = "NomePaciente";
            gridViewTextBoxColumn5.HeaderText = "Paciente";
            gridViewTextBoxColumn5.Name = "NomePaciente";
            gridViewTextBoxColumn5.Width = 270;
            gridViewDateTimeColumn1.DataType = typeof(System.Nullable<System.DateTime>);
            gridViewDateTimeColumn1.FieldName = "DATAATEND";
            gridViewDateTimeColumn1.HeaderText = "Data";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "DATAATEND";
            gridViewDateTimeColumn1.Width = 150;
            gridViewTextBoxColumn6.FieldName = "IDADE";
            gridViewTextBoxColumn6.HeaderText = "Idade";
            gridViewTextBoxColumn6.Name = "IDADE";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.FieldName = "NomeIndicacao";
            gridViewTextBoxColumn7.HeaderText = "Indicação";
            gridViewTextBoxColumn7.Name = "NomeIndicacao";
            gridViewTextBoxColumn7.Width = 230;
            gridViewTextBoxColumn8.DataType = typeof(System.Nullable<char>);
            gridViewTextBoxColumn8.FieldName = "STATUS";
            gridViewTextBoxColumn8.HeaderText = "Status";
            gridViewTextBoxColumn8.Name = "STATUS";
            this.grdAtendArquivo.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn2,
            gridViewTextBoxColumn5,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.grdAtendArquivo.MasterTemplate.DataSource = this.atendimentoArquivoBindingSource;
            this.grdAtendArquivo.Name = "grdAtendArquivo";
            this.grdAtendArquivo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdAtendArquivo.ReadOnly = true;
            // 
            // 
            // 
            this.grdAtendArquivo.RootElement.AutoSize = true;
            this.grdAtendArquivo.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdAtendArquivo.ShowGroupPanel = false;
            this.grdAtendArquivo.Size = new System.Drawing.Size(940, 349);
            this.grdAtendArquivo.TabIndex = 2;
            this.grdAtendArquivo.Visible = false;
            this.grdAtendArquivo.SelectionChanged += new System.EventHandler(this.grdAtendArquivo_SelectionChanged);
            this.grdAtendArquivo.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdAtendArquivo_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirToolStripMenuItem,
            this.abrirDocToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.painelDeImagensToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 92);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.abrirToolStripMenuItem.Text = "Abrir";
            // 
            // abrirDocToolStripMenuItem
            // 
            this.abrirDocToolStripMenuItem.Name = "abrirDocToolStripMenuItem";
            this.abrirDocToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.abrirDocToolStripMenuItem.Text = "Abrir Doc";
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            // 
            // painelDeImagensToolStripMenuItem
            // 
            this.painelDeImagensToolStripMenuItem.Name = "painelDeImagensToolStripMenuItem";
            this.painelDeImagensToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.painelDeImagensToolStripMenuItem.Text = "Painel de Imagens";
            // 
            // atendimentoArquivoBindingSource
            // 
            this.atendimentoArquivoBindingSource.DataSource = typeof(PacientesData.quabetro.Atendimento);
            // 
            // grdAtendimento
            // 
            this.grdAtendimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grdAtendimento.Location = new System.Drawing.Point(6, 115);
            // 
            // 
            // 
            this.grdAtendimento.MasterTemplate.AllowAddNewRow = false;
            this.grdAtendimento.MasterTemplate.AllowColumnResize = false;
            this.grdAtendimento.MasterTemplate.AllowDeleteRow = false;
            this.grdAtendimento.MasterTemplate.AllowDragToGroup = false;
            this.grdAtendimento.MasterTemplate.AllowEditRow = false;
            this.grdAtendimento.MasterTemplate.AllowRowResize = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.FieldName = "SEQATEND";
            gridViewDecimalColumn3.HeaderText = "Atendimento";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "SEQATEND";
            gridViewDecimalColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn3.Width = 90;
            gridViewTextBoxColumn9.FieldName = "Atendimento1.Paciente1.NOME";
            gridViewTextBoxColumn9.HeaderText = "Paciente";
            gridViewTextBoxColumn9.Name = "Atendimento1.Paciente1.NOME";
            gridViewTextBoxColumn9.Width = 270;
            gridViewDateTimeColumn2.DataType = typeof(System.Nullable<System.DateTime>);
            gridViewDateTimeColumn2.FieldName = "DATAATEND";
            gridViewDateTimeColumn2.HeaderText = "Data";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.Name = "DATAATEND";
            gridViewDateTimeColumn2.Width = 150;
            gridViewTextBoxColumn10.FieldName = "Atendimento1.IDADE";
            gridViewTextBoxColumn10.HeaderText = "Idade";
            gridViewTextBoxColumn10.Name = "Atendimento1.IDADE";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.FieldName = "NomeIndicacao";
            gridViewTextBoxColumn11.HeaderText = "Indicação";
            gridViewTextBoxColumn11.Name = "NomeIndicacao";
            gridViewTextBoxColumn11.Width = 230;
            gridViewTextBoxColumn12.DataType = typeof(System.Nullable<char>);
            gridViewTextBoxColumn12.FieldName = "LAUDO";
            gridViewTextBoxColumn12.HeaderText = "Status";
            gridViewTextBoxColumn12.Name = "LAUDO";
            this.grdAtendimento.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn3,
            gridViewTextBoxColumn9,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12});
            this.grdAtendimento.MasterTemplate.DataSource = this.atendimentoAgendamentoBindingSource;
            this.grdAtendimento.Name = "grdAtendimento";
            this.grdAtendimento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdAtendimento.ReadOnly = true;
            // 
            // 
            // 
            this.grdAtendimento.RootElement.AutoSize = true;
            this.grdAtendimento.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdAtendimento.ShowGroupPanel = false;
            this.grdAtendimento.Size = new System.Drawing.Size(943, 350);
            this.grdAtendimento.TabIndex = 1;
            this.grdAtendimento.Visible = false;
            this.grdAtendimento.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.grdAtendimento_RowFormatting);
            this.grdAtendimento.SelectionChanged += new System.EventHandler(this.grdAtendimento_SelectionChanged);
            this.grdAtendimento.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdAtendimento_CellDoubleClick);
            // 
            // atendimentoAgendamentoBindingSource
            // 
            this.atendimentoAgendamentoBindingSource.DataSource = typeof(LaudosData.quabetro.Atendimento_Agendamento);
            // 
            // documentContainer1
            // 
            this.documentContainer1.CausesValidation = false;
            this.documentContainer1.Controls.Add(this.documentTabStrip1);
            this.documentContainer1.Location = new System.Drawing.Point(5, 30);
            this.documentContainer1.Name = "documentContainer1";
            // 
            // 
            // 
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentContainer1.Size = new System.Drawing.Size(1174, 651);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SplitterWidth = 4;
            this.documentContainer1.TabIndex = 0;
            this.documentContainer1.TabStop = false;
            // 
            // documentTabStrip1
            // 
            this.documentTabStrip1.CausesValidation = false;
            this.documentTabStrip1.Controls.Add(this.docAtendimento);
            this.documentTabStrip1.Controls.Add(this.docPaciente);
            this.documentTabStrip1.Controls.Add(this.docImprimir);
            this.documentTabStrip1.Controls.Add(this.docOpcoes);
            this.documentTabStrip1.Location = new System.Drawing.Point(0, 0);
            this.documentTabStrip1.Name = "documentTabStrip1";
            // 
            // 
            // 
            this.documentTabStrip1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentTabStrip1.SelectedIndex = 0;
            this.documentTabStrip1.Size = new System.Drawing.Size(1174, 651);
            this.documentTabStrip1.TabIndex = 0;
            this.documentTabStrip1.TabStop = false;
            // 
            // docPaciente
            // 
            this.docPaciente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.docPaciente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.docPaciente.Controls.Add(this.txtPesquisa);
            this.docPaciente.Controls.Add(this.panel2);
            this.docPaciente.Controls.Add(this.grdPesqPaci);
            this.docPaciente.Controls.Add(this.btnOkPesquisar);
            this.docPaciente.Controls.Add(this.label10);
            this.docPaciente.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docPaciente.Location = new System.Drawing.Point(6, 30);
            this.docPaciente.Name = "docPaciente";
            this.docPaciente.Size = new System.Drawing.Size(1156, 608);
            this.docPaciente.Text = "Pacientes";
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new System.Drawing.Point(58, 100);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(380, 20);
            this.txtPesquisa.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnInicio);
            this.panel2.Controls.Add(this.btnEditar);
            this.panel2.Controls.Add(this.btnCadastrar);
            this.panel2.Location = new System.Drawing.Point(950, 128);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 477);
            this.panel2.TabIndex = 29;
            // 
            // btnInicio
            // 
            this.btnInicio.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnInicio.Image = ((System.Drawing.Image)(resources.GetObject("btnInicio.Image")));
            this.btnInicio.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnInicio.Location = new System.Drawing.Point(27, 362);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new System.Drawing.Size(130, 100);
            this.btnInicio.TabIndex = 28;
            this.btnInicio.Text = "Iniciar Laudo";
            this.btnInicio.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ttPrincipal.SetToolTip(this.btnInicio, "Incia o Laudo para o paciente selecionado");
            this.btnInicio.Visible = false;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnEditar.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.Image")));
            this.btnEditar.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnEditar.Location = new System.Drawing.Point(27, 203);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(130, 100);
            this.btnEditar.TabIndex = 20;
            this.btnEditar.Text = "Editar Paciente";
            this.btnEditar.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ttPrincipal.SetToolTip(this.btnEditar, "Edita o paciente selecionado");
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnCadastrar.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastrar.Image")));
            this.btnCadastrar.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnCadastrar.Location = new System.Drawing.Point(27, 38);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(130, 100);
            this.btnCadastrar.TabIndex = 19;
            this.btnCadastrar.Text = "Cadastrar Paciente";
            this.btnCadastrar.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.ttPrincipal.SetToolTip(this.btnCadastrar, "Abre o cadastro para inserir um novo paciente");
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // grdPesqPaci
            // 
            this.grdPesqPaci.Location = new System.Drawing.Point(6, 128);
            // 
            // 
            // 
            this.grdPesqPaci.MasterTemplate.AllowAddNewRow = false;
            this.grdPesqPaci.MasterTemplate.AllowDeleteRow = false;
            this.grdPesqPaci.MasterTemplate.AllowDragToGroup = false;
            this.grdPesqPaci.MasterTemplate.AllowEditRow = false;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.FieldName = "ID";
            gridViewDecimalColumn4.HeaderText = "ID";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "ID";
            gridViewDecimalColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.FieldName = "NOME";
            gridViewTextBoxColumn13.HeaderText = "Nome";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "NOME";
            gridViewTextBoxColumn13.Width = 300;
            gridViewDateTimeColumn3.DataType = typeof(string);
            gridViewDateTimeColumn3.FieldName = "Nascimento";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.FormatInfo = new System.Globalization.CultureInfo("pt-BR");
            gridViewDateTimeColumn3.FormatString = "";
            gridViewDateTimeColumn3.HeaderText = "Data Nasc.";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.Name = "Nascimento";
            gridViewDateTimeColumn3.Width = 120;
            gridViewTextBoxColumn14.HeaderText = "Indicação";
            gridViewTextBoxColumn14.Name = "NOME_INDI";
            gridViewTextBoxColumn14.Width = 300;
            gridViewTextBoxColumn15.DataType = typeof(System.Nullable<char>);
            gridViewTextBoxColumn15.FieldName = "SEXO";
            gridViewTextBoxColumn15.HeaderText = "Sexo";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.Name = "SEXO";
            gridViewTextBoxColumn15.Width = 80;
            gridViewTextBoxColumn16.DataType = typeof(System.Nullable<int>);
            gridViewTextBoxColumn16.FieldName = "DENTISTA";
            gridViewTextBoxColumn16.HeaderText = "";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "DENTISTA";
            this.grdPesqPaci.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn4,
            gridViewTextBoxColumn13,
            gridViewDateTimeColumn3,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.grdPesqPaci.MasterTemplate.DataSource = this.pacienteBindingSource;
            this.grdPesqPaci.Name = "grdPesqPaci";
            this.grdPesqPaci.ReadOnly = true;
            this.grdPesqPaci.ShowGroupPanel = false;
            this.grdPesqPaci.Size = new System.Drawing.Size(930, 477);
            this.grdPesqPaci.TabIndex = 18;
            this.grdPesqPaci.CreateRow += new Telerik.WinControls.UI.GridViewCreateRowEventHandler(this.grdPesqPaci_CreateRow);
            this.grdPesqPaci.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdPesqPaci_CellDoubleClick);
            this.grdPesqPaci.ScreenTipNeeded += new Telerik.WinControls.ScreenTipNeededEventHandler(this.grdPesqPaci_ScreenTipNeeded);
            // 
            // pacienteBindingSource
            // 
            this.pacienteBindingSource.DataSource = typeof(PacientesData.quabetro.Paciente);
            // 
            // btnOkPesquisar
            // 
            this.btnOkPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnOkPesquisar.Image")));
            this.btnOkPesquisar.Location = new System.Drawing.Point(444, 98);
            this.btnOkPesquisar.Name = "btnOkPesquisar";
            this.btnOkPesquisar.Size = new System.Drawing.Size(102, 24);
            this.btnOkPesquisar.TabIndex = 17;
            this.btnOkPesquisar.Text = "Pesquisar";
            this.btnOkPesquisar.Click += new System.EventHandler(this.btnOkPesquisar_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 17);
            this.label10.TabIndex = 15;
            this.label10.Text = "Nome:";
            // 
            // docImprimir
            // 
            this.docImprimir.Controls.Add(this.picFilme);
            this.docImprimir.Controls.Add(this.dwImpressao);
            this.docImprimir.Location = new System.Drawing.Point(6, 30);
            this.docImprimir.Name = "docImprimir";
            this.docImprimir.Size = new System.Drawing.Size(1149, 648);
            this.docImprimir.Text = "Imprimir";
            // 
            // picFilme
            // 
            this.picFilme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFilme.Location = new System.Drawing.Point(461, 3);
            this.picFilme.Name = "picFilme";
            this.picFilme.Size = new System.Drawing.Size(685, 602);
            this.picFilme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFilme.TabIndex = 4;
            this.picFilme.TabStop = false;
            // 
            // dwImpressao
            // 
            this.dwImpressao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dwImpressao.Location = new System.Drawing.Point(3, 3);
            this.dwImpressao.Name = "dwImpressao";
            this.dwImpressao.Size = new System.Drawing.Size(452, 486);
            this.dwImpressao.TabIndex = 0;
            this.dwImpressao.atualizarImagem += new uImpressao.AtualizarHandler(this.dwImpressao_atualizarImagem);
            // 
            // docOpcoes
            // 
            this.docOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.docOpcoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.docOpcoes.Controls.Add(this.painelOpcoes);
            this.docOpcoes.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docOpcoes.Location = new System.Drawing.Point(6, 30);
            this.docOpcoes.Name = "docOpcoes";
            this.docOpcoes.Size = new System.Drawing.Size(1156, 608);
            this.docOpcoes.Text = "Opções";
            // 
            // painelOpcoes
            // 
            this.painelOpcoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelOpcoes.Controls.Add(this.btnGrupoProt);
            this.painelOpcoes.Controls.Add(this.btnImportarProtocolos);
            this.painelOpcoes.Controls.Add(this.btnImpressoras);
            this.painelOpcoes.Controls.Add(this.btnAparelhos);
            this.painelOpcoes.Controls.Add(this.btnUsuario);
            this.painelOpcoes.Controls.Add(this.label4);
            this.painelOpcoes.Controls.Add(this.btnConfig);
            this.painelOpcoes.Location = new System.Drawing.Point(12, 25);
            this.painelOpcoes.Name = "painelOpcoes";
            this.painelOpcoes.Size = new System.Drawing.Size(201, 532);
            this.painelOpcoes.TabIndex = 39;
            // 
            // btnGrupoProt
            // 
            this.btnGrupoProt.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnGrupoProt.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGrupoProt.Location = new System.Drawing.Point(28, 262);
            this.btnGrupoProt.Name = "btnGrupoProt";
            this.btnGrupoProt.Size = new System.Drawing.Size(142, 38);
            this.btnGrupoProt.TabIndex = 46;
            this.btnGrupoProt.Text = "Grupo Protocolo";
            this.btnGrupoProt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGrupoProt.Click += new System.EventHandler(this.btnGrupoProt_Click);
            // 
            // btnImportarProtocolos
            // 
            this.btnImportarProtocolos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnImportarProtocolos.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportarProtocolos.Location = new System.Drawing.Point(28, 83);
            this.btnImportarProtocolos.Name = "btnImportarProtocolos";
            this.btnImportarProtocolos.Size = new System.Drawing.Size(142, 38);
            this.btnImportarProtocolos.TabIndex = 45;
            this.btnImportarProtocolos.Text = "Baixar Protocolos";
            this.btnImportarProtocolos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportarProtocolos.Click += new System.EventHandler(this.btnImportarProtocolos_Click);
            // 
            // btnImpressoras
            // 
            this.btnImpressoras.Enabled = false;
            this.btnImpressoras.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnImpressoras.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImpressoras.Location = new System.Drawing.Point(28, 461);
            this.btnImpressoras.Name = "btnImpressoras";
            this.btnImpressoras.Size = new System.Drawing.Size(142, 38);
            this.btnImpressoras.TabIndex = 44;
            this.btnImpressoras.Text = "Impressoras";
            this.btnImpressoras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImpressoras.Click += new System.EventHandler(this.btnImpressoras_Click);
            // 
            // btnAparelhos
            // 
            this.btnAparelhos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAparelhos.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAparelhos.Location = new System.Drawing.Point(28, 329);
            this.btnAparelhos.Name = "btnAparelhos";
            this.btnAparelhos.Size = new System.Drawing.Size(142, 38);
            this.btnAparelhos.TabIndex = 43;
            this.btnAparelhos.Text = "Aparelhos";
            this.btnAparelhos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAparelhos.Click += new System.EventHandler(this.btnAparelhos_Click);
            // 
            // btnUsuario
            // 
            this.btnUsuario.Enabled = false;
            this.btnUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnUsuario.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUsuario.Location = new System.Drawing.Point(28, 397);
            this.btnUsuario.Name = "btnUsuario";
            this.btnUsuario.Size = new System.Drawing.Size(142, 38);
            this.btnUsuario.TabIndex = 42;
            this.btnUsuario.Text = "Usuarios";
            this.btnUsuario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUsuario.Click += new System.EventHandler(this.btnUsuario_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label4.Location = new System.Drawing.Point(56, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 21);
            this.label4.TabIndex = 40;
            this.label4.Text = "Cadastros:";
            // 
            // btnConfig
            // 
            this.btnConfig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfig.Location = new System.Drawing.Point(28, 22);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(142, 38);
            this.btnConfig.TabIndex = 38;
            this.btnConfig.Text = "Configurações";
            this.btnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // toolTabStrip1
            // 
            this.toolTabStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip1.Name = "toolTabStrip1";
            // 
            // 
            // 
            this.toolTabStrip1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.toolTabStrip1.SelectedIndex = 0;
            this.toolTabStrip1.Size = new System.Drawing.Size(200, 200);
            this.toolTabStrip1.TabIndex = 0;
            this.toolTabStrip1.TabStop = false;
            // 
            // toolTabStrip2
            // 
            this.toolTabStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip2.Name = "toolTabStrip2";
            // 
            // 
            // 
            this.toolTabStrip2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.toolTabStrip2.SelectedIndex = 0;
            this.toolTabStrip2.Size = new System.Drawing.Size(200, 200);
            this.toolTabStrip2.TabIndex = 0;
            this.toolTabStrip2.TabStop = false;
            // 
            // toolTabStrip3
            // 
            this.toolTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip3.Name = "toolTabStrip3";
            // 
            // 
            // 
            this.toolTabStrip3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.toolTabStrip3.SelectedIndex = 0;
            this.toolTabStrip3.Size = new System.Drawing.Size(200, 200);
            this.toolTabStrip3.TabIndex = 0;
            this.toolTabStrip3.TabStop = false;
            // 
            // toolTabStrip6
            // 
            this.toolTabStrip6.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip6.Name = "toolTabStrip6";
            // 
            // 
            // 
            this.toolTabStrip6.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.toolTabStrip6.SelectedIndex = 0;
            this.toolTabStrip6.Size = new System.Drawing.Size(200, 200);
            this.toolTabStrip6.TabIndex = 0;
            this.toolTabStrip6.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.cadastrosToolStripMenuItem,
            this.opçõesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.atendimentosToolStripMenuItem,
            this.pacientesToolStripMenuItem,
            this.impressãoToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "Arquivo";
            // 
            // atendimentosToolStripMenuItem
            // 
            this.atendimentosToolStripMenuItem.Name = "atendimentosToolStripMenuItem";
            this.atendimentosToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.atendimentosToolStripMenuItem.Text = "Atendimentos";
            this.atendimentosToolStripMenuItem.Click += new System.EventHandler(this.atendimentosToolStripMenuItem_Click);
            // 
            // pacientesToolStripMenuItem
            // 
            this.pacientesToolStripMenuItem.Name = "pacientesToolStripMenuItem";
            this.pacientesToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.pacientesToolStripMenuItem.Text = "Pacientes";
            this.pacientesToolStripMenuItem.Click += new System.EventHandler(this.pacientesToolStripMenuItem_Click);
            // 
            // impressãoToolStripMenuItem
            // 
            this.impressãoToolStripMenuItem.Name = "impressãoToolStripMenuItem";
            this.impressãoToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.impressãoToolStripMenuItem.Text = "Impressão";
            this.impressãoToolStripMenuItem.Click += new System.EventHandler(this.impressãoToolStripMenuItem_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // cadastrosToolStripMenuItem
            // 
            this.cadastrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gruposDeProtocoloToolStripMenuItem,
            this.aparelhosToolStripMenuItem,
            this.usuáriosToolStripMenuItem,
            this.impressorasToolStripMenuItem});
            this.cadastrosToolStripMenuItem.Name = "cadastrosToolStripMenuItem";
            this.cadastrosToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.cadastrosToolStripMenuItem.Text = "Cadastros";
            // 
            // gruposDeProtocoloToolStripMenuItem
            // 
            this.gruposDeProtocoloToolStripMenuItem.Name = "gruposDeProtocoloToolStripMenuItem";
            this.gruposDeProtocoloToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.gruposDeProtocoloToolStripMenuItem.Text = "Grupos de Protocolo";
            this.gruposDeProtocoloToolStripMenuItem.Click += new System.EventHandler(this.btnGrupoProt_Click);
            // 
            // aparelhosToolStripMenuItem
            // 
            this.aparelhosToolStripMenuItem.Name = "aparelhosToolStripMenuItem";
            this.aparelhosToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.aparelhosToolStripMenuItem.Text = "Aparelhos";
            this.aparelhosToolStripMenuItem.Click += new System.EventHandler(this.btnAparelhos_Click);
            // 
            // usuáriosToolStripMenuItem
            // 
            this.usuáriosToolStripMenuItem.Name = "usuáriosToolStripMenuItem";
            this.usuáriosToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.usuáriosToolStripMenuItem.Text = "Usuários";
            this.usuáriosToolStripMenuItem.Click += new System.EventHandler(this.btnUsuario_Click);
            // 
            // impressorasToolStripMenuItem
            // 
            this.impressorasToolStripMenuItem.Name = "impressorasToolStripMenuItem";
            this.impressorasToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.impressorasToolStripMenuItem.Text = "Impressoras";
            this.impressorasToolStripMenuItem.Click += new System.EventHandler(this.btnImpressoras_Click);
            // 
            // opçõesToolStripMenuItem
            // 
            this.opçõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraçõesToolStripMenuItem,
            this.baixarProtocolosToolStripMenuItem,
            this.verificarAtualizaçõesToolStripMenuItem});
            this.opçõesToolStripMenuItem.Name = "opçõesToolStripMenuItem";
            this.opçõesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.opçõesToolStripMenuItem.Text = "Opções";
            // 
            // configuraçõesToolStripMenuItem
            // 
            this.configuraçõesToolStripMenuItem.Name = "configuraçõesToolStripMenuItem";
            this.configuraçõesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.configuraçõesToolStripMenuItem.Text = "Configurações";
            this.configuraçõesToolStripMenuItem.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // baixarProtocolosToolStripMenuItem
            // 
            this.baixarProtocolosToolStripMenuItem.Name = "baixarProtocolosToolStripMenuItem";
            this.baixarProtocolosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.baixarProtocolosToolStripMenuItem.Text = "Baixar Protocolos";
            this.baixarProtocolosToolStripMenuItem.Click += new System.EventHandler(this.btnImportarProtocolos_Click);
            // 
            // verificarAtualizaçõesToolStripMenuItem
            // 
            this.verificarAtualizaçõesToolStripMenuItem.Name = "verificarAtualizaçõesToolStripMenuItem";
            this.verificarAtualizaçõesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.verificarAtualizaçõesToolStripMenuItem.Text = "Verificar Atualizações";
            this.verificarAtualizaçõesToolStripMenuItem.Click += new System.EventHandler(this.verificarAtualizaçõesToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            this.AcceptButton = this.btnPesquiAtend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 686);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.radDock1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrincipal";
            this.Text = "Pesquisar";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).EndInit();
            this.radDock1.ResumeLayout(false);
            this.docAtendimento.ResumeLayout(false);
            this.docAtendimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesquiAtend)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServico.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atendServicoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContato.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pacienteContatoBindingSource)).EndInit();
            this.pnlAtendi.ResumeLayout(false);
            this.pnlAtendi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboConcluido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAtendFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAtendInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovoLaudo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendArquivo.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendArquivo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.atendimentoArquivoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimento.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atendimentoAgendamentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.documentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).EndInit();
            this.documentTabStrip1.ResumeLayout(false);
            this.docPaciente.ResumeLayout(false);
            this.docPaciente.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCadastrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesqPaci.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesqPaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pacienteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPesquisar)).EndInit();
            this.docImprimir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFilme)).EndInit();
            this.docOpcoes.ResumeLayout(false);
            this.painelOpcoes.ResumeLayout(false);
            this.painelOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGrupoProt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImportarProtocolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImpressoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAparelhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
