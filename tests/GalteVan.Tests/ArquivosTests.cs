using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Xunit;

namespace GalteVan.Tests
{
    public class ArquivosTests : Apoio
    {
        void Imagem(string nome)
        {
            using (var b = new Bitmap(40, 30)) b.Save(Path.Combine(pasta, nome), ImageFormat.Jpeg);
        }

        [Fact]
        public void Galeria_e_painel_listam_a_pasta()
        {
            Imagem("000001ffr.jpg");
            Imagem("000001pan.jpg");
            Imagem("outro.jpg");
            File.WriteAllText(Path.Combine(pasta, "nota.txt"), "x");
            var gal = new TORTEZAGaleria();
            using (Form f = Janela(gal))
            {
                gal.abrirPasta(pasta, "jpg", "000001");
                Panel p = (Panel)gal.Controls.Find("panel1", true).Single();
                Assert.Equal(new[] { "000001ffr.jpg", "000001pan.jpg" }, p.Controls.OfType<Label>().Select(l => Path.GetFileName((string)l.Tag)).OrderBy(n => n).ToArray());
                gal.CarregarPasta(pasta, "jpg", "");
                Assert.Equal(3, p.Controls.OfType<Label>().Count());
                gal.Limpar();
                Assert.Empty(p.Controls);
            }
            var painel = new TORTEZAPainelImagens();
            using (Form f = Janela(painel))
            {
                painel.abrirPasta(pasta, "jpg", "000001");
                DataGridView grd = (DataGridView)painel.Controls.Find("grdPainel", true).Single();
                string[] listados = grd.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .Select(c => c.Value as string).Where(v => v != null && v.EndsWith(".jpg")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "000001ffr.jpg", "000001pan.jpg" }, listados);
                // "Excluir" on the empty slot of a row with one image deletes nothing; on an image, that file.
                painel.abrirPasta(pasta, "jpg", "");
                ToolStripItem excluir = grd.ContextMenuStrip.Items[0];
                grd.CurrentCell = grd.Rows[1].Cells[12];
                excluir.PerformClick();
                Assert.Equal(3, Directory.GetFiles(pasta, "*.jpg").Length);
                grd.CurrentCell = grd.Rows[1].Cells[11];
                excluir.PerformClick();
                Assert.Equal(2, Directory.GetFiles(pasta, "*.jpg").Length);
            }
        }

        [Fact]
        public void PSTE_salva_lista_carrega_e_apaga()
        {
            var z = new GrupoZALLELOR(pasta);
            z.Salvar(new Grupo { Id = 1, Nome = "Raio X" });
            z.Salvar(new Grupo { Id = 2, Nome = "Tomografia" });
            var outra = new GrupoZALLELOR(pasta);
            Assert.Equal(new[] { "Raio X", "Tomografia" }, outra.listar().Select(g => g.Nome).OrderBy(n => n).ToArray());
            Grupo t = outra.listar().Single(g => g.Id == 2);
            Assert.Equal("Tomografia", outra.Carregar(t._NomeArquivo.Replace("[dados]", pasta)).Nome);
            outra.Remove(t);
            Assert.Single(new GrupoZALLELOR(pasta).listar());

            // An XML copy is read back into the object given.
            string xml = Path.Combine(pasta, "grupo.xml");
            z.SalvarXML(new Grupo { Id = 9, Nome = "Panorâmica" }, xml);
            var lido = new Grupo();
            z.CarregarXML(xml, 1, lido);
            Assert.Equal("Panorâmica", lido.Nome);
        }

        [Fact]
        public void STL_gravado_em_texto()
        {
            var stl = new StlZALLELOR();
            stl.addSolid("dente");
            stl.setNormal(0, 0, 1);
            stl.addVertex(0, 0, 0);
            stl.addVertex(10, 0, 0);
            stl.addVertex(0, 10, 0);
            string arq = Path.Combine(pasta, "dente.stl");
            stl.Salvar(arq);
            string[] linhas = File.ReadAllLines(arq).Select(l => l.Trim()).ToArray();
            Assert.Equal(new[] { "solid dente", "facet normal 0 0 1", "outer loop", "vertex 0 0 0", "vertex 10 0 0", "vertex 0 10 0", "endloop", "endfacet", "endsolid dente" }, linhas);
        }

        [Fact]
        public void QR_e_codigo_de_barras_legiveis()
        {
            var leitor = new ZXing.BarcodeReader();
            using (var qr = (Bitmap)FuncoesGraficas.CreateQrCode("http://qr-share.example/w/p/?pac=12"))
                Assert.Equal("http://qr-share.example/w/p/?pac=12", leitor.Decode(qr)?.Text);
            // geraQR sizes its picture by the text's length: links of the length it draws fit.
            string link = "http://qr-share.example/w/p/?cli=clinica01&pac=000012&c=ffr.jpg";
            using (var qr = (Bitmap)FuncoesGraficas.geraQR(link))
                Assert.Equal(link, leitor.Decode(qr)?.Text);
            // A 39-character link needs a larger symbol than its length alone would give room for.
            string curto = "http://qr-share.example/w/p/?pac=000012";
            using (var qr = (Bitmap)FuncoesGraficas.geraQR(curto))
                Assert.Equal(curto, leitor.Decode(qr)?.Text);

            // A report image named [codigobarra] is the Code 39 of the appointment code.
            var rel = new RelatorioTORTEZA { Largura = 100, Altura = 50, Resolucao = 96, CorFundo = Color.White.ToArgb() };
            rel.Desenhos.Add(new Desenho { Id = 1, Tipo = TipoDesenho.imagem, Texto = "[codigobarra]", X = 10, Y = 10, X2 = 340, Y2 = 110, Cor = Color.Black.ToArgb() });
            string jpg = Path.Combine(pasta, "barra.jpg");
            FuncoesGraficas.GerarJPG(rel, new System.Collections.Generic.Dictionary<string, string> { { "Codigo", "12345" } }, 1, jpg);
            using (var b = new Bitmap(jpg))
                Assert.Equal("12345", leitor.Decode(b)?.Text);
        }
    }
}
