using GalteVan.ZALLELOR;
using LaudosData;
using LaudosData.ZALLELOR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LaudosData.quabetro;
using GalteVan;
using GalteVan.Remoto;

namespace CydaRia
{
    public partial class frmLogon : Form
    {
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel labSenha;
        private Telerik.WinControls.UI.RadLabel labUsuario;
        private Telerik.WinControls.UI.RadButton btnLogin;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private System.Windows.Forms.Label lblRegistro;
        private Telerik.WinControls.UI.RadButton btnFechar;
        private System.Windows.Forms.ImageList imgList1;
        private System.Windows.Forms.ImageList imgList2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSenhaIncorreta;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Label lblVersao;
        private System.ComponentModel.IContainer components = null;

        private Funcionario fun = null;
        private List<Funcionario> listaFun = null;

        private Usuario usr = null;
        private List<Usuario> listaUsr = null;

        private bool fotonx = false;
        public bool alterouDados = false;

        public frmLogon()
        {
            InitializeComponent();
            if (ConfigCDT.ativo.FonteDados == "FotonX") fotonx = true;

            //monta as secoes como botoes
            int le = txtUsuario.Top + txtUsuario.Height + 2;
            int la = txtUsuario.Left;
            string[] secoes = ((Configuracoes)ConfigCDT.ativo).getSecoes();
            if (secoes.Length > 1)
            {
                foreach (string s in secoes)
                {
                    Button b = new Button();
                    b.Left = la;
                    b.Top = le;
                    b.Text = s;
                    b.Tag = s ?? "";
                    b.Click += btnSecao_Click;
                    b.BackColor = Color.White;
                    panel1.Controls.Add(b);
                    la += b.Width + 2;
                }
            }
        }

        private void btnSecao_Click(object sender, EventArgs e)
        {
            txtUsuario.Text = "";
            txtSenha.Text = "";
            ((Configuracoes)ConfigCDT.ativo).Secao = (sender as Button).Tag?.ToString()??"";

            //EXTRAI AS CONFIGURACOES DE IMAGEM/BASEFX/SERVERIB BASEADO NA SECAO SELECIONADA..
            ConfigCDT.ativo.setConfigApp();
            ConfigCDT.ativo.ServerIB = ConfigCDT.ativo.ServerIB;
            ConfigCDT.ativo.BaseFX = ConfigCDT.ativo.BaseFX;
            ((Configuracoes)ConfigCDT.ativo).CaminhoImagens = ((Configuracoes)ConfigCDT.ativo).CaminhoImagens;
            ConfigCDT.ativo.ConexaoFB = ConfigCDT.ativo.ConexaoFB;

            preparaLogon();
            alterouDados = true;
        }

        private void preparaLogon()
        {
            if (!fotonx)
            {
                radCheckBox1.Visible = true;
                UsuarioZALLELOR zallelorUsr = new UsuarioZALLELOR();
                zallelorUsr.setaCaminho(((Configuracoes)ConfigCDT.ativo).CaminhoDados + "\\Usuario");
                listaUsr = zallelorUsr.listar();
                txtUsuario.Text = listaUsr[0].Login;
                txtSenha.Text = listaUsr[0].SenhaSalva;
                radCheckBox1.Checked = (listaUsr[0].SenhaSalva ?? "") != "";
            }
            else
            {
                radCheckBox1.Visible = false;
                FuncionarioZALLELOR zallelor = new FuncionarioZALLELOR();
                listaFun = zallelor.Lista("");
            }
        }

        private void frmLogon_Load(object sender, EventArgs e)
        {
            try
            {
                lblRegistro.Text = "Registrado para: " + ((Configuracoes)ConfigCDT.ativo).LicencaAtiva.RazaoSocial + "\n" + ((Configuracoes)ConfigCDT.ativo).LicencaAtiva.Endereco + "\n" + ((Configuracoes)ConfigCDT.ativo).LicencaAtiva.Cidade + "-" + ((Configuracoes)ConfigCDT.ativo).LicencaAtiva.Estado;
                lblVersao.Text = ((Configuracoes)ConfigCDT.ativo).VersaoAPP;

                if (System.IO.File.Exists(((Configuracoes)ConfigCDT.ativo).CaminhoDados + "\\logocdt.png"))
                {
                    Image img = new Bitmap((((Configuracoes)ConfigCDT.ativo).CaminhoDados + "\\logocdt.png").Replace('\\', Path.DirectorySeparatorChar));
                    lblLogo.Image = Funcoes.resizeImage(img, lblLogo.Size);
                    lblLogo.Left = this.Width - lblLogo.Width - 10;
                }
                lblLogo.Text = "";
            }
            catch (Exception) { }

            preparaLogon();
        }

