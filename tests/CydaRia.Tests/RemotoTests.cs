using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using CentralExamesOnlineData.BLL;
using CentralExamesOnlineData.DAL;
using GalteVan;
using GalteVan.quabetro;
using LaudosData;
using SyveRo;
using SyveRo.BLL;
using Telerik.WinControls.UI;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The stand-in server (stubs/ServidorStandIn) in this process, as the proxy of every request.</summary>
    static class Remoto
    {
        static ServidorStandIn.Servidor servidor;
        public static string Pasta;

        public static string Iniciar()
        {
            lock (typeof(Remoto))
                if (servidor == null)
                {
                    Pasta = Path.Combine(Path.GetTempPath(), "cydariasrv" + Guid.NewGuid().ToString("N").Substring(0, 8));
                    servidor = ServidorStandIn.Servidor.Iniciar(0, Pasta);
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + servidor.Porta);
                    Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + servidor.Porta);   // HttpClient's own default
                }
            return Pasta;
        }

        /// <summary>Ambiente.Novo, with the shared folder (PastaComum, where the web user is kept) in it.</summary>
        public static string Novo(string fonteDados = "Arquivo")
        {
            string raiz = Ambiente.Novo(fonteDados);
            ConfigCDT.ativo.PastaComum = Path.Combine(raiz, "pastacomum");
            ConfigCDT.ativo.UsuarioLogado = 0;   // no one logged in, as the remote and outside programs find it
            ConfigCDT.ativo.CaminhoOdontograma = Path.Combine(raiz, "odontograma");
            foreach (string tipo in new[] { "adulto", "infantil", "numerado", "tomografico" })
            {
                Directory.CreateDirectory(Path.Combine(raiz, "odontograma", tipo));
                using (var b = new Bitmap(60, 30)) b.Save(Path.Combine(raiz, "odontograma", tipo, "imgMaior.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            // the editor's description group and one description (frmLaudo lists them on opening)
            var cfg = ConfigCDT.ativo;
            new LaudosData.ZALLELOR.GrupoDescricaoZALLELOR(cfg.getCaminhoGrupoAtual(0)).Salvar(new LaudosData.quabetro.GrupoDescricao { Id = 1, Nome = "- Todas" }, cfg.getCaminhoGrupoAtual(0) + "/todas.gpo");
            var d = new Descricao { Id = 2, Nome = "Cárie", Referencia = "CA", FerramentaPadrao = "quadro", Grupo = new System.Collections.Generic.List<int> { 1 } };
            d.Ferramentas = new System.Collections.Generic.List<DescricaoFerramenta> { new DescricaoFerramenta { Ferramenta = "quadro", Texto = "Cárie", Espessura = 3 } };
            var descricoes = new LaudosData.ZALLELOR.DescricaoZALLELOR();
            descricoes.setaCaminho(cfg.getCaminhoDescricaoAtual(0));
            descricoes.Salvar(d, cfg.getCaminhoDescricaoAtual(0) + "/CA.ldd");
            Ambiente.Mensagens();
            Ambiente.Avisos.Clear();
            return raiz;
        }

        public static string Unico() { return Guid.NewGuid().ToString("N").Substring(0, 8); }
    }

    /// <summary>Central Diagnóstico: the web login in frmConfig, the clinics and reports in frmPrincipal, starting a
    /// remote report, the bulk image download and putting a report back to pending.</summary>
    [Collection("ConfigCDT")]
    public class CentralDiagnosticoTests
    {
        /// <summary>A web user (the professional, whose id is the station's licence) with one clinic; returns the clinic.</summary>
        static Clinica Profissional(out UsuariosWeb usr)
        {
            string u = Remoto.Unico();
            usr = new UsuariosWeb { Login = "dr" + u, Senha = "s" + u, Nome = "Ana" };
            new UsuariosWebBLL().Insere(usr);
            var cli = new Clinica { NomeFantasia = "Clínica " + u, RazaoSocial = "C Ltda" };
            new ClinicasBLL().Insere(cli);
            new ClinicasUsuariosBLL().Insere(new ClinicasUsuario { IdUsuarioWeb = usr.Id, IdClinica = cli.Id });
            return cli;
        }

        /// <summary>A report waiting at the service for visit seq of the clinic, sent with a panoramic image.</summary>
        static XElement Laudo(int id, int clinica, int seq, string status, int? prof = null)
        {
            string dir = Path.Combine(Remoto.Pasta, "centraldiagnostico", "CDT", clinica.ToString(), seq.ToString("000000").Substring(0, 3));
            Directory.CreateDirectory(dir);
            using (var b = new Bitmap(40, 20)) b.Save(Path.Combine(dir, seq.ToString("000000") + "p0.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            return new XElement("Atendimentolaudo", new XElement("Id", id), new XElement("Clinica", clinica),
                prof == null ? null : new XElement("Idprofissionalrealizado", prof), new XElement("Status", status),
                new XElement("ATENDIMENTO1", new XElement("SeqAtend", seq), new XElement("IDADE", "30a"), new XElement("ID", seq),
                    new XElement("DATAATEND", DateTime.Today.ToString("s")),
                    new XElement("INDICACAO1", new XElement("NOME", "Dr. Rui")),
                    new XElement("PACIENTE1", new XElement("SEXO", (int)'F'), new XElement("NOME", "Paciente " + seq), new XElement("ID", seq))));
        }

        static void Laudos(params XElement[] laudos)
        {
            Directory.CreateDirectory(Path.Combine(Remoto.Pasta, "centraldiagnostico"));
            new XDocument(new XElement("Atendimentos", laudos)).Save(Path.Combine(Remoto.Pasta, "centraldiagnostico", "atendlaudos.xml"));
        }

        static XElement NoServico(int id) =>
            XDocument.Load(Path.Combine(Remoto.Pasta, "centraldiagnostico", "atendlaudos.xml")).Root.Elements().Single(a => (int)a.Element("Id") == id);

        /// <summary>frmPrincipal of a station whose licence is the professional's, with its web user validated.</summary>
        static frmPrincipal Principal(UsuariosWeb usr)
        {
            ConfigCDT.ativo.LicencaAtiva = new Licenca { Id = usr.Id };
            new UsuarioWebBLL(ConfigCDT.ativo.PastaComum).Salvar(new UsuarioWeb { Id = usr.Id, Login = usr.Login, Senha = usr.Senha });
            return new frmPrincipal();
        }

        [Fact]
        public void ValidaLoginNaConfiguracao()
        {
            Remoto.Iniciar();
            Remoto.Novo();
            Profissional(out UsuariosWeb usr);
            using (var f = new frmConfig())
            {
                Ambiente.Campo<TextBox>(f, "txtLoginCdiag").Text = usr.Login;
                Ambiente.Campo<TextBox>(f, "txtSenhaCdiag").Text = "errada";
                Ambiente.Clica(f, "btnValidaCdiag_Click");
                Assert.StartsWith("Erro ao autenticar", Ambiente.Campo<Label>(f, "lblMsgCdiag").Text);
                Assert.Empty(new UsuarioWebBLL(ConfigCDT.ativo.PastaComum).listar());

                Ambiente.Campo<TextBox>(f, "txtLoginCdiag").Text = usr.Login;
                Ambiente.Campo<TextBox>(f, "txtSenhaCdiag").Text = usr.Senha;
                Ambiente.Clica(f, "btnValidaCdiag_Click");
                Assert.Equal("Usuario autenticado!", Ambiente.Campo<Label>(f, "lblMsgCdiag").Text);
            }
            Assert.Equal(usr.Id, new UsuarioWebBLL(ConfigCDT.ativo.PastaComum).listar().Single().Id);
        }

        [Fact]
        public void ListaClinicasELaudosEIniciaUmLaudo()
        {
            Remoto.Iniciar();
            Remoto.Novo("Central Diagnóstico");
            Clinica cli = Profissional(out UsuariosWeb usr);
            int seq = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 999999);
            Laudos(Laudo(1, cli.Id, seq, "Pendente"), Laudo(2, cli.Id, seq + 1, "Concluído", usr.Id), Laudo(3, cli.Id + 1, seq + 2, "Pendente"));
            using (var f = Principal(usr))
            {
                Assert.Equal(cli.NomeFantasia, Ambiente.Campo<RadDropDownList>(f, "comboClinica").Text);
                var grd = Ambiente.Campo<RadGridView>(f, "grdZenneNor");
                var linha = grd.Rows.Single();
                Assert.Equal(seq, linha.Cells["ATENDIMENTO1.SeqAtend"].Value);

                linha.IsSelected = true;
                Ambiente.Chama(f, "grdZenneNor_SelectionChanged", grd, EventArgs.Empty);
                var img = Ambiente.Campo<RadGridView>(f, "grdImagem").Rows.Single();
                Assert.Equal(seq.ToString("000000") + "p0.jpg", img.Cells["Nome"].Value);
                img.Cells["ckbColuna"].Value = true;

                Ambiente.Chama(f, "AbreLaudo");
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
                Assert.Equal("Laudando", (string)NoServico(1).Element("Status"));
                Assert.Equal(usr.Id, (int)NoServico(1).Element("Idprofissionalrealizado"));
                string local = Path.Combine(Funcoes.pastaCDT, "Remoto", cli.Id.ToString(), seq.ToString("000000").Substring(0, 3), seq.ToString("000000") + "p0.jpg");
                Assert.True(File.Exists(local), local);
                var laudo = Application.OpenForms.OfType<frmLaudo>().Single(l => l.GetRegistro().SEQATEND == seq);
                Assert.Equal("Paciente " + seq, laudo.GetRegistro().Atendimento1.Paciente1.NOME);
                laudo.Close();
                laudo.Dispose();
            }
        }

        [Fact]
        public void BaixaImagensEmLoteEVoltaAPendente()
        {
            Remoto.Iniciar();
            Remoto.Novo("Central Diagnóstico");
            Clinica cli = Profissional(out UsuariosWeb usr);
            int seq = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 999999);
            Laudos(Laudo(5, cli.Id, seq, "Concluído", usr.Id), Laudo(6, cli.Id, seq + 1, "Concluído", usr.Id));
            using (var f = Principal(usr))
            {
                Ambiente.Campo<RadDropDownList>(f, "comboCdiagConcluido").SelectedIndex = 1;
                var grd = Ambiente.Campo<RadGridView>(f, "grdZenneNor");
                Assert.Equal(2, grd.Rows.Count);
                grd.SelectAll();
                Ambiente.Clica(f, "baixarImagensToolStripMenuItem_Click");
                // the folder is the clinic's under the user's CDT folder, so an earlier run may have left other visits' images in it
                string pasta = Path.Combine(Funcoes.pastaCDT, "Remoto", cli.Id.ToString(), seq.ToString("000000").Substring(0, 3));
                string[] baixadas = { Path.Combine(pasta, seq.ToString("000000") + "p0.jpg"), Path.Combine(pasta, (seq + 1).ToString("000000") + "p0.jpg") };
                for (int i = 0; i < 100 && !baixadas.All(File.Exists); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
                Assert.All(baixadas, a => Assert.True(File.Exists(a), a));

                grd.Rows[0].IsSelected = true;
                var at = (br.com.zennenorClienteZALLELOR.Atendimentolaudo)grd.SelectedRows[0].DataBoundItem;
                Ambiente.Clica(f, "marcarComoPendenteToolStripMenuItem_Click");
                Assert.Equal("Pendente", (string)NoServico(at.Id).Element("Status"));
                Assert.Single(grd.Rows);
            }
        }
    }
}

namespace CydaRia.Tests
{
    /// <summary>The Serverodonto data source: the clinic's server found by GetClientData, the login (PostLoginHash) and the worklist (ListaPeriodoPost).</summary>
    [Collection("ConfigCDT")]
    public class ServerodontoTests
    {
        [Fact]
        public void LoginNoServidorDaClinicaEListaDeTrabalho()
        {
            string pasta = Path.Combine(Remoto.Iniciar(), "clinicas", "so55.clinica.example");
            Remoto.Novo("Serverodonto");
            ((Configuracoes)ConfigCDT.ativo).ClinicaSOdonto = "55";
            ((Configuracoes)ConfigCDT.ativo).ServidorSOdonto = "";
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "usuarios.txt"), "ana;123\n");
            File.WriteAllText(Path.Combine(pasta, "atendimentos.json"), "[{\"Id\":1,\"SeqAtend\":501,\"Paciente\":\"Lia Mota\",\"Status\":\"N\",\"DataAtend\":\"" +
                DateTime.Today.ToString("yyyy-MM-dd") + "T10:00:00\",\"Idade\":\"30a 2m\",\"Indicacao\":\"Dr. Reis\",\"Sexo\":\"F\"}]");
            using (var f = new frmLogon())
            {
                Ambiente.Chama(f, "frmLogon_Load", null, EventArgs.Empty);
                Ambiente.Campo<TextBox>(f, "txtUsuario").Text = "ana";
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "errada";
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.None, f.DialogResult);
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "123";
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("http://so55.clinica.example", ((Configuracoes)ConfigCDT.ativo).ServidorSOdonto);
            using (var f = new frmPrincipal())
            {
                var linha = Ambiente.Campo<RadGridView>(f, "grdAtendArquivo").Rows.Single();
                Assert.Equal("Lia Mota", ((PacientesData.quabetro.Atendimento)linha.DataBoundItem).Paciente.NOME);
            }
        }

        [Fact]
        public void BaixaAPanoramicaDoServidorDaClinica()
        {
            string pasta = Path.Combine(Remoto.Iniciar(), "clinicas", "so56.clinica.example", "atendimentos");
            Remoto.Novo("FotonX");
            ConfigCDT.ativo.LicencaAtiva = new Licenca { Id = 56 };
            ((Configuracoes)ConfigCDT.ativo).ServidorSOdonto = "";
            int seq = new Random(Guid.NewGuid().GetHashCode()).Next(1000000, 9999999);
            Directory.CreateDirectory(Path.Combine(pasta, seq.ToString()));
            File.WriteAllText(Path.Combine(pasta, seq.ToString(), "p0.jpg"), "panoramica " + seq);
            var reg = new LaudosData.quabetro.Atendimento_Agendamento { ID = 0, SEQATEND = seq, DATAATEND = DateTime.Today };
            using (var f = new frmPrincipal())
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdAtendimento");
                grd.DataSource = new System.Collections.Generic.List<LaudosData.quabetro.Atendimento_Agendamento> { reg };
                grd.Rows[0].IsSelected = true;
                Ambiente.Chama(f, "grdAtendimento_SelectionChanged", grd, EventArgs.Empty);
                Ambiente.Clica(f, "baixarImagensSOToolStripMenuItem_Click");
            }
            Assert.Empty(Ambiente.Avisos);
            Assert.Equal("panoramica " + seq, File.ReadAllText(((Configuracoes)ConfigCDT.ativo).ImagensAtendimento(seq) + "p0.jpg"));
        }
    }
}

