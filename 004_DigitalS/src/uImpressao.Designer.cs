namespace DigitalS
{
    partial class uImpressao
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
            this.lstAlinhamentoH = new System.Windows.Forms.ListBox();
            this.lstAlinhamento = new System.Windows.Forms.ListBox();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.lstArquivos = new System.Windows.Forms.ListBox();
            this.menuFila = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.acimaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abaixoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.lstOrientacao = new System.Windows.Forms.ListBox();
            this.lstFilme = new System.Windows.Forms.ListBox();
            this.chkRegua = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lstBrindes = new System.Windows.Forms.ListBox();
            this.btnReenviar = new System.Windows.Forms.Button();
            this.btnImpressora = new System.Windows.Forms.Button();
            this.btnDeletaFila = new System.Windows.Forms.Button();
            this.btnCalibragem = new System.Windows.Forms.Button();
            this.ckbAproveita = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbImpressora = new System.Windows.Forms.ComboBox();
            this.menuFila.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstAlinhamentoH
            // 
            this.lstAlinhamentoH.FormattingEnabled = true;
            this.lstAlinhamentoH.Items.AddRange(new object[] {
            "Superior",
            "Meio",
            "Inferior"});
            this.lstAlinhamentoH.Location = new System.Drawing.Point(213, 274);
            this.lstAlinhamentoH.Name = "lstAlinhamentoH";
            this.lstAlinhamentoH.Size = new System.Drawing.Size(133, 43);
            this.lstAlinhamentoH.TabIndex = 13;
            this.lstAlinhamentoH.SelectedIndexChanged += new System.EventHandler(this.lstAlinhamentoH_SelectedIndexChanged);
            // 
            // lstAlinhamento
            // 
            this.lstAlinhamento.FormattingEnabled = true;
            this.lstAlinhamento.Items.AddRange(new object[] {
            "Esquerda",
            "Centro",
            "Direita"});
            this.lstAlinhamento.Location = new System.Drawing.Point(213, 203);
            this.lstAlinhamento.Name = "lstAlinhamento";
            this.lstAlinhamento.Size = new System.Drawing.Size(133, 43);
            this.lstAlinhamento.TabIndex = 12;
            this.lstAlinhamento.SelectedIndexChanged += new System.EventHandler(this.lstAlinhamento_SelectedIndexChanged);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Location = new System.Drawing.Point(271, 421);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(75, 23);
            this.btnEnviar.TabIndex = 11;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // lstArquivos
            // 
            this.lstArquivos.ContextMenuStrip = this.menuFila;
            this.lstArquivos.FormattingEnabled = true;
            this.lstArquivos.Location = new System.Drawing.Point(3, 33);
            this.lstArquivos.Name = "lstArquivos";
            this.lstArquivos.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstArquivos.Size = new System.Drawing.Size(197, 381);
            this.lstArquivos.TabIndex = 10;
            this.lstArquivos.SelectedIndexChanged += new System.EventHandler(this.lstArquivos_SelectedIndexChanged);
            // 
            // menuFila
            // 
            this.menuFila.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acimaToolStripMenuItem,
            this.abaixoToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripExcluir});
            this.menuFila.Name = "menuFila";
            this.menuFila.Size = new System.Drawing.Size(164, 76);
            // 
            // acimaToolStripMenuItem
            // 
            this.acimaToolStripMenuItem.Name = "acimaToolStripMenuItem";
            this.acimaToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.acimaToolStripMenuItem.Text = "Acima";
            this.acimaToolStripMenuItem.Click += new System.EventHandler(this.acimaToolStripMenuItem_Click);
            // 
            // abaixoToolStripMenuItem
            // 
            this.abaixoToolStripMenuItem.Name = "abaixoToolStripMenuItem";
            this.abaixoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.abaixoToolStripMenuItem.Text = "Abaixo";
            this.abaixoToolStripMenuItem.Click += new System.EventHandler(this.abaixoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // toolStripExcluir
            // 
            this.toolStripExcluir.Name = "toolStripExcluir";
            this.toolStripExcluir.Size = new System.Drawing.Size(163, 22);
            this.toolStripExcluir.Text = "Excluir Protocolo";
            this.toolStripExcluir.Click += new System.EventHandler(this.btnDeletaFila_Click);
            // 
            // lstOrientacao
            // 
            this.lstOrientacao.FormattingEnabled = true;
            this.lstOrientacao.Items.AddRange(new object[] {
            "Retrato",
            "Paisagem",
            "Automático"});
            this.lstOrientacao.Location = new System.Drawing.Point(213, 136);
            this.lstOrientacao.Name = "lstOrientacao";
            this.lstOrientacao.Size = new System.Drawing.Size(133, 43);
            this.lstOrientacao.TabIndex = 9;
            this.lstOrientacao.SelectedIndexChanged += new System.EventHandler(this.lstOrientacao_SelectedIndexChanged);
            // 
            // lstFilme
            // 
            this.lstFilme.FormattingEnabled = true;
            this.lstFilme.Items.AddRange(new object[] {
            "8x10",
            "10x12",
            "10x14",
            "11x14",
            "14x14",
            "14x17"});
            this.lstFilme.Location = new System.Drawing.Point(213, 33);
            this.lstFilme.Name = "lstFilme";
            this.lstFilme.Size = new System.Drawing.Size(133, 82);
            this.lstFilme.TabIndex = 8;
            this.lstFilme.SelectedIndexChanged += new System.EventHandler(this.lstFilme_SelectedIndexChanged);
            // 
            // chkRegua
            // 
            this.chkRegua.AutoSize = true;
            this.chkRegua.Location = new System.Drawing.Point(125, 454);
            this.chkRegua.Name = "chkRegua";
            this.chkRegua.Size = new System.Drawing.Size(58, 17);
            this.chkRegua.TabIndex = 14;
            this.chkRegua.Text = "Régua";
            this.chkRegua.UseVisualStyleBackColor = true;
            this.chkRegua.CheckedChanged += new System.EventHandler(this.chkRegua_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Tamanho do Filme:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Orientação:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Alinhamento Horizontal:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Alinhamento Vertical:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Fila Automatica:";
            // 
            // lstBrindes
            // 
            this.lstBrindes.Items.AddRange(new object[] {
            "Régua Clinica",
            "Régua Paciente",
            "Régua Dentista",
            "Cartão visita Clinica",
            "Cartão visita Paciente",
            "Cartão visita Dentista"});
            this.lstBrindes.Location = new System.Drawing.Point(213, 421);
            this.lstBrindes.Name = "lstBrindes";
            this.lstBrindes.Size = new System.Drawing.Size(133, 82);
            this.lstBrindes.TabIndex = 20;
            this.lstBrindes.Visible = false;
            // 
            // btnReenviar
            // 
            this.btnReenviar.Location = new System.Drawing.Point(271, 450);
            this.btnReenviar.Name = "btnReenviar";
            this.btnReenviar.Size = new System.Drawing.Size(75, 23);
            this.btnReenviar.TabIndex = 21;
            this.btnReenviar.Text = "Re-Enviar";
            this.btnReenviar.UseVisualStyleBackColor = true;
            this.btnReenviar.Click += new System.EventHandler(this.btnReenviar_Click);
            // 
            // btnImpressora
            // 
            this.btnImpressora.Location = new System.Drawing.Point(125, 421);
            this.btnImpressora.Name = "btnImpressora";
            this.btnImpressora.Size = new System.Drawing.Size(75, 23);
            this.btnImpressora.TabIndex = 23;
            this.btnImpressora.Text = "Impressoras";
            this.btnImpressora.UseVisualStyleBackColor = true;
            this.btnImpressora.Click += new System.EventHandler(this.btnImpressora_Click);
            // 
            // btnDeletaFila
            // 
            this.btnDeletaFila.Location = new System.Drawing.Point(3, 421);
            this.btnDeletaFila.Name = "btnDeletaFila";
            this.btnDeletaFila.Size = new System.Drawing.Size(116, 23);
            this.btnDeletaFila.TabIndex = 24;
            this.btnDeletaFila.Text = "Excluir Protocolos";
            this.btnDeletaFila.UseVisualStyleBackColor = true;
            this.btnDeletaFila.Click += new System.EventHandler(this.btnDeletaFila_Click);
            // 
            // btnCalibragem
            // 
            this.btnCalibragem.Location = new System.Drawing.Point(125, 0);
            this.btnCalibragem.Name = "btnCalibragem";
            this.btnCalibragem.Size = new System.Drawing.Size(41, 23);
            this.btnCalibragem.TabIndex = 22;
            this.btnCalibragem.Text = "Calibragem";
            this.btnCalibragem.UseVisualStyleBackColor = true;
            this.btnCalibragem.Visible = false;
            this.btnCalibragem.Click += new System.EventHandler(this.btnCalibragem_Click);
            // 
            // ckbAproveita
            // 
            this.ckbAproveita.AutoSize = true;
            this.ckbAproveita.Location = new System.Drawing.Point(6, 454);
            this.ckbAproveita.Name = "ckbAproveita";
            this.ckbAproveita.Size = new System.Drawing.Size(101, 17);
            this.ckbAproveita.TabIndex = 25;
            this.ckbAproveita.Text = "Aproveitar Filme";
            this.ckbAproveita.UseVisualStyleBackColor = true;
            this.ckbAproveita.CheckedChanged += new System.EventHandler(this.ckbAproveita_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 332);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Impressora:";
            // 
            // cmbImpressora
            // 
            this.cmbImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressora.FormattingEnabled = true;
            this.cmbImpressora.Location = new System.Drawing.Point(213, 348);
            this.cmbImpressora.Name = "cmbImpressora";
            this.cmbImpressora.Size = new System.Drawing.Size(133, 21);
            this.cmbImpressora.TabIndex = 27;
            this.cmbImpressora.SelectedIndexChanged += new System.EventHandler(this.cmbImpressora_SelectedIndexChanged);
            // 
            // uImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbImpressora);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ckbAproveita);
            this.Controls.Add(this.btnDeletaFila);
            this.Controls.Add(this.btnImpressora);
            this.Controls.Add(this.btnCalibragem);
            this.Controls.Add(this.btnReenviar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkRegua);
            this.Controls.Add(this.lstAlinhamentoH);
            this.Controls.Add(this.lstAlinhamento);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.lstArquivos);
            this.Controls.Add(this.lstOrientacao);
            this.Controls.Add(this.lstFilme);
            this.Controls.Add(this.lstBrindes);
            this.Name = "uImpressao";
            this.Size = new System.Drawing.Size(361, 481);
            this.Load += new System.EventHandler(this.uImpressao_Load);
            this.menuFila.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox lstAlinhamentoH;
        private System.Windows.Forms.ListBox lstAlinhamento;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.ListBox lstArquivos;
        private System.Windows.Forms.ListBox lstOrientacao;
        private System.Windows.Forms.ListBox lstFilme;
        private System.Windows.Forms.CheckBox chkRegua;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lstBrindes;
        private System.Windows.Forms.Button btnReenviar;
        private System.Windows.Forms.Button btnImpressora;
        private System.Windows.Forms.Button btnDeletaFila;
        private System.Windows.Forms.ContextMenuStrip menuFila;
        private System.Windows.Forms.ToolStripMenuItem toolStripExcluir;
        private System.Windows.Forms.ToolStripMenuItem acimaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abaixoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnCalibragem;
        private System.Windows.Forms.CheckBox ckbAproveita;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbImpressora;
    }
}
