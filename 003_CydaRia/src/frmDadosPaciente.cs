using System;
using System.Windows.Forms;
using LaudosData.quabetro;

namespace CydaRia
{
    /// <summary>
    /// Side window of frmBarraFerramenta (FotonX): the data of the visit whose report is open in Word —
    /// patient, age, referrer, visit and delivery dates and the visit's observations.
    /// </summary>
    public partial class frmDadosPaciente : Form
    {
        public frmDadosPaciente()
        {
            InitializeComponent();
        }

        private void frmDadosPaciente_Load(object sender, EventArgs e)
        {
            Atendimento_Agendamento reg = (Owner as frmBarraFerramenta)?.getAtendimento();
            if (reg == null || reg.Atendimento1 == null) return;
            Atendimento a = reg.Atendimento1;
            lblDados.Text = "Atendimento: " + reg.SEQATEND +
                "\nPaciente: " + a.Paciente1?.NOME +
                "\nIdade: " + a.IDADE +
                "\nIndicação: " + a.Indicacao1?.NOME +
                "\nData: " + reg.DATAATEND?.ToShortDateString() +
                "\nPrevisão de entrega: " + a.PREVISAOENTREGA?.ToShortDateString();
            txtObs.Text = a.OBSERVACOES;
        }
    }
}
