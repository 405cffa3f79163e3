using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GalteVan;
using GalteVan.ZALLELOR;
using System.Globalization;
using System.Threading;

namespace PelraRex
{
    /// <summary>
    /// Borderless splash that fades in on load, shows license and version, and hides itself from a
    /// timer.
    /// </summary>
    public class TORTEZASplash : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblRegistro;
        public System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblLogo;

        public TORTEZASplash()
        {
            // This is set before InitializeComponent so that ApplyResources loads the resources
            // for this culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Configuracoes.ativo.Cultura);
            if (Configuracoes.ativo.IsMacOs)
            {
                this.AutoScaleMode = AutoScaleMode.None;
            }

            InitializeComponent();
            this.Text = Configuracoes.ativo.PrefixoAPP;            
            // The designer text is the default translation. The result is a format string whose
            // {0} receives VersaoAPP; without that placeholder the version does not appear.
            lblMensagem.Text = String.Format(Configuracoes.ativo.Traducao.Traduzir("lblVersaoSplash", lblMensagem.Text), Configuracoes.ativo.VersaoAPP);
            // This also loads LicencaAtiva, which TORTEZALogon's Load reads. It runs before
            // setNomeSistema can be called, so any error logged here carries an empty system name.
            setRegistro(false);
        }
        private string NomeSistema = "";

        /// <summary>
        /// Caso voce crie um label dentro do form, ele pode ser reatribuido.
        /// Para nao criar esse label manualmente, pode-se usar uma das funcoes setRegistro que gravam no local fixo
        /// </summary>
        public Label TextoRegistro
        {
            get { return lblRegistro; }
            set { lblRegistro = value; }
        }

        /// <summary>
        /// Caso voce crie um label dentro do form, ele pode ser reatribuido.
        /// Para nao criar esse label manualmente, pode-se usar uma das funcoes setRegistro que gravam no local fixo
        /// </summary>
        public Label TextoVersao
        {
            get { return lblMensagem; }
            set { lblMensagem = value; }
        }

        /// <summary>
        /// Troca a imagem de fundo no load do form
        /// </summary>
        /// <param name="imagem">Imagem de Fundo para o Splash</param>
        public void setImagemFundo(Image imagem)
        {
            this.BackgroundImage = imagem;
        }

        /// <summary>
        /// Realiza a troca da imagem de fundo no load do form.
        /// Recebe como parametro tamem o icone do Splash, para ser mudada
        /// </summary>
        /// <param name="imagem">Imagem de Fundo</param>
        /// <param name="icone">Icone do Form</param>
        public void setImagemFundo(Image imagem, Icon icone)
        {
            this.BackgroundImage = imagem;
            this.Icon = icone;
        }

        /// <summary>
        /// Seta o nome do sistema antes de chamar as funcoes setRegistro, para que quando tenha erro
        /// seja colocado dentro do log com o nome do sistema dentro.
        /// </summary>
        public void setNomeSistema(string nome)
        {
            NomeSistema = nome;
        }

        /// <summary>
        /// Troca os tamanhos do Splash e o lugar da logo para alinhar à direita
        /// </summary> 
        /// <param name="largura">Largura do Splash</param>
        /// <param name="altura">Altura do Splash</param>
        public void setTamanho(int largura, int altura)
        {
            this.Width = largura;
            this.Height = altura;
            // Right-aligns the logo with a 10 px margin. Example: width 500 and logo width 120
            // give Left 370.
            lblLogo.Left = this.Width - lblLogo.Width - 10;
        }

        public void desativaTimer()
        {
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The form is hidden, not closed. The timer stays enabled, so this runs every 3 s
            // until desativaTimer is called.
            this.Hide();
        }

        /// <summary>
        /// Evento do Load do Form, alem de abrir com o fade (Opacity na velocidade definida), ele ja chama salvaSePrecisa da Traducao
        /// </summary>
        private void frmSplash_Load(object sender, EventArgs e)
        {
            Opacity = 0;
            // This takes 11 steps, since 0.1 added ten times stays just under 1.0. At 40 ms each,
            // that is about 440 ms blocking the UI thread, and the final opacity is just below 1.
            for (double i = 0.0; i <= 1.0; i += 0.10)
            {
                Opacity = i;
                Refresh();
                System.Threading.Thread.Sleep(40);
            }
            Configuracoes.ativo.Traducao.salvaSePrecisa();
        }
        
        /// <summary>
        /// Escreve a mensagem de registro da aplicacao de forma quebrada.
        /// </summary>
        /// <param name="endereco1Linha">Caso seja true, o endereco vem na mesma linha da razao social</param>
        public void setRegistro(bool endereco1Linha)
        {
            // When endereco1Linha is true, the text starts with a line break and the address and
            // city share one line. When it is false, each part is on its own line.
            String novaLinha = "";
            String espaco = "\n";
            if (endereco1Linha)
            {
                novaLinha = espaco;
                espaco = " ";
            }

            try
            {
                // Every call replaces the shared LicencaAtiva. A null result shows the
                // unregistered message.
                Configuracoes.ativo.LicencaAtiva = new LicencaZALLELOR().Carregar(Configuracoes.ativo.ArqRegistro);
                string msg = "Produto não registrado!";
                if (Configuracoes.ativo.LicencaAtiva != null)
                {
                    msg = Configuracoes.ativo.LicencaAtiva.RazaoSocial + "\n" +
                                      Configuracoes.ativo.LicencaAtiva.Endereco + espaco +
                                      Configuracoes.ativo.LicencaAtiva.Cidade + "-" +
                                      Configuracoes.ativo.LicencaAtiva.Estado;
                }

                // The current label text is the default for Traduzir, so on a second call that
                // default is the text formatted by the first call.
                lblRegistro.Text = novaLinha + String.Format(Configuracoes.ativo.Traducao.Traduzir("RegistroParaSplash", lblRegistro.Text), msg);
                // The logo file is optional, and the label text is cleared whether or not it
                // exists.
                if (File.Exists(Configuracoes.ativo.CaminhoDados + "\\logocdt.png"))
                {
                    Image img = Image.FromFile(Configuracoes.ativo.CaminhoDados + "\\logocdt.png");
                    lblLogo.Image = Funcoes.resizeImage(img, lblLogo.Size);
                    lblLogo.Left = this.Width - lblLogo.Width - 10;
                }
                
                lblLogo.Text = "";

            }
            catch (Exception e)
            {
                ArqLog.GeraLog(NomeSistema, "log", e);
                // The current label text is used as the format string for the unregistered
                // message.
                lblRegistro.Text = String.Format(lblRegistro.Text, Configuracoes.ativo.Traducao.Traduzir("semRegistro", "Produto não registrado!"));
            }
        }

        private void lblMensagem_Click(object sender, EventArgs e)
        {

        }

        private void TORTEZASplash_MouseClick(object sender, MouseEventArgs e)
        {
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TORTEZASplash));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblRegistro = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblRegistro
            // 
            this.lblRegistro.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblRegistro, "lblRegistro");
            this.lblRegistro.ForeColor = System.Drawing.Color.Black;
            this.lblRegistro.Name = "lblRegistro";
            // 
            // lblMensagem
            // 
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMensagem, "lblMensagem");
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Click += new System.EventHandler(this.lblMensagem_Click);
            // 
            // lblLogo
            // 
            this.lblLogo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblLogo, "lblLogo");
            this.lblLogo.Name = "lblLogo";
            // 
            // TORTEZASplash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblRegistro);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TORTEZASplash";
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TORTEZASplash_MouseClick);
            this.ResumeLayout(false);
        }
    }
}
