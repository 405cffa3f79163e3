using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalSData;
using GalteVan.ZALLELOR;
using PacientesData.ZALLELOR;
using Xunit;

namespace DigitalS.Tests
{
    [Collection("DigitalS")]
    public class CadastrosTests
    {
        /// <summary>
        /// A patient registered with a visit and edited in the same run: the patient and his visit (not the visit whose
        /// ID is the patient's) take the new name, the photo is saved, the visit of the new date is added, and the
        /// patient form lists his visits.
        /// </summary>
        [Fact]
        public void SalvaPacienteComFotoAtualizaSuasVisitasEAbreNova()
        {
            ConfigDS cfg = Ambiente.Preparar();
            var pacientes = new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente");
            int id = pacientes.listar().Max(p => p.ID) + 1;
            var outra = new PacientesData.quabetro.Atendimento { ID = id, PACIENTE = 1 };
            outra.Paciente.NOME = "Outra Pessoa";
            new AtendimentoZALLELOR(cfg.CaminhoDados + "\\Atendimento").Salvar(outra);

            var frm = new frmPaciente();
            Ambiente.Campo<TextBox>(frm, "txtNome").Text = "Bruno Lima";
            Ambiente.Campo<DateTimePicker>(frm, "dtpDataAtend").Value = new DateTime(2026, 1, 2, 9, 0, 0);
            Ambiente.Chamar(frm, "btnSalvar_Click");
            Ambiente.Campo<TextBox>(frm, "txtNome").Text = "Bruno Lima Souza";
            Ambiente.Campo<PictureBox>(frm, "pictureBox1").Image = new Bitmap(8, 8);
            Ambiente.Campo<OpenFileDialog>(frm, "openFileDialog1").FileName = "foto.jpg";
            Ambiente.Campo<DateTimePicker>(frm, "dtpDataAtend").Value = new DateTime(2026, 3, 4, 10, 0, 0);
            Ambiente.Chamar(frm, "btnSalvar_Click");

            Assert.Equal(id + "", Ambiente.Campo<TextBox>(frm, "txtID").Text);
            Assert.Equal("Bruno Lima Souza", new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente").getItem(id).NOME);
            var lidos = new AtendimentoZALLELOR(cfg.CaminhoDados + "\\Atendimento");
            Assert.Equal("Bruno Lima Souza", lidos.listar().Single(a => a.PACIENTE == id && a.DATAATEND == new DateTime(2026, 1, 2, 9, 0, 0)).Paciente.NOME);
            Assert.Equal("Outra Pessoa", lidos.listar().Single(a => a.ID == id).Paciente.NOME);
            Assert.Contains(lidos.listar(), a => a.PACIENTE == id && a.DATAATEND == new DateTime(2026, 3, 4, 10, 0, 0));
            Assert.True(File.Exists(cfg.CaminhoImagem(id + "")));
            frm.Popular(new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente").getItem(id));
            Assert.Equal(2, ((System.Collections.IList)Ambiente.Campo<DataGridView>(frm, "grdAtendimentos").DataSource).Count);
        }

        /// <summary>
        /// "Novo" then save without choosing the sex: the patient is stored (sex left unset) and his new visit keeps
        /// the age in completed years and months, one day short of 30 years and 2 months being "30a 1m".
        /// </summary>
        [Fact]
        public void NovoPacienteSemSexoSalvaComIdadeEmMesesCompletos()
        {
            ConfigDS cfg = Ambiente.Preparar();
            var frm = new frmPaciente();
            Ambiente.Chamar(frm, "btnNovo_Click");
            // No sex chosen (under Mono the ResetText in New leaves the combo on its first item).
            Ambiente.Campo<ComboBox>(frm, "cmbSexo").SelectedIndex = -1;
            Ambiente.Campo<TextBox>(frm, "txtNome").Text = "Carla Sem Sexo";
            DateTime hoje = DateTime.Today, nasc = hoje.AddYears(-30).AddMonths(-2).AddDays(1);
            Ambiente.Campo<DateTimePicker>(frm, "dateDatanasc").Value = nasc;
            Ambiente.Chamar(frm, "btnSalvar_Click");

            int id = int.Parse(Ambiente.Campo<TextBox>(frm, "txtID").Text);
            var paci = new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente").getItem(id);
            Assert.Equal("Carla Sem Sexo", paci.NOME);
            Assert.Null(paci.SEXO);
            int meses = (hoje.Year - nasc.Year) * 12 + hoje.Month - nasc.Month - (hoje.Day < nasc.Day ? 1 : 0);
            var visita = new AtendimentoZALLELOR(cfg.CaminhoDados + "\\Atendimento").listar().Single(a => a.PACIENTE == id && a.Paciente.NOME == "Carla Sem Sexo");
            Assert.Equal(meses / 12 + "a " + meses % 12 + "m", visita.IDADE);
        }

        /// <summary>A complement added in frmComplemento appears in the device form's complement list; a device is saved there.</summary>
        [Fact]
        public void ComplementoNovoApareceNoAparelho()
        {
            Ambiente.Preparar();
            new frmComplemento().Salvar("pan", "Panorâmica");
            var frm = new frmAparelho();
            var combo = Ambiente.Campo<ComboBox>(frm, "cmbComplemento");
            Assert.Contains(combo.Items.Cast<object>(), i => combo.GetItemText(i) == "pan (Panorâmica)");
            // A new device saved as the default one: stored in the shared folder with the next Id, and named in the settings.
            Ambiente.Chamar(frm, "btnNovo_Click");
            Ambiente.Campo<TextBox>(frm, "txtNome").Text = "Sensor Sala 3";
            Ambiente.Campo<CheckBox>(frm, "ckbAprPadrao").Checked = true;
            Ambiente.Chamar(frm, "btnSalvar_Click");
            var salvo = new AparelhoZALLELOR(ConfigDS.ativo.PastaComum + "\\Aparelhos").listar().Single(a => a.Nome == "Sensor Sala 3");
            Assert.Equal(salvo.Id + "", ConfigDS.ativo.AparelhoPadrao);
        }

        /// <summary>Protocol groups: the nine seeded ones, a new one gets the next Id.</summary>
        [Fact]
        public void GrupoDeProtocoloNovoRecebeProximoId()
        {
            ConfigDS cfg = Ambiente.Preparar();
            var frm = new frmGrupoProtocolo();
            frm.Salvar(null, "Tomografia");
            var grupos = new GrupoZALLELOR(cfg.CaminhoDados + "\\Grupo").listar();
            Assert.Equal(10, grupos.Single(g => g.Nome == "Tomografia").Id);
        }
    }
}
