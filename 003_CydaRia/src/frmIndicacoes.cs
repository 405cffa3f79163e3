/*
 * Edits Indicacao records kept by an IndicacaoZALLELOR store whose folder is Indicacao under
 * ConfigCDT.ativo.CaminhoDados. Popular copies a record into the edit controls, and
 * btnSalvar_Click reads those controls back into a record and saves it. panel1 holds the editor
 * and panel2 a name search; double-clicking a result loads it into the editor. The text of txtId
 * picks insert or update, with empty or "0" meaning a new record, and after each save an open
 * frmPaciente is told to refresh.
 */
using LaudosData;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CydaRia
{
    public partial class frmIndicacoes : Form
    {
        /// <summary>
        /// Record last given to Popular by the constructor or btnNovo_Click; btnSalvar_Click builds
        /// its own local record instead of reading this one.
        /// </summary>
        Indicacao ind;
        IndicacaoZALLELOR zallelor;

        public frmIndicacoes()
        {
            InitializeComponent();
            this.zallelor = new IndicacaoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Indicacao");
            this.ind = new Indicacao();
            Popular(ind);
        }

        public void Popular(Indicacao reg)
        {
            this.txtId.Text = reg.ID + "";
            // A null birth date shows today's date, while a null ULTIMAATUALIZACAO below leaves
            // the date control holding whatever it showed before.
            if (reg.DATANASCIMENTO != null)
                this.dateDatanasc.Value = (DateTime)reg.DATANASCIMENTO;
            else
                this.dateDatanasc.Value = System.DateTime.Now;
            this.txtNome.Text = reg.NOME ?? "";
            this.txtNomePessoal.Text = reg.NOMEPESSOAL ?? "";
            this.txtRegistro.Text = reg.REGISTROPROFISSIONAL ?? "";
            if (reg.ULTIMAATUALIZACAO != null)
                this.dateUltimaAt.Value = (DateTime)reg.ULTIMAATUALIZACAO;
            this.cmbTratamento.Text = reg.TRATAMENTO ?? "";
            // The three flags are stored as the chars '1' and '0'; any value other than '1' checks
            // the negative button.
            if (reg.ATIVO == '1')
                this.radbtnAtivo.IsChecked = true;
            else
                this.radbtnInativo.IsChecked = true;
            if (reg.CORREIO == '1')
                this.radbtnCorreioSim.IsChecked = true;
            else
                this.radbtnCorreioNao.IsChecked = true;

            if (reg.RELATORIOMENSAL == '1')
                this.radbtnRelatorioSim.IsChecked = true;
            else
                this.radbtnRelatorioNao.IsChecked = true;
        }

        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnPesquisar_Click(object sender, System.EventArgs e)
        {
            // panel2 is moved onto panel1's position so the search view replaces the editor in the
            // same spot.
            this.panel2.Left = this.panel1.Left;
            this.panel2.Top = this.panel1.Top;
            this.panel1.Visible = false;
            this.panel2.Visible = true;            
        }

        private void btnVoltar_Click(object sender, System.EventArgs e)
        {
            this.panel2.Visible = false;
            this.panel1.Visible = true;
        }

        private void btnOkPesquisar_Click(object sender, System.EventArgs e)
        {
            // Grid rows are bound to the returned items, which grdIndicacao_CellDoubleClick later
            // casts back to Indicacao.
            this.grdIndicacao.DataSource = zallelor.listaPorNome(this.txtPesquisa.Text);
        }

        private void btnNovo_Click(object sender, System.EventArgs e)
        {
            lblErroIndi.Text = "";
            this.ind = new Indicacao();
            // Popular puts the new record's ID into txtId, and that text decides whether the next
            // save inserts or updates.
            Popular(ind);
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            lblErroIndi.Text = "";
            Indicacao ind = new Indicacao();
            //Atualiza Indicacoes
            if (this.txtId.Text != "" && this.txtId.Text != "0")
            {
                // Starting from the stored record keeps any of its fields that this form does not
                // overwrite.
                ind = zallelor.getItem(Int32.Parse(txtId.Text));
            }
            else
            {
                // Max throws on an empty store, so the catch gives the first record ID 1; with
                // stored IDs 3 and 7 the new ID is 8.
                try { ind.ID = zallelor.listar().Max(p => p.ID) + 1; }
                catch (Exception) { ind.ID = 1; }
             }
            if (radbtnAtivo.IsChecked)
                ind.ATIVO = '1';
            else
                ind.ATIVO = '0';

            if (radbtnCorreioSim.IsChecked)
                ind.CORREIO = '1';
            else
                ind.CORREIO = '0';

            ind.DATANASCIMENTO = this.dateDatanasc.Value;
            ind.NOME = this.txtNome.Text;
            ind.NOMEPESSOAL = this.txtNomePessoal.Text;
            ind.REGISTROPROFISSIONAL = this.txtRegistro.Text;

            if (radbtnRelatorioSim.IsChecked)
                ind.RELATORIOMENSAL = '1';
            else
                ind.RELATORIOMENSAL = '0';

            // The timestamp is refreshed on every save, whether it inserts or updates.
            ind.ULTIMAATUALIZACAO = DateTime.Now;
            ind.TRATAMENTO = this.cmbTratamento.Text + " ";
            if (txtId.Text == "" || txtId.Text == "0")
            {
                try
                {
                    // txtId gets the new ID before Salvar, so the next save of this same record
                    // takes the update branch.
                    this.txtId.Text = ind.ID + "";
                    zallelor.Salvar(ind);
                    lblErroIndi.ForeColor = System.Drawing.Color.Green;
                    lblErroIndi.Text = "Indicação cadastrada com sucesso!";
                }
                catch
                {
                    lblErroIndi.ForeColor = System.Drawing.Color.Red;
                    lblErroIndi.Text = "Erro ao cadastrar!";
                }
            }
            else
            {
                try
                {
                    zallelor.Salvar(ind);
                    lblErroIndi.ForeColor = System.Drawing.Color.Green;
                    lblErroIndi.Text = "Indicação atualizada com sucesso!";
                }
                catch
                {
                    lblErroIndi.ForeColor = System.Drawing.Color.Red;
                    lblErroIndi.Text = "Erro ao atualizar!";
                }
            }

            // Only the first open form named frmPaciente is notified, and the dynamic call is
            // bound at run time.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "frmPaciente")
                {
                    ((dynamic)frm).atualizarIndicacoes();  // CydaRia's or DigitalS's frmPaciente (DigitalS opens this form too)
                    break;
                }
            }
        }

        private void grdIndicacao_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // The record comes from the first selected row rather than from the clicked cell's
            // arguments.
            if (this.grdIndicacao.SelectedRows.Count != 0)
            {
                Indicacao ind = (Indicacao)grdIndicacao.SelectedRows[0].DataBoundItem;
                this.Popular(ind);
                this.panel1.Visible = true;
                this.panel2.Visible = false;
            }
        }

        /// <summary>
        /// Load runs after the constructor, so these defaults replace the values Popular set, and
        /// txtId "0" marks the next save as an insert.
        /// </summary>
        private void frmIndicacoes_Load(object sender, System.EventArgs e)
        {
            this.dateUltimaAt.Value = System.DateTime.Now;
            this.txtId.Text = "0";
            this.txtNome.Text = "";
            this.txtNomePessoal.Text = "";
            this.txtPesquisa.Text = "";
            this.txtRegistro.Text = "";
            this.txtLogin.Text = "";
            this.txtSenha.Text = "";
            this.radbtnAtivo.IsChecked = true;
            this.radbtnCorreioSim.IsChecked = true;
            this.radbtnRelatorioSim.IsChecked = true;
            this.lblErroIndi.Text = "";


            // The form opens at the top-left corner of whichever form is active while it loads.
            this.Top = Form.ActiveForm.Top;
            this.Left = Form.ActiveForm.Left;
        }
    }
}
