using System;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace CydaRia
{
    /// <summary>
    /// Asks for the process step to open on a FotonX visit and the staff member doing it. On OK
    /// the chosen values are left in the public fields for the caller.
    /// </summary>
    public partial class frmProcesso : Form
    {
        public int? idUsuario;
        public int? idProcesso;
        public int? tipoProcesso;
        public string nomeProcesso;

        public frmProcesso()
        {
            InitializeComponent();
            cmbProcesso.DisplayMember = "NOME";
            cmbProcesso.DataSource = new ProcessoZALLELOR().listar();
            cmbFuncionario.DisplayMember = "NOME";
            var funcionarios = new FuncionarioZALLELOR().Lista("");
            cmbFuncionario.DataSource = funcionarios;
            // The logged-in user comes preselected.
            cmbFuncionario.SelectedItem = funcionarios.FirstOrDefault(f => f.ID == ConfigCDT.ativo.UsuarioLogado);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Processo proc = cmbProcesso.SelectedItem as Processo;
            Funcionario fun = cmbFuncionario.SelectedItem as Funcionario;
            if (proc == null || fun == null)
            {
                lblErro.Text = "Escolha o processo e o funcionário.";
                return;
            }
            idProcesso = proc.ID;
            tipoProcesso = proc.TIPO;
            nomeProcesso = proc.NOME;
            idUsuario = fun.ID;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
