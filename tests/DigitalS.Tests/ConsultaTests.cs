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
        /// <summary>The controller builds the SO main window with the program's menus; it lists and searches the visits of the local files.</summary>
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
            // The search box finds the patient's visits by name.
            Ambiente.Campo<TextBox>(frm, "txtPesquisa").Text = "exemplo";
            frm.listar();
            Assert.Contains((System.Collections.Generic.List<Atendimento_Agendamento>)Ambiente.Campo<DataGridView>(frm, "grdAtendimentos").DataSource, a => a.SEQATEND == 1);
            frm.Close();
        }

        /// <summary>A visit opened (double click) in the main window's list is found in DigitalS's own files and shows its exam window.</summary>
        [Fact]
        public void AbreAJanelaDeExameDaVisitaDosArquivosDoDigitalS()
        {
            Ambiente.Preparar();
            var controlador = new AppGuiController(41);
            frmConsulta frm = (frmConsulta)controlador.getGUI();
            frm.Show();
            var grade = Ambiente.Campo<DataGridView>(frm, "grdAtendimentos");
            grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => ((Atendimento_Agendamento)r.DataBoundItem).SEQATEND == 1).Cells[0];
            frm.GetType().GetMethod("grdAtendimentos_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(frm, new object[] { grade, new DataGridViewCellEventArgs(0, grade.CurrentCell.RowIndex) });
            frmDigitalS exame = Application.OpenForms.OfType<frmDigitalS>().Single();
            Assert.Equal("Ana Exemplo", exame.getRegistro().NomePaciente);
            exame.Close();
            frm.Close();
        }

        /// <summary>
        /// From the main window: "Usuários" opens CydaRia's user form on DigitalS's users, "Impressoras" the DICOM
        /// printers of its shared folder; the patient form's referrer button opens CydaRia's
        /// referrers form on DigitalS's referrers.
        /// </summary>
        [Fact]
        public void MenusAbremUsuariosEImpressorasEPacienteAbreIndicacoes()
        {
            ConfigDS cfg = Ambiente.Preparar();
            new PacientesData.ZALLELOR.IndicacaoZALLELOR(cfg.CaminhoDados + "\\Indicacao").Salvar(new PacientesData.quabetro.Indicacao { ID = 5, NOME = "Dra. Lia" });
            var controlador = new AppGuiController(41);
            frmConsulta frm = (frmConsulta)controlador.getGUI();
            frm.Show();
            Ambiente.Campo<ToolStripMenuItem>(frm, "mnuConfiguracoes").DropDownItems["mnuUsuarios"].PerformClick();
            var usuarios = Application.OpenForms.OfType<CydaRia.frmUsuario>().Single();
            Ambiente.Chamar(usuarios, "btnOkPesquisar_Click");
            Assert.Contains(((System.Collections.IEnumerable)Ambiente.Campo<DataGridView>(usuarios, "dataGridView1").DataSource).Cast<LaudosData.quabetro.Usuario>(), u => u.Login == "CDT");
            usuarios.Close();
            new GalteVan.ZALLELOR.DryZALLELOR(cfg.PastaComum + "\\Impressoras").Salvar(new GalteVan.quabetro.Dry { Id = 3, Nome = "Dry Sala 2" });
            Ambiente.Campo<ToolStripMenuItem>(frm, "mnuConfiguracoes").DropDownItems["mnuImpressoras"].PerformClick();
            var impressoras = Application.OpenForms.OfType<GalteVan.frmDry>().Single();
            var lst = (ListBox)impressoras.Controls.Find("lstImpressoras", true)[0];
            Assert.Contains("Dry Sala 2", lst.Items.Cast<object>().Select(lst.GetItemText));
            impressoras.Close();

            frm.Close();

            var paciente = new frmPaciente();
            Ambiente.Chamar(paciente, "btnIndicacao_Click");
            var indicacoes = Application.OpenForms.OfType<CydaRia.frmIndicacoes>().Single();
            Ambiente.Campo<TextBox>(indicacoes, "txtPesquisa").Text = "lia";
            Ambiente.Chamar(indicacoes, "btnOkPesquisar_Click");
            Assert.Equal("Dra. Lia", ((System.Collections.Generic.List<PacientesData.quabetro.Indicacao>)Ambiente.Campo<Telerik.WinControls.UI.RadGridView>(indicacoes, "grdIndicacao").DataSource).Single().NOME);
            indicacoes.Close();
        }

        /// <summary>The logon that follows the licence check offers DigitalS's users: the sample user CDT/cdt gets in.</summary>
        [Fact]
        public void LogonAceitaOUsuarioDosArquivosDoDigitalS()
        {
            Ambiente.Preparar();
            var controlador = new AppGuiController(41);
            var logon = new PelraRex.TORTEZALogon();
            logon.setUsuarios((System.Collections.Generic.Dictionary<string, string>)controlador.GetType().BaseType
                .GetMethod("usuarios", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(controlador, null));
            logon.Show();
            Ambiente.Campo<TextBox>(logon, "txtUsuario").Text = "cdt";
            Ambiente.Campo<TextBox>(logon, "txtSenha").Text = "cdt";
            Ambiente.Campo<Telerik.WinControls.UI.RadButton>(logon, "btnLogin").PerformClick();
            Assert.Equal(DialogResult.OK, logon.DialogResult);
            logon.Dispose();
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
            // The licence check leaves the clinic's licence active; DigitalS's settings name no clinic or server.
            cfg.LicencaAtiva = new GalteVan.quabetro.Licenca { Id = 7 };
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
