namespace CydaRia
{
    partial class frmBarraFerramenta
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarraFerramenta));
            this.pboxPesqPaci = new System.Windows.Forms.PictureBox();
            this.pboxPainelImg = new System.Windows.Forms.PictureBox();
            this.pboxAutoText = new System.Windows.Forms.PictureBox();
            this.pboxDetalhes = new System.Windows.Forms.PictureBox();
            this.pboxConcluido = new System.Windows.Forms.PictureBox();
            this.cdtWinWord1 = new GalteVan.CDTWinWord();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pboxPesqPaci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPainelImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxAutoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxDetalhes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxConcluido)).BeginInit();
            this.SuspendLayout();
            // 
            // pboxPesqPaci
            // 
            this.pboxPesqPaci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxPesqPaci.BackColor = System.Drawing.Color.Transparent;
            this.pboxPesqPaci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxPesqPaci.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxPesqPaci.Image = ((System.Drawing.Image)(resources.GetObject("pboxPesqPaci.Image")));
            this.pboxPesqPaci.Location = new System.Drawing.Point(1054, 12);
            this.pboxPesqPaci.Name = "pboxPesqPaci";
            this.pboxPesqPaci.Size = new System.Drawing.Size(148, 147);
            this.pboxPesqPaci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxPesqPaci.TabIndex = 0;
            this.pboxPesqPaci.TabStop = false;
            this.toolTip1.SetToolTip(this.pboxPesqPaci, "Exibir Lista de Atendimentos");
            this.pboxPesqPaci.Click += new System.EventHandler(this.pboxPesqPaci_Click);
            // 
            // pboxPainelImg
            // 
            this.pboxPainelImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxPainelImg.BackColor = System.Drawing.Color.Transparent;
            this.pboxPainelImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxPainelImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxPainelImg.Image = ((System.Drawing.Image)(resources.GetObject("pboxPainelImg.Image")));
            this.pboxPainelImg.Location = new System.Drawing.Point(1054, 155);
            this.pboxPainelImg.Name = "pboxPainelImg";
            this.pboxPainelImg.Size = new System.Drawing.Size(148, 147);
            this.pboxPainelImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxPainelImg.TabIndex = 1;
            this.pboxPainelImg.TabStop = false;
            this.toolTip1.SetToolTip(this.pboxPainelImg, "Exibir Painel de Imagens");
            this.pboxPainelImg.Click += new System.EventHandler(this.pboxPainelImg_Click);
            // 
            // pboxAutoText
            // 
            this.pboxAutoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxAutoText.BackColor = System.Drawing.Color.Transparent;
            this.pboxAutoText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxAutoText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxAutoText.Image = ((System.Drawing.Image)(resources.GetObject("pboxAutoText.Image")));
            this.pboxAutoText.Location = new System.Drawing.Point(1054, 440);
            this.pboxAutoText.Name = "pboxAutoText";
            this.pboxAutoText.Size = new System.Drawing.Size(148, 147);
            this.pboxAutoText.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxAutoText.TabIndex = 3;
            this.pboxAutoText.TabStop = false;
            this.toolTip1.SetToolTip(this.pboxAutoText, "Exibir auto-texto do Word");
            this.pboxAutoText.Click += new System.EventHandler(this.pboxAutoText_Click);
            // 
            // pboxDetalhes
            // 
            this.pboxDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxDetalhes.BackColor = System.Drawing.Color.Transparent;
            this.pboxDetalhes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxDetalhes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxDetalhes.Enabled = false;
            this.pboxDetalhes.Image = ((System.Drawing.Image)(resources.GetObject("pboxDetalhes.Image")));
            this.pboxDetalhes.Location = new System.Drawing.Point(1054, 297);
            this.pboxDetalhes.Name = "pboxDetalhes";
            this.pboxDetalhes.Size = new System.Drawing.Size(148, 147);
            this.pboxDetalhes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxDetalhes.TabIndex = 2;
            this.pboxDetalhes.TabStop = false;
            this.toolTip1.SetToolTip(this.pboxDetalhes, "Exibir Dados do Paciente");
            this.pboxDetalhes.Click += new System.EventHandler(this.pboxDetalhes_Click);
            // 
            // pboxConcluido
            // 
            this.pboxConcluido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pboxConcluido.BackColor = System.Drawing.Color.Transparent;
            this.pboxConcluido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxConcluido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxConcluido.Image = ((System.Drawing.Image)(resources.GetObject("pboxConcluido.Image")));
            this.pboxConcluido.Location = new System.Drawing.Point(1054, 584);
            this.pboxConcluido.Name = "pboxConcluido";
            this.pboxConcluido.Size = new System.Drawing.Size(148, 147);
            this.pboxConcluido.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxConcluido.TabIndex = 4;
            this.pboxConcluido.TabStop = false;
            this.toolTip1.SetToolTip(this.pboxConcluido, "Marcar Laudo como Concluído");
            this.pboxConcluido.Click += new System.EventHandler(this.pboxConcluido_Click);
            // 
            // cdtWinWord1
            // 
            this.cdtWinWord1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cdtWinWord1.Location = new System.Drawing.Point(1, 0);
            this.cdtWinWord1.Name = "cdtWinWord1";
            this.cdtWinWord1.Size = new System.Drawing.Size(1033, 738);
            this.cdtWinWord1.TabIndex = 5;
            // 
            // frmBarraFerramenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1214, 738);
            this.Controls.Add(this.cdtWinWord1);
            this.Controls.Add(this.pboxConcluido);
            this.Controls.Add(this.pboxAutoText);
            this.Controls.Add(this.pboxDetalhes);
            this.Controls.Add(this.pboxPainelImg);
            this.Controls.Add(this.pboxPesqPaci);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBarraFerramenta";
            this.Text = "CydaRia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBarraFerramenta_FormClosed);
            this.Load += new System.EventHandler(this.frmBarraFerramenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pboxPesqPaci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPainelImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxAutoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxDetalhes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxConcluido)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pboxPesqPaci;
        private System.Windows.Forms.PictureBox pboxPainelImg;
        private System.Windows.Forms.PictureBox pboxAutoText;
        private System.Windows.Forms.PictureBox pboxDetalhes;
        private System.Windows.Forms.PictureBox pboxConcluido;
        private GalteVan.CDTWinWord cdtWinWord1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
