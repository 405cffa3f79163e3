/*
 * Lets the user browse, search, create, edit and delete device records kept by AparelhoZALLELOR in
 * the Aparelhos folder under the active PastaComum. The search panel and the edit panel sit at the
 * same spot, and the handlers switch between them by toggling Visible. aparelhoAtual carries the
 * record being edited: Novo or a grid double-click sets it, popular copies it into the controls,
 * and Salvar copies the controls back and stores it. Complements come from the ConexaoFB
 * connection when FonteDados is "FotonX"; otherwise they come from a Complemento folder store
 * whose add and remove buttons are then shown.
 */
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using PelraRex;
using DigitalSData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace DigitalS
{
    public partial class frmAparelho : Form
    {

        /// <summary>
        /// Set to a new instance on the same Aparelhos path on each listing, after a delete and
        /// before a save, so reads see what is currently on disk.
        /// </summary>
        AparelhoZALLELOR zallelor;
        /// <summary>
        /// Null until Novo or a double-click sets it, so popular and Salvar depend on one of those
        /// having run first.
        /// </summary>
        Aparelho aparelhoAtual;
        public frmAparelho()
        {
            InitializeComponent();
            listarAparelhos();
            new PelraRex.CDTTradutorTelerik.RadGridView();
        }
        public void listarAparelhos()
        {

            zallelor = new AparelhoZALLELOR(ConfigDS.ativo.PastaComum + "\\Aparelhos");
            grdAparelho.DataSource = zallelor.listar();

            // The designer hides the complement add and remove buttons, so they only appear in the
            // folder-based branch below.
            if (ConfigDS.ativo.FonteDados == "FotonX")
            {
                LaudosData.ZALLELOR.ComplementoZALLELOR zallelorC = new LaudosData.ZALLELOR.ComplementoZALLELOR(ConfigDS.ativo.ConexaoFB);
                cmbComplemento.DataSource = zallelorC.listar();
            }
            else
            {
                btnCompNovo.Visible = true;
                btnCompRemove.Visible = true;
                listaComp();
            }
        }

        public void popular()
        {
            // Appending "" turns the Id into text and makes a null Nome or Mensagem show as empty.
            txtCodigo.Text = aparelhoAtual.Id + "";
            txtNome.Text = aparelhoAtual.Nome + "";
            txtMensagem.Text = aparelhoAtual.Mensagem + "";
            grdImagens.DataSource = aparelhoAtual.Imagens;
            if ((aparelhoAtual.Id + "") == ConfigDS.ativo.AparelhoPadrao)
            {
                ckbAprPadrao.Checked = true;
            }
            else{
                ckbAprPadrao.Checked = false;
            }
        }

        //Botões
        private void btnNovo_Click(object sender, EventArgs e)
        {
            aparelhoAtual = new Aparelho();
            // Gives the images grid an empty list to bind to, so a new record can get rows through
            // the grid's new-row line.
            aparelhoAtual.Imagens = new List<AparelhoImagens>();
            popular();

            painelPesquisa.Visible = false;
            painelEdita.Visible = true;

        }

        private void btnOkPesquisar_Click(object sender, EventArgs e)
        {
            grdAparelho.DataSource = zallelor.listaPorNome(txtPesquisa.Text);
            grdAparelho.Refresh();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {

                if
                (MessageBox.Show("Deseja remover o aparelho selecionada?", "Digital S", MessageBoxButtons.YesNo)
                 == System.Windows.Forms.DialogResult.Yes)
                {

                    // With no selected row, SelectedRows[0] throws and the catch below shows the
                    // error message.
                    zallelor.Remove((Aparelho)grdAparelho.SelectedRows[0].DataBoundItem);
                    zallelor = new AparelhoZALLELOR(ConfigDS.ativo.PastaComum + "\\Aparelhos");
                    grdAparelho.DataSource = zallelor.listar().ToList();
                    grdAparelho.Refresh();

                }
            }
            catch
            {

                MessageBox.Show("Erro ao tentar excluir!");

            }

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            painelPesquisa.Visible = true;
            painelEdita.Visible = false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            zallelor = new AparelhoZALLELOR(ConfigDS.ativo.PastaComum + "\\Aparelhos");
            // An empty code or "0" marks an unsaved record. Its Id becomes the highest stored Id
            // plus one, e.g. Ids 1, 2 and 5 give 6. With no records, Max throws and the catch
            // gives 1.
            if (txtCodigo.Text == "" || txtCodigo.Text == "0")
            {

                try
                {
                    aparelhoAtual.Id = zallelor.listar().Max(p => p.Id) + 1;
                }
                catch (Exception)
                {
                    aparelhoAtual.Id = 1;
                }

            }


            aparelhoAtual.Nome = txtNome.Text;
            aparelhoAtual.Mensagem = txtMensagem.Text;

            // The image list is rebuilt from the grid rows on every save, so rows added or removed
            // in the grid replace the previous list.
            aparelhoAtual.Imagens = new List<AparelhoImagens>();

            foreach (GridViewRowInfo item in grdImagens.Rows)
            {
                AparelhoImagens ai = (AparelhoImagens)item.DataBoundItem;
                aparelhoAtual.Imagens.Add(ai);
            }

            try
            {
                zallelor.Salvar(aparelhoAtual);
                txtCodigo.Text = aparelhoAtual.Id + "";
            }
            catch
            {
                MessageBox.Show("Erro ao tentar salvar!");
                // Returning here keeps the edit panel open and leaves the default-device setting
                // untouched.
                return;
            }
            // Only a checked box writes the setting; unchecking leaves an existing AparelhoPadrao
            // unchanged.
            if (ckbAprPadrao.Checked == true)
            {
                ConfigDS.ativo.AparelhoPadrao = aparelhoAtual.Id + "";

                ConfigDS.ativo.Salvar();
            }
            // Reloads both lists so the saved record shows up in the search grid.
            listarAparelhos();
            painelPesquisa.Visible = true;
            painelEdita.Visible = false;

        }

        private void grdAparelho_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (grdAparelho.SelectedRows.Count != 0)
            {
                aparelhoAtual = (Aparelho)grdAparelho.SelectedRows[0].DataBoundItem;
                popular();
                this.painelPesquisa.Visible = false;
                this.painelEdita.Visible = true;
            }
        }

        private void btnCompNovo_Click(object sender, EventArgs e)
        {

            if (new frmComplemento().ShowDialog() == DialogResult.OK)
            {
                listaComp();
            }
        }

        private void btnCompRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja deletar o complemento selecionado?", "Remover", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                ComplementoZALLELOR zallelorC = new ComplementoZALLELOR(ConfigDS.ativo.PastaComum + "\\Complemento");
                // A null SelectedValue is compared as "". FirstOrDefault yields null when nothing
                // matches, and that value is passed straight to Remove.
                Complemento c = zallelorC.listar().Where(p => p.COMPLEMENTO == (cmbComplemento.SelectedValue ?? "").ToString()).FirstOrDefault();
                zallelorC.Remove(c);
                listaComp();
            }
        }
        private void listaComp()
        {
            ComplementoZALLELOR zallelorC = new ComplementoZALLELOR(ConfigDS.ativo.PastaComum + "\\Complemento");
            // Each item shows as "code (description)" through DescComp and keeps the bare code in
            // COMPLEMENTO, which match the combo's DisplayMember and ValueMember.
            cmbComplemento.DataSource = zallelorC.listar().Select(p => new { DescComp = p.COMPLEMENTO + " (" + p.DESCRICAO + ")", COMPLEMENTO = p.COMPLEMENTO }).ToList();
        }
    }
}
