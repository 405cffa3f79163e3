namespace CydaRia
{
    partial class frmRegioes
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegioes));
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPrefixo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOrdem = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRegiaoNovo = new Telerik.WinControls.UI.RadButton();
            this.txtRegiaoNome = new System.Windows.Forms.TextBox();
            this.btnRegiaoExcluir = new Telerik.WinControls.UI.RadButton();
            this.txtRegiaoAbrev = new System.Windows.Forms.TextBox();
            this.btnRegiaoSalvar = new Telerik.WinControls.UI.RadButton();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbAudDesativado = new System.Windows.Forms.CheckBox();
            this.btnNovo = new Telerik.WinControls.UI.RadButton();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAudio = new System.Windows.Forms.TextBox();
            this.btnExcluir = new Telerik.WinControls.UI.RadButton();
            this.txtOrdem2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSalvar = new Telerik.WinControls.UI.RadButton();
            this.grdDetalhes = new Telerik.WinControls.UI.RadGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboZoom = new System.Windows.Forms.ComboBox();
            this.txtAbreviado = new System.Windows.Forms.TextBox();
            this.cmbEspessura = new Telerik.WinControls.UI.RadDropDownList();
            this.btnCor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ckbExibeTodos = new System.Windows.Forms.CheckBox();
            this.btnPesqDente = new Telerik.WinControls.UI.RadButton();
            this.grdPesquisa = new Telerik.WinControls.UI.RadGridView();
            this.btnNovoOdont = new System.Windows.Forms.Button();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cdtImageAnnotation1 = new GalteVan.CDTImageAnnotation();
            this.button1 = new System.Windows.Forms.Button();
            this.pnCadastro.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoSalvar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalvar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalhes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalhes.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspessura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesqDente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesquisa.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new System.Drawing.Point(68, 53);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(151, 20);
            this.txtPesquisa.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Nome :";
            // 
            // pnCadastro
            // 
            this.pnCadastro.BackColor = System.Drawing.Color.Transparent;
            this.pnCadastro.BackgroundImage = global::CydaRia.Properties.Resources.panel1_BackgroundImage;
            this.pnCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnCadastro.Controls.Add(this.groupBox2);
            this.pnCadastro.Controls.Add(this.groupBox1);
            this.pnCadastro.Controls.Add(this.ckbExibeTodos);
            this.pnCadastro.Controls.Add(this.btnPesqDente);
            this.pnCadastro.Controls.Add(this.grdPesquisa);
            this.pnCadastro.Controls.Add(this.btnNovoOdont);
            this.pnCadastro.Controls.Add(this.comboTipo);
            this.pnCadastro.Controls.Add(this.txtPesquisa);
            this.pnCadastro.Controls.Add(this.lblTipo);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Location = new System.Drawing.Point(9, 12);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(404, 714);
            this.pnCadastro.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtPrefixo);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtOrdem);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnRegiaoNovo);
            this.groupBox2.Controls.Add(this.txtRegiaoNome);
            this.groupBox2.Controls.Add(this.btnRegiaoExcluir);
            this.groupBox2.Controls.Add(this.txtRegiaoAbrev);
            this.groupBox2.Controls.Add(this.btnRegiaoSalvar);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(14, 246);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(374, 104);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Região";
            // 
            // txtPrefixo
            // 
            this.txtPrefixo.Location = new System.Drawing.Point(273, 44);
            this.txtPrefixo.Name = "txtPrefixo";
            this.txtPrefixo.Size = new System.Drawing.Size(90, 20);
            this.txtPrefixo.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(223, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 82;
            this.label9.Text = "Prefixo:";
            // 
            // txtOrdem
            // 
            this.txtOrdem.Location = new System.Drawing.Point(173, 44);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(40, 20);
            this.txtOrdem.TabIndex = 81;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(123, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 80;
            this.label8.Text = "Ordem :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Nome :";
            // 
            // btnRegiaoNovo
            // 
            this.btnRegiaoNovo.Location = new System.Drawing.Point(56, 76);
            this.btnRegiaoNovo.Name = "btnRegiaoNovo";
            this.btnRegiaoNovo.Size = new System.Drawing.Size(65, 20);
            this.btnRegiaoNovo.TabIndex = 77;
            this.btnRegiaoNovo.Text = "Novo";
            this.btnRegiaoNovo.Click += new System.EventHandler(this.btnRegiaoNovo_Click);
            // 
            // txtRegiaoNome
            // 
            this.txtRegiaoNome.Location = new System.Drawing.Point(70, 18);
            this.txtRegiaoNome.Name = "txtRegiaoNome";
            this.txtRegiaoNome.Size = new System.Drawing.Size(293, 20);
            this.txtRegiaoNome.TabIndex = 74;
            // 
            // btnRegiaoExcluir
            // 
            this.btnRegiaoExcluir.Location = new System.Drawing.Point(244, 76);
            this.btnRegiaoExcluir.Name = "btnRegiaoExcluir";
            this.btnRegiaoExcluir.Size = new System.Drawing.Size(65, 20);
            this.btnRegiaoExcluir.TabIndex = 78;
            this.btnRegiaoExcluir.Text = "Excluir";
            this.btnRegiaoExcluir.Click += new System.EventHandler(this.btnRegiaoExcluir_Click);
            // 
            // txtRegiaoAbrev
            // 
            this.txtRegiaoAbrev.Location = new System.Drawing.Point(70, 44);
            this.txtRegiaoAbrev.Name = "txtRegiaoAbrev";
            this.txtRegiaoAbrev.Size = new System.Drawing.Size(40, 20);
            this.txtRegiaoAbrev.TabIndex = 76;
            // 
            // btnRegiaoSalvar
            // 
            this.btnRegiaoSalvar.Location = new System.Drawing.Point(148, 76);
            this.btnRegiaoSalvar.Name = "btnRegiaoSalvar";
            this.btnRegiaoSalvar.Size = new System.Drawing.Size(65, 20);
            this.btnRegiaoSalvar.TabIndex = 79;
            this.btnRegiaoSalvar.Text = "Salvar";
            this.btnRegiaoSalvar.Click += new System.EventHandler(this.btnRegiaoSalvar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "Abreviado :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbAudDesativado);
            this.groupBox1.Controls.Add(this.btnNovo);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtAudio);
            this.groupBox1.Controls.Add(this.btnExcluir);
            this.groupBox1.Controls.Add(this.txtOrdem2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnSalvar);
            this.groupBox1.Controls.Add(this.grdDetalhes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboZoom);
            this.groupBox1.Controls.Add(this.txtAbreviado);
            this.groupBox1.Controls.Add(this.cmbEspessura);
            this.groupBox1.Controls.Add(this.btnCor);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(14, 356);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 337);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalhes da Região";
            // 
            // ckbAudDesativado
            // 
            this.ckbAudDesativado.AutoSize = true;
            this.ckbAudDesativado.Location = new System.Drawing.Point(283, 262);
            this.ckbAudDesativado.Name = "ckbAudDesativado";
            this.ckbAudDesativado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbAudDesativado.Size = new System.Drawing.Size(80, 17);
            this.ckbAudDesativado.TabIndex = 87;
            this.ckbAudDesativado.Text = "Desativado";
            this.ckbAudDesativado.UseVisualStyleBackColor = true;
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(18, 298);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(80, 24);
            this.btnNovo.TabIndex = 23;
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 263);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 84;
            this.label12.Text = "Áudio :";
            // 
            // txtAudio
            // 
            this.txtAudio.Location = new System.Drawing.Point(74, 260);
            this.txtAudio.Name = "txtAudio";
            this.txtAudio.Size = new System.Drawing.Size(199, 20);
            this.txtAudio.TabIndex = 85;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(273, 298);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(72, 24);
            this.btnExcluir.TabIndex = 24;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // txtOrdem2
            // 
            this.txtOrdem2.Location = new System.Drawing.Point(290, 155);
            this.txtOrdem2.Name = "txtOrdem2";
            this.txtOrdem2.Size = new System.Drawing.Size(73, 20);
            this.txtOrdem2.TabIndex = 83;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(229, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 82;
            this.label11.Text = "Ordem :";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(148, 298);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(79, 24);
            this.btnSalvar.TabIndex = 25;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // grdDetalhes
            // 
            this.grdDetalhes.Location = new System.Drawing.Point(8, 19);
            this.grdDetalhes.MasterTemplate.AllowAddNewRow = false;
            this.grdDetalhes.MasterTemplate.AllowDeleteRow = false;
            this.grdDetalhes.MasterTemplate.AllowEditRow = false;
            this.grdDetalhes.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn1.FieldName = "Nome";
            gridViewTextBoxColumn1.HeaderText = "Nome";
            gridViewTextBoxColumn1.Name = "Nome";
            gridViewTextBoxColumn1.Width = 190;
            gridViewTextBoxColumn2.FieldName = "Abreviado";
            gridViewTextBoxColumn2.HeaderText = "Abreviado";
            gridViewTextBoxColumn2.Name = "Abreviado";
            gridViewTextBoxColumn2.Width = 70;
            gridViewTextBoxColumn3.FieldName = "Ordem";
            gridViewTextBoxColumn3.HeaderText = "Ord.";
            gridViewTextBoxColumn3.Name = "Ordem";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 30;
            gridViewImageColumn1.FieldName = "Cor";
            gridViewImageColumn1.HeaderText = "Cor";
            gridViewImageColumn1.Name = "Cor";
            gridViewImageColumn1.Width = 30;
            this.grdDetalhes.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewImageColumn1});
            this.grdDetalhes.Name = "grdDetalhes";
            this.grdDetalhes.ReadOnly = true;
            this.grdDetalhes.ShowGroupPanel = false;
            this.grdDetalhes.Size = new System.Drawing.Size(355, 121);
            this.grdDetalhes.TabIndex = 19;
            this.grdDetalhes.Text = "radGridView1";
            this.grdDetalhes.SelectionChanged += new System.EventHandler(this.grdDetalhes_SelectionChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(74, 155);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(139, 20);
            this.txtNome.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label6.Location = new System.Drawing.Point(226, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 69;
            this.label6.Text = "Zoom:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Abreviado :";
            // 
            // comboZoom
            // 
            this.comboZoom.FormattingEnabled = true;
            this.comboZoom.Items.AddRange(new object[] {
            "400%",
            "300%",
            "200%",
            "150%",
            "100%",
            "75%",
            "50%",
            "25%",
            "10%"});
            this.comboZoom.Location = new System.Drawing.Point(290, 221);
            this.comboZoom.Name = "comboZoom";
            this.comboZoom.Size = new System.Drawing.Size(70, 21);
            this.comboZoom.TabIndex = 68;
            this.comboZoom.SelectedIndexChanged += new System.EventHandler(this.comboZoom_SelectedIndexChanged);
            // 
            // txtAbreviado
            // 
            this.txtAbreviado.Location = new System.Drawing.Point(74, 187);
            this.txtAbreviado.Name = "txtAbreviado";
            this.txtAbreviado.Size = new System.Drawing.Size(139, 20);
            this.txtAbreviado.TabIndex = 1;
            // 
            // cmbEspessura
            // 
            this.cmbEspessura.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbEspessura.Location = new System.Drawing.Point(290, 187);
            this.cmbEspessura.Name = "cmbEspessura";
            this.cmbEspessura.ShowImageInEditorArea = true;
            this.cmbEspessura.Size = new System.Drawing.Size(72, 21);
            this.cmbEspessura.TabIndex = 67;
            this.cmbEspessura.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbEspessura_SelectedIndexChanged);
            // 
            // btnCor
            // 
            this.btnCor.BackColor = System.Drawing.Color.Black;
            this.btnCor.Location = new System.Drawing.Point(74, 219);
            this.btnCor.Name = "btnCor";
            this.btnCor.Size = new System.Drawing.Size(139, 23);
            this.btnCor.TabIndex = 64;
            this.btnCor.UseVisualStyleBackColor = false;
            this.btnCor.Click += new System.EventHandler(this.btnCor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(225, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "Espessura :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Cor :";
            // 
            // ckbExibeTodos
            // 
            this.ckbExibeTodos.AutoSize = true;
            this.ckbExibeTodos.Location = new System.Drawing.Point(295, 53);
            this.ckbExibeTodos.Name = "ckbExibeTodos";
            this.ckbExibeTodos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbExibeTodos.Size = new System.Drawing.Size(84, 17);
            this.ckbExibeTodos.TabIndex = 71;
            this.ckbExibeTodos.Text = "Exibir Todos";
            this.ckbExibeTodos.UseVisualStyleBackColor = true;
            this.ckbExibeTodos.CheckedChanged += new System.EventHandler(this.ckbExibeTodos_CheckedChanged);
            // 
            // btnPesqDente
            // 
            this.btnPesqDente.Location = new System.Drawing.Point(225, 49);
            this.btnPesqDente.Name = "btnPesqDente";
            this.btnPesqDente.Size = new System.Drawing.Size(61, 24);
            this.btnPesqDente.TabIndex = 21;
            this.btnPesqDente.Text = "Buscar";
            this.btnPesqDente.Click += new System.EventHandler(this.btnPesqDente_Click);
            // 
            // grdPesquisa
            // 
            this.grdPesquisa.Location = new System.Drawing.Point(14, 78);
            this.grdPesquisa.MasterTemplate.AllowAddNewRow = false;
            this.grdPesquisa.MasterTemplate.AllowDeleteRow = false;
            this.grdPesquisa.MasterTemplate.AllowEditRow = false;
            this.grdPesquisa.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn4.FieldName = "Nome";
            gridViewTextBoxColumn4.HeaderText = "Nome";
            gridViewTextBoxColumn4.Name = "Nome";
            gridViewTextBoxColumn4.Width = 210;
            gridViewTextBoxColumn5.FieldName = "Abreviado";
            gridViewTextBoxColumn5.HeaderText = "Abreviado";
            gridViewTextBoxColumn5.Name = "Abreviado";
            gridViewTextBoxColumn5.Width = 70;
            gridViewTextBoxColumn6.DataType = typeof(int);
            gridViewTextBoxColumn6.FieldName = "Ordem";
            gridViewTextBoxColumn6.HeaderText = "Ordem";
            gridViewTextBoxColumn6.Name = "Ordem";
            this.grdPesquisa.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.grdPesquisa.Name = "grdPesquisa";
            this.grdPesquisa.ReadOnly = true;
            this.grdPesquisa.ShowGroupPanel = false;
            this.grdPesquisa.Size = new System.Drawing.Size(374, 162);
            this.grdPesquisa.TabIndex = 18;
            this.grdPesquisa.Text = "radGridView1";
            this.grdPesquisa.SelectionChanged += new System.EventHandler(this.grdPesquisa_SelectionChanged);
            // 
            // btnNovoOdont
            // 
            this.btnNovoOdont.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoOdont.Image")));
            this.btnNovoOdont.Location = new System.Drawing.Point(331, 17);
            this.btnNovoOdont.Name = "btnNovoOdont";
            this.btnNovoOdont.Size = new System.Drawing.Size(48, 23);
            this.btnNovoOdont.TabIndex = 13;
            this.btnNovoOdont.UseVisualStyleBackColor = true;
            this.btnNovoOdont.Click += new System.EventHandler(this.btnNovoOdont_Click);
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Location = new System.Drawing.Point(142, 17);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(179, 21);
            this.comboTipo.TabIndex = 17;
            this.comboTipo.SelectedIndexChanged += new System.EventHandler(this.comboTipo_SelectedIndexChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(21, 20);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(116, 13);
            this.lblTipo.TabIndex = 16;
            this.lblTipo.Text = "Tipo do Odontograma :";
            // 
            // cdtImageAnnotation1
            // 
            this.cdtImageAnnotation1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cdtImageAnnotation1.BackColor = System.Drawing.Color.Transparent;
            this.cdtImageAnnotation1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cdtImageAnnotation1.CaminhoCarimbo = "c:\\cdt\\sprites";
            this.cdtImageAnnotation1.CaminhoImagem = "";
            this.cdtImageAnnotation1.CorAtual = 0;
            this.cdtImageAnnotation1.Corte = false;
            this.cdtImageAnnotation1.DesenhoAtualAltura = 0;
            this.cdtImageAnnotation1.DesenhoAtualLargura = 0;
            this.cdtImageAnnotation1.DesenhoSelecionado = null;
            this.cdtImageAnnotation1.EspessuraAtual = 0;
            this.cdtImageAnnotation1.EstiloAtual = null;
            this.cdtImageAnnotation1.ExibirDesenhos = true;
            this.cdtImageAnnotation1.ExibirQuadro = false;
            this.cdtImageAnnotation1.ExibirRetaH = false;
            this.cdtImageAnnotation1.ExibirRetaV = false;
            this.cdtImageAnnotation1.FerramentaSelecionada = GalteVan.TipoDesenho.TPINCEL;
            this.cdtImageAnnotation1.GrupoAtual = 0;
            this.cdtImageAnnotation1.GrupoVisivel = "";
            this.cdtImageAnnotation1.ListaCores = null;
            this.cdtImageAnnotation1.Location = new System.Drawing.Point(422, 12);
            this.cdtImageAnnotation1.Magnificacao = 0F;
            this.cdtImageAnnotation1.Name = "cdtImageAnnotation1";
            this.cdtImageAnnotation1.PintarTodosDesenhos = false;
            this.cdtImageAnnotation1.ReferenciaAtual = null;
            this.cdtImageAnnotation1.RepintarSempre = false;
            this.cdtImageAnnotation1.Size = new System.Drawing.Size(900, 710);
            this.cdtImageAnnotation1.SombraAtual = false;
            this.cdtImageAnnotation1.TabIndex = 12;
            this.cdtImageAnnotation1.TamanhoFonteAtual = 0F;
            this.cdtImageAnnotation1.TamanhoImgPadrao = false;
            this.cdtImageAnnotation1.TamanhoQuadro = 2;
            this.cdtImageAnnotation1.TextoReferencia = null;
            this.cdtImageAnnotation1.UltimoPontoClicado = new System.Drawing.Point(0, 0);
            this.cdtImageAnnotation1.Zoom = 100F;
            this.cdtImageAnnotation1.FerramentaCriada += new GalteVan.CDTImageAnnotation.FerramentaCriadaHandler(this.cdtImageAnnotation1_FerramentaCriada);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(422, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Otimizar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmRegioes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(1334, 734);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.cdtImageAnnotation1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRegioes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regiões";
            this.Load += new System.EventHandler(this.frmRegioes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegioes_KeyDown);
            this.Resize += new System.EventHandler(this.frmRegioes_Resize);
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegiaoSalvar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalhes.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalhes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspessura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesqDente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesquisa.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPesquisa)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAbreviado;
        private System.Windows.Forms.Label label1;
        private GalteVan.CDTImageAnnotation cdtImageAnnotation1;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Button btnNovoOdont;
        private Telerik.WinControls.UI.RadGridView grdDetalhes;
        private Telerik.WinControls.UI.RadGridView grdPesquisa;
        private Telerik.WinControls.UI.RadButton btnPesqDente;
        private Telerik.WinControls.UI.RadButton btnSalvar;
        private Telerik.WinControls.UI.RadButton btnExcluir;
        private Telerik.WinControls.UI.RadButton btnNovo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCor;
        private Telerik.WinControls.UI.RadDropDownList cmbEspessura;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboZoom;
        private System.Windows.Forms.CheckBox ckbExibeTodos;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnRegiaoNovo;
        private Telerik.WinControls.UI.RadButton btnRegiaoExcluir;
        private Telerik.WinControls.UI.RadButton btnRegiaoSalvar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRegiaoAbrev;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRegiaoNome;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtOrdem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPrefixo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOrdem2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAudio;
        private System.Windows.Forms.CheckBox ckbAudDesativado;
    }
}
