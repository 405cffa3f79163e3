using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Xunit;

namespace GalteVan.Tests
{
    public class RelatorioTests : Apoio
    {
        // An A4 page at 96 dpi with a red box and the patient's name.
        RelatorioTORTEZA Pagina()
        {
            var rel = new RelatorioTORTEZA { Nome = "laudo", Largura = 210, Altura = 297, Resolucao = 96, CorFundo = Color.White.ToArgb() };
            rel.Desenhos.Add(new Desenho { Id = 1, Tipo = TipoDesenho.quadro, X = 100, Y = 100, X2 = 300, Y2 = 200, Cor = Color.Red.ToArgb(), Espessura = 6 });
            rel.Desenhos.Add(new Desenho { Id = 2, Tipo = TipoDesenho.texto, Texto = "Paciente: =Nome", X = 100, Y = 300, X2 = 500, Y2 = 340, Cor = Color.Black.ToArgb(), TamanhoFonte = 12 });
            rel._NomeArquivo = Path.Combine(pasta, "laudo.rel");
            return rel;
        }

        static Dictionary<string, string> Dicionario() =>
            new Dictionary<string, string> { { "Nome", "Ana Souza" }, { "Codigo", "12345" }, { "Idade", "30a" } };

        [Fact]
        public void Layout_rel_vira_jpg_e_pdf()
        {
            RelatorioTORTEZA rel = Pagina();
            new RelatorioCDTPST().Salvar(rel);
            RelatorioTORTEZA lido = new RelatorioCDTPST().Carregar(rel._NomeArquivo);
            Assert.True(File.Exists(rel._NomeArquivo + ".xml"));

            string jpg = Path.Combine(pasta, "laudo.jpg");
            FuncoesGraficas.GerarJPG(lido, Dicionario(), 1, jpg);
            using (var b = new Bitmap(jpg))
            {
                Assert.Equal(794, b.Width);
                Color borda = b.GetPixel(200, 101), dentro = b.GetPixel(200, 150);
                Assert.True(borda.R > 200 && borda.G < 80, "borda vermelha");
                Assert.True(dentro.R > 200 && dentro.G > 200, "fundo branco");
            }

            var g = new Graficos();
            g.setDicionario(Dicionario(), null);
            g.Item = lido.Desenhos;
            string pdf = Path.Combine(pasta, "laudo.pdf");
            g.criaPDF(pdf, null, 0, 0, new List<RelatorioTORTEZA> { lido, Pagina() });
            string texto = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF", texto);
            Assert.Contains("/Count 2", texto);
            Assert.Equal("Paciente: Ana Souza", g.TraduzTagDicionario("Paciente: =Nome"));
        }

        [Fact]
        public void Salvar_rel_nao_tira_os_tracos_de_pincel_do_relatorio()
        {
            RelatorioTORTEZA rel = Pagina();
            rel.Desenhos.Add(new Desenho { Id = 3, Tipo = TipoDesenho.pincel, X = 5, Y = 5 });
            new RelatorioCDTPST().Salvar(rel);
            Assert.Equal(3, rel.Desenhos.Count);
            Assert.Equal(3, new RelatorioCDTPST().Carregar(rel._NomeArquivo).Desenhos.Count);
            Assert.DoesNotContain("pincel", File.ReadAllText(rel._NomeArquivo + ".xml"));
        }

        [Fact]
        public void ImpressaoHelper_visualiza_e_imprime()
        {
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "precisa da impressora PDF (CUPS-PDF) que .ci/run instala");
            var h = new ImpressaoHelper();
            var doc = (PrintDocument)typeof(ImpressaoHelper).GetField("printDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h);
            int paginas = 0;
            doc.PrintPage += (s, e) => paginas++;

            // The preview is a modal window: it is closed once it has drawn the pages.
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                var prev = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (prev != null && paginas > 0) { t.Stop(); prev.Close(); }
            };
            t.Start();
            h.Visualizar(new List<RelatorioTORTEZA> { Pagina(), Pagina() }, Dicionario(), 1);
            t.Dispose();
            Assert.Equal(2, paginas);

            // The PDF queue (CUPS-PDF) writes its jobs to ~/PDF.
            string saida = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int antes = Directory.Exists(saida) ? Directory.GetFiles(saida).Length : 0;
            // Mono's preview keeps its controller on the document, so printing goes through a new helper.
            h = new ImpressaoHelper();
            h.ImprimirAuto(Pagina(), Dicionario(), 1, PrinterSettings.InstalledPrinters[0]);
            for (int i = 0; i < 50 && (!Directory.Exists(saida) || Directory.GetFiles(saida).Length == antes); i++)
                System.Threading.Thread.Sleep(200);
            Assert.True(Directory.GetFiles(saida).Length > antes, "o trabalho chegou à impressora");
        }

        [Fact]
        public void Editor_abre_edita_e_salva_o_layout()
        {
            RelatorioTORTEZA rel = Pagina();
            new RelatorioCDTPST().Salvar(rel);
            var grupos = new List<Grupo> { new Grupo { Id = 1, Nome = "Raio X" }, new Grupo { Id = 2, Nome = "Tomografia" } };
            using (var ed = new frmEditorRelatorio())
            {
                ed.setGrupos(grupos);
                ed.setDicionario(Dicionario(), null);
                ed.Abrir(rel._NomeArquivo);
                ed.Show();
                Application.DoEvents();
                Assert.Equal(2, ed.Editor.getDesenhos().Count);
                ed.Editor.AddDesenho(new Desenho { Id = 3, Tipo = TipoDesenho.circulo, X = 10, Y = 10, X2 = 50, Y2 = 50, Cor = Color.Blue.ToArgb() });
                ed.cmbGrupo.SelectedValue = 2;
                string copia = Path.Combine(pasta, "copia.rel");
                ed.setNovoNome(copia);
                ed.Salvar();
                RelatorioTORTEZA salvo = new RelatorioCDTPST().Carregar(copia);
                Assert.Equal(3, salvo.Desenhos.Count);
                Assert.Equal(TipoDesenho.circulo, salvo.Desenhos[2].Tipo);
                Assert.Equal(2, salvo.IdGrupo);
                Assert.Equal(2, new RelatorioCDTPST().Carregar(rel._NomeArquivo).Desenhos.Count);
            }
            // The layout gallery lists the saved layout (by its thumbnail).
            var gal = new TORTEZAGaleria();
            using (Form f = Janela(gal))
            {
                gal.abrirPasta(pasta, "jpg", "");
                Assert.Equal(new[] { "copia.jpg" }, ((Panel)gal.Controls.Find("panel1", true).Single()).Controls.OfType<Label>().Select(l => Path.GetFileName((string)l.Tag)).ToArray());
            }
        }
    }
}
