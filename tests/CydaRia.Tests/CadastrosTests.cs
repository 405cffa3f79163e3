using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydaRia.ctr;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>Login by the local user files, users (frmUsuario), referrers (frmIndicacoes) and patients (frmPaciente).</summary>
    [Collection("ConfigCDT")]
    public class CadastrosTests
    {
        [Fact]
        public void LoginPorArquivoRecusaSenhaErradaEGuardaALembrada()
        {
            string raiz = Ambiente.Novo();
            string pastaUsr = ConfigCDT.ativo.CaminhoDados + "\\Usuario";
            new UsuarioZALLELOR(pastaUsr).Salvar(new Usuario { Id = 2, Login = "ana", Senha = "123" });
            using (var f = new frmLogon())
            {
                Ambiente.Chama(f, "frmLogon_Load", null, EventArgs.Empty);
                Ambiente.Campo<TextBox>(f, "txtUsuario").Text = "ana";
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "errada";
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.Equal("Usuário ou senha inválido!", Ambiente.Campo<Label>(f, "lblSenhaIncorreta").Text);

                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "123";
                Ambiente.Campo<Telerik.WinControls.UI.RadCheckBox>(f, "radCheckBox1").Checked = true;
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(2, ConfigCDT.ativo.UsuarioLogado);
            }
            // The remembered password goes back to the folder the users are read from.
            Assert.Equal("123", new UsuarioZALLELOR(pastaUsr).getItem(2).SenhaSalva);
            Assert.False(File.Exists(ConfigCDT.ativo.CaminhoDados + "\\2.usr"));
        }

        [Fact]
        public void UsuarioNovoComFotoNaoPassaAFotoAoSeguinte()
        {
            Ambiente.Novo();
            string foto = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            using (var b = new System.Drawing.Bitmap(20, 30)) b.Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            using (var f = new frmUsuario())
            {
                Ambiente.Campo<TextBox>(f, "txtLogin").Text = "bia";
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "x";
                var dlg = Ambiente.Campo<OpenFileDialog>(f, "openFileDialog1");
                dlg.FileName = foto;
                Ambiente.Chama(f, "openFileDialog1_FileOk", dlg, new System.ComponentModel.CancelEventArgs());
                Ambiente.Clica(f, "btnSalvar_Click_1");
                string id = Ambiente.Campo<TextBox>(f, "txtId").Text;
                Assert.True(File.Exists(ConfigCDT.ativo.CaminhoDados + "/Usuario/" + id + ".JPG"));

                // A second user saved without picking a photo gets none.
                Ambiente.Clica(f, "btnNovo_Click");
                Ambiente.Campo<TextBox>(f, "txtLogin").Text = "caio";
                Ambiente.Clica(f, "btnSalvar_Click_1");
                string id2 = Ambiente.Campo<TextBox>(f, "txtId").Text;
                Assert.NotEqual(id, id2);
                Assert.False(File.Exists(ConfigCDT.ativo.CaminhoDados + "/Usuario/" + id2 + ".JPG"));

                // Nor does one saved after a photo was picked and dropped by New.
                dlg.FileName = foto;
                Ambiente.Chama(f, "openFileDialog1_FileOk", dlg, new System.ComponentModel.CancelEventArgs());
                Ambiente.Clica(f, "btnNovo_Click");
                Ambiente.Campo<TextBox>(f, "txtLogin").Text = "davi";
                Ambiente.Clica(f, "btnSalvar_Click_1");
                Assert.False(File.Exists(ConfigCDT.ativo.CaminhoDados + "/Usuario/" + Ambiente.Campo<TextBox>(f, "txtId").Text + ".JPG"));
            }
        }

        [Fact]
        public void IndicacaoSalvaVoltaComOsSeusSimENao()
        {
            Ambiente.Novo();
            using (var f = new frmIndicacoes())
            {
                Ambiente.Campo<TextBox>(f, "txtNome").Text = "Dra. Lia";
                Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnAtivo").IsChecked = true;
                Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnCorreioNao").IsChecked = true;
                Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnRelatorioSim").IsChecked = true;
                Ambiente.Clica(f, "btnSalvar_Click");
                int id = int.Parse(Ambiente.Campo<TextBox>(f, "txtId").Text);

                var lida = new PacientesData.ZALLELOR.IndicacaoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Indicacao").getItem(id);
                Ambiente.Clica(f, "btnNovo_Click");
                f.Popular(lida);
                Assert.True(Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnAtivo").IsChecked);
                Assert.True(Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnCorreioNao").IsChecked);
                Assert.True(Ambiente.Campo<Telerik.WinControls.UI.RadRadioButton>(f, "radbtnRelatorioSim").IsChecked);
            }
        }

        [Fact]
        public void PacienteCadastradoEditadoENovoAtendimento()
        {
            Ambiente.Novo();
            using (var f = new frmPaciente())
            {
                Ambiente.Campo<TextBox>(f, "txtNome").Text = "João Teste";
                Ambiente.Campo<DateTimePicker>(f, "dateDatanasc").Value = new DateTime(1990, 5, 20);
                Ambiente.Clica(f, "btnSalvar_Click");
                int id = int.Parse(Ambiente.Campo<TextBox>(f, "txtID").Text);
                var pacientes = DiagXCTR.controlador.PacienteZALLELOR;
                pacientes.Refresh();
                Assert.Equal("João Teste", pacientes.getItem(id).NOME);

                // Editing keeps the code; the new visit carries the patient's data.
                f.Popular(pacientes.getItem(id));
                Ambiente.Campo<TextBox>(f, "txtNome").Text = "João da Silva";
                Ambiente.Clica(f, "btnSalvar_Click");
                pacientes.Refresh();
                Assert.Equal("João da Silva", pacientes.getItem(id).NOME);
                Assert.Single(pacientes.listar());

                var reg = f.NovoAtendimento(pacientes.getItem(id));
                Assert.Equal("João da Silva", reg.Atendimento1.Paciente1.NOME);
                Assert.Contains(DiagXCTR.controlador.AtendimentoZALLELOR.listar(), a => a.ID == reg.SEQATEND && a.Paciente.ID == id);
            }
        }

        [Fact]
        public void IdadeEmAnosEMeses()
        {
            Assert.Equal("23a 10m", frmPaciente.Idade(new DateTime(2000, 9, 5), new DateTime(2024, 7, 10)));
            Assert.Equal("23a 11m", frmPaciente.Idade(new DateTime(2000, 3, 20), new DateTime(2024, 3, 10)));
        }
    }

    [CollectionDefinition("ConfigCDT", DisableParallelization = true)]
    public class ColecaoConfig { }
}
