using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using LaudosData;
using Telerik.WinControls.UI;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The side windows: DICOM series picker, image panel, checklist, and the sample annotation tools.</summary>
    [Collection("ConfigCDT")]
    public class FerramentasTests
    {
        static string Pasta()
        {
            string p = Path.Combine(Path.GetTempPath(), "cydariaf" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(p);
            return p;
        }

        static void Figura(string arquivo, int w, int h)
        {
            using (var b = new Bitmap(w, h))
            {
                b.SetResolution(96, 96);
                b.Save(arquivo, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        [Fact]
        public void PastaDicomEscolhidaPorDuploCliqueEImportada()
        {
            string raiz = Pasta();
            Directory.CreateDirectory(raiz + "/01");
            Directory.CreateDirectory(raiz + "/02");
            var dirs = new DirectoryInfo(raiz).GetDirectories().OrderBy(d => d.Name).ToArray();
            using (var f = new frmPastasDicom(dirs, raiz + "/"))
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdPastas");
                grd.Rows[1].IsSelected = true;
                Ambiente.Chama(f, "grdAparelhos_CellDoubleClick", null, null);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(dirs[1].FullName, f.arg);
            }

            // Importing a file brings its whole folder in as the next series ("03").
            string serie = Pasta();
            File.WriteAllText(serie + "/IM0001.dcm", "a");
            File.WriteAllText(serie + "/IM0002.dcm", "b");
            var t = Ambiente.RespondeArquivo(serie + "/IM0001.dcm");
            t.Start();
            string pastaAtual = Environment.CurrentDirectory;   // Mono's file dialog moves it
            using (var f = new frmPastasDicom(dirs, raiz + "/"))
            {
                Ambiente.Clica(f, "button1_Click");
                Assert.Equal(3, Ambiente.Campo<RadGridView>(f, "grdPastas").Rows.Count);
            }
            Environment.CurrentDirectory = pastaAtual;
            Assert.Equal(new[] { "IM0001.dcm", "IM0002.dcm" }, Directory.GetFiles(raiz + "/03").Select(Path.GetFileName).OrderBy(n => n).ToArray());

            // With a gap in the numbering (02 gone), the next import skips the taken 03 and goes into 04.
            Directory.Delete(raiz + "/02");
            t.Start();
            using (var f = new frmPastasDicom(new DirectoryInfo(raiz).GetDirectories(), raiz + "/"))
                Ambiente.Clica(f, "button1_Click");
            Environment.CurrentDirectory = pastaAtual;
            t.Dispose();
            Assert.Equal(2, Directory.GetFiles(raiz + "/04").Length);
        }

        [Fact]
        public void PainelMostraAsImagensDoAtendimento()
        {
            Ambiente.Novo();
            string pasta = ConfigCDT.ativo.CaminhoImagens + "/001";
            Directory.CreateDirectory(pasta);
            Figura(pasta + "/001234p0.JPG", 40, 30);
            Figura(pasta + "/001234_corte_01trab.jpg", 40, 30);
            Figura(pasta + "/001235p0.JPG", 40, 30);
            using (var f = new frmPainelImagnes())
            {
                f.SetaCaminhoImagem(ConfigCDT.ativo.CaminhoImagens);
                f.SetaCodigo(1234);
                f.CarregaPainel();
                var painel = Ambiente.Campo<ucVisualizador>(f, "ucPainel");
                Assert.Equal(new[] { "001234_corte_01trab.jpg", "001234p0.JPG" }, painel.Arquivos.Select(Path.GetFileName).ToArray());
                // The tomography view keeps only the slices.
                painel.SetaPesquisa("trab");
                Assert.Equal(new[] { "001234_corte_01trab.jpg" }, painel.Arquivos.Select(Path.GetFileName).ToArray());
            }
        }

        [Fact]
        public void AmostraPanGravaUmaCaixaPorDente()
        {
            Ambiente.Novo();
            string pasta = Pasta();
            Figura(pasta + "/pan1.jpg", 200, 100);
            Ambiente.Mensagens();
            using (var f = new frmAmostraPan())
            {
                f.Show();
                Ambiente.Campo<TextBox>(f, "txtPastaImg").Text = pasta;
                Ambiente.Clica(f, "btnLoad_Click");
                var tela = Ambiente.Campo<CDTImageAnnotation>(f, "cdtImageAnnotation1");
                foreach (int x in new[] { 10, 40 })
                {
                    var caixa = new Desenho { Tipo = TipoDesenho.Quadro, X = x, Y = 20, X2 = x + 20, Y2 = 60 };
                    tela.getDesenhos().Add(caixa);
                    Ambiente.Chama(f, "cdtImageAnnotation1_FerramentaCriada", caixa);
                }
                Assert.Equal("Marque o dente 16", Ambiente.Campo<Label>(f, "lblDente").Text);
                Ambiente.Clica(f, "btnSalvar_Click");
            }
            Assert.Equal(new[] { "18;10;20;30;60", "17;40;20;60;60" }, File.ReadAllLines(pasta + "/pan1_rec.txt"));
            Assert.True(File.Exists(pasta + "/pan1.pt"));
            Assert.Empty(Ambiente.Avisos);
        }

        [Fact]
        public void AmostraPerfilGravaPontosEQuadro()
        {
            Ambiente.Novo();
            Ambiente.Mensagens();
            string pasta = Pasta();
            using (var b = new Bitmap(200, 200)) b.Save(pasta + "/perfil1.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);   // a JPEG as libgdiplus writes it: no density (0 dpi under Mono)
            using (var f = new frmAmostraPerfil())
            {
                MarcaPrimeiraImagem(f, pasta);
                Ambiente.Clica(f, "btnSalvar_Click");
            }
            Assert.Equal(19, File.ReadAllLines(pasta + "/perfil1_pts.csv").Length);
            Assert.Equal("1;2;150;160", File.ReadAllText(pasta + "/perfil1_rec.txt"));
            Assert.Empty(Ambiente.Avisos);
        }

        [Fact]
        public void AmostraPerfilSoApagaImagemIlegivelSeConfirmado()
        {
            Ambiente.Novo();
            Ambiente.Mensagens();
            string pasta = Pasta();
            // The form walks the folder in the order it is listed: the first file a picture, the second unreadable.
            File.WriteAllText(pasta + "/a.jpg", "");
            File.WriteAllText(pasta + "/b.jpg", "");
            var ordem = Directory.EnumerateFiles(pasta, "*.jpg").ToList();
            Figura(ordem[0], 200, 200);
            File.WriteAllBytes(ordem[1], new byte[] { 1, 2, 3, 4 });
            // The error is acknowledged, then the removal refused.
            Ambiente.Respostas.Enqueue(DialogResult.OK);
            Ambiente.Respostas.Enqueue(DialogResult.No);
            using (var f = new frmAmostraPerfil())
            {
                MarcaPrimeiraImagem(f, pasta);
                Ambiente.Clica(f, "btnProximo_Click");
                f.Close();
            }
            Assert.True(File.Exists(ordem[1]));
            Assert.Contains(Ambiente.Avisos, a => a.Contains("Deseja remover"));
            // The first picture's marks are not written for the unreadable one.
            Assert.True(File.Exists(ordem[0].Replace(".jpg", "_pts.csv")));
            Assert.False(File.Exists(ordem[1].Replace(".jpg", "_pts.csv")));
        }

        /// <summary>Opens the folder in the profile sample form and marks its first image whole: 19 points and the frame.</summary>
        static void MarcaPrimeiraImagem(frmAmostraPerfil f, string pasta)
        {
            f.Show();
            Ambiente.Campo<TextBox>(f, "txtPastaImg").Text = pasta;
            Ambiente.Clica(f, "btnLoad_Click");
            var tela = Ambiente.Campo<CDTImageAnnotation>(f, "cdtImageAnnotation1");
            for (int i = 0; i < 19; i++)
            {
                var ponto = new Desenho { Tipo = TipoDesenho.LinhaLivre, X = i * 5, Y = i * 3, X2 = i * 5, Y2 = i * 3 };
                tela.getDesenhos().Add(ponto);
                Ambiente.Chama(f, "cdtImageAnnotation1_FerramentaCriada", ponto);
            }
            tela.getDesenhos().Add(new Desenho { Tipo = TipoDesenho.Quadro, X = 1, Y = 2, X2 = 150, Y2 = 160 });
        }
    }
}
