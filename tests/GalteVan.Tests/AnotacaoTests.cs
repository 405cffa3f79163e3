using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Xunit;

namespace GalteVan.Tests
{
    public class AnotacaoTests : Apoio
    {
        static void Mouse(TORTEZAImageAnnotation a, string evento, int x, int y)
        {
            typeof(TORTEZAImageAnnotation).GetMethod("TORTEZAImageAnnotation_" + evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(a, new object[] { a, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static void Arrasta(TORTEZAImageAnnotation a, int x1, int y1, int x2, int y2)
        {
            Mouse(a, "MouseDown", x1, y1);
            Mouse(a, "MouseMove", x2, y2);
            Mouse(a, "MouseUp", x2, y2);
            a.Repintar();
            Application.DoEvents();
        }

        [Fact]
        public void Desenha_mede_escreve_desfaz_e_salva_o_desenho_pt()
        {
            var a = new TORTEZAImageAnnotation();
            using (Form f = Janela(a))
            {
                a.novo(100, 100, Color.White);
                a.CorAtual = Color.Red.ToArgb();
                a.EspessuraAtual = 3;
                a.Selecionar(TipoDesenho.linha);
                Arrasta(a, 10, 10, 60, 10);
                a.Selecionar(TipoDesenho.medida);
                Arrasta(a, 10, 40, 106, 40);
                a.Selecionar(TipoDesenho.texto);
                Arrasta(a, 10, 70, 80, 90);
                Control txt = a.Controls.Find("txtEntradaTexto", true).Single();
                txt.Text = "Observação";
                typeof(TORTEZAImageAnnotation).GetMethod("txtEntradaTexto_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(a, new object[] { txt, new KeyPressEventArgs((char)13) });
                a.Selecionar(TipoDesenho.quadro);
                Arrasta(a, 5, 5, 20, 20);

                Assert.Equal(new[] { TipoDesenho.linha, TipoDesenho.medida, TipoDesenho.texto, TipoDesenho.quadro }, a.getDesenhos().Select(d => d.Tipo).ToArray());
                // 96 px on a 96 dpi page is one inch.
                Desenho medida = a.getDesenhos()[1];
                Assert.Equal(25.4, double.Parse(medida.Texto.Replace(',', '.'), CultureInfo.InvariantCulture), 1);
                Assert.Equal("Observação", a.getDesenhos()[2].Texto);

                // The box's creation is undone in two steps: its size, then the box.
                a.desfazer();
                Assert.Equal(new Rectangle(5, 5, 0, 0), a.getDesenhos()[3].getRect());
                a.desfazer();
                Assert.Equal(3, a.getDesenhos().Count);

                var rel = new RelatorioTORTEZA { Nome = "odonto", Largura = 100, Altura = 100, Desenhos = a.getDesenhos() };
                rel._NomeArquivo = Path.Combine(pasta, "000001odonto.pt");
                new RelatorioCDTPST().Salvar(rel);
                RelatorioTORTEZA lido = new RelatorioCDTPST().Carregar(rel._NomeArquivo);
                var outro = new TORTEZAImageAnnotation();
                outro.novo(100, 100, Color.White);
                outro.setDesenhos(lido.Desenhos);
                Assert.Equal(new[] { TipoDesenho.linha, TipoDesenho.medida, TipoDesenho.texto }, outro.getDesenhos().Select(d => d.Tipo).ToArray());
                Assert.Equal(new[] { 10, 10, 60, 10 }, new[] { lido.Desenhos[0].X, lido.Desenhos[0].Y, lido.Desenhos[0].X2, lido.Desenhos[0].Y2 });

                string jpg = Path.Combine(pasta, "odonto.jpg");
                a.salvaImagem(jpg);
                using (var b = new Bitmap(jpg))
                    Assert.True(b.GetPixel(35, 10).R > 150 && b.GetPixel(35, 10).G < 100, "a linha vermelha está na imagem");

                // A measured curve (Bezier, style "M") through 10 points 10 px apart along the top edge is 90 px long: 23.8 mm.
                var curva = new Desenho { Tipo = TipoDesenho.bezier, Estilo = "M", Cor = Color.Red.ToArgb(), Pontos = Enumerable.Range(0, 10).Select(i => new Point(5 + 10 * i, 0)).ToList() };
                a.getDesenhos().Add(curva);
                a.Repintar();
                Assert.Equal(23.8, double.Parse(curva.Texto.Replace(',', '.'), CultureInfo.InvariantCulture), 1);
            }
        }

        [Fact]
        public void Radiografia_com_desenho_salva_em_png_na_resolucao_original()
        {
            string jpg = Path.Combine(pasta, "radio.jpg");
            using (var b = new Bitmap(100, 100))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
                b.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            var a = new TORTEZAImageAnnotation();
            using (Form f = Janela(a))
            {
                a.abrir(jpg);
                a.Selecionar(TipoDesenho.linha);
                Arrasta(a, 10, 10, 60, 10);
                string png = Path.Combine(pasta, "radio.png");
                a.salvaImagem(png, true);
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, File.ReadAllBytes(png).Take(4).ToArray());
                // A save that fails (its folder is gone) is reported, not passed over.
                var avisos = Ambiente.FechandoDialogos(() => a.salvaImagem(Path.Combine(pasta, "fora", "radio.png"), true));
                Assert.Contains(avisos, m => m.Contains("Erro ao salvar imagem"));
            }
        }

        [Fact]
        public void Apagar_traco_de_pincel_avisa_o_traco_removido()
        {
            var a = new TORTEZAImageAnnotation();
            using (Form f = Janela(a))
            {
                a.novo(100, 100, Color.White);
                a.Selecionar(TipoDesenho.pincel);
                Mouse(a, "MouseDown", 10, 10);
                Mouse(a, "MouseMove", 20, 20);
                Mouse(a, "MouseMove", 30, 30);
                Mouse(a, "MouseUp", 30, 30);
                Desenho removido = null;
                a.FerramentaRemovida += d => removido = d;
                a.DesenhoSelecionado = a.getDesenhos().Last();
                a.Excluir();
                Assert.NotNull(removido);
                Assert.Empty(a.getDesenhos());
            }
        }
    }
}