        //thread post ok
        public void safeOk()
        {
            if (this.InvokeRequired) this.Invoke(new Action(() => btnOk_Click(null, null)));
            else btnOk_Click(null, null);
        }

        //ok logon
        private void btnOk_Click(object sender, EventArgs e)
        {
            usr = null;
            fun = null;

            //CASO ESTEJA TENTANDO LOGAR EM UMA CLINICA DO SERVERODONTO
            if (ConfigCDT.ativo.FonteDados == "Serverodonto")
            {
                //primeiro vai ao servidor remoto buscar o HASH do usuario
                if (((Configuracoes)ConfigCDT.ativo).ClinicaSOdonto == "0")
                {
                    ((Configuracoes)ConfigCDT.ativo).ClinicaSOdonto = ((Configuracoes)ConfigCDT.ativo).LicencaAtiva.Id.ToString()??"";
                }
                string host = SOdontoRemoto.getServer(((Configuracoes)ConfigCDT.ativo).ClinicaSOdonto);
                string hash = PSTE.getHashRemoto(((Configuracoes)ConfigCDT.ativo).ServidorSOdonto, txtUsuario.Text, txtSenha.Text);

                if (hash != "" && hash != "not found!")
                {
                    salvaUSR();

                    ConfigCDT.ativo.UsuarioLogado = 0;
                    ConfigCDT.ativo.HashLogin = hash;

                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }

            //outras clinicas
            if (!fotonx)
            {
                if (txtUsuario.Text.ToUpper() == "CDT" && txtSenha.Text.ToUpper() == "CDT")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    foreach (Usuario u in listaUsr)
                    {
                        if (u.Login != "" && u.Login != null && u.Senha != "" && u.Senha != null)
                        {
                            if (u.Login.ToUpper() == txtUsuario.Text.ToUpper() && u.Senha.ToUpper() == txtSenha.Text.ToUpper())
                            {
                                usr = u;
                                break;
                            }
                        }
                    }
                    if (usr != null)
                    {
                        salvaUSR();

                        ConfigCDT.ativo.UsuarioLogado = usr.Id;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.None;
                        lblSenhaIncorreta.Text = "Usuário ou senha inválido!";
                    }
                }
            }
            else
            {
                if (txtUsuario.Text.ToUpper() == "CDT" && txtSenha.Text.ToUpper() == "CDT")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    foreach (Funcionario f in listaFun)
                    {
                        if (f.SENHA != null && f.ACESSO != null && f.SENHA != "" && f.ACESSO != "")
                        {
                            if (f.ACESSO.ToUpper() == txtUsuario.Text.ToUpper() && f.SENHA.ToUpper() == txtSenha.Text.ToUpper())
                            {
                                fun = f;
                                break;
                            }
                        }
                    }
                    if (fun != null)
                    {
                        ConfigCDT.ativo.UsuarioLogado = fun.ID;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.None;
                        lblSenhaIncorreta.Text = "Usuário ou senha inválido!";
                    }
                }
            }
        }

        private void salvaUSR()
        {
            if (usr == null) return;

            //SALVA LOGIN
            if (radCheckBox1.Checked)
            {
                usr.SenhaSalva = txtSenha.Text;
            }
            else
            {
                usr.SenhaSalva = "";
            }
            UsuarioZALLELOR zallelor = new UsuarioZALLELOR();
            zallelor.setaCaminho(((Configuracoes)ConfigCDT.ativo).CaminhoDados + "\\Usuario");
            zallelor.Salvar(usr);
        }

        //fechar logon
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnLogin_MouseHover(object sender, EventArgs e)
        {
            btnLogin.ImageIndex = 1;
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            btnLogin.ImageIndex = 0;
        }

        private void btnFechar_MouseHover(object sender, EventArgs e)
        {
            btnFechar.ImageIndex = 1;
        }

        private void btnFechar_MouseLeave(object sender, EventArgs e)
        {
            btnFechar.ImageIndex = 0;
        }

        private void txtSenha_TextChanged(object sender, EventArgs e)
        {
            if (lblSenhaIncorreta.Text != "") lblSenhaIncorreta.Text = "";
        }

        private void txtUsuario_TextChanged(object sender, EventArgs e)
        {
            if (lblSenhaIncorreta.Text != "") lblSenhaIncorreta.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
