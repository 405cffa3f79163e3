namespace CydaRia
{
    partial class frmLogon
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labUsuario = new Telerik.WinControls.UI.RadLabel();
            this.labSenha = new Telerik.WinControls.UI.RadLabel();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.btnLogin = new Telerik.WinControls.UI.RadButton();
            this.btnFechar = new Telerik.WinControls.UI.RadButton();
            this.imgList1 = new System.Windows.Forms.ImageList(this.components);
            this.imgList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblRegistro = new System.Windows.Forms.Label();
            this.lblSenhaIncorreta = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // imgList1 / imgList2: normal and hover images of the two buttons (the art is missing: blank)
            this.imgList1.ImageSize = new System.Drawing.Size(24, 24);
            this.imgList1.Images.Add(new System.Drawing.Bitmap(24, 24));
            this.imgList1.Images.Add(new System.Drawing.Bitmap(24, 24));
            this.imgList2.ImageSize = new System.Drawing.Size(24, 24);
            this.imgList2.Images.Add(new System.Drawing.Bitmap(24, 24));
            this.imgList2.Images.Add(new System.Drawing.Bitmap(24, 24));
            // panel1
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labUsuario);
            this.panel1.Controls.Add(this.txtUsuario);
            this.panel1.Controls.Add(this.labSenha);
            this.panel1.Controls.Add(this.txtSenha);
            this.panel1.Controls.Add(this.radCheckBox1);
            this.panel1.Controls.Add(this.lblSenhaIncorreta);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.btnFechar);
            this.panel1.Location = new System.Drawing.Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 170);
            // labUsuario
            this.labUsuario.Location = new System.Drawing.Point(10, 12);
            this.labUsuario.Name = "labUsuario";
            this.labUsuario.Text = "Usuário";
            // txtUsuario
            this.txtUsuario.Location = new System.Drawing.Point(80, 10);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(200, 20);
            this.txtUsuario.TabIndex = 0;
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtUsuario_TextChanged);
            // labSenha (below the section buttons, which the constructor adds under txtUsuario)
            this.labSenha.Location = new System.Drawing.Point(10, 72);
            this.labSenha.Name = "labSenha";
            this.labSenha.Text = "Senha";
            // txtSenha
            this.txtSenha.Location = new System.Drawing.Point(80, 70);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(200, 20);
            this.txtSenha.TabIndex = 1;
            this.txtSenha.TextChanged += new System.EventHandler(this.txtSenha_TextChanged);
            // radCheckBox1
            this.radCheckBox1.Location = new System.Drawing.Point(80, 96);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Text = "Lembrar senha";
            // lblSenhaIncorreta
            this.lblSenhaIncorreta.ForeColor = System.Drawing.Color.Red;
            this.lblSenhaIncorreta.Location = new System.Drawing.Point(80, 120);
            this.lblSenhaIncorreta.Name = "lblSenhaIncorreta";
            this.lblSenhaIncorreta.Size = new System.Drawing.Size(200, 16);
            // btnLogin
            this.btnLogin.ImageList = this.imgList1;
            this.btnLogin.ImageIndex = 0;
            this.btnLogin.Location = new System.Drawing.Point(300, 10);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 30);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Entrar";
            this.toolTip1.SetToolTip(this.btnLogin, "Entrar");
            this.btnLogin.Click += new System.EventHandler(this.btnOk_Click);
            this.btnLogin.MouseHover += new System.EventHandler(this.btnLogin_MouseHover);
            this.btnLogin.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // btnFechar
            this.btnFechar.ImageList = this.imgList2;
            this.btnFechar.ImageIndex = 0;
            this.btnFechar.Location = new System.Drawing.Point(300, 50);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 30);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.toolTip1.SetToolTip(this.btnFechar, "Fechar");
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.MouseHover += new System.EventHandler(this.btnFechar_MouseHover);
            this.btnFechar.MouseLeave += new System.EventHandler(this.btnFechar_MouseLeave);
            // lblLogo
            this.lblLogo.Location = new System.Drawing.Point(280, 8);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(150, 56);
            this.lblLogo.Text = "CydaRia";
            // lblVersao
            this.lblVersao.Location = new System.Drawing.Point(12, 8);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(200, 16);
            // lblRegistro
            this.lblRegistro.Location = new System.Drawing.Point(12, 245);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(416, 56);
            // frmLogon
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(440, 310);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lblRegistro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CydaRia - Logon";
            this.Load += new System.EventHandler(this.frmLogon_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
