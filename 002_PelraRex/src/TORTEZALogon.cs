/*
 * Logon dialog that lists the known users in a carousel and checks a typed user name and password
 * against a name-to-password dictionary. The caller passes images with setImagemFundo and the
 * dictionary with setUsuarios before showing the form, because the Load handler reads that
 * dictionary. On load, the form shows the active license's registration data and an internet-check
 * notice tied to the license's expiry date. A correct login closes the form with DialogResult.OK,
 * while the close button exits the whole application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalteVan;
using GalteVan.ZALLELOR;

namespace PelraRex
{
    public partial class TORTEZALogon : Form
    {
        /// <summary>
        /// Maps each user name to its password; it is filled only by setUsuarios and is read by
        /// both frmLogon_Load and btnOk_Click, so it must be set before the form loads.
        /// </summary>
        Dictionary<string, string> usuarios;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel labSenha;
        private Telerik.WinControls.UI.RadLabel labUsuario;
        private Telerik.WinControls.UI.RadButton btnLogin;
        private Telerik.WinControls.UI.RadCarousel radCarousel1;
        private Telerik.WinControls.UI.RadImageItem radImageItem1;
        private Telerik.WinControls.UI.RadImageItem radImageItem2;
        private Telerik.WinControls.UI.RadImageItem radImageItem4;
        private Telerik.WinControls.UI.RadImageItem radImageItem5;
        private Telerik.WinControls.UI.RadImageItem radImageItem3;
        private Telerik.WinControls.UI.RadImageItem radImageItem6;
        private Telerik.WinControls.UI.RadImageItem radImageItem7;
        private Telerik.WinControls.UI.RadImageItem radImageItem8;
        private Telerik.WinControls.UI.RadImageItem radImageItem9;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private System.Windows.Forms.Label lblRegistro;
        private Telerik.WinControls.UI.RadButton btnFechar;
        private System.Windows.Forms.ImageList imgList1;
        private System.Windows.Forms.ImageList imgList2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.Label lblSenhaIncorreta;
        private System.Windows.Forms.Label lblMensagemReg;

        public TORTEZALogon()
        {
            InitializeComponent();
            // Starts the notice label empty, so it shows text only if the Load handler later fills
            // it when expiry is near.
            lblMensagemReg.Text = "";
        }

        /// <summary>
        /// Altera a imagem de fundo para o logon
        /// </summary>
        public void setImagemFundo(Image imagem, Icon icone)
        {
            panel1.BackgroundImage = imagem;
            this.Icon = icone;
        }

        /// <summary>
        /// Passa os usuários que chamam o Logon
        /// </summary>
        public void setUsuarios(Dictionary<string, string> users)
        {
            usuarios = users;
        }

        /// <summary>
        /// Coloca no logon o nome e endereco da empresa, bem como as imagens dos usuários do Dicionário
        /// </summary>
        private void frmLogon_Load(object sender, EventArgs e)
        {
            // LicencaAtiva is read outside any try block here, so the active license must already
            // be loaded when the form is shown.
            lblRegistro.Text = "Registrado para: " + Configuracoes.ativo.LicencaAtiva.RazaoSocial + "\n" + 
                                          Configuracoes.ativo.LicencaAtiva.Endereco + "\n" + 
                                          Configuracoes.ativo.LicencaAtiva.Cidade + "-" + 
                                          Configuracoes.ativo.LicencaAtiva.Estado;
            lblVersao.Text = Configuracoes.ativo.VersaoAPP;
            try
            {
                string strMsg = "O sistema precisa se conectar a internet antes de " + Configuracoes.ativo.LicencaAtiva.DataValidade.ToString("dd/MM/yyyy") + "\npara verificar atualizações.";
                // Shows the notice on the label only when expiry is less than five days away or
                // already past; for example, with validity on the 10th and today the 6th, 6 + 5 =
                // 11 is later than 10, so the label shows it. Otherwise the same text appears only
                // as a tooltip on the still-empty label.
                if (DateTime.Now.AddDays(5) > Configuracoes.ativo.LicencaAtiva.DataValidade)
                {
                    lblMensagemReg.Text = strMsg;                                
                }
                else
                {
                    toolTip1.SetToolTip(lblMensagemReg, strMsg);
                }
            }
            catch(Exception ex)
            {
            }

            radCheckBox1.Visible = false;
            // Removes the designer's items from the carousel; those designer items still serve as
            // the image sources copied below.
            radCarousel1.Items.Clear();
            int c = 0;
            foreach (KeyValuePair<string, string> usr in usuarios)
            {
                Telerik.WinControls.UI.RadImageItem imgItem = new Telerik.WinControls.UI.RadImageItem();
                try 
                {
                    // Chooses a picture by position: the first user (c = 0) gets radImageItem1,
                    // users at positions 1 to 8 get radImageItem2 to radImageItem9, and the tenth
                    // user onward (c = 9 and up) falls back to radImageItem1.
                    if (c == 1)
                    {
                        imgItem.Image = radImageItem2.Image;
                    }
                    else if (c == 2)
                    {
                        imgItem.Image = radImageItem3.Image;
                    }
                    else if (c == 3)
                    {
                        imgItem.Image = radImageItem4.Image;
                    }
                    else if (c == 4)
                    {
                        imgItem.Image = radImageItem5.Image;
                    }
                    else if (c == 5)
                    {
                        imgItem.Image = radImageItem6.Image;
                    }
                    else if (c == 6)
                    {
                        imgItem.Image = radImageItem7.Image;
                    }
                    else if (c == 7)
                    {
                        imgItem.Image = radImageItem8.Image;
                    }
                    else if (c == 8)
                    {
                        imgItem.Image = radImageItem9.Image;
                    }
                    else
                    {
                        imgItem.Image = radImageItem1.Image;
                    }
                }
                catch (Exception ex)
                {
                    imgItem.Image = radImageItem1.Image;
                }

                imgItem.Text = usr.Key;
                radCarousel1.Items.Add(imgItem);
                // The tooltip holds the user name so radImageGeral_Click can read it back from the
                // clicked item.
                imgItem.ToolTipText = usr.Key;
                imgItem.Click += radImageGeral_Click;
                c++;
            }
        }

        /// <summary>
        /// Evento do Click do botao Login.
        /// Caso ele esteja correto fecha o Logon como DialogResult OK
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region ValidaLogin
            bool acertou = false;
            foreach(KeyValuePair<string, string> u in usuarios)
            {
                // Entries with a null or empty name or password never match. Both sides are
                // uppercased before comparing, so typing "admin" and "abc" matches an entry stored
                // as "Admin" and "ABC".
                if (u.Key != "" && u.Key != null && u.Value != "" && u.Value != null && u.Key.ToUpper() == txtUsuario.Text.ToUpper() && u.Value.ToUpper() == txtSenha.Text.ToUpper())
                {
                    acertou = true;
                    break;
                }
            }
            if (acertou)
            {
                salvaUSR();

                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Setting DialogResult to None keeps a modal dialog open, so the user can try
                // again.
                this.DialogResult = DialogResult.None;
                lblSenhaIncorreta.Text = "Usuário ou senha inválido!";
            }
            #endregion
        }

        private void salvaUSR()
        {
        }

        private void radImageGeral_Click(object sender, EventArgs e)
        {
            // Picking a carousel image fills the user name from that item's tooltip and moves
            // focus to the password box.
            txtUsuario.Text = (sender as Telerik.WinControls.UI.RadImageItem).ToolTipText;
            txtSenha.Focus();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Ends the whole application instead of closing the dialog with a result for the
            // caller.
            System.Windows.Forms.Application.Exit();
        }

        private void btnLogin_MouseHover(object sender, EventArgs e)
        {
            // Image index 1 is shown while the pointer is over the button, and index 0 is restored
            // when it leaves.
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
            // Clears the invalid-login message as soon as the password is edited after a failed
            // attempt.
            if (lblSenhaIncorreta.Text != "")
            {
                lblSenhaIncorreta.Text = "";
            }
        }

        private void txtUsuario_TextChanged(object sender, EventArgs e)
        {
            // Same as for the password box: editing the user name clears a previous invalid-login
            // message.
            if (lblSenhaIncorreta.Text != "")
            {
                lblSenhaIncorreta.Text = "";
            }
        }

        private void lblMensagemReg_Click(object sender, EventArgs e)
        {
            // Updates the license only after the user answers Yes to the confirmation box.
            if (MessageBox.Show("Atualizar dados de licença agora?", "Licença do PelraRex", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Configuracoes.ativo.AtualizaLicenca();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container's components only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
