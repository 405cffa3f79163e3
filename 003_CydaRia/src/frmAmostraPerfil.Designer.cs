namespace CydaRia
{
    partial class frmAmostraPerfil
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmostraPerfil));
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.btnQuadro = new System.Windows.Forms.Button();
            this.btnPonto = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.txtPastaImg = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.btnProximo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnGiro = new System.Windows.Forms.Button();
            this.btnEspelhar = new System.Windows.Forms.Button();
            this.regiaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSeparar = new System.Windows.Forms.Button();
            this.cdtImageAnnotation1 = new GalteVan.CDTImageAnnotation();
            this.lblMsg = new System.Windows.Forms.Label();
            this.pnCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regiaoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastro
            // 
            this.pnCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnCadastro.BackColor = System.Drawing.Color.Transparent;
            this.pnCadastro.BackgroundImage = global::CydaRia.Properties.Resources.panel1_BackgroundImage;
            this.pnCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnCadastro.Controls.Add(this.btnQuadro);
            this.pnCadastro.Controls.Add(this.btnPonto);
            this.pnCadastro.Controls.Add(this.pictureBox1);
            this.pnCadastro.Controls.Add(this.btnLoad);
            this.pnCadastro.Controls.Add(this.txtPastaImg);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Location = new System.Drawing.Point(9, 12);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(520, 651);
            this.pnCadastro.TabIndex = 8;
            // 
            // btnQuadro
            // 
            this.btnQuadro.Location = new System.Drawing.Point(352, 13);
            this.btnQuadro.Name = "btnQuadro";
            this.btnQuadro.Size = new System.Drawing.Size(73, 23);
            this.btnQuadro.TabIndex = 23;
            this.btnQuadro.Text = "Quadro";
            this.btnQuadro.UseVisualStyleBackColor = true;
            this.btnQuadro.Click += new System.EventHandler(this.btnQuadro_Click);
            // 
            // btnPonto
            // 
            this.btnPonto.Location = new System.Drawing.Point(431, 13);
            this.btnPonto.Name = "btnPonto";
            this.btnPonto.Size = new System.Drawing.Size(73, 23);
            this.btnPonto.TabIndex = 22;
            this.btnPonto.Text = "Ponto";
            this.btnPonto.UseVisualStyleBackColor = true;
            this.btnPonto.Click += new System.EventHandler(this.btnPonto_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(14, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(490, 588);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(249, 13);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(73, 23);
            this.btnLoad.TabIndex = 20;
            this.btnLoad.Text = "Carregar";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // txtPastaImg
            // 
            this.txtPastaImg.Location = new System.Drawing.Point(68, 15);
            this.txtPastaImg.Name = "txtPastaImg";
            this.txtPastaImg.Size = new System.Drawing.Size(175, 20);
            this.txtPastaImg.TabIndex = 19;
            this.txtPastaImg.Text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "shof_fpd");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Caminho:";
            // 
            // btnAnterior
            // 
            this.btnAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnterior.Location = new System.Drawing.Point(560, 619);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(75, 23);
            this.btnAnterior.TabIndex = 14;
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProximo.Location = new System.Drawing.Point(1235, 619);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(75, 23);
            this.btnProximo.TabIndex = 15;
            this.btnProximo.Text = "Próximo";
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSalvar.Location = new System.Drawing.Point(901, 20);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(73, 23);
            this.btnSalvar.TabIndex = 20;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnGiro
            // 
            this.btnGiro.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGiro.Location = new System.Drawing.Point(853, 619);
            this.btnGiro.Name = "btnGiro";
            this.btnGiro.Size = new System.Drawing.Size(73, 23);
            this.btnGiro.TabIndex = 21;
            this.btnGiro.Text = "Girar";
            this.btnGiro.UseVisualStyleBackColor = true;
            this.btnGiro.Click += new System.EventHandler(this.btnGiro_Click);
            // 
            // btnEspelhar
            // 
            this.btnEspelhar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEspelhar.Location = new System.Drawing.Point(932, 619);
            this.btnEspelhar.Name = "btnEspelhar";
            this.btnEspelhar.Size = new System.Drawing.Size(73, 23);
            this.btnEspelhar.TabIndex = 22;
            this.btnEspelhar.Text = "Espelhar";
            this.btnEspelhar.UseVisualStyleBackColor = true;
            this.btnEspelhar.Click += new System.EventHandler(this.btnEspelhar_Click);
            // 
            // regiaoBindingSource
            // 
            this.regiaoBindingSource.DataSource = typeof(LaudosData.quabetro.Regiao);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(1249, 20);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(73, 23);
            this.btnDel.TabIndex = 23;
            this.btnDel.Text = "Excluir";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSeparar
            // 
            this.btnSeparar.Location = new System.Drawing.Point(560, 20);
            this.btnSeparar.Name = "btnSeparar";
            this.btnSeparar.Size = new System.Drawing.Size(75, 23);
            this.btnSeparar.TabIndex = 24;
            this.btnSeparar.Text = "Separar";
            this.btnSeparar.UseVisualStyleBackColor = true;
            this.btnSeparar.Visible = false;
            this.btnSeparar.Click += new System.EventHandler(this.btnSeparar_Click);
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
            this.cdtImageAnnotation1.FerramentaSelecionada = GalteVan.TipoDesenho.Ponteiro;
            this.cdtImageAnnotation1.GrupoAtual = 0;
            this.cdtImageAnnotation1.GrupoVisivel = "";
            this.cdtImageAnnotation1.ListaCores = null;
            this.cdtImageAnnotation1.Location = new System.Drawing.Point(535, 12);
            this.cdtImageAnnotation1.Magnificacao = 0F;
            this.cdtImageAnnotation1.Name = "cdtImageAnnotation1";
            this.cdtImageAnnotation1.PintarTodosDesenhos = false;
            this.cdtImageAnnotation1.ReferenciaAtual = null;
            this.cdtImageAnnotation1.RepintarSempre = false;
            this.cdtImageAnnotation1.Size = new System.Drawing.Size(796, 651);
            this.cdtImageAnnotation1.SombraAtual = false;
            this.cdtImageAnnotation1.TabIndex = 12;
            this.cdtImageAnnotation1.TamanhoFonteAtual = 0F;
            this.cdtImageAnnotation1.TamanhoImgPadrao = false;
            this.cdtImageAnnotation1.TamanhoQuadro = 2;
            this.cdtImageAnnotation1.TextoReferencia = null;
            this.cdtImageAnnotation1.UltimoPontoClicado = new System.Drawing.Point(0, 0);
            this.cdtImageAnnotation1.Zoom = 100F;
            this.cdtImageAnnotation1.FerramentaCriada += new GalteVan.CDTImageAnnotation.FerramentaCriadaHandler(this.cdtImageAnnotation1_FerramentaCriada);
            this.cdtImageAnnotation1.RodaMouse += new GalteVan.CDTImageAnnotation.MouseWheelHandler(this.cdtImageAnnotation1_RodaMouse);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(557, 54);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(26, 13);
            this.lblMsg.TabIndex = 25;
            this.lblMsg.Text = "msg";
            this.lblMsg.Visible = false;
            // 
            // frmAmostraPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(1334, 667);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnSeparar);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEspelhar);
            this.Controls.Add(this.btnGiro);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.cdtImageAnnotation1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAmostraPerfil";
            this.Text = "Amostras";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRegioes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmostra_KeyDown);
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regiaoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GalteVan.CDTImageAnnotation cdtImageAnnotation1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.BindingSource regiaoBindingSource;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Button btnProximo;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.TextBox txtPastaImg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnQuadro;
        private System.Windows.Forms.Button btnPonto;
        private System.Windows.Forms.Button btnGiro;
        private System.Windows.Forms.Button btnEspelhar;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnSeparar;
        private System.Windows.Forms.Label lblMsg;
    }
}
