using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydaRia.ctr;
using GalteVan;
using LaudosData;
using Telerik.WinControls.UI;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The eVol programs around CydaRia (each played by the ProgramaImagem stand-in, which records its calls).</summary>
    [Collection("ConfigCDT")]
    public class EvolTests
    {
        /// <summary>Installs the recording stand-in as the eVol program at caminho; returns its call log.</summary>
        static string Programa(string raiz, string caminho)
        {
            Environment.SetEnvironmentVariable("STANDIN_DIR", raiz);
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgramaImagem.exe"), caminho, true);
            return Path.Combine(raiz, "ProgramasImagem", "chamadas.log");
        }

        static string Chamada(string log, string programa)
        {
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(programa)); i++) { Application.DoEvents(); Thread.Sleep(100); }
            return File.ReadAllLines(log).Single(l => l.Contains(programa));
        }

        [Fact]
        public void PedidoDoEvolNaPastaAbreOExame()
        {
            string raiz = Remoto.Novo();
            ConfigCDT.ativo.MonitorarPasta = true;
            Directory.CreateDirectory(Funcoes.pastaCDT + "CydaRia");
            File.WriteAllText(Path.Combine(raiz, "paci.xml"), "<paciente><Codigo>004321</Codigo><Nome>Rita Melo</Nome><Indicacao>Dr. Rui</Indicacao><Idade>40a</Idade>" +
                "<Sexo>F</Sexo><DataAtendimento>" + DateTime.Today.ToString("dd/MM/yyyy") + "</DataAtendimento></paciente>");
            using (var f = new frmPrincipal())
            {
                f.Show();
                File.WriteAllText(Funcoes.pastaCDT + "CydaRia/evolRel" + Remoto.Unico() + ".dat", "4321;tomo;" + raiz + "/paci.xml");
                frmLaudo laudo = null;
                for (int i = 0; i < 100 && laudo == null; i++) { Application.DoEvents(); Thread.Sleep(100); laudo = Application.OpenForms.OfType<frmLaudo>().FirstOrDefault(); }
                Assert.NotNull(laudo);
                Assert.Equal("Rita Melo", laudo.GetRegistro().Atendimento1.Paciente1.NOME);
                Assert.Equal(raiz + "/", ConfigCDT.ativo.PastaAvulsa);
                laudo.Close();
            }
        }

        [Fact]
        public void VisualizadorEvolAbreAPastaDicomEscolhida()
        {
            string raiz = Remoto.Novo();
            string log = Programa(raiz, Path.Combine(raiz, "evol", "eVolDx.exe"));
            File.WriteAllText(Funcoes.pastaCDT + "evoldx.ini", "[Config]\nCaminhoExecutavel=" + Path.Combine(raiz, "evol", "eVolDx.exe") + "\n");
            ConfigCDT.ativo.CaminhoDicom = raiz + "/dicom/";
            Directory.CreateDirectory(raiz + "/dicom/001/001234/serie1");
            DiagXCTR.controlador.AtendimentoZALLELOR.Salvar(new PacientesData.quabetro.Atendimento { ID = 1234, DATAATEND = DateTime.Now });
            using (var f = new frmPrincipal())
            {
                Ambiente.Campo<RadGridView>(f, "grdAtendArquivo").Rows[0].IsSelected = true;
                // frmPastasDicom is modal: the series is double-clicked as soon as it shows.
                var t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    var p = Application.OpenForms.OfType<frmPastasDicom>().FirstOrDefault();
                    if (p == null || Ambiente.Campo<RadGridView>(p, "grdPastas").Rows.Count == 0) return;
                    t.Stop();
                    Ambiente.Campo<RadGridView>(p, "grdPastas").Rows[0].IsSelected = true;
                    Ambiente.Chama(p, "grdAparelhos_CellDoubleClick", null, null);
                };
                t.Start();
                Ambiente.Clica(f, "btnEvol_Click");
                t.Dispose();
            }
            Assert.Contains("eVolDx.exe [" + Path.Combine(raiz, "dicom", "001", "001234", "serie1") + "]", Chamada(log, "eVolDx.exe"));
        }

        [Fact]
        public void EnviaAoEvolCloudPeloFotonSync()
        {
            string raiz = Remoto.Novo();
            string log = Programa(raiz, Funcoes.pastaCDT + "eVolDx/bin/sync/FotonSync.exe");
            using (var f = FilmeTests.Exame(raiz))
            {
                f.SetaIdClinica("7");
                f.SetaUid("u-1");
                Ambiente.Clica(f, "btnEvolCloud_Click");
                Assert.Contains("FotonSync.exe [" + Path.Combine(ConfigCDT.ativo.CaminhoImagens, "001234", "00") + " enviar 7 1234 u-1 00]", Chamada(log, "FotonSync.exe"));
            }
        }

        [Fact]
        public void ImportaOsDesenhosDoEvol()
        {
            string raiz = Remoto.Novo();
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");  // the drawings' numbers are read as the program's users write them
            try
            {
                using (var f = FilmeTests.Exame(raiz))
                {
                    var tomo = Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAtomo");
                    File.WriteAllText(tomo.CaminhoImagem + ".dx", "Pai=30,60\nDX=1,25.4,50.8,76.2,101.6,0,0,0,Lesão\n");
                    int antesDesenhos = tomo.getDesenhos().Count;
                    Ambiente.Chama(f, "MnuImportarEvol_Click", null, EventArgs.Empty);
                    var novos = tomo.getDesenhos().Skip(antesDesenhos).ToList();
                    Assert.Equal(new[] { 100, 200, 2113, 1833 }, new[] { novos[0].X, novos[0].Y, novos[0].X2, novos[0].Y2 });
                    Assert.Equal("Lesão", novos[1].Texto);
                    Assert.Equal(100 + (int)(48 * tomo.Zoom / 100), novos[1].X);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = antes; }
        }

        [Fact]
        public void ModeloDoCorteAbreNoEditorDeModelos()
        {
            string raiz = Remoto.Novo();
            // What the eVol hand-over leaves: the patient folder (paci.xml, lic.xml) and the slice's template there.
            ConfigCDT.ativo.PastaAvulsa = raiz + "/";
            File.WriteAllText(Path.Combine(raiz, "paci.xml"), "<paciente><Codigo>001234</Codigo><Nome>Ana Lima</Nome></paciente>");
            using (var w = new StreamWriter(Path.Combine(raiz, "lic.xml")))
                new System.Xml.Serialization.XmlSerializer(typeof(GalteVan.quabetro.Licenca)).Serialize(w, new GalteVan.quabetro.Licenca());
            new GalteVan.ZALLELOR.RelatorioCDTPST(raiz).Salvar(new RelatorioCDT { Nome = "corte", Largura = 100, Altura = 80, _NomeArquivo = raiz + "/corte_01.rel", Desenhos = new System.Collections.Generic.List<Desenho>() });
            using (var f = FilmeTests.Exame(raiz))
            {
                Ambiente.Clica(f, "templateToolStripMenuItem_Click");
                var editor = Application.OpenForms.OfType<frmEditorRelatorio>().Single();
                editor.Close();
            }
            Assert.Empty(Ambiente.Avisos);
        }

        [Fact]
        public void ModosDoEvolParamNaLicencaSemChave()
        {
            foreach (string modo in new[] { "direto", "evoldx@2018" })
            {
                string home = Path.Combine(Path.GetTempPath(), "cydariahome" + Remoto.Unico());
                Directory.CreateDirectory(Path.Combine(home, "torteza", "CydaRia"));
                File.WriteAllText(Path.Combine(home, "torteza", "CydaRia", "evolRel.dat"), "4321;tomo;" + home + "/paci.xml");
                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydaRia.exe") + "\" " + modo)
                { UseShellExecute = false, WorkingDirectory = home };
                psi.EnvironmentVariables["HOME"] = home;
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process p = Process.Start(psi))
                    Assert.True(p.WaitForExit(120000), "CydaRia did not stop at the licence check");
                Assert.Contains("GerenciaLicencas Falhou em Program.cs", File.ReadAllText(Path.Combine(home, "torteza", "CydaRialog.log")));
            }
        }
    }
}
