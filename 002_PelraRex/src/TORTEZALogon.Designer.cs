namespace PelraRex
{
    partial class TORTEZALogon
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radCarousel1 = new Telerik.WinControls.UI.RadCarousel();
            this.radImageItem1 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem2 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem3 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem4 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem5 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem6 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem7 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem8 = new Telerik.WinControls.UI.RadImageItem();
            this.radImageItem9 = new Telerik.WinControls.UI.RadImageItem();
            this.labUsuario = new Telerik.WinControls.UI.RadLabel();
            this.labSenha = new Telerik.WinControls.UI.RadLabel();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnLogin = new Telerik.WinControls.UI.RadButton();
            this.btnFechar = new Telerik.WinControls.UI.RadButton();
            this.imgList1 = new System.Windows.Forms.ImageList(this.components);
            this.imgList2 = new System.Windows.Forms.ImageList(this.components);
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.lblSenhaIncorreta = new System.Windows.Forms.Label();
            this.lblMensagemReg = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radImageItem1 .. radImageItem9 (pictures the carousel gives its users in turn)
            // 
            this.radImageItem1.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem2.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem3.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem4.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem5.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem6.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem7.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem8.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem9.Image = global::PelraRex.Properties.Resources.usuarioLogon;
            this.radImageItem1.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem2.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem3.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem4.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem5.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem6.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem7.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem8.Click += new System.EventHandler(this.radImageGeral_Click);
            this.radImageItem9.Click += new System.EventHandler(this.radImageGeral_Click);
            // 
            // radCarousel1
            // 
            this.radCarousel1.Items.Add(this.radImageItem1);
            this.radCarousel1.Location = new System.Drawing.Point(20, 20);
            this.radCarousel1.Name = "radCarousel1";
            this.radCarousel1.Size = new System.Drawing.Size(600, 150);
            // 
            // labUsuario
            // 
            this.labUsuario.BackColor = System.Drawing.Color.Transparent;
            this.labUsuario.ForeColor = System.Drawing.Color.White;
            this.labUsuario.Location = new System.Drawing.Point(180, 190);
            this.labUsuario.Name = "labUsuario";
            this.labUsuario.Size = new System.Drawing.Size(80, 18);
            this.labUsuario.Text = "Usuário:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(270, 188);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(190, 20);
            this.txtUsuario.TabIndex = 0;
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtUsuario_TextChanged);
            // 
            // labSenha
            // 
            this.labSenha.BackColor = System.Drawing.Color.Transparent;
            this.labSenha.ForeColor = System.Drawing.Color.White;
            this.labSenha.Location = new System.Drawing.Point(180, 220);
            this.labSenha.Name = "labSenha";
            this.labSenha.Size = new System.Drawing.Size(80, 18);
            this.labSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(270, 218);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(190, 20);
            this.txtSenha.TabIndex = 1;
            this.txtSenha.TextChanged += new System.EventHandler(this.txtSenha_TextChanged);
            // 
            // imgList1 (btnLogin: 0 normal, 1 hover) and imgList2 (btnFechar)
            // 
            this.imgList1.ImageSize = new System.Drawing.Size(100, 32);
            this.imgList1.Images.Add(global::PelraRex.Properties.Resources.botao_logon);
            this.imgList1.Images.Add(global::PelraRex.Properties.Resources.botao_logon_hover);
            this.imgList2.ImageSize = new System.Drawing.Size(100, 32);
            this.imgList2.Images.Add(global::PelraRex.Properties.Resources.botao_logon);
            this.imgList2.Images.Add(global::PelraRex.Properties.Resources.botao_logon_hover);
            // 
            // btnLogin
            // 
            this.btnLogin.ImageList = this.imgList1;
            this.btnLogin.ImageIndex = 0;
            this.btnLogin.Location = new System.Drawing.Point(270, 250);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(90, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Entrar";
            this.btnLogin.Click += new System.EventHandler(this.btnOk_Click);
            this.btnLogin.MouseHover += new System.EventHandler(this.btnLogin_MouseHover);
            this.btnLogin.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // btnFechar
            // 
            this.btnFechar.ImageList = this.imgList2;
            this.btnFechar.ImageIndex = 0;
            this.btnFechar.Location = new System.Drawing.Point(370, 250);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 32);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.MouseHover += new System.EventHandler(this.btnFechar_MouseHover);
            this.btnFechar.MouseLeave += new System.EventHandler(this.btnFechar_MouseLeave);
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Location = new System.Drawing.Point(270, 290);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(190, 18);
            this.radCheckBox1.Text = "Lembrar usuário";
            // 
            // lblSenhaIncorreta
            // 
            this.lblSenhaIncorreta.BackColor = System.Drawing.Color.Transparent;
            this.lblSenhaIncorreta.ForeColor = System.Drawing.Color.Red;
            this.lblSenhaIncorreta.Location = new System.Drawing.Point(180, 312);
            this.lblSenhaIncorreta.Name = "lblSenhaIncorreta";
            this.lblSenhaIncorreta.Size = new System.Drawing.Size(280, 18);
            this.lblSenhaIncorreta.Text = "";
            // 
            // lblRegistro
            // 
            this.lblRegistro.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistro.ForeColor = System.Drawing.Color.White;
            this.lblRegistro.Location = new System.Drawing.Point(12, 335);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(400, 56);
            // 
            // lblMensagemReg
            // 
            this.lblMensagemReg.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagemReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMensagemReg.ForeColor = System.Drawing.Color.Yellow;
            this.lblMensagemReg.Location = new System.Drawing.Point(300, 335);
            this.lblMensagemReg.Name = "lblMensagemReg";
            this.lblMensagemReg.Size = new System.Drawing.Size(330, 36);
            this.lblMensagemReg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMensagemReg.Click += new System.EventHandler(this.lblMensagemReg_Click);
            // 
            // lblVersao
            // 
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.ForeColor = System.Drawing.Color.White;
            this.lblVersao.Location = new System.Drawing.Point(530, 375);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(100, 18);
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PelraRex.Properties.Resources.fundo_logon;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.radCarousel1);
            this.panel1.Controls.Add(this.labUsuario);
            this.panel1.Controls.Add(this.txtUsuario);
            this.panel1.Controls.Add(this.labSenha);
            this.panel1.Controls.Add(this.txtSenha);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.btnFechar);
            this.panel1.Controls.Add(this.radCheckBox1);
            this.panel1.Controls.Add(this.lblSenhaIncorreta);
            this.panel1.Controls.Add(this.lblMensagemReg);
            this.panel1.Controls.Add(this.lblRegistro);
            this.panel1.Controls.Add(this.lblVersao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // TORTEZALogon
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TORTEZALogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logon";
            this.Load += new System.EventHandler(this.frmLogon_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
