using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalSData;
using GalteVan;
using LaudosData.quabetro;
using SOGUI;
using Xunit;

namespace DigitalS.Tests
{
    [Collection("DigitalS")]
    public class ConsultaTests
    {
        /// <summary>The controller builds the SO main window with the program's menus; it lists the visits of the local files.</summary>
        [Fact]
        public void ListaAtendimentosDosArquivosComMenusDoPrograma()
        {
            Ambiente.Preparar();
            var controlador = new AppGuiController(41);
            frmConsulta frm = (frmConsulta)controlador.getGUI();
            Assert.Equal("Arquivo", controlador.Instancia.FonteDados);
            frm.Show();
            var lista = (System.Collections.Generic.List<Atendimento_Agendamento>)Ambiente.Campo<DataGridView>(frm, "grdAtendimentos").DataSource;
            Assert.Contains(lista, a => a.SEQATEND == 1 && a.NomePaciente == "Ana Exemplo");
            var menu = Ambiente.Campo<ToolStripMenuItem>(frm, "mnuConfiguracoes");
            Assert.NotNull(menu.DropDownItems["mnuAparelhos"]);
            Assert.Equal(10, Ambiente.Campo<ContextMenuStrip>(frm, "cmsLinha").Items.Count);
            frm.Close();
        }

        /// <summary>Opening a visit of the list by its code finds it in DigitalS's own files and shows its exam window.</summary>
        [Fact]
        public void AbreAJanelaDeExameDaVisitaDosArquivosDoDigitalS()
        {
            Ambiente.Preparar();
            var controlador = new AppGuiController(41);
            controlador.GetType().GetMethod("Frmprinc_AtendimentoSelecionado_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(controlador, new object[] { 1, null });
            frmDigitalS exame = Application.OpenForms.OfType<frmDigitalS>().Single();
            Assert.Equal("Ana Exemplo", exame.getRegistro().NomePaciente);
            exame.Close();
        }

        /// <summary>With the FotonX data source the list comes from the Firebird database.</summary>
        [Fact]
        public void ListaAtendimentosDaFotonX()
        {
            Ambiente.Preparar();
            LaudosData.ConfigCDT.ativo.ConexaoFB = Funcoes.getFBString("127.0.0.1", "/var/lib/firebird/3.0/data/fotonx.fdb");
            int seq = new Random().Next(1000000, 99999999);
            var db = new IBEnts(LaudosData.ConfigCDT.ativo.ConexaoFB);
            var pac = new Paciente { NOME = "Paciente " + seq };
            var ind = new Indicacao { NOME = "Dr. " + seq };
            db.Add(pac); db.Add(ind); db.SaveChanges();
            var atd = new Atendimento { PACIENTE = pac.ID, INDICACAO = ind.ID, DATAATEND = DateTime.Today };
            db.Add(atd); db.SaveChanges();
            db.Add(new Atendimento_Agendamento { ATENDIMENTO = atd.ID, SEQATEND = seq, DATAATEND = DateTime.Today });
            db.SaveChanges();
            var controlador = new SOController();
            controlador.setParameters(41, LaudosData.ConfigCDT.ativo, ConfigDS.ativo);
            controlador.Instancia.FonteDados = "FotonX";
            controlador.consultaFrm.listar();
            var lista = (System.Collections.Generic.List<Atendimento_Agendamento>)Ambiente.Campo<DataGridView>(controlador.consultaFrm, "grdAtendimentos").DataSource;
            Assert.Equal("Paciente " + seq, lista.Single(a => a.SEQATEND == seq).NomePaciente);
        }

        /// <summary>Sends the visit's images to the SO cloud and brings back those the cloud has (stand-in server).</summary>
        [Fact]
        public void SincronizaImagensComANuvemSO()
        {
            ConfigDS cfg = Ambiente.Preparar();
            cfg.ClinicaSOdonto = "7";
            cfg.ServidorSOdonto = "http://so7.clinica.example";
            string prefixo = cfg.ImagensAtendimento(77);
            File.WriteAllBytes(prefixo + "p1.jpg", new byte[] { 1, 2, 3 });
            var frm = new frmConsulta();
            Assert.Equal(1, frm.execSincronizarImagens(77, 2));
            string nuvem = Path.Combine(Ambiente.PastaServidor, "clinicas", "so7.clinica.example", "atendimentos", "77");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(nuvem, "p1.jpg")));
            File.WriteAllBytes(Path.Combine(nuvem, "p2.jpg"), new byte[] { 4 });
            File.Delete(prefixo + "p1.jpg");
            Assert.Equal(2, frm.execSincronizarImagens(77, 1));
            Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(prefixo + "p2.jpg"));
        }
    }
}