namespace CydaRia.Tests
{
    /// <summary>Dictation: the editor joins the LaudoHub at ServerIB:8089 (the stand-in's hub) and shows each text relayed to it.</summary>
    [Collection("ConfigCDT")]
    public class DitadoTests
    {
        [Fact]
        public void LaudoFaladoRecebeOsTextosDoHub()
        {
            string raiz = Remoto.Novo();
            ConfigCDT.ativo.ServerIB = "127.0.0.1";
            using (ServidorStandIn.Servidor hub = ServidorStandIn.Servidor.Iniciar(8089, Path.Combine(raiz, "hub")))
            using (var f = FilmeTests.Exame(raiz))
            {
                Ambiente.Clica(f, "laudoFaladoToolStripMenuItem_Click");
                var conexao = Ambiente.Campo<Microsoft.AspNet.SignalR.Client.HubConnection>(f, "connection");
                for (int i = 0; i < 100 && conexao.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Connected; i++) System.Threading.Thread.Sleep(100);
                using (var w = new WebClient { Proxy = null, Encoding = System.Text.Encoding.UTF8 })
                    w.UploadString("http://127.0.0.1:8089/laudohub/enviaTexto", "Dente 36 hígido.");
                var texto = Ambiente.Campo<RichTextBox>(f, "richTxtCheckList");
                for (int i = 0; i < 100 && !texto.Text.Contains("hígido"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.Equal("Dente 36 hígido.\n", texto.Text.Replace("\r", ""));
                f.Close();
            }
        }

        [Fact]
        public void LaudoComOHubForaDoArFechaSemEsperar()
        {
            string raiz = Remoto.Novo();
            ConfigCDT.ativo.ServerIB = "127.0.0.1";
            // A hub that refuses every start, counting them.
            int partidas = 0;
            var hub = new HttpListener();
            hub.Prefixes.Add("http://127.0.0.1:8089/");
            hub.Start();
            new System.Threading.Thread(() => { try { while (true) { var c = hub.GetContext(); System.Threading.Interlocked.Increment(ref partidas); c.Response.StatusCode = 503; c.Response.Close(); } } catch (Exception) { } }) { IsBackground = true }.Start();
            using (var f = FilmeTests.Exame(raiz))
            {
                Ambiente.Clica(f, "laudoFaladoToolStripMenuItem_Click");
                var conexao = Ambiente.Campo<Microsoft.AspNet.SignalR.Client.HubConnection>(f, "connection");
                for (int i = 0; i < 100 && (partidas == 0 || conexao.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected); i++) System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(500);
                Assert.Equal(1, partidas);
                // Closing does not wait for the loop that waits 30 seconds to start again.
                var relogio = System.Diagnostics.Stopwatch.StartNew();
                f.Close();
                Assert.True(relogio.Elapsed.TotalSeconds < 5);
            }
            hub.Stop();
        }
    }
}

namespace CydaRia.Tests
{
    /// <summary>The program's start fetches the report checklist (CheckList.xml) from gd.example through the proxy.</summary>
    public class CheckListTests
    {
        [Fact]
        public void InicioBaixaOCheckList()
        {
            string servidor = Remoto.Iniciar();
            Directory.CreateDirectory(Path.Combine(servidor, "checklist"));
            File.WriteAllText(Path.Combine(servidor, "checklist", "CheckList.xml"), "<ArrayOfCheckList><CheckList><Texto>Seios maxilares</Texto></CheckList></ArrayOfCheckList>");
            // CydaRia.exe runs from a folder of its own whose .config points the proxy at this test's stand-in;
            // its libraries are found in the test's folder (MONO_PATH).
            string bin = AppDomain.CurrentDomain.BaseDirectory, home = Path.Combine(Path.GetTempPath(), "cydariahome" + Remoto.Unico());
            Directory.CreateDirectory(Path.Combine(home, "torteza", "CydaRia", "CheckList"));
            File.Copy(Path.Combine(bin, "CydaRia.exe"), Path.Combine(home, "CydaRia.exe"));
            string porta = ((WebProxy)WebRequest.DefaultWebProxy).Address.Port.ToString();
            File.WriteAllText(Path.Combine(home, "CydaRia.exe.config"), File.ReadAllText(Path.Combine(bin, "CydaRia.exe.config")).Replace("127.0.0.1:18480", "127.0.0.1:" + porta));
            var psi = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.Combine(home, "CydaRia.exe") + "\"") { UseShellExecute = false, WorkingDirectory = home };
            psi.EnvironmentVariables["HOME"] = home;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["MONO_PATH"] = bin;
            using (var p = System.Diagnostics.Process.Start(psi))
                Assert.True(p.WaitForExit(120000));
            Assert.Contains("Seios maxilares", File.ReadAllText(Path.Combine(home, "torteza", "CydaRia", "CheckList", "CheckList.xml")));
        }
    }
}

namespace CydaRia.Tests
{
    /// <summary>The AI service over https (the stand-in's TLS tunnel): the findings text and the visit, then the result page.</summary>
    [Collection("ConfigCDT")]
    public class LaudosIATests
    {
        [Fact]
        public void EnviaOAtendimentoAoServicoDeIA()
        {
            string servidor = Remoto.Iniciar(), raiz = Remoto.Novo();
            ConfigCDT.ativo.LicencaAtiva = new Licenca { Id = 77 };
            // This process trusts the stand-in's authority (a machine would install standin-ca.crt).
            System.Net.Security.RemoteCertificateValidationCallback antes = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => c.Issuer == "CN=ServidorStandIn CA";
            try
            {
                using (var f = FilmeTests.Exame(raiz))
                {
                    var reg = f.GetRegistro();
                    reg.Atendimento1.Paciente1.DATANASC = new DateTime(1990, 5, 1);
                    reg.Atendimento1.Paciente1.SEXO = 'F';
                    Ambiente.Clica(f, "btnReenviar_Click");
                    string tipo = Ambiente.Campo<string>(f, "tipoOdontograma");
                    Assert.True(File.Exists(Path.Combine(servidor, "ia", "77", "1234", "LDDN" + tipo + ".txt")));
                    Assert.Contains("\"Nome\":\"Ana Lima\"", File.ReadAllText(Path.Combine(servidor, "ia", "77", "1234", "atendimento.json")));
                }
                using (var w = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    Assert.Contains("Ana Lima", w.DownloadString("https://laudos-ia.example/app/ia/77/1234"));
            }
            finally { ServicePointManager.ServerCertificateValidationCallback = antes; }
        }
    }
}

namespace CydaRia.Tests
{
    /// <summary>The main window tells the licence server that the station is in use (the server's answer is not read).</summary>
    [Collection("ConfigCDT")]
    public class UsoTests
    {
        [Fact]
        public void TelaPrincipalAvisaOUso()
        {
            string log = Path.Combine(Remoto.Iniciar(), "pedidos.log");
            Remoto.Novo();
            ConfigCDT.ativo.LicencaAtiva = new Licenca { Id = 5, RazaoSocial = "Clínica" };
            int antes = File.Exists(log) ? File.ReadAllLines(log).Count(l => l.Contains("a=usou")) : 0;
            using (new frmPrincipal())
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Count(l => l.Contains("a=usou")) == antes); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains(File.ReadAllLines(log), l => l.Contains("GET http://gd.licencas.example/") && l.Contains("a=usou"));
        }
    }
}
