namespace CydaRia
{
    partial class frmConfig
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ckbAbreAuto = new System.Windows.Forms.CheckBox();
            this.ckbDescricaoDupla = new System.Windows.Forms.CheckBox();
            this.ckbGrupoPasta = new System.Windows.Forms.CheckBox();
            this.ckbSelecionarControl = new System.Windows.Forms.CheckBox();
            this.ckbAbrePainel = new System.Windows.Forms.CheckBox();
            this.btnImgPadrao = new Telerik.WinControls.UI.RadButton();
            this.ckbCortarOdonto = new System.Windows.Forms.CheckBox();
            this.ckbPdfAuto = new System.Windows.Forms.CheckBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.btnLicenca = new Telerik.WinControls.UI.RadButton();
            this.ckbInclinarAuto = new System.Windows.Forms.CheckBox();
            this.btnRestaurar = new Telerik.WinControls.UI.RadButton();
            this.ckbImgSincro = new System.Windows.Forms.CheckBox();
            this.ckbLaudoPersonalizado = new System.Windows.Forms.CheckBox();
            this.ckbNumeradoTeclado = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbOrdem = new Telerik.WinControls.UI.RadDropDownList();
            this.btnCaminhoImp = new Telerik.WinControls.UI.RadButton();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCaminhoImp = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCaminhoDicom = new System.Windows.Forms.TextBox();
            this.btnDicom = new Telerik.WinControls.UI.RadButton();
            this.cmbGrupoTomo = new Telerik.WinControls.UI.RadDropDownList();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbGrupoRx = new Telerik.WinControls.UI.RadDropDownList();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbImpressora = new Telerik.WinControls.UI.RadDropDownList();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCarimbo = new System.Windows.Forms.TextBox();
            this.btnCarimbo = new Telerik.WinControls.UI.RadButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCaminhoDot = new System.Windows.Forms.TextBox();
            this.btnCaminhoDot = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCaminhoDados = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtServerIB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbFonteDados = new Telerik.WinControls.UI.RadDropDownList();
            this.btnServer2 = new Telerik.WinControls.UI.RadButton();
            this.txtBaseFx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnServer1 = new Telerik.WinControls.UI.RadButton();
            this.btnBase = new Telerik.WinControls.UI.RadButton();
            this.btnCaminhoDesc = new Telerik.WinControls.UI.RadButton();
            this.btnDados = new Telerik.WinControls.UI.RadButton();
            this.txtCaminhoDesc = new System.Windows.Forms.TextBox();
            this.lblCaminhoImg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCaminhoImg = new System.Windows.Forms.TextBox();
            this.btnImg = new Telerik.WinControls.UI.RadButton();
            this.lblCaminhoOdonto = new System.Windows.Forms.Label();
            this.txtCaminhoOdonto = new System.Windows.Forms.TextBox();
            this.btnCaminhoOdonto = new Telerik.WinControls.UI.RadButton();
            this.btnCaminhoCursor = new Telerik.WinControls.UI.RadButton();
            this.lblCursor = new System.Windows.Forms.Label();
            this.txtCaminhoCursor = new System.Windows.Forms.TextBox();
            this.chkVersaoTeste = new System.Windows.Forms.CheckBox();
            this.btnAtualizacaoBeta = new Telerik.WinControls.UI.RadButton();
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPastaComum = new Telerik.WinControls.UI.RadButton();
            this.btnCaminhoImporta = new Telerik.WinControls.UI.RadButton();
            this.ckbMonitorar = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabDocs = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nudTempo = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.ckbAudio = new System.Windows.Forms.CheckBox();
            this.ckbModoCurso = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPrefixoEvol = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbZgaleria = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbZtomo = new System.Windows.Forms.ComboBox();
            this.cmbZpan = new System.Windows.Forms.ComboBox();
            this.cmbZodonto = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblImport = new System.Windows.Forms.Label();
            this.btnImportarAutoTexto = new Telerik.WinControls.UI.RadButton();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCaminhoImportar = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLoginCdiag = new System.Windows.Forms.TextBox();
            this.lblMsgCdiag = new System.Windows.Forms.Label();
            this.btnValidaCdiag = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSenhaCdiag = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPastaComum = new System.Windows.Forms.TextBox();
            this.btnAtualizarArquivos = new Telerik.WinControls.UI.RadButton();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImgPadrao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLicenca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestaurar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDicom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoTomo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCarimbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoDot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFonteDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoOdonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoCursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizacaoBeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPastaComum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoImporta)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabDocs.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImportarAutoTexto)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizarArquivos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 570);
            this.panel1.TabIndex = 39;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ckbAbreAuto);
            this.groupBox3.Controls.Add(this.ckbDescricaoDupla);
            this.groupBox3.Controls.Add(this.ckbGrupoPasta);
            this.groupBox3.Controls.Add(this.ckbSelecionarControl);
            this.groupBox3.Controls.Add(this.ckbAbrePainel);
            this.groupBox3.Controls.Add(this.btnImgPadrao);
            this.groupBox3.Controls.Add(this.ckbCortarOdonto);
            this.groupBox3.Controls.Add(this.ckbPdfAuto);
            this.groupBox3.Controls.Add(this.radButton1);
            this.groupBox3.Controls.Add(this.btnLicenca);
            this.groupBox3.Controls.Add(this.ckbInclinarAuto);
            this.groupBox3.Controls.Add(this.btnRestaurar);
            this.groupBox3.Controls.Add(this.ckbImgSincro);
            this.groupBox3.Controls.Add(this.ckbLaudoPersonalizado);
            this.groupBox3.Controls.Add(this.ckbNumeradoTeclado);
            this.groupBox3.Location = new System.Drawing.Point(22, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(638, 194);
            this.groupBox3.TabIndex = 81;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Opções";
            // 
            // ckbAbreAuto
            // 
            this.ckbAbreAuto.AutoSize = true;
            this.ckbAbreAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbAbreAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAbreAuto.Location = new System.Drawing.Point(13, 100);
            this.ckbAbreAuto.Name = "ckbAbreAuto";
            this.ckbAbreAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbAbreAuto.Size = new System.Drawing.Size(124, 21);
            this.ckbAbreAuto.TabIndex = 119;
            this.ckbAbreAuto.Text = "Abrir do EvolDx";
            this.ckbAbreAuto.UseVisualStyleBackColor = true;
            // 
            // ckbDescricaoDupla
            // 
            this.ckbDescricaoDupla.AutoSize = true;
            this.ckbDescricaoDupla.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbDescricaoDupla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbDescricaoDupla.Location = new System.Drawing.Point(446, 72);
            this.ckbDescricaoDupla.Name = "ckbDescricaoDupla";
            this.ckbDescricaoDupla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbDescricaoDupla.Size = new System.Drawing.Size(183, 21);
            this.ckbDescricaoDupla.TabIndex = 118;
            this.ckbDescricaoDupla.Text = "Descrição dupla no word";
            this.ckbDescricaoDupla.UseVisualStyleBackColor = true;
            // 
            // ckbGrupoPasta
            // 
            this.ckbGrupoPasta.AutoSize = true;
            this.ckbGrupoPasta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbGrupoPasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbGrupoPasta.Location = new System.Drawing.Point(230, 73);
            this.ckbGrupoPasta.Name = "ckbGrupoPasta";
            this.ckbGrupoPasta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbGrupoPasta.Size = new System.Drawing.Size(138, 21);
            this.ckbGrupoPasta.TabIndex = 117;
            this.ckbGrupoPasta.Text = "Grupos por pasta";
            this.ckbGrupoPasta.UseVisualStyleBackColor = true;
            // 
            // ckbSelecionarControl
            // 
            this.ckbSelecionarControl.AutoSize = true;
            this.ckbSelecionarControl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbSelecionarControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelecionarControl.Location = new System.Drawing.Point(13, 73);
            this.ckbSelecionarControl.Name = "ckbSelecionarControl";
            this.ckbSelecionarControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbSelecionarControl.Size = new System.Drawing.Size(207, 21);
            this.ckbSelecionarControl.TabIndex = 116;
            this.ckbSelecionarControl.Text = "Selecionar com tecla Control";
            this.ckbSelecionarControl.UseVisualStyleBackColor = true;
            // 
            // ckbAbrePainel
            // 
            this.ckbAbrePainel.AutoSize = true;
            this.ckbAbrePainel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbAbrePainel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAbrePainel.Location = new System.Drawing.Point(230, 99);
            this.ckbAbrePainel.Name = "ckbAbrePainel";
            this.ckbAbrePainel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbAbrePainel.Size = new System.Drawing.Size(294, 21);
            this.ckbAbrePainel.TabIndex = 114;
            this.ckbAbrePainel.Text = "Exibir Painel de Imagens ao Abrir Paciente";
            this.toolTip1.SetToolTip(this.ckbAbrePainel, "Abre painel de imagens ao abrir o paciente.");
            this.ckbAbrePainel.UseVisualStyleBackColor = true;
            // 
            // btnImgPadrao
            // 
            this.btnImgPadrao.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnImgPadrao.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgPadrao.Location = new System.Drawing.Point(30, 133);
            this.btnImgPadrao.Name = "btnImgPadrao";
            this.btnImgPadrao.Size = new System.Drawing.Size(129, 22);
            this.btnImgPadrao.TabIndex = 112;
            this.btnImgPadrao.Text = "Imagens Padrão";
            this.btnImgPadrao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnImgPadrao, "Clique para efetuar a atualização da Licença de Utilização do software");
            this.btnImgPadrao.Click += new System.EventHandler(this.btnImgPadrao_Click);
            // 
            // ckbCortarOdonto
            // 
            this.ckbCortarOdonto.AutoSize = true;
            this.ckbCortarOdonto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbCortarOdonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbCortarOdonto.Location = new System.Drawing.Point(446, 46);
            this.ckbCortarOdonto.Name = "ckbCortarOdonto";
            this.ckbCortarOdonto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbCortarOdonto.Size = new System.Drawing.Size(157, 21);
            this.ckbCortarOdonto.TabIndex = 111;
            this.ckbCortarOdonto.Text = "Cortar Odontograma";
            this.ckbCortarOdonto.UseVisualStyleBackColor = true;
            // 
            // ckbPdfAuto
            // 
            this.ckbPdfAuto.AutoSize = true;
            this.ckbPdfAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbPdfAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPdfAuto.Location = new System.Drawing.Point(230, 46);
            this.ckbPdfAuto.Name = "ckbPdfAuto";
            this.ckbPdfAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbPdfAuto.Size = new System.Drawing.Size(162, 21);
            this.ckbPdfAuto.TabIndex = 80;
            this.ckbPdfAuto.Text = "Criar PDF Automatico";
            this.ckbPdfAuto.UseVisualStyleBackColor = true;
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(236, 164);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(129, 22);
            this.radButton1.TabIndex = 12;
            this.radButton1.Text = "Criar Backup";
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.radButton1, "Clique para efetuar o backup do software");
            this.radButton1.Click += new System.EventHandler(this.label9_Click);
            // 
            // btnLicenca
            // 
            this.btnLicenca.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnLicenca.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenca.Location = new System.Drawing.Point(30, 164);
            this.btnLicenca.Name = "btnLicenca";
            this.btnLicenca.Size = new System.Drawing.Size(129, 22);
            this.btnLicenca.TabIndex = 13;
            this.btnLicenca.Text = "Licença";
            this.btnLicenca.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnLicenca, "Clique para efetuar a atualização da Licença de Utilização do software");
            this.btnLicenca.Click += new System.EventHandler(this.btnLicenca_Click);
            // 
            // ckbInclinarAuto
            // 
            this.ckbInclinarAuto.AutoSize = true;
            this.ckbInclinarAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbInclinarAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbInclinarAuto.Location = new System.Drawing.Point(13, 46);
            this.ckbInclinarAuto.Name = "ckbInclinarAuto";
            this.ckbInclinarAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbInclinarAuto.Size = new System.Drawing.Size(146, 21);
            this.ckbInclinarAuto.TabIndex = 79;
            this.ckbInclinarAuto.Text = "Inclinar Automatico";
            this.ckbInclinarAuto.UseVisualStyleBackColor = true;
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnRestaurar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestaurar.Location = new System.Drawing.Point(236, 133);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(129, 22);
            this.btnRestaurar.TabIndex = 68;
            this.btnRestaurar.Text = "Restaurar Backup";
            this.btnRestaurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRestaurar, "Clique para restaurar o backup do software");
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // ckbImgSincro
            // 
            this.ckbImgSincro.AutoSize = true;
            this.ckbImgSincro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbImgSincro.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbImgSincro.Location = new System.Drawing.Point(446, 19);
            this.ckbImgSincro.Name = "ckbImgSincro";
            this.ckbImgSincro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbImgSincro.Size = new System.Drawing.Size(162, 21);
            this.ckbImgSincro.TabIndex = 78;
            this.ckbImgSincro.Text = "Imagem Sincronizada";
            this.ckbImgSincro.UseVisualStyleBackColor = true;
            // 
            // ckbLaudoPersonalizado
            // 
            this.ckbLaudoPersonalizado.AutoSize = true;
            this.ckbLaudoPersonalizado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbLaudoPersonalizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbLaudoPersonalizado.Location = new System.Drawing.Point(230, 19);
            this.ckbLaudoPersonalizado.Name = "ckbLaudoPersonalizado";
            this.ckbLaudoPersonalizado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbLaudoPersonalizado.Size = new System.Drawing.Size(161, 21);
            this.ckbLaudoPersonalizado.TabIndex = 77;
            this.ckbLaudoPersonalizado.Text = "Laudo Personalizado";
            this.ckbLaudoPersonalizado.UseVisualStyleBackColor = true;
            // 
            // ckbNumeradoTeclado
            // 
            this.ckbNumeradoTeclado.AutoSize = true;
            this.ckbNumeradoTeclado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbNumeradoTeclado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbNumeradoTeclado.Location = new System.Drawing.Point(13, 19);
            this.ckbNumeradoTeclado.Name = "ckbNumeradoTeclado";
            this.ckbNumeradoTeclado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbNumeradoTeclado.Size = new System.Drawing.Size(148, 21);
            this.ckbNumeradoTeclado.TabIndex = 76;
            this.ckbNumeradoTeclado.Text = "Numerado Teclado";
            this.ckbNumeradoTeclado.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbOrdem);
            this.groupBox1.Controls.Add(this.btnCaminhoImp);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtCaminhoImp);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCaminhoDicom);
            this.groupBox1.Controls.Add(this.btnDicom);
            this.groupBox1.Controls.Add(this.cmbGrupoTomo);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cmbGrupoRx);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbImpressora);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtCarimbo);
            this.groupBox1.Controls.Add(this.btnCarimbo);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtCaminhoDot);
            this.groupBox1.Controls.Add(this.btnCaminhoDot);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCaminhoDados);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtServerIB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbFonteDados);
            this.groupBox1.Controls.Add(this.btnServer2);
            this.groupBox1.Controls.Add(this.txtBaseFx);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnServer1);
            this.groupBox1.Controls.Add(this.btnBase);
            this.groupBox1.Controls.Add(this.btnCaminhoDesc);
            this.groupBox1.Controls.Add(this.btnDados);
            this.groupBox1.Controls.Add(this.txtCaminhoDesc);
            this.groupBox1.Controls.Add(this.lblCaminhoImg);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCaminhoImg);
            this.groupBox1.Controls.Add(this.btnImg);
            this.groupBox1.Controls.Add(this.lblCaminhoOdonto);
            this.groupBox1.Controls.Add(this.txtCaminhoOdonto);
            this.groupBox1.Controls.Add(this.btnCaminhoOdonto);
            this.groupBox1.Controls.Add(this.btnCaminhoCursor);
            this.groupBox1.Controls.Add(this.lblCursor);
            this.groupBox1.Controls.Add(this.txtCaminhoCursor);
            this.groupBox1.Location = new System.Drawing.Point(22, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(638, 336);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Caminhos";
            // 
            // cmbOrdem
            // 
            this.cmbOrdem.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbOrdem.Font = new System.Drawing.Font("Segoe UI", 9F);
            radListDataItem1.Text = "Cadastro";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Text = "Crescente";
            radListDataItem2.TextWrap = true;
            radListDataItem3.Text = "Horário";
            radListDataItem3.TextWrap = true;
            radListDataItem4.Text = "Marcação";
            radListDataItem4.TextWrap = true;
            this.cmbOrdem.Items.Add(radListDataItem1);
            this.cmbOrdem.Items.Add(radListDataItem2);
            this.cmbOrdem.Items.Add(radListDataItem3);
            this.cmbOrdem.Items.Add(radListDataItem4);
            this.cmbOrdem.Location = new System.Drawing.Point(500, 188);
            this.cmbOrdem.Name = "cmbOrdem";
            this.cmbOrdem.ShowImageInEditorArea = true;
            this.cmbOrdem.Size = new System.Drawing.Size(121, 22);
            this.cmbOrdem.TabIndex = 119;
            // 
            // btnCaminhoImp
            // 
            this.btnCaminhoImp.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoImp.Image")));
            this.btnCaminhoImp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoImp.Location = new System.Drawing.Point(257, 309);
            this.btnCaminhoImp.Name = "btnCaminhoImp";
            this.btnCaminhoImp.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoImp.TabIndex = 92;
            this.toolTip1.SetToolTip(this.btnCaminhoImp, "Clique para localizar o cursor do sistema");
            this.btnCaminhoImp.Click += new System.EventHandler(this.btnCaminhoImp_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(9, 293);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(136, 17);
            this.label19.TabIndex = 93;
            this.label19.Text = "Caminho Impressão:";
            // 
            // txtCaminhoImp
            // 
            this.txtCaminhoImp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoImp.Location = new System.Drawing.Point(12, 313);
            this.txtCaminhoImp.Name = "txtCaminhoImp";
            this.txtCaminhoImp.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoImp.TabIndex = 91;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(342, 190);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 17);
            this.label20.TabIndex = 120;
            this.label20.Text = "Ordem: ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(342, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 17);
            this.label18.TabIndex = 90;
            this.label18.Text = "Caminho de Dicom:";
            // 
            // txtCaminhoDicom
            // 
            this.txtCaminhoDicom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoDicom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoDicom.Location = new System.Drawing.Point(345, 40);
            this.txtCaminhoDicom.Name = "txtCaminhoDicom";
            this.txtCaminhoDicom.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoDicom.TabIndex = 88;
            // 
            // btnDicom
            // 
            this.btnDicom.Image = ((System.Drawing.Image)(resources.GetObject("btnDicom.Image")));
            this.btnDicom.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDicom.Location = new System.Drawing.Point(590, 36);
            this.btnDicom.Name = "btnDicom";
            this.btnDicom.Size = new System.Drawing.Size(31, 24);
            this.btnDicom.TabIndex = 89;
            this.toolTip1.SetToolTip(this.btnDicom, "Clique para localizar o Caminho de Dados do sistema");
            this.btnDicom.Click += new System.EventHandler(this.btnDicom_Click);
            // 
            // cmbGrupoTomo
            // 
            this.cmbGrupoTomo.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbGrupoTomo.Enabled = false;
            this.cmbGrupoTomo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbGrupoTomo.Location = new System.Drawing.Point(500, 246);
            this.cmbGrupoTomo.Name = "cmbGrupoTomo";
            this.cmbGrupoTomo.ShowImageInEditorArea = true;
            this.cmbGrupoTomo.Size = new System.Drawing.Size(121, 22);
            this.cmbGrupoTomo.TabIndex = 86;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(342, 248);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(142, 17);
            this.label17.TabIndex = 87;
            this.label17.Text = "Grupo Padrão Tomo:";
            // 
            // cmbGrupoRx
            // 
            this.cmbGrupoRx.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbGrupoRx.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbGrupoRx.Location = new System.Drawing.Point(500, 216);
            this.cmbGrupoRx.Name = "cmbGrupoRx";
            this.cmbGrupoRx.ShowImageInEditorArea = true;
            this.cmbGrupoRx.Size = new System.Drawing.Size(121, 22);
            this.cmbGrupoRx.TabIndex = 84;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(342, 218);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 17);
            this.label13.TabIndex = 85;
            this.label13.Text = "Grupo Padrão Raio X:";
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbImpressora.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbImpressora.Location = new System.Drawing.Point(345, 157);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.ShowImageInEditorArea = true;
            this.cmbImpressora.Size = new System.Drawing.Size(276, 22);
            this.cmbImpressora.TabIndex = 83;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(342, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 17);
            this.label11.TabIndex = 82;
            this.label11.Text = "Impressora Padrão:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(9, 215);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 17);
            this.label10.TabIndex = 81;
            this.label10.Text = "Caminho Carimbos:";
            // 
            // txtCarimbo
            // 
            this.txtCarimbo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCarimbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarimbo.Location = new System.Drawing.Point(12, 235);
            this.txtCarimbo.Name = "txtCarimbo";
            this.txtCarimbo.Size = new System.Drawing.Size(241, 16);
            this.txtCarimbo.TabIndex = 79;
            // 
            // btnCarimbo
            // 
            this.btnCarimbo.Image = ((System.Drawing.Image)(resources.GetObject("btnCarimbo.Image")));
            this.btnCarimbo.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCarimbo.Location = new System.Drawing.Point(257, 231);
            this.btnCarimbo.Name = "btnCarimbo";
            this.btnCarimbo.Size = new System.Drawing.Size(31, 24);
            this.btnCarimbo.TabIndex = 80;
            this.toolTip1.SetToolTip(this.btnCarimbo, "Clique para localizar o Caminho do Arquivo .DOT ou .DOTM");
            this.btnCarimbo.Click += new System.EventHandler(this.btnCarimbo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(9, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 17);
            this.label9.TabIndex = 78;
            this.label9.Text = "Caminho do DOT:";
            // 
            // txtCaminhoDot
            // 
            this.txtCaminhoDot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoDot.Location = new System.Drawing.Point(12, 196);
            this.txtCaminhoDot.Name = "txtCaminhoDot";
            this.txtCaminhoDot.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoDot.TabIndex = 76;
            // 
            // btnCaminhoDot
            // 
            this.btnCaminhoDot.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoDot.Image")));
            this.btnCaminhoDot.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoDot.Location = new System.Drawing.Point(257, 192);
            this.btnCaminhoDot.Name = "btnCaminhoDot";
            this.btnCaminhoDot.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoDot.TabIndex = 77;
            this.toolTip1.SetToolTip(this.btnCaminhoDot, "Clique para localizar o Caminho do Arquivo .DOT ou .DOTM");
            this.btnCaminhoDot.Click += new System.EventHandler(this.btnCaminhoDot_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 17);
            this.label1.TabIndex = 42;
            this.label1.Text = "Caminho de Dados:";
            // 
            // txtCaminhoDados
            // 
            this.txtCaminhoDados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoDados.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoDados.Location = new System.Drawing.Point(12, 40);
            this.txtCaminhoDados.Name = "txtCaminhoDados";
            this.txtCaminhoDados.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoDados.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(342, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 17);
            this.label6.TabIndex = 41;
            this.label6.Text = "Server IB:";
            // 
            // txtServerIB
            // 
            this.txtServerIB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtServerIB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServerIB.Location = new System.Drawing.Point(345, 118);
            this.txtServerIB.Name = "txtServerIB";
            this.txtServerIB.Size = new System.Drawing.Size(239, 16);
            this.txtServerIB.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(342, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 17);
            this.label7.TabIndex = 39;
            this.label7.Text = "Base Fx:";
            // 
            // cmbFonteDados
            // 
            this.cmbFonteDados.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFonteDados.Font = new System.Drawing.Font("Segoe UI", 9F);
            radListDataItem5.Text = "Arquivo";
            radListDataItem5.TextWrap = true;
            radListDataItem6.Text = "CefX";
            radListDataItem6.TextWrap = true;
            radListDataItem7.Text = "Central Diagnóstico";
            radListDataItem7.TextWrap = true;
            radListDataItem8.Text = "FotonX";
            radListDataItem8.TextWrap = true;
            radListDataItem9.Text = "Serverodonto";
            radListDataItem9.TextWrap = true;
            this.cmbFonteDados.Items.Add(radListDataItem5);
            this.cmbFonteDados.Items.Add(radListDataItem6);
            this.cmbFonteDados.Items.Add(radListDataItem7);
            this.cmbFonteDados.Items.Add(radListDataItem8);
            this.cmbFonteDados.Items.Add(radListDataItem9);
            this.cmbFonteDados.Location = new System.Drawing.Point(500, 275);
            this.cmbFonteDados.Name = "cmbFonteDados";
            this.cmbFonteDados.ShowImageInEditorArea = true;
            this.cmbFonteDados.Size = new System.Drawing.Size(121, 22);
            this.cmbFonteDados.TabIndex = 62;
            // 
            // btnServer2
            // 
            this.btnServer2.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnServer2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServer2.Location = new System.Drawing.Point(492, 306);
            this.btnServer2.Name = "btnServer2";
            this.btnServer2.Size = new System.Drawing.Size(129, 22);
            this.btnServer2.TabIndex = 69;
            this.btnServer2.Text = "Do Foton X 2";
            this.btnServer2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnServer2.Click += new System.EventHandler(this.btnDoFotonX_Click);
            // 
            // txtBaseFx
            // 
            this.txtBaseFx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseFx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseFx.Location = new System.Drawing.Point(345, 79);
            this.txtBaseFx.Name = "txtBaseFx";
            this.txtBaseFx.Size = new System.Drawing.Size(241, 16);
            this.txtBaseFx.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(342, 277);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 17);
            this.label3.TabIndex = 75;
            this.label3.Text = "Fonte dos Dados: ";
            // 
            // btnServer1
            // 
            this.btnServer1.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnServer1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServer1.Location = new System.Drawing.Point(345, 306);
            this.btnServer1.Name = "btnServer1";
            this.btnServer1.Size = new System.Drawing.Size(129, 22);
            this.btnServer1.TabIndex = 69;
            this.btnServer1.Text = "Do Foton X 1";
            this.btnServer1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnServer1.Click += new System.EventHandler(this.btnDoFotonX_Click);
            // 
            // btnBase
            // 
            this.btnBase.Image = ((System.Drawing.Image)(resources.GetObject("btnBase.Image")));
            this.btnBase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBase.Location = new System.Drawing.Point(590, 75);
            this.btnBase.Name = "btnBase";
            this.btnBase.Size = new System.Drawing.Size(31, 24);
            this.btnBase.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnBase, "Clique para localizar a Base Fx do sistema");
            this.btnBase.Click += new System.EventHandler(this.btnBase_Click);
            // 
            // btnCaminhoDesc
            // 
            this.btnCaminhoDesc.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoDesc.Image")));
            this.btnCaminhoDesc.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoDesc.Location = new System.Drawing.Point(257, 153);
            this.btnCaminhoDesc.Name = "btnCaminhoDesc";
            this.btnCaminhoDesc.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoDesc.TabIndex = 73;
            this.toolTip1.SetToolTip(this.btnCaminhoDesc, "Clique para localizar o Caminho do Odontograma do sistema");
            this.btnCaminhoDesc.Click += new System.EventHandler(this.btnCaminhoDesc_Click);
            // 
            // btnDados
            // 
            this.btnDados.Image = ((System.Drawing.Image)(resources.GetObject("btnDados.Image")));
            this.btnDados.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDados.Location = new System.Drawing.Point(257, 36);
            this.btnDados.Name = "btnDados";
            this.btnDados.Size = new System.Drawing.Size(31, 24);
            this.btnDados.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnDados, "Clique para localizar o Caminho de Dados do sistema");
            this.btnDados.Click += new System.EventHandler(this.btnDados_Click);
            // 
            // txtCaminhoDesc
            // 
            this.txtCaminhoDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoDesc.Location = new System.Drawing.Point(12, 157);
            this.txtCaminhoDesc.Name = "txtCaminhoDesc";
            this.txtCaminhoDesc.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoDesc.TabIndex = 72;
            // 
            // lblCaminhoImg
            // 
            this.lblCaminhoImg.AutoSize = true;
            this.lblCaminhoImg.BackColor = System.Drawing.Color.Transparent;
            this.lblCaminhoImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaminhoImg.Location = new System.Drawing.Point(9, 59);
            this.lblCaminhoImg.Name = "lblCaminhoImg";
            this.lblCaminhoImg.Size = new System.Drawing.Size(124, 17);
            this.lblCaminhoImg.TabIndex = 58;
            this.lblCaminhoImg.Text = "Caminho Imagens:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 17);
            this.label2.TabIndex = 74;
            this.label2.Text = "Caminho Descrições:";
            // 
            // txtCaminhoImg
            // 
            this.txtCaminhoImg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoImg.Location = new System.Drawing.Point(12, 79);
            this.txtCaminhoImg.Name = "txtCaminhoImg";
            this.txtCaminhoImg.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoImg.TabIndex = 56;
            // 
            // btnImg
            // 
            this.btnImg.Image = ((System.Drawing.Image)(resources.GetObject("btnImg.Image")));
            this.btnImg.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImg.Location = new System.Drawing.Point(257, 75);
            this.btnImg.Name = "btnImg";
            this.btnImg.Size = new System.Drawing.Size(31, 24);
            this.btnImg.TabIndex = 57;
            this.toolTip1.SetToolTip(this.btnImg, "Clique para localizar o Caminho das Imagens do sistema");
            this.btnImg.Click += new System.EventHandler(this.btnImg_Click);
            // 
            // lblCaminhoOdonto
            // 
            this.lblCaminhoOdonto.AutoSize = true;
            this.lblCaminhoOdonto.BackColor = System.Drawing.Color.Transparent;
            this.lblCaminhoOdonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaminhoOdonto.Location = new System.Drawing.Point(9, 98);
            this.lblCaminhoOdonto.Name = "lblCaminhoOdonto";
            this.lblCaminhoOdonto.Size = new System.Drawing.Size(158, 17);
            this.lblCaminhoOdonto.TabIndex = 61;
            this.lblCaminhoOdonto.Text = "Caminho Odontograma:";
            // 
            // txtCaminhoOdonto
            // 
            this.txtCaminhoOdonto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoOdonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoOdonto.Location = new System.Drawing.Point(12, 118);
            this.txtCaminhoOdonto.Name = "txtCaminhoOdonto";
            this.txtCaminhoOdonto.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoOdonto.TabIndex = 59;
            // 
            // btnCaminhoOdonto
            // 
            this.btnCaminhoOdonto.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoOdonto.Image")));
            this.btnCaminhoOdonto.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoOdonto.Location = new System.Drawing.Point(257, 114);
            this.btnCaminhoOdonto.Name = "btnCaminhoOdonto";
            this.btnCaminhoOdonto.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoOdonto.TabIndex = 60;
            this.toolTip1.SetToolTip(this.btnCaminhoOdonto, "Clique para localizar o Caminho do Odontograma do sistema");
            this.btnCaminhoOdonto.Click += new System.EventHandler(this.btnCaminhoOdonto_Click);
            // 
            // btnCaminhoCursor
            // 
            this.btnCaminhoCursor.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoCursor.Image")));
            this.btnCaminhoCursor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoCursor.Location = new System.Drawing.Point(257, 270);
            this.btnCaminhoCursor.Name = "btnCaminhoCursor";
            this.btnCaminhoCursor.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoCursor.TabIndex = 63;
            this.toolTip1.SetToolTip(this.btnCaminhoCursor, "Clique para localizar o cursor do sistema");
            this.btnCaminhoCursor.Click += new System.EventHandler(this.btnCaminhoCursor_Click);
            // 
            // lblCursor
            // 
            this.lblCursor.AutoSize = true;
            this.lblCursor.BackColor = System.Drawing.Color.Transparent;
            this.lblCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCursor.Location = new System.Drawing.Point(9, 254);
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.Size = new System.Drawing.Size(113, 17);
            this.lblCursor.TabIndex = 64;
            this.lblCursor.Text = "Caminho Cursor:";
            // 
            // txtCaminhoCursor
            // 
            this.txtCaminhoCursor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoCursor.Location = new System.Drawing.Point(12, 274);
            this.txtCaminhoCursor.Name = "txtCaminhoCursor";
            this.txtCaminhoCursor.Size = new System.Drawing.Size(241, 16);
            this.txtCaminhoCursor.TabIndex = 62;
            // 
            // chkVersaoTeste
            // 
            this.chkVersaoTeste.AutoSize = true;
            this.chkVersaoTeste.Checked = true;
            this.chkVersaoTeste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVersaoTeste.Location = new System.Drawing.Point(723, 394);
            this.chkVersaoTeste.Name = "chkVersaoTeste";
            this.chkVersaoTeste.Size = new System.Drawing.Size(133, 17);
            this.chkVersaoTeste.TabIndex = 110;
            this.chkVersaoTeste.Text = "Baixar versão em teste";
            this.chkVersaoTeste.UseVisualStyleBackColor = true;
            this.chkVersaoTeste.Visible = false;
            // 
            // btnAtualizacaoBeta
            // 
            this.btnAtualizacaoBeta.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnAtualizacaoBeta.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAtualizacaoBeta.Location = new System.Drawing.Point(723, 352);
            this.btnAtualizacaoBeta.Name = "btnAtualizacaoBeta";
            this.btnAtualizacaoBeta.Size = new System.Drawing.Size(135, 36);
            this.btnAtualizacaoBeta.TabIndex = 109;
            this.btnAtualizacaoBeta.Text = "Verificar atualização";
            this.btnAtualizacaoBeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAtualizacaoBeta.Click += new System.EventHandler(this.btnAtualizacaoBeta_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelar.Location = new System.Drawing.Point(719, 78);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 38);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnCancelar, "Clique para fechar e cancelar o processo");
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Location = new System.Drawing.Point(719, 34);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(130, 38);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "         OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnOk, "Clique para salvar as configurações modificadas");
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnPastaComum
            // 
            this.btnPastaComum.Image = ((System.Drawing.Image)(resources.GetObject("btnPastaComum.Image")));
            this.btnPastaComum.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPastaComum.Location = new System.Drawing.Point(266, 15);
            this.btnPastaComum.Name = "btnPastaComum";
            this.btnPastaComum.Size = new System.Drawing.Size(31, 24);
            this.btnPastaComum.TabIndex = 128;
            this.toolTip1.SetToolTip(this.btnPastaComum, "Clique para localizar o Caminho de Dados do sistema");
            // 
            // btnCaminhoImporta
            // 
            this.btnCaminhoImporta.Image = ((System.Drawing.Image)(resources.GetObject("btnCaminhoImporta.Image")));
            this.btnCaminhoImporta.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCaminhoImporta.Location = new System.Drawing.Point(414, 50);
            this.btnCaminhoImporta.Name = "btnCaminhoImporta";
            this.btnCaminhoImporta.Size = new System.Drawing.Size(31, 24);
            this.btnCaminhoImporta.TabIndex = 80;
            this.toolTip1.SetToolTip(this.btnCaminhoImporta, "Clique para localizar o Caminho do Arquivo .DOT ou .DOTM");
            this.btnCaminhoImporta.Click += new System.EventHandler(this.btnCaminhoImporta_Click);
            // 
            // ckbMonitorar
            // 
            this.ckbMonitorar.AutoSize = true;
            this.ckbMonitorar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbMonitorar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMonitorar.Location = new System.Drawing.Point(723, 559);
            this.ckbMonitorar.Name = "ckbMonitorar";
            this.ckbMonitorar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbMonitorar.Size = new System.Drawing.Size(126, 21);
            this.ckbMonitorar.TabIndex = 117;
            this.ckbMonitorar.Text = "Monitorar pasta";
            this.toolTip1.SetToolTip(this.ckbMonitorar, "Para utilizar esta opção é necessario que o Evol 3D esteja instalado!");
            this.ckbMonitorar.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabDocs);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 602);
            this.tabControl1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(692, 576);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabDocs
            // 
            this.tabDocs.Controls.Add(this.panel3);
            this.tabDocs.Location = new System.Drawing.Point(4, 22);
            this.tabDocs.Name = "tabDocs";
            this.tabDocs.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocs.Size = new System.Drawing.Size(692, 576);
            this.tabDocs.TabIndex = 2;
            this.tabDocs.Text = "Outros";
            this.tabDocs.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.nudTempo);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.ckbAudio);
            this.panel3.Controls.Add(this.ckbModoCurso);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.txtPrefixoEvol);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(686, 570);
            this.panel3.TabIndex = 41;
            // 
            // nudTempo
            // 
            this.nudTempo.Location = new System.Drawing.Point(125, 311);
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.Size = new System.Drawing.Size(55, 20);
            this.nudTempo.TabIndex = 187;
            this.nudTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(16, 313);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 13);
            this.label23.TabIndex = 186;
            this.label23.Text = "Intervalo do aúdio:";
            // 
            // ckbAudio
            // 
            this.ckbAudio.AutoSize = true;
            this.ckbAudio.Location = new System.Drawing.Point(19, 275);
            this.ckbAudio.Name = "ckbAudio";
            this.ckbAudio.Size = new System.Drawing.Size(175, 17);
            this.ckbAudio.TabIndex = 184;
            this.ckbAudio.Text = "Tocar áudio ao trocar de região";
            this.ckbAudio.UseVisualStyleBackColor = true;
            // 
            // ckbModoCurso
            // 
            this.ckbModoCurso.AutoSize = true;
            this.ckbModoCurso.Location = new System.Drawing.Point(19, 409);
            this.ckbModoCurso.Name = "ckbModoCurso";
            this.ckbModoCurso.Size = new System.Drawing.Size(83, 17);
            this.ckbModoCurso.TabIndex = 183;
            this.ckbModoCurso.Text = "Modo Curso";
            this.ckbModoCurso.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(16, 366);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(102, 13);
            this.label22.TabIndex = 182;
            this.label22.Text = "Prefixo padrão Evol:";
            // 
            // txtPrefixoEvol
            // 
            this.txtPrefixoEvol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrefixoEvol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefixoEvol.Location = new System.Drawing.Point(125, 364);
            this.txtPrefixoEvol.Name = "txtPrefixoEvol";
            this.txtPrefixoEvol.Size = new System.Drawing.Size(210, 16);
            this.txtPrefixoEvol.TabIndex = 181;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.cmbZgaleria);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cmbZtomo);
            this.groupBox5.Controls.Add(this.cmbZpan);
            this.groupBox5.Controls.Add(this.cmbZodonto);
            this.groupBox5.Location = new System.Drawing.Point(19, 185);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(644, 66);
            this.groupBox5.TabIndex = 180;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Zoom Padrão";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(480, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 13);
            this.label21.TabIndex = 86;
            this.label21.Text = "Galeria Evol:";
            // 
            // cmbZgaleria
            // 
            this.cmbZgaleria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZgaleria.FormattingEnabled = true;
            this.cmbZgaleria.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.cmbZgaleria.Location = new System.Drawing.Point(549, 24);
            this.cmbZgaleria.Name = "cmbZgaleria";
            this.cmbZgaleria.Size = new System.Drawing.Size(58, 21);
            this.cmbZgaleria.TabIndex = 85;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(325, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 84;
            this.label16.Text = "Tomografia:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(175, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "Panoramica:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(23, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 13);
            this.label14.TabIndex = 82;
            this.label14.Text = "Odontograma:";
            // 
            // cmbZtomo
            // 
            this.cmbZtomo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZtomo.FormattingEnabled = true;
            this.cmbZtomo.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.cmbZtomo.Location = new System.Drawing.Point(394, 24);
            this.cmbZtomo.Name = "cmbZtomo";
            this.cmbZtomo.Size = new System.Drawing.Size(58, 21);
            this.cmbZtomo.TabIndex = 5;
            // 
            // cmbZpan
            // 
            this.cmbZpan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZpan.FormattingEnabled = true;
            this.cmbZpan.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.cmbZpan.Location = new System.Drawing.Point(247, 24);
            this.cmbZpan.Name = "cmbZpan";
            this.cmbZpan.Size = new System.Drawing.Size(58, 21);
            this.cmbZpan.TabIndex = 4;
            // 
            // cmbZodonto
            // 
            this.cmbZodonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZodonto.FormattingEnabled = true;
            this.cmbZodonto.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "70%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.cmbZodonto.Location = new System.Drawing.Point(103, 24);
            this.cmbZodonto.Name = "cmbZodonto";
            this.cmbZodonto.Size = new System.Drawing.Size(58, 21);
            this.cmbZodonto.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblImport);
            this.groupBox4.Controls.Add(this.btnImportarAutoTexto);
            this.groupBox4.Controls.Add(this.pBar);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtCaminhoImportar);
            this.groupBox4.Controls.Add(this.btnCaminhoImporta);
            this.groupBox4.Location = new System.Drawing.Point(19, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox4.Size = new System.Drawing.Size(644, 141);
            this.groupBox4.TabIndex = 179;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Importa AutoTexto para o documento (.dot/.dotx) atual";
            // 
            // lblImport
            // 
            this.lblImport.AutoSize = true;
            this.lblImport.Location = new System.Drawing.Point(269, 82);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(86, 13);
            this.lblImport.TabIndex = 181;
            this.lblImport.Text = "Importando... 0%";
            this.lblImport.Visible = false;
            // 
            // btnImportarAutoTexto
            // 
            this.btnImportarAutoTexto.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnImportarAutoTexto.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImportarAutoTexto.Location = new System.Drawing.Point(504, 52);
            this.btnImportarAutoTexto.Name = "btnImportarAutoTexto";
            this.btnImportarAutoTexto.Size = new System.Drawing.Size(109, 22);
            this.btnImportarAutoTexto.TabIndex = 82;
            this.btnImportarAutoTexto.Text = "Importar";
            this.btnImportarAutoTexto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportarAutoTexto.Click += new System.EventHandler(this.btnImportarAutoTexto_Click);
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(26, 110);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(581, 23);
            this.pBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBar.TabIndex = 180;
            this.pBar.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(29, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "Importar de:";
            // 
            // txtCaminhoImportar
            // 
            this.txtCaminhoImportar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCaminhoImportar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoImportar.Location = new System.Drawing.Point(32, 54);
            this.txtCaminhoImportar.Name = "txtCaminhoImportar";
            this.txtCaminhoImportar.Size = new System.Drawing.Size(376, 16);
            this.txtCaminhoImportar.TabIndex = 79;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(692, 576);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Central Diag";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(686, 570);
            this.panel2.TabIndex = 40;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtLoginCdiag);
            this.groupBox2.Controls.Add(this.lblMsgCdiag);
            this.groupBox2.Controls.Add(this.btnValidaCdiag);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtSenhaCdiag);
            this.groupBox2.Location = new System.Drawing.Point(8, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox2.Size = new System.Drawing.Size(314, 112);
            this.groupBox2.TabIndex = 179;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "                     Autenticar";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 134;
            this.label5.Text = "Login:";
            // 
            // txtLoginCdiag
            // 
            this.txtLoginCdiag.Location = new System.Drawing.Point(61, 28);
            this.txtLoginCdiag.Name = "txtLoginCdiag";
            this.txtLoginCdiag.Size = new System.Drawing.Size(135, 20);
            this.txtLoginCdiag.TabIndex = 0;
            // 
            // lblMsgCdiag
            // 
            this.lblMsgCdiag.AutoSize = true;
            this.lblMsgCdiag.Location = new System.Drawing.Point(14, 89);
            this.lblMsgCdiag.Name = "lblMsgCdiag";
            this.lblMsgCdiag.Size = new System.Drawing.Size(29, 13);
            this.lblMsgCdiag.TabIndex = 136;
            this.lblMsgCdiag.Text = "CDT";
            this.lblMsgCdiag.Visible = false;
            // 
            // btnValidaCdiag
            // 
            this.btnValidaCdiag.Location = new System.Drawing.Point(209, 52);
            this.btnValidaCdiag.Name = "btnValidaCdiag";
            this.btnValidaCdiag.Size = new System.Drawing.Size(75, 23);
            this.btnValidaCdiag.TabIndex = 1;
            this.btnValidaCdiag.Text = "Validar";
            this.btnValidaCdiag.UseVisualStyleBackColor = true;
            this.btnValidaCdiag.Click += new System.EventHandler(this.btnValidaCdiag_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Senha:";
            // 
            // txtSenhaCdiag
            // 
            this.txtSenhaCdiag.Location = new System.Drawing.Point(61, 54);
            this.txtSenhaCdiag.Name = "txtSenhaCdiag";
            this.txtSenhaCdiag.Size = new System.Drawing.Size(135, 20);
            this.txtSenhaCdiag.TabIndex = 133;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.txtPastaComum);
            this.groupBox9.Controls.Add(this.btnPastaComum);
            this.groupBox9.Location = new System.Drawing.Point(8, 165);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(314, 45);
            this.groupBox9.TabIndex = 178;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "                                       ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(17, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 17);
            this.label4.TabIndex = 129;
            this.label4.Text = "Pasta Comum :";
            // 
            // txtPastaComum
            // 
            this.txtPastaComum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPastaComum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPastaComum.Location = new System.Drawing.Point(17, 23);
            this.txtPastaComum.Name = "txtPastaComum";
            this.txtPastaComum.Size = new System.Drawing.Size(230, 16);
            this.txtPastaComum.TabIndex = 127;
            // 
            // btnAtualizarArquivos
            // 
            this.btnAtualizarArquivos.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnAtualizarArquivos.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAtualizarArquivos.Location = new System.Drawing.Point(719, 586);
            this.btnAtualizarArquivos.Name = "btnAtualizarArquivos";
            this.btnAtualizarArquivos.Size = new System.Drawing.Size(135, 28);
            this.btnAtualizarArquivos.TabIndex = 110;
            this.btnAtualizarArquivos.Text = "Atualizar Arquivos";
            this.btnAtualizarArquivos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAtualizarArquivos.Click += new System.EventHandler(this.btnAtualizarArquivos_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(861, 623);
            this.Controls.Add(this.ckbMonitorar);
            this.Controls.Add(this.btnAtualizarArquivos);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAtualizacaoBeta);
            this.Controls.Add(this.chkVersaoTeste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(481, 386);
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfig_KeyDown);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImgPadrao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLicenca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestaurar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDicom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoTomo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImpressora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCarimbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoDot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFonteDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoOdonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoCursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizacaoBeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPastaComum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaminhoImporta)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabDocs.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImportarAutoTexto)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizarArquivos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtBaseFx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtServerIB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCaminhoDados;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnCancelar;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnBase;
        private Telerik.WinControls.UI.RadButton btnDados;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton btnLicenca;
        private Telerik.WinControls.UI.RadButton btnImg;
        private System.Windows.Forms.TextBox txtCaminhoImg;
        private System.Windows.Forms.Label lblCaminhoImg;
        private Telerik.WinControls.UI.RadButton btnCaminhoOdonto;
        private System.Windows.Forms.TextBox txtCaminhoOdonto;
        private System.Windows.Forms.Label lblCaminhoOdonto;
        private Telerik.WinControls.UI.RadButton btnCaminhoCursor;
        private System.Windows.Forms.TextBox txtCaminhoCursor;
        private System.Windows.Forms.Label lblCursor;
        private Telerik.WinControls.UI.RadButton btnRestaurar;
        private Telerik.WinControls.UI.RadButton btnServer2;
        private Telerik.WinControls.UI.RadButton btnServer1;
        private Telerik.WinControls.UI.RadButton btnCaminhoDesc;
        private System.Windows.Forms.TextBox txtCaminhoDesc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadDropDownList cmbFonteDados;
        private System.Windows.Forms.CheckBox ckbNumeradoTeclado;
        private System.Windows.Forms.CheckBox ckbLaudoPersonalizado;
        private System.Windows.Forms.CheckBox ckbImgSincro;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnValidaCdiag;
        private System.Windows.Forms.TextBox txtLoginCdiag;
        private System.Windows.Forms.Label lblMsgCdiag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSenhaCdiag;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPastaComum;
        private Telerik.WinControls.UI.RadButton btnPastaComum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckbInclinarAuto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox ckbPdfAuto;
        private System.Windows.Forms.CheckBox chkVersaoTeste;
        private Telerik.WinControls.UI.RadButton btnAtualizacaoBeta;
        private System.Windows.Forms.CheckBox ckbCortarOdonto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCaminhoDot;
        private Telerik.WinControls.UI.RadButton btnCaminhoDot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCarimbo;
        private Telerik.WinControls.UI.RadButton btnCarimbo;
        private Telerik.WinControls.UI.RadDropDownList cmbImpressora;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadButton btnImgPadrao;
        private System.Windows.Forms.CheckBox ckbAbrePainel;
        private System.Windows.Forms.CheckBox ckbSelecionarControl;
        private System.Windows.Forms.TabPage tabDocs;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadButton btnImportarAutoTexto;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtCaminhoImportar;
        private Telerik.WinControls.UI.RadButton btnCaminhoImporta;
        private System.Windows.Forms.Label lblImport;
        private System.Windows.Forms.ProgressBar pBar;
        private Telerik.WinControls.UI.RadDropDownList cmbGrupoRx;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadButton btnAtualizarArquivos;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbZpan;
        private System.Windows.Forms.ComboBox cmbZodonto;
        private System.Windows.Forms.CheckBox ckbMonitorar;
        private System.Windows.Forms.CheckBox ckbGrupoPasta;
        private Telerik.WinControls.UI.RadDropDownList cmbGrupoTomo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCaminhoDicom;
        private Telerik.WinControls.UI.RadButton btnDicom;
        private Telerik.WinControls.UI.RadButton btnCaminhoImp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCaminhoImp;
        private System.Windows.Forms.CheckBox ckbDescricaoDupla;
        private Telerik.WinControls.UI.RadDropDownList cmbOrdem;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbZgaleria;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbZtomo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPrefixoEvol;
        private System.Windows.Forms.CheckBox ckbAbreAuto;
        private System.Windows.Forms.CheckBox ckbModoCurso;
        private System.Windows.Forms.CheckBox ckbAudio;
        private System.Windows.Forms.NumericUpDown nudTempo;
        private System.Windows.Forms.Label label23;
    }
}
