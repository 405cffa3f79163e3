using IndicacaoZALLELOR = PacientesData.ZALLELOR.IndicacaoZALLELOR;
using frmIndicacoes = CydaRia.frmIndicacoes;
using DigitalS.ctr;
using DigitalSData;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using quabetro = PacientesData.quabetro;
using PacientesData.ZALLELOR;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace DigitalS
{
    public partial class frmPaciente : Form
    {
        private quabetro.Paciente regPaci;
        private PacientesZALLELOR paciZALLELOR;

        protected Image Imagem;

        public frmPaciente()
        {
            this.InitializeComponent();
            regPaci = new quabetro.Paciente();
            this.atualizarIndicacoes();
            this.Popular(regPaci);
        }

        private void frmPaciente_Load(object sender, EventArgs e)
        {
            lblErroPaci.Text = "";
            {
                this.Width = 704;
                this.Height = 325;
                this.Top = Form.ActiveForm.Top + 50;
                this.Left = Form.ActiveForm.Left + 50;
            }
        }

        public void IniciaLaudo()
        {
            this.cbAutoLaudo.Checked = true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            lblErroPaci.Text = "";
            txtNome.Focus();
            txtNome.Clear();
            txtID.Clear();
            dateDatanasc.ResetText();
            this.dtpDataAtend.Value = DateTime.Now;
            cmbSexo.ResetText();
            cmbIndicacao.ResetText();
        }

        public void Popular(quabetro.Paciente paci)
        {
            txtID.Text = paci.ID.ToString();
            txtNome.Text = paci.NOME;

            if (paci.DATANASC != null)
                dateDatanasc.Value = paci.DATANASC.Value;
            else
                dateDatanasc.Value = DateTime.Now;
            
            if (paci.SEXO == null || paci.SEXO == 'M')
                cmbSexo.SelectedIndex = 0;
            else
                cmbSexo.SelectedIndex = 1;

            if(paci.DENTISTA!= null)
                cmbIndicacao.SelectedValue = paci.DENTISTA;

            // The photo file path is derived from the patient ID, so it must be set after txtID.
            pictureBox1.ImageLocation = ConfigDS.ativo.CaminhoImagem(txtID.Text);

            var listagem = DigitalS.ctr.DigitalSCTR.controlador.AtendimentoZALLELOR.listaPorPaciente(Convert.ToInt32(this.txtID.Text));

            if (listagem.Count > 0)
            {
                // Preselects the visit date from the first visit in the list.
                this.dtpDataAtend.Value = listagem[0].DATAATEND.Value;
            }
            this.grdAtendimentos.DataSource = listagem;
        }

        private void btnFoto_Click_1(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            foreach (string file in openFileDialog1.FileNames)
            {
                // If several files are chosen, the last one stays in the picture box.
                Image tmp = Image.FromFile(file);

                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.Height = 171;
                pictureBox1.Width = 131;
                pictureBox1.Image = tmp;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            lblErroPaci.Text = "";
            paciZALLELOR = new PacientesZALLELOR(ConfigDS.ativo.CaminhoDados + @"\Paciente");

            quabetro.Paciente paci = new quabetro.Paciente();

            // A blank or "0" ID means a new patient, who gets the next ID after the current
            // highest.
            if (txtID.Text != "" && txtID.Text != "0")
                paci = paciZALLELOR.getItem(int.Parse(txtID.Text));
            else
            {
                try
                {
                    // Any exception, including Max on an empty list, falls back to ID 1.
                    paci.ID = paciZALLELOR.listar().Max(p => p.ID) + 1;
                }
                catch (Exception) { paci.ID = 1; }
            }

            paci.NOME = txtNome.Text;
            // Stores the first letter of the chosen sex, which Popular compares against 'M'.
            if (cmbSexo.Text != "")
                paci.SEXO = Convert.ToChar(cmbSexo.Text[0]);
            paci.DATANASC = dateDatanasc.Value;
            if (cmbIndicacao.SelectedValue != null)
                paci.DENTISTA = int.Parse(cmbIndicacao.SelectedValue.ToString());

            try
            {
                paciZALLELOR.Salvar(paci);
                // The saved ID is written back because the visit update, the photo path and the
                // new visit below all read it from txtID or paci.
                txtID.Text = paci.ID.ToString();
                lblErroPaci.ForeColor = Color.Green;
                lblErroPaci.Text = "Paciente atualizado com sucesso!";
            }
            catch
            {
                lblErroPaci.ForeColor = Color.Red;
                lblErroPaci.Text = "Erro ao cadastrar!";
                // Returns on a failed save, so visits and the photo are left untouched.
                return;
            }

            /* Atualizando dados no atendimento */
            try
            {
                // Each stored visit keeps its own copy of name, sex and birth date, so these
                // copies are refreshed here. Any failure is ignored and the save still counts as
                // done.
                var listaAtend = DigitalSCTR.controlador.AtendimentoZALLELOR.listaPorPaciente(paci.ID);
                foreach (var atend in listaAtend)
                {
                    {
                        atend.Paciente.NOME = paci.NOME;
                        atend.Paciente.SEXO = paci.SEXO;
                        atend.Paciente.DATANASC = paci.DATANASC;
                        DigitalSCTR.controlador.AtendimentoZALLELOR.Salvar(atend);
                    }
                }
            }
            catch (Exception)
            { }

            // FileName is only non-empty once a file has been picked in the dialog. The old photo
            // is deleted before the new one is written; File.Delete does nothing when the file is
            // absent.
            if (openFileDialog1.FileName != "")
            {
                try { Imagem.Dispose(); }
                catch (Exception) { }
                System.IO.File.Delete(ConfigDS.ativo.CaminhoImagem(txtID.Text));
                pictureBox1.Image.Save(ConfigDS.ativo.CaminhoImagem(txtID.Text));
            }

            {
                /*Adiciona Atendimento do paciente */
                quabetro.Atendimento atend = null;
                {
                    PacientesData.ZALLELOR.AtendimentoZALLELOR ApaciZALLELOR = new PacientesData.ZALLELOR.AtendimentoZALLELOR(ConfigDS.ativo.CaminhoDados + @"\Atendimento");
                    // A visit is matched on the exact date and time in dtpDataAtend and on the
                    // patient ID. Saving again with the same value adds no second visit, but any
                    // other time of day counts as a new visit.
                    atend = ApaciZALLELOR.listar().Where(c => c.DATAATEND == this.dtpDataAtend.Value && c.PACIENTE == paci.ID).FirstOrDefault();

                    if (atend == null)
                    {
                        atend = new quabetro.Atendimento();
                        try
                        {
                            // Any exception, including Max on an empty visit list, falls back to
                            // ID 1.
                            atend.ID = ApaciZALLELOR.listar().Max(p => p.ID) + 1;
                        }
                        catch (Exception) { atend.ID = 1; }
                        atend.PACIENTE = paci.ID;

                        atend.Paciente.ID = paci.ID;
                        atend.Paciente.NOME = paci.NOME;
                        atend.Paciente.SEXO = paci.SEXO;

                        atend.Indicacao.NOME = cmbIndicacao.Text;
                        atend.Paciente.DATANASC = paci.DATANASC;
                        atend.DATAATEND = this.dtpDataAtend.Value;
                        atend.IDADE = calculaIdade(paci.DATANASC.Value);

                        ApaciZALLELOR.Salvar(atend);
                        // The controller's visit list was read once: it reads the new visit too.
                        DigitalSCTR.controlador.AtualizarTudo();
                    }
                }
            }            
        }

        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }

        private void btnIndicacao_Click(object sender, EventArgs e)
        {

            // Brings an already open frmIndicacoes to the front instead of opening a second one.
            foreach (Form f in Application.OpenForms)
            {

                if (f.Name.Equals("frmIndicacoes"))
                {
                    f.Activate();
                    return;
                }
            }
                frmIndicacoes tela = new frmIndicacoes();
                tela.Show();                

        }

        public void atualizarIndicacoes()
        {
            // Setting DataSource resets the combo's text, so the typed text is saved first and
            // restored after it.
            string index = cmbIndicacao.Text;

            PacientesData.ZALLELOR.IndicacaoZALLELOR indZALLELOR = new IndicacaoZALLELOR(ConfigDS.ativo.CaminhoDados + @"\Indicacao");

            cmbIndicacao.ValueMember = "ID";
            cmbIndicacao.DisplayMember = "NOME";
            cmbIndicacao.DataSource = indZALLELOR.listar().OrderBy(p => p.NOME);

            cmbIndicacao.Text = index;

        }

        private String calculaIdade(DateTime idade)
        {
            int dia, mes, ano;
            String totalIdade;
            dia = DateTime.Now.Day - idade.Day;
            mes = DateTime.Now.Month - idade.Month;
            ano = DateTime.Now.Year - idade.Year;

            if (idade.Month > DateTime.Now.Month)
            {
                ano--; //aniversario esse ano
            }

            // Must run before the check below, which sets mes to 11; both test mes == 0. Example:
            // born 20 March 2000, today 10 March 2024 gives dia -10, mes 0, ano 24, so the result
            // is "23a 11m".
            if (dia < 0 && mes == 0)
                ano--; //faz aniversario esse mes

            if (mes < 0)
                mes = 12 - idade.Month + DateTime.Now.Month; //o ultimo aniversario não foi esse ano

            if (dia < 0 && mes == 0)
                mes = 11; //o ultimo aniversario não foi esse mes
            else if (dia < 0)
                mes--;

            totalIdade = ano + "a " + mes + "m";

            return totalIdade;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            quabetro.Atendimento dAtend = null;
            if (this.grdAtendimentos.CurrentRow == null)
                return;
            {                
                dAtend = new PacientesData.ZALLELOR.AtendimentoZALLELOR(ConfigDS.ativo.CaminhoDados + @"\Atendimento").PesquisaCodigoPaciente(Convert.ToInt32(this.grdAtendimentos.CurrentRow.Cells[0].Value).ToString()).FirstOrDefault();
            }
            if (dAtend != null)
            {
                Atendimento_Agendamento regPaci = new Atendimento_Agendamento();
                LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR PaciZALLELOR = new AtendimentoAgendamentoZALLELOR();

                regPaci.Atendimento1 = new LaudosData.quabetro.Atendimento();
                regPaci.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                regPaci.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();

                regPaci.SEQATEND = dAtend.ID;
                regPaci.Atendimento1.Paciente1.NOME = dAtend.Paciente.NOME;
                regPaci.Atendimento1.Paciente1.SEXO = dAtend.Paciente.SEXO;
                regPaci.Atendimento1.Indicacao1.NOME = dAtend.Indicacao.NOME;
                regPaci.Atendimento1.Paciente1.DATANASC = dAtend.Paciente.DATANASC;
                regPaci.DATAATEND = dAtend.DATAATEND;
                regPaci.Atendimento1.IDADE = dAtend.IDADE;

                frmDigitalS tela = new frmDigitalS();

                tela.PegaRegistro(regPaci);
                tela.Show();
                // This form closes once the visit is handed to the imaging screen.
                Close();
            }
        }

        private void grdAtendimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a row does the same as the open button.
            this.btnAbrir_Click(null, null);
        }
    }
}
