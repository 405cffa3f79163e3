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
        /// Saving a patient writes it, renames the copies held by its own visits (not the visit whose ID is
        /// the patient's), saves the photo and adds the visit of the chosen date.
        /// </summary>
        [Fact]
        public void SalvaPacienteComFotoAtualizaSuasVisitasEAbreNova()
        {
            ConfigDS cfg = Ambiente.Preparar();
            var atds = new AtendimentoZALLELOR(cfg.CaminhoDados + "\\Atendimento");
            var outra = new PacientesData.quabetro.Atendimento { ID = 9100, PACIENTE = 1 };
            outra.Paciente.NOME = "Outra Pessoa";
            atds.Salvar(outra);
            var pacientes = new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente");
            var p = new PacientesData.quabetro.Paciente { ID = 9100, NOME = "Carlos", SEXO = 'M', DATANASC = new DateTime(1980, 5, 1) };
            pacientes.Salvar(p);
            var sua = new PacientesData.quabetro.Atendimento { ID = 9101, PACIENTE = 9100, DATAATEND = new DateTime(2026, 1, 2) };
            sua.Paciente.NOME = "Carlos";
            atds.Salvar(sua);
            DigitalS.ctr.DigitalSCTR.controlador.AtualizarTudo();

            var frm = new frmPaciente();
            Ambiente.Campo<TextBox>(frm, "txtID").Text = "9100";
            Ambiente.Campo<TextBox>(frm, "txtNome").Text = "Carlos Souza";
            Ambiente.Campo<PictureBox>(frm, "pictureBox1").Image = new Bitmap(8, 8);
            Ambiente.Campo<OpenFileDialog>(frm, "openFileDialog1").FileName = "foto.jpg";
            Ambiente.Campo<DateTimePicker>(frm, "dtpDataAtend").Value = new DateTime(2026, 3, 4, 10, 0, 0);
            Ambiente.Chamar(frm, "btnSalvar_Click");

            Assert.Equal("Carlos Souza", new PacientesZALLELOR(cfg.CaminhoDados + "\\Paciente").getItem(9100).NOME);
            var lidos = new AtendimentoZALLELOR(cfg.CaminhoDados + "\\Atendimento");
            Assert.Equal("Carlos Souza", lidos.listar().Single(a => a.ID == 9101).Paciente.NOME);
            Assert.Equal("Outra Pessoa", lidos.listar().Single(a => a.ID == 9100).Paciente.NOME);
            Assert.Contains(lidos.listar(), a => a.PACIENTE == 9100 && a.DATAATEND == new DateTime(2026, 3, 4, 10, 0, 0));
            Assert.True(File.Exists(cfg.CaminhoImagem("9100")));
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
