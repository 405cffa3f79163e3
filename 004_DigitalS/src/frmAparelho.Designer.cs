namespace DigitalS
{
    partial class frmAparelho
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAparelho));
            this.painelEdita = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.grdImagens = new Telerik.WinControls.UI.RadGridView();
            this.btnVoltar = new Telerik.WinControls.UI.RadButton();
            this.btnSalvar = new Telerik.WinControls.UI.RadButton();
            this.ckbAprPadrao = new System.Windows.Forms.CheckBox();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCompRemove = new Telerik.WinControls.UI.RadButton();
            this.btnCompNovo = new Telerik.WinControls.UI.RadButton();
            this.cmbComplemento = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.painelPesquisa = new System.Windows.Forms.Panel();
            this.btnExcluir = new Telerik.WinControls.UI.RadButton();
            this.btnFechar = new Telerik.WinControls.UI.RadButton();
            this.btnNovo = new Telerik.WinControls.UI.RadButton();
            this.btnOkPesquisar = new System.Windows.Forms.Button();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grdAparelho = new Telerik.WinControls.UI.RadGridView();
            this.lblDica = new System.Windows.Forms.Label();
            this.painelEdita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdImagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImagens.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalvar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompNovo)).BeginInit();
            this.painelPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAparelho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAparelho.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // painelEdita
            // 
            this.painelEdita.BackColor = System.Drawing.Color.Transparent;
            this.painelEdita.BackgroundImage = global::DigitalS.Properties.Resources.panel1_BackgroundImage;
            this.painelEdita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelEdita.Controls.Add(this.lblDica);
            this.painelEdita.Controls.Add(this.label5);
            this.painelEdita.Controls.Add(this.grdImagens);
            this.painelEdita.Controls.Add(this.btnVoltar);
            this.painelEdita.Controls.Add(this.btnSalvar);
            this.painelEdita.Controls.Add(this.ckbAprPadrao);
            this.painelEdita.Controls.Add(this.txtMensagem);
            this.painelEdita.Controls.Add(this.label3);
            this.painelEdita.Controls.Add(this.txtCodigo);
            this.painelEdita.Controls.Add(this.label1);
            this.painelEdita.Controls.Add(this.txtNome);
            this.painelEdita.Controls.Add(this.label2);
            this.painelEdita.Location = new System.Drawing.Point(12, 12);
            this.painelEdita.Name = "painelEdita";
            this.painelEdita.Size = new System.Drawing.Size(750, 465);
            this.painelEdita.TabIndex = 9;
            this.painelEdita.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 58;
            this.label5.Text = "Imagens:";
            // 
            // grdImagens
            // 
            this.grdImagens.Location = new System.Drawing.Point(19, 189);
            // 
            // grdImagens
            // 
            this.grdImagens.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdImagens.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn1.FieldName = "Complemento";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "Compl.";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "Complemento";
            gridViewTextBoxColumn1.Width = 80;
            gridViewDecimalColumn1.FieldName = "Magnificacao";
            gridViewDecimalColumn1.HeaderText = "Magnif. (%)";
            gridViewDecimalColumn1.Name = "Magnificacao";
            gridViewDecimalColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn1.Width = 100;
            gridViewDecimalColumn2.DecimalPlaces = 0;
            gridViewDecimalColumn2.FieldName = "Resolucao";
            gridViewDecimalColumn2.HeaderText = "Resolução (DPI)";
            gridViewDecimalColumn2.Name = "Resolucao";
            gridViewDecimalColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn2.Width = 100;
            this.grdImagens.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.grdImagens.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.grdImagens.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.grdImagens.Name = "grdImagens";
            this.grdImagens.ShowGroupPanel = false;
            this.grdImagens.Size = new System.Drawing.Size(322, 206);
            this.grdImagens.TabIndex = 57;
            this.grdImagens.Text = "radGridView1";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnVoltar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVoltar.Location = new System.Drawing.Point(50, 411);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(102, 29);
            this.btnVoltar.TabIndex = 42;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnSalvar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Location = new System.Drawing.Point(201, 411);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(107, 29);
            this.btnSalvar.TabIndex = 41;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // ckbAprPadrao
            // 
            this.ckbAprPadrao.AutoSize = true;
            this.ckbAprPadrao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbAprPadrao.Location = new System.Drawing.Point(19, 136);
            this.ckbAprPadrao.Name = "ckbAprPadrao";
            this.ckbAprPadrao.Size = new System.Drawing.Size(114, 17);
            this.ckbAprPadrao.TabIndex = 52;
            this.ckbAprPadrao.Text = "Aparelho Padrão : ";
            this.ckbAprPadrao.UseVisualStyleBackColor = true;
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(87, 77);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Size = new System.Drawing.Size(257, 45);
            this.txtMensagem.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Mensagem :";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.Location = new System.Drawing.Point(68, 21);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(93, 20);
            this.txtCodigo.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Código :";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(63, 51);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(281, 20);
            this.txtNome.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome :";
            // 
            // btnCompRemove
            // 
            this.btnCompRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnCompRemove.Image")));
            this.btnCompRemove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCompRemove.Location = new System.Drawing.Point(726, 31);
            this.btnCompRemove.Name = "btnCompRemove";
            this.btnCompRemove.Size = new System.Drawing.Size(31, 24);
            this.btnCompRemove.TabIndex = 66;
            this.btnCompRemove.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCompRemove.Visible = false;
            this.btnCompRemove.Click += new System.EventHandler(this.btnCompRemove_Click);
            // 
            // btnCompNovo
            // 
            this.btnCompNovo.Image = ((System.Drawing.Image)(resources.GetObject("btnCompNovo.Image")));
            this.btnCompNovo.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCompNovo.Location = new System.Drawing.Point(689, 31);
            this.btnCompNovo.Name = "btnCompNovo";
            this.btnCompNovo.Size = new System.Drawing.Size(31, 24);
            this.btnCompNovo.TabIndex = 65;
            this.btnCompNovo.Visible = false;
            this.btnCompNovo.Click += new System.EventHandler(this.btnCompNovo_Click);
            // 
            // cmbComplemento
            // 
            this.cmbComplemento.DisplayMember = "DescComp";
            this.cmbComplemento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComplemento.FormattingEnabled = true;
            this.cmbComplemento.Location = new System.Drawing.Point(515, 33);
            this.cmbComplemento.Name = "cmbComplemento";
            this.cmbComplemento.Size = new System.Drawing.Size(168, 21);
            this.cmbComplemento.TabIndex = 64;
            this.cmbComplemento.ValueMember = "COMPLEMENTO";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(435, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "Complemento:";
            // 
            // painelPesquisa
            // 
            this.painelPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.painelPesquisa.BackgroundImage = global::DigitalS.Properties.Resources.panel1_BackgroundImage;
            this.painelPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelPesquisa.Controls.Add(this.btnExcluir);
            this.painelPesquisa.Controls.Add(this.btnFechar);
            this.painelPesquisa.Controls.Add(this.btnNovo);
            this.painelPesquisa.Controls.Add(this.btnOkPesquisar);
            this.painelPesquisa.Controls.Add(this.txtPesquisa);
            this.painelPesquisa.Controls.Add(this.label10);
            this.painelPesquisa.Controls.Add(this.grdAparelho);
            this.painelPesquisa.Location = new System.Drawing.Point(12, 12);
            this.painelPesquisa.Name = "painelPesquisa";
            this.painelPesquisa.Size = new System.Drawing.Size(750, 465);
            this.painelPesquisa.TabIndex = 8;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.btnExcluir.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcluir.Location = new System.Drawing.Point(136, 415);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(81, 29);
            this.btnExcluir.TabIndex = 43;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFechar.Location = new System.Drawing.Point(257, 415);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(82, 29);
            this.btnFechar.TabIndex = 42;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnNovo.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNovo.Location = new System.Drawing.Point(17, 415);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(81, 29);
            this.btnNovo.TabIndex = 13;
            this.btnNovo.Text = "Novo";
            this.btnNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnOkPesquisar
            // 
            this.btnOkPesquisar.BackgroundImage = global::DigitalS.Properties.Resources.btnPesquisar_Image;
            this.btnOkPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOkPesquisar.Location = new System.Drawing.Point(287, 35);
            this.btnOkPesquisar.Name = "btnOkPesquisar";
            this.btnOkPesquisar.Size = new System.Drawing.Size(52, 23);
            this.btnOkPesquisar.TabIndex = 4;
            this.btnOkPesquisar.UseVisualStyleBackColor = true;
            this.btnOkPesquisar.Click += new System.EventHandler(this.btnOkPesquisar_Click);
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new System.Drawing.Point(61, 37);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(220, 20);
            this.txtPesquisa.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Nome :";
            // 
            // grdAparelho
            // 
            this.grdAparelho.Location = new System.Drawing.Point(17, 74);
            // 
            // grdAparelho
            // 
            this.grdAparelho.MasterTemplate.AllowAddNewRow = false;
            this.grdAparelho.MasterTemplate.AllowDeleteRow = false;
            this.grdAparelho.MasterTemplate.AllowEditRow = false;
            this.grdAparelho.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn3.FieldName = "Id";
            gridViewTextBoxColumn3.FormatString = "";
            gridViewTextBoxColumn3.HeaderText = "Código";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "Id";
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.FieldName = "Nome";
            gridViewTextBoxColumn4.FormatString = "";
            gridViewTextBoxColumn4.HeaderText = "Nome";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "Nome";
            gridViewTextBoxColumn4.Width = 200;
            this.grdAparelho.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.grdAparelho.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.grdAparelho.Name = "grdAparelho";
            this.grdAparelho.ReadOnly = true;
            this.grdAparelho.ShowGroupPanel = false;
            this.grdAparelho.Size = new System.Drawing.Size(322, 327);
            this.grdAparelho.TabIndex = 12;
            this.grdAparelho.Text = "radGridView1";
            this.grdAparelho.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdAparelho_CellDoubleClick);
            // 
            // lblDica
            // 
            this.lblDica.AutoSize = true;
            this.lblDica.Location = new System.Drawing.Point(347, 232);
            this.lblDica.Name = "lblDica";
            this.lblDica.Size = new System.Drawing.Size(400, 169);
            this.lblDica.TabIndex = 59;
            this.lblDica.Text = resources.GetString("lblDica.Text");
            // 
            // frmAparelho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 482);
            this.Controls.Add(this.painelEdita);
            this.Controls.Add(this.btnCompRemove);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCompNovo);
            this.Controls.Add(this.cmbComplemento);
            this.Controls.Add(this.painelPesquisa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAparelho";
            this.Text = "Cadastro de Aparelho";
            this.painelEdita.ResumeLayout(false);
            this.painelEdita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdImagens.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompNovo)).EndInit();
            this.painelPesquisa.ResumeLayout(false);
            this.painelPesquisa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAparelho.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAparelho)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel painelPesquisa;
        private Telerik.WinControls.UI.RadButton btnExcluir;
        private Telerik.WinControls.UI.RadButton btnFechar;
        private Telerik.WinControls.UI.RadButton btnNovo;
        private System.Windows.Forms.Button btnOkPesquisar;
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadGridView grdAparelho;
        private System.Windows.Forms.Panel painelEdita;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnVoltar;
        private Telerik.WinControls.UI.RadButton btnSalvar;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckbAprPadrao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadGridView grdImagens;
        private System.Windows.Forms.ComboBox cmbComplemento;
        private Telerik.WinControls.UI.RadButton btnCompRemove;
        private Telerik.WinControls.UI.RadButton btnCompNovo;
        private System.Windows.Forms.Label lblDica;
    }
}
