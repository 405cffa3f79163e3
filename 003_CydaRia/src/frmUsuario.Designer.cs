namespace CydaRia
{
    partial class frmUsuario
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.btnPesquisar = new Telerik.WinControls.UI.RadButton();
            this.btnNovo = new Telerik.WinControls.UI.RadButton();
            this.btnSalvar = new Telerik.WinControls.UI.RadButton();
            this.btnFechar = new Telerik.WinControls.UI.RadButton();
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnFoto = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.btnOkPesquisar = new Telerik.WinControls.UI.RadButton();
            this.btnVoltar = new Telerik.WinControls.UI.RadButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // openFileDialog1
            this.openFileDialog1.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // radTitleBar1 / radLabel1
            this.radTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.Size = new System.Drawing.Size(532, 24);
            this.radTitleBar1.Text = "Usuários";
            this.radLabel1.Location = new System.Drawing.Point(8, 30);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "Cadastro de usuários";
            // buttons
            this.btnPesquisar.Location = new System.Drawing.Point(8, 230);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 26);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnNovo.Location = new System.Drawing.Point(104, 230);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(90, 26);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnSalvar.Location = new System.Drawing.Point(200, 230);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click_1);
            this.btnFechar.Location = new System.Drawing.Point(296, 230);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 26);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // panel1: the user being edited
            this.panel1.Location = new System.Drawing.Point(8, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 172);
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Código";
            this.txtId.Location = new System.Drawing.Point(70, 6);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(60, 20);
            this.label6.Location = new System.Drawing.Point(4, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.Text = "Login";
            this.txtLogin.Location = new System.Drawing.Point(70, 36);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(220, 20);
            this.label7.Location = new System.Drawing.Point(4, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.Text = "Senha";
            this.txtSenha.Location = new System.Drawing.Point(70, 66);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(220, 20);
            this.label9.Location = new System.Drawing.Point(340, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 16);
            this.label9.Text = "Foto";
            this.radPanel1.Location = new System.Drawing.Point(340, 18);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(135, 120);
            this.radPanel1.Controls.Add(this.pictureBox1);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnFoto.Location = new System.Drawing.Point(340, 142);
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.Size = new System.Drawing.Size(135, 24);
            this.btnFoto.Text = "Foto...";
            this.btnFoto.Click += new System.EventHandler(this.btnFoto_Click_1);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtId, this.label6, this.txtLogin, this.label7, this.txtSenha, this.label9, this.radPanel1, this.btnFoto });
            // panel2: the search, shown in panel1's place
            this.panel2.Location = new System.Drawing.Point(8, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 172);
            this.panel2.Visible = false;
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.Text = "Login";
            this.txtPesquisa.Location = new System.Drawing.Point(70, 6);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(220, 20);
            this.btnOkPesquisar.Location = new System.Drawing.Point(296, 4);
            this.btnOkPesquisar.Name = "btnOkPesquisar";
            this.btnOkPesquisar.Size = new System.Drawing.Size(60, 24);
            this.btnOkPesquisar.Text = "OK";
            this.btnOkPesquisar.Click += new System.EventHandler(this.btnOkPesquisar_Click);
            this.btnVoltar.Location = new System.Drawing.Point(362, 4);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(60, 24);
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.lblFecharPesquisa_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(4, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(490, 136);
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label10, this.txtPesquisa, this.btnOkPesquisar, this.btnVoltar, this.dataGridView1 });
            // radStatusStrip1
            this.radStatusStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Items.Add(this.radLabelElement1);
            this.radLabelElement1.Name = "radLabelElement1";
            // frmUsuario
            this.ClientSize = new System.Drawing.Size(516, 290);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel2, this.panel1, this.btnPesquisar, this.btnNovo, this.btnSalvar, this.btnFechar, this.radLabel1, this.radStatusStrip1, this.radTitleBar1 });
            this.Name = "frmUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuários";
            this.Load += new System.EventHandler(this.frmUsuario_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadButton btnPesquisar;
        private Telerik.WinControls.UI.RadButton btnNovo;
        private Telerik.WinControls.UI.RadButton btnSalvar;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnFoto;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton btnOkPesquisar;
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Telerik.WinControls.UI.RadButton btnFechar;
        private Telerik.WinControls.UI.RadButton btnVoltar;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
