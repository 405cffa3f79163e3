using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydaRia.ctr;
using LaudosData;
using LaudosData.quabetro;
using PacientesData.ZALLELOR;
using quabetro = PacientesData.quabetro;

namespace CydaRia
{
    /// <summary>
    /// Registers and edits a patient of the local files (CaminhoDados\Paciente). With
    /// "Iniciar laudo" ticked, saving also starts a new visit for the patient and opens its report.
    /// </summary>
    public partial class frmPaciente : Form
    {
        private PacientesZALLELOR paciZALLELOR;
        private bool fotoEscolhida = false;

        public frmPaciente()
        {
            InitializeComponent();
            paciZALLELOR = new PacientesZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Paciente");
            atualizarIndicacoes();
            Popular(new quabetro.Paciente());
        }

        public void IniciaLaudo()
        {
            cbAutoLaudo.Checked = true;
        }

        public void Popular(quabetro.Paciente paci)
        {
            lblErroPaci.Text = "";
            txtID.Text = paci.ID.ToString();
            txtNome.Text = paci.NOME ?? "";
            dateDatanasc.Value = paci.DATANASC ?? DateTime.Now;
            cmbSexo.SelectedIndex = paci.SEXO == 'F' ? 1 : 0;
            cmbIndicacao.SelectedValue = paci.DENTISTA ?? 0;
            fotoEscolhida = false;
            pictureBox1.Image = null;
            string foto = Foto(txtID.Text);
            if (paci.ID != 0 && System.IO.File.Exists(foto))
                using (Bitmap b = new Bitmap(foto))
                    pictureBox1.Image = new Bitmap(b);
        }

        /// <summary>The patient's photo (CaminhoImagem) as a path the image library takes here.</summary>
        static string Foto(string id)
        {
            return ConfigCDT.ativo.CaminhoImagem(id).Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        public void atualizarIndicacoes()
        {
            // Setting DataSource resets the combo's text, so the typed text is put back afterwards.
            string texto = cmbIndicacao.Text;
            cmbIndicacao.ValueMember = "ID";
            cmbIndicacao.DisplayMember = "NOME";
            cmbIndicacao.DataSource = new IndicacaoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Indicacao").listar().OrderBy(p => p.NOME).ToList();
            cmbIndicacao.Text = texto;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Popular(new quabetro.Paciente());
            txtNome.Focus();
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            using (Bitmap b = new Bitmap(openFileDialog1.FileName))
                pictureBox1.Image = new Bitmap(b);
            fotoEscolhida = true;
        }

        private void btnIndicacao_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                if (f.Name == "frmIndicacoes")
                {
                    f.Activate();
                    return;
                }
            new frmIndicacoes().Show(this);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            lblErroPaci.Text = "";
            if (txtNome.Text.Trim() == "")
            {
                lblErroPaci.ForeColor = Color.Red;
                lblErroPaci.Text = "Informe o nome do paciente.";
                return;
            }
            quabetro.Paciente paci = new quabetro.Paciente();
            // A blank or "0" code is a new patient, who gets the highest code plus one.
            if (txtID.Text != "" && txtID.Text != "0")
                paci = paciZALLELOR.getItem(int.Parse(txtID.Text));
            else
            {
                try { paci.ID = paciZALLELOR.listar().Max(p => p.ID) + 1; }
                catch (Exception) { paci.ID = 1; }
            }
            paci.NOME = txtNome.Text;
            paci.SEXO = cmbSexo.SelectedIndex == 1 ? 'F' : 'M';
            paci.DATANASC = dateDatanasc.Value.Date;
            if (cmbIndicacao.SelectedValue != null)
                paci.DENTISTA = (int)cmbIndicacao.SelectedValue;
            try
            {
                paciZALLELOR.Salvar(paci);
                txtID.Text = paci.ID.ToString();
                if (fotoEscolhida)
                {
                    System.IO.File.Delete(Foto(txtID.Text));
                    pictureBox1.Image.Save(Foto(txtID.Text), System.Drawing.Imaging.ImageFormat.Jpeg);
                    fotoEscolhida = false;
                }
                lblErroPaci.ForeColor = Color.Green;
                lblErroPaci.Text = "Paciente salvo com sucesso!";
            }
            catch (Exception erro)
            {
                lblErroPaci.ForeColor = Color.Red;
                lblErroPaci.Text = "Erro ao salvar: " + erro.Message;
                return;
            }

            // The visits keep their own copy of the patient's name, sex and birth date.
            var atendimentos = DiagXCTR.controlador.AtendimentoZALLELOR;
            foreach (var atend in atendimentos.PesquisaCodigoPaciente(txtID.Text).Where(a => a.Paciente.ID == paci.ID))
            {
                atend.Paciente.NOME = paci.NOME;
                atend.Paciente.SEXO = paci.SEXO;
                atend.Paciente.DATANASC = paci.DATANASC;
                atendimentos.Salvar(atend);
            }

            if (cbAutoLaudo.Checked)
            {
                frmLaudo laudo = new frmLaudo();
                laudo.SetaRegistro(NovoAtendimento(paci));
                laudo.Show();
                Close();
            }
        }

        /// <summary>
        /// Saves a new visit of the patient today (code = highest code plus one) and returns it in
        /// the form the report editor takes.
        /// </summary>
        public Atendimento_Agendamento NovoAtendimento(quabetro.Paciente paci)
        {
            var atendimentos = DiagXCTR.controlador.AtendimentoZALLELOR;
            quabetro.Atendimento atend = new quabetro.Atendimento();
            try { atend.ID = atendimentos.listar().Max(p => p.ID) + 1; }
            catch (Exception) { atend.ID = 1; }
            atend.PACIENTE = paci.ID;
            atend.Paciente.ID = paci.ID;
            atend.Paciente.NOME = paci.NOME;
            atend.Paciente.SEXO = paci.SEXO;
            atend.Paciente.DATANASC = paci.DATANASC;
            atend.Indicacao.NOME = cmbIndicacao.Text;
            atend.DATAATEND = DateTime.Now;
            atend.IDADE = Idade(paci.DATANASC ?? DateTime.Now, DateTime.Now);
            atendimentos.Salvar(atend);

            Atendimento_Agendamento item = new Atendimento_Agendamento();
            item.Atendimento1 = new LaudosData.quabetro.Atendimento();
            item.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
            item.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
            item.SEQATEND = atend.ID;
            item.Atendimento1.Paciente1.ID = paci.ID;
            item.Atendimento1.Paciente1.NOME = paci.NOME;
            item.Atendimento1.Paciente1.SEXO = paci.SEXO;
            item.Atendimento1.Paciente1.DATANASC = paci.DATANASC;
            item.Atendimento1.Indicacao1.NOME = atend.Indicacao.NOME;
            item.Atendimento1.IDADE = atend.IDADE;
            item.DATAATEND = atend.DATAATEND;
            return item;
        }

        /// <summary>Age as "&lt;years&gt;a &lt;months&gt;m" on the given day.</summary>
        public static string Idade(DateTime nascimento, DateTime hoje)
        {
            int meses = (hoje.Year - nascimento.Year) * 12 + hoje.Month - nascimento.Month;
            if (hoje.Day < nascimento.Day)
                meses--;
            return (meses / 12) + "a " + (meses % 12) + "m";
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
