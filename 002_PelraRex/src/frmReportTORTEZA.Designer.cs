namespace PelraRex
{
    partial class frmReportTORTEZA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GalteVan.uGuiaRelatorios uGuiaRelatorios1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportTORTEZA));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPPT = new System.Windows.Forms.Button();
            this.btnGIF = new System.Windows.Forms.Button();
            this.btnCydaria = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFilme = new System.Windows.Forms.ComboBox();
            this.chkUsarTemplate = new System.Windows.Forms.CheckBox();
            this.btnImpressoras = new System.Windows.Forms.Button();
            this.tbZoom = new System.Windows.Forms.TrackBar();
            this.lblZoom = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnExportaBMP = new System.Windows.Forms.Button();
            this.btnVisual = new System.Windows.Forms.Button();
            this.btnJPG = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnDry = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnFotoLab = new System.Windows.Forms.Button();
            this.btnCompartilhar = new System.Windows.Forms.Button();
            this.btnGerarFila = new System.Windows.Forms.Button();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uGuiaRelatorios1 = new GalteVan.uGuiaRelatorios();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(370, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 517);
            this.panel1.TabIndex = 3;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPPT);
            this.panel2.Controls.Add(this.btnGIF);
            this.panel2.Controls.Add(this.btnCydaria);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbFilme);
            this.panel2.Controls.Add(this.chkUsarTemplate);
            this.panel2.Controls.Add(this.btnImpressoras);
            this.panel2.Controls.Add(this.tbZoom);
            this.panel2.Controls.Add(this.lblZoom);
            this.panel2.Controls.Add(this.btnImprimir);
            this.panel2.Controls.Add(this.btnPDF);
            this.panel2.Controls.Add(this.btnExportaBMP);
            this.panel2.Controls.Add(this.btnVisual);
            this.panel2.Controls.Add(this.btnJPG);
            this.panel2.Controls.Add(this.btnEditar);
            this.panel2.Controls.Add(this.btnDry);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(566, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 517);
            this.panel2.TabIndex = 10;
            // 
            // btnPPT
            // 
            this.btnPPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPPT.BackColor = System.Drawing.Color.Black;
            this.btnPPT.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnPPT.Location = new System.Drawing.Point(5, 233);
            this.btnPPT.Name = "btnPPT";
            this.btnPPT.Size = new System.Drawing.Size(97, 23);
            this.btnPPT.TabIndex = 19;
            this.btnPPT.Text = "PPT";
            this.btnPPT.UseVisualStyleBackColor = false;
            this.btnPPT.Click += new System.EventHandler(this.btnPPT_Click);
            // 
            // btnGIF
            // 
            this.btnGIF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGIF.BackColor = System.Drawing.Color.Black;
            this.btnGIF.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnGIF.Location = new System.Drawing.Point(6, 183);
            this.btnGIF.Name = "btnGIF";
            this.btnGIF.Size = new System.Drawing.Size(97, 23);
            this.btnGIF.TabIndex = 18;
            this.btnGIF.Text = "GIF";
            this.btnGIF.UseVisualStyleBackColor = false;
            this.btnGIF.Click += new System.EventHandler(this.btnGIF_Click);
            // 
            // btnCydaria
            // 
            this.btnCydaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCydaria.BackColor = System.Drawing.Color.Black;
            this.btnCydaria.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnCydaria.Location = new System.Drawing.Point(6, 274);
            this.btnCydaria.Name = "btnCydaria";
            this.btnCydaria.Size = new System.Drawing.Size(97, 23);
            this.btnCydaria.TabIndex = 17;
            this.btnCydaria.Text = "Abrir CydaRia";
            this.btnCydaria.UseVisualStyleBackColor = false;
            this.btnCydaria.Visible = false;
            this.btnCydaria.Click += new System.EventHandler(this.btnCydaria_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label1.Location = new System.Drawing.Point(8, 425);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Filme:";
            this.label1.Visible = false;
            // 
            // cmbFilme
            // 
            this.cmbFilme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilme.FormattingEnabled = true;
            this.cmbFilme.Items.AddRange(new object[] {
            "8x10",
            "10x12",
            "11x14",
            "14x14",
            "14x17"});
            this.cmbFilme.Location = new System.Drawing.Point(48, 422);
            this.cmbFilme.Name = "cmbFilme";
            this.cmbFilme.Size = new System.Drawing.Size(54, 21);
            this.cmbFilme.TabIndex = 15;
            this.cmbFilme.Visible = false;
            // 
            // chkUsarTemplate
            // 
            this.chkUsarTemplate.AutoSize = true;
            this.chkUsarTemplate.BackColor = System.Drawing.Color.Black;
            this.chkUsarTemplate.ForeColor = System.Drawing.Color.White;
            this.chkUsarTemplate.Location = new System.Drawing.Point(6, 492);
            this.chkUsarTemplate.Name = "chkUsarTemplate";
            this.chkUsarTemplate.Size = new System.Drawing.Size(95, 17);
            this.chkUsarTemplate.TabIndex = 14;
            this.chkUsarTemplate.Text = "Usar Template";
            this.chkUsarTemplate.UseVisualStyleBackColor = false;
            this.chkUsarTemplate.CheckedChanged += new System.EventHandler(this.chkUsarTemplate_CheckedChanged);
            // 
            // btnImpressoras
            // 
            this.btnImpressoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImpressoras.BackColor = System.Drawing.Color.Black;
            this.btnImpressoras.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnImpressoras.Location = new System.Drawing.Point(6, 453);
            this.btnImpressoras.Name = "btnImpressoras";
            this.btnImpressoras.Size = new System.Drawing.Size(97, 23);
            this.btnImpressoras.TabIndex = 13;
            this.btnImpressoras.Text = "Impresoras";
            this.btnImpressoras.UseVisualStyleBackColor = false;
            this.btnImpressoras.Click += new System.EventHandler(this.btnImpressoras_Click);
            // 
            // tbZoom
            // 
            this.tbZoom.Location = new System.Drawing.Point(32, 23);
            this.tbZoom.Maximum = 4;
            this.tbZoom.Minimum = -4;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbZoom.Size = new System.Drawing.Size(45, 104);
            this.tbZoom.TabIndex = 12;
            this.tbZoom.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbZoom.ValueChanged += new System.EventHandler(this.tbZoom_ValueChanged);
            // 
            // lblZoom
            // 
            this.lblZoom.AutoSize = true;
            this.lblZoom.BackColor = System.Drawing.Color.Black;
            this.lblZoom.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblZoom.Location = new System.Drawing.Point(19, 7);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(66, 13);
            this.lblZoom.TabIndex = 11;
            this.lblZoom.Text = "Zoom: 100%";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.Black;
            this.btnImprimir.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnImprimir.Location = new System.Drawing.Point(6, 368);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(97, 23);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.BackColor = System.Drawing.Color.Black;
            this.btnPDF.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnPDF.Location = new System.Drawing.Point(5, 208);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(97, 23);
            this.btnPDF.TabIndex = 0;
            this.btnPDF.Text = "PDF";
            this.btnPDF.UseVisualStyleBackColor = false;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnExportaBMP
            // 
            this.btnExportaBMP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportaBMP.BackColor = System.Drawing.Color.Black;
            this.btnExportaBMP.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnExportaBMP.Location = new System.Drawing.Point(6, 158);
            this.btnExportaBMP.Name = "btnExportaBMP";
            this.btnExportaBMP.Size = new System.Drawing.Size(97, 23);
            this.btnExportaBMP.TabIndex = 7;
            this.btnExportaBMP.Text = "BMP";
            this.btnExportaBMP.UseVisualStyleBackColor = false;
            this.btnExportaBMP.Click += new System.EventHandler(this.btnExportaBMP_Click);
            // 
            // btnVisual
            // 
            this.btnVisual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisual.BackColor = System.Drawing.Color.Black;
            this.btnVisual.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnVisual.Location = new System.Drawing.Point(5, 342);
            this.btnVisual.Name = "btnVisual";
            this.btnVisual.Size = new System.Drawing.Size(97, 23);
            this.btnVisual.TabIndex = 1;
            this.btnVisual.Text = "Visualizar";
            this.btnVisual.UseVisualStyleBackColor = false;
            this.btnVisual.Click += new System.EventHandler(this.btnVisual_Click);
            // 
            // btnJPG
            // 
            this.btnJPG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJPG.BackColor = System.Drawing.Color.Black;
            this.btnJPG.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnJPG.Location = new System.Drawing.Point(5, 133);
            this.btnJPG.Name = "btnJPG";
            this.btnJPG.Size = new System.Drawing.Size(97, 23);
            this.btnJPG.TabIndex = 6;
            this.btnJPG.Text = "JPG";
            this.btnJPG.UseVisualStyleBackColor = false;
            this.btnJPG.Click += new System.EventHandler(this.btnJPG_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditar.BackColor = System.Drawing.Color.Black;
            this.btnEditar.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnEditar.Location = new System.Drawing.Point(6, 316);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(97, 23);
            this.btnEditar.TabIndex = 1;
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = false;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnDry
            // 
            this.btnDry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDry.BackColor = System.Drawing.Color.Black;
            this.btnDry.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnDry.Location = new System.Drawing.Point(6, 393);
            this.btnDry.Name = "btnDry";
            this.btnDry.Size = new System.Drawing.Size(97, 23);
            this.btnDry.TabIndex = 5;
            this.btnDry.Text = "Dry";
            this.btnDry.UseVisualStyleBackColor = false;
            this.btnDry.Visible = false;
            this.btnDry.Click += new System.EventHandler(this.btnDry_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.BackColor = System.Drawing.Color.Black;
            this.btnSelecionar.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSelecionar.Location = new System.Drawing.Point(1066, 478);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(97, 23);
            this.btnSelecionar.TabIndex = 13;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = false;
            this.btnSelecionar.Visible = false;
            // 
            // btnFotoLab
            // 
            this.btnFotoLab.BackColor = System.Drawing.Color.Black;
            this.btnFotoLab.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFotoLab.Location = new System.Drawing.Point(1066, 391);
            this.btnFotoLab.Name = "btnFotoLab";
            this.btnFotoLab.Size = new System.Drawing.Size(97, 23);
            this.btnFotoLab.TabIndex = 9;
            this.btnFotoLab.Text = "Foto Lab";
            this.btnFotoLab.UseVisualStyleBackColor = false;
            this.btnFotoLab.Visible = false;
            // 
            // btnCompartilhar
            // 
            this.btnCompartilhar.BackColor = System.Drawing.Color.Black;
            this.btnCompartilhar.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnCompartilhar.Location = new System.Drawing.Point(1066, 420);
            this.btnCompartilhar.Name = "btnCompartilhar";
            this.btnCompartilhar.Size = new System.Drawing.Size(97, 23);
            this.btnCompartilhar.TabIndex = 8;
            this.btnCompartilhar.Text = "Compartilhar";
            this.btnCompartilhar.UseVisualStyleBackColor = false;
            this.btnCompartilhar.Visible = false;
            // 
            // btnGerarFila
            // 
            this.btnGerarFila.BackColor = System.Drawing.Color.Black;
            this.btnGerarFila.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnGerarFila.Location = new System.Drawing.Point(1064, 449);
            this.btnGerarFila.Name = "btnGerarFila";
            this.btnGerarFila.Size = new System.Drawing.Size(97, 23);
            this.btnGerarFila.TabIndex = 2;
            this.btnGerarFila.Text = "Gerar";
            this.btnGerarFila.UseVisualStyleBackColor = false;
            this.btnGerarFila.Visible = false;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(69, 12);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(232, 21);
            this.cmbGrupo.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label2.Location = new System.Drawing.Point(24, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Grupo:";
            // 
            // uGuiaRelatorios1
            // 
            this.uGuiaRelatorios1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uGuiaRelatorios1.CaminhoImpressao = null;
            this.uGuiaRelatorios1.Location = new System.Drawing.Point(12, 39);
            this.uGuiaRelatorios1.Name = "uGuiaRelatorios1";
            this.uGuiaRelatorios1.RelatorioAtual = null;
            this.uGuiaRelatorios1.Size = new System.Drawing.Size(352, 490);
            this.uGuiaRelatorios1.TabIndex = 2;
            this.uGuiaRelatorios1.Selecionado += new GalteVan.uGuiaRelatorios.SelecionarHandler(this.uGuiaRelatorios1_Selecionado);
            // 
            // frmReportTORTEZA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(14)))), ((int)(((byte)(14)))));
            this.ClientSize = new System.Drawing.Size(1049, 539);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uGuiaRelatorios1);
            this.Controls.Add(this.btnFotoLab);
            this.Controls.Add(this.btnGerarFila);
            this.Controls.Add(this.btnCompartilhar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportTORTEZA";
            this.Text = "Relatórios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fenveRia_FormClosing);
            this.Load += new System.EventHandler(this.fenveRia_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.TrackBar tbZoom;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.Button btnFotoLab;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnCompartilhar;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnExportaBMP;
        private System.Windows.Forms.Button btnVisual;
        private System.Windows.Forms.Button btnJPG;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnDry;
        private System.Windows.Forms.Button btnGerarFila;
        private System.Windows.Forms.Button btnImpressoras;
        private System.Windows.Forms.CheckBox chkUsarTemplate;
        private System.Windows.Forms.ComboBox cmbFilme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCydaria;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGIF;
        private System.Windows.Forms.Button btnPPT;
    }
}
