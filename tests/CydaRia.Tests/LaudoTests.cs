using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Telerik.WinControls.UI;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The report editor on one exam of the local files.</summary>
    [Collection("ConfigCDT")]
    public class LaudoTests
    {
        /// <summary>A picture with its resolution set, saved as PNG data whatever the name (libgdiplus writes JPEGs without one, and the views scale by it).</summary>
        static Bitmap Figura(int w, int h)
        {
            var b = new Bitmap(w, h);
            b.SetResolution(96, 96);
            using (var g = Graphics.FromImage(b)) g.Clear(Color.Gray);
            return b;
        }

        /// <summary>An exam (code 1234) with its panoramic, an adult odontogram with tooth 36's region, and two descriptions.</summary>
        /// <summary>The report editor shown with the exam, as frmPrincipal opens it.</summary>
        internal static frmLaudo AbreLaudo(Atendimento_Agendamento reg)
        {
            var f = new frmLaudo();
            f.SetaRegistro(reg);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>A layout "laudo" (a 14 pt title over the exam's panoramic; .rel with its thumbnail) in the data folder's Impressao; returns that folder.</summary>
        static string LayoutLaudo()
        {
            string impressao = ConfigCDT.ativo.CaminhoDados + "/Impressao";
            var layout = new RelatorioCDT { Nome = "laudo", Largura = 100, Altura = 80, CorFundo = Color.White.ToArgb(), _NomeArquivo = impressao + "/laudo.rel" };
            layout.Desenhos = new List<Desenho> { new Desenho { Tipo = TipoDesenho.Texto, Texto = "Laudo", X = 10, Y = 10, X2 = 200, Y2 = 40, Cor = Color.Black.ToArgb(), TamanhoFonte = 14 },
                new Desenho { Tipo = TipoDesenho.Imagem, Texto = "[paciente]p0.JPG", X = 10, Y = 60, X2 = 360, Y2 = 290 } };
            new GalteVan.ZALLELOR.RelatorioCDTPST(impressao).Salvar(layout);
            using (var b = Figura(40, 30)) b.Save(impressao + "/laudo.jpg", System.Drawing.Imaging.ImageFormat.Png);
            return impressao;
        }

        internal static Atendimento_Agendamento Exame()
        {
            string raiz = Ambiente.Novo();
            var cfg = ConfigCDT.ativo;
            Directory.CreateDirectory(cfg.CaminhoImagens + "/001");
            using (var b = Figura(400, 200)) b.Save(cfg.CaminhoImagens + "/001/001234p0.JPG", System.Drawing.Imaging.ImageFormat.Png);
            string odonto = cfg.CaminhoOdontograma;
            foreach (string tipo in new[] { "adulto", "infantil", "numerado", "tomografico" })
                using (var b = Figura(600, 300)) b.Save(odonto + "/" + tipo + "/imgMaior.png", System.Drawing.Imaging.ImageFormat.Png);
            var regioes = new RegiaoZALLELOR(odonto + "/adulto");
            var r = new Regiao { Nome = "Dente 36", Abreviado = "D36", Ordem = 36, Desenhos = new List<Desenho>(), Detalhes = new List<Regiao>() };
            r.Detalhes.Add(new Regiao { Nome = "Oclusal", Abreviado = "O", Desenhos = new List<Desenho> { new Desenho { Tipo = TipoDesenho.Quadro, X = 100, Y = 200, X2 = 140, Y2 = 240 }, new Desenho { Tipo = TipoDesenho.Texto, Texto = "36", X = 120, Y = 220, X2 = 120, Y2 = 220 } } });
            regioes.Salvar(r, odonto + "/adulto/36.ldr");
            new GrupoDescricaoZALLELOR(cfg.getCaminhoGrupoAtual(0)).Salvar(new GrupoDescricao { Id = 1, Nome = "- Todas" }, cfg.getCaminhoGrupoAtual(0) + "/todas.gpo");
            var descricoes = new DescricaoZALLELOR();
            descricoes.setaCaminho(cfg.getCaminhoDescricaoAtual(0));
            foreach (var d in new[] { new Descricao { Id = 1, Nome = "Mão Livre", Referencia = "ml", FerramentaPadrao = "pincel" },
                                      new Descricao { Id = 2, Nome = "Cárie", Referencia = "CA", FerramentaPadrao = "quadro", Cor = Color.Red.ToArgb() } })
            {
                d.Grupo = new List<int> { 1 };
                d.Ferramentas = new List<DescricaoFerramenta> { new DescricaoFerramenta { Ferramenta = d.FerramentaPadrao, Texto = d.Nome, Espessura = 3 } };
                descricoes.Salvar(d, cfg.getCaminhoDescricaoAtual(0) + "/" + d.Referencia + ".ldd");
            }
            var reg = new Atendimento_Agendamento { SEQATEND = 1234, DATAATEND = DateTime.Today };
            reg.Atendimento1 = new Atendimento { IDADE = "30a 1m", ANOS = 30 };
            reg.Atendimento1.Paciente1 = new Paciente { NOME = "Ana Lima" };
            reg.Atendimento1.Indicacao1 = new Indicacao { NOME = "Dr. Rui" };
            return reg;
        }

        [Fact]
        public void AbreOExameComImagemOdontogramaEDescricoes()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
                Assert.Contains("Ana Lima", f.Text);
                Assert.NotNull(Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAimagem").CaminhoImagem);
                var grd = Ambiente.Campo<RadGridView>(f, "grdDescricao");
                Assert.Contains(grd.Rows, r => ((Descricao)r.DataBoundItem).Referencia == "CA");
                f.Close();
            }
        }
    

        [Fact]
        public void AchadoMarcadoViraTextoDoLaudo()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdDescricao");
                var carie = grd.Rows.Select(r => (Descricao)r.DataBoundItem).First(d => d.Referencia == "CA");
                grd.Rows.First(r => r.DataBoundItem == carie).IsSelected = true;
                // A box drawn with the caries tool on tooth 36's occlusal face.
                var odonto = Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAodontograma");
                var caixa = new Desenho { Tipo = TipoDesenho.Quadro, X = 110, Y = 210, X2 = 130, Y2 = 230, Tag = "CA", Grupo = "1", Cor = Color.Red.ToArgb() };
                odonto.getDesenhos().Add(caixa);
                Ambiente.Chama(f, "cdtIAimagem_SoltaMouse", caixa, true);
                string texto = Ambiente.Campo<RichTextBox>(f, "richTxtWord").Text;
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
                Assert.Contains("Cárie", texto);
                Assert.Contains("36", texto);

                // The images of the chart and the panoramic are written beside the exam's files.
                Ambiente.Clica(f, "btnGerarJPG_Click");
                Assert.True(File.Exists(ConfigCDT.ativo.CaminhoImagens + "/001/001234adu.JPG"));
                Assert.True(File.Exists(ConfigCDT.ativo.CaminhoImagens + "/001/001234p0adu.JPG"));
                f.Close();
            }
            // Closing keeps the drawing: the box comes back from the exam's .pt.
            var rel = new GalteVan.ZALLELOR.RelatorioCDTPST(ConfigCDT.ativo.CaminhoImagens + "/001").Carregar(ConfigCDT.ativo.CaminhoImagens + "/001/001234adu.pt");
            Assert.Contains(rel.Desenhos, d => d.Tag == "CA" && d.X == 110 && d.Y2 == 230);
        }
    

        [Fact]
        public void AchadoDesfeitoOuExcluidoSaiDoLaudo()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                var odonto = Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAodontograma");
                var texto = Ambiente.Campo<RichTextBox>(f, "richTxtWord");
                // A caries box drawn on the odontogram, then undone there.
                var grd = Ambiente.Campo<RadGridView>(f, "grdDescricao");
                grd.Rows.First(r => ((Descricao)r.DataBoundItem).Referencia == "CA").IsSelected = true;
                var caixa = new Desenho { Tipo = TipoDesenho.Quadro, X = 110, Y = 210, X2 = 130, Y2 = 230, Tag = "CA", Grupo = "1", Cor = Color.Red.ToArgb() };
                odonto.desenhos.Add(caixa);
                Ambiente.Chama(f, "cdtIAimagem_SoltaMouse", caixa, true);
                Assert.Contains("Cárie", texto.Text);
                Ambiente.Clica(f, "desfazerToolStripMenuItem_Click");
                Assert.DoesNotContain(odonto.getDesenhos(), d => d.Tag == "CA");
                Assert.DoesNotContain("Cárie", texto.Text);

                // Typed, then deleted from the list of marked findings.
                var teclado = Ambiente.Campo<TextBox>(f, "txtTeclado");
                teclado.Text = "36/CA";
                Ambiente.Chama(f, "txtTeclado_KeyDown", teclado, new KeyEventArgs(Keys.Enter));
                Ambiente.Campo<RadGridView>(f, "grdMarcadas").Rows[0].IsSelected = true;
                Ambiente.Clica(f, "excluirMarcaçãoToolStripMenuItem_Click");
                Assert.DoesNotContain(odonto.getDesenhos(), d => d.Tag == "CA");
                Assert.DoesNotContain("Cárie", texto.Text);
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
        }

        [Fact]
        public void LayoutDaGaleriaViraPdfDoExame()
        {
            var reg = Exame();
            string impressao = LayoutLaudo();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                Ambiente.Poe(Ambiente.Campo<CDTGaleria>(f, "cdtGaleria1"), "ultimoSelecionado", impressao + "/laudo.jpg");
                // The PDF is then handed to the desktop's viewer, which this machine does not have.
                try { Ambiente.Clica(f, "gerarPDFToolStripMenuItem_Click"); }
                catch (System.Reflection.TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
                f.Close();
            }
            string pdf = ConfigCDT.ativo.CaminhoImagens + "/001/001234P01.pdf";
            Assert.True(File.Exists(pdf));
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
        }
    

        [Fact]
        public void LayoutVisualizadoEditadoEImpresso()
        {
            var reg = Exame();
            string impressao = LayoutLaudo();
            Ambiente.Mensagens();
            var vistos = new List<string>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The preview is looked at and closed; the print dialog is answered OK (the default printer).
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x is PrintPreviewDialog || x.GetType().Name == "DialogForm").ToList())
                {
                    vistos.Add(d.GetType().Name);
                    if (d is PrintPreviewDialog) d.Close();
                    else Ambiente.Todos(d).OfType<Button>().First(x => x.Visible && x.Enabled && x.DialogResult != DialogResult.Cancel).PerformClick();
                }
            };
            t.Start();
            // The PDF queue (CUPS-PDF) writes its jobs to ~/PDF.
            string saida = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] antes = Directory.Exists(saida) ? Directory.GetFiles(saida) : new string[0];
            using (var f = AbreLaudo(reg))
            {
                Ambiente.Poe(Ambiente.Campo<CDTGaleria>(f, "cdtGaleria1"), "ultimoSelecionado", impressao + "/laudo.jpg");
                Ambiente.Clica(f, "visualizarToolStripMenuItem_Click");
                Ambiente.Clica(f, "imprimirToolStripMenuItem_Click");
                Ambiente.Clica(f, "editarToolStripMenuItem1_Click");
                var editor = Application.OpenForms.OfType<frmEditorRelatorio>().Single();
                editor.Close();
                f.Close();
            }
            t.Dispose();
            Assert.Equal(new[] { "PrintPreviewDialog", "DialogForm" }, vistos);
            Assert.Empty(Ambiente.Avisos);
            // The printed page holds the layout's panoramic.
            string impresso = "";
            for (int i = 0; i < 50 && !impresso.Contains("%%EOF"); i++, System.Threading.Thread.Sleep(200))
                impresso = Directory.Exists(saida) ? string.Concat(Directory.GetFiles(saida).Except(antes).Select(File.ReadAllText)) : "";
            Assert.Contains("/Image", impresso);
        }

        [Fact]
        public void CorteJaAbertoSoltoDeNovoGuardaOsDesenhos()
        {
            var reg = Exame();
            string pasta = ConfigCDT.ativo.CaminhoImagens + "/001";
            using (var b = Figura(200, 100)) b.Save(pasta + "/001234_Corte_01trab.jpg", System.Drawing.Imaging.ImageFormat.Png);
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                // A box drawn on the open slice, then the same slice (capitals in its name) dropped on the view again.
                var tomo = Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAtomo");
                tomo.getDesenhos().Add(new Desenho { Tipo = TipoDesenho.Quadro, X = 10, Y = 10, X2 = 50, Y2 = 40, Tag = "CA" });
                Ambiente.Poe(f, "editouLaudo", true);
                Ambiente.Chama(f, "AtualizaTomo", pasta + "/001234_Corte_01trab.jpg");
                var rel = new GalteVan.ZALLELOR.RelatorioCDTPST(pasta).Carregar(pasta + "/001234_corte_01trab.pt");
                Assert.Contains(rel.Desenhos, d => d.Tag == "CA");
                Assert.Contains(tomo.getDesenhos(), d => d.Tag == "CA");
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
        }

        [Fact]
        public void CheckListAbreUmaVezComOsAchados()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                Ambiente.Clica(f, "checkListToolStripMenuItem_Click_1");
                Ambiente.Clica(f, "checkListToolStripMenuItem_Click_1");
                var listas = Application.OpenForms.OfType<frmCheckList>().ToList();
                Assert.Single(listas);
                Assert.Equal(new[] { "CA" }, Ambiente.Campo<ListView>(listas[0], "lstItens").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                listas[0].Close();
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
        }
    

        [Fact]
        public void VisualizadorMostraAsImagensDoExame()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                Ambiente.Clica(f, "menuItemPainelImg_Click");
                // The viewer is built on another thread and shown when it is ready.
                for (int i = 0; i < 100 && Ambiente.Campo<frmVisualizador>(f, "frmVisu") == null; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                var visu = Ambiente.Campo<frmVisualizador>(f, "frmVisu");
                Assert.NotNull(visu);
                Assert.Equal(new[] { "001234p0.JPG" }, Ambiente.Campo<ucVisualizador>(visu, "ucVisualizador1").Arquivos.Select(Path.GetFileName).ToArray());
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
        }
    

        [Fact]
        public void PesquisaDigitacaoRapidaEJanelas()
        {
            var reg = Exame();
            Ambiente.Mensagens();
            using (var f = AbreLaudo(reg))
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdDescricao");
                // "+" needs every term in the name; "*" takes either term, in the name or the reference.
                f.AbreLista("car+ie");
                Assert.Equal(new[] { "CA" }, grd.Rows.Select(r => ((Descricao)r.DataBoundItem).Referencia).ToArray());
                f.AbreLista("ml*CA");
                Assert.Equal(2, grd.Rows.Count);
                f.AbreLista("");

                // "36/CA" stamps the caries finding on tooth 36 and lists what was typed.
                var teclado = Ambiente.Campo<TextBox>(f, "txtTeclado");
                teclado.Text = "36/CA";
                Ambiente.Chama(f, "txtTeclado_KeyDown", teclado, new KeyEventArgs(Keys.Enter));
                Assert.Contains(Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAodontograma").getDesenhos(), d => d.Tag == "CA" && d.Tipo == TipoDesenho.Carimbo);
                Assert.Single(Ambiente.Campo<RadGridView>(f, "grdDigitados").Rows);

                // An empty zoom preset offers to keep the odontogram's current view; then it restores that view.
                var odonto = Ambiente.Campo<CDTImageAnnotation>(f, "cdtIAodontograma");
                odonto.Zoom = 150;
                var p1 = Ambiente.Campo<Panel>(f, "pnPosicao").Controls.OfType<Button>().First(b => b.Text == "P1");
                Ambiente.Respostas.Enqueue(DialogResult.Yes);
                p1.PerformClick();
                Assert.Contains("\"Nome\":\"P1\"", File.ReadAllText(ConfigCDT.ativo.CaminhoDados + "/Posicoes_adu.pod"));
                odonto.Zoom = 80;
                p1.PerformClick();
                Assert.True(Math.Abs(odonto.Zoom - 150) < 1);

                // The window layout is kept per chart type.
                Ambiente.Clica(f, "salvarPosiçãoJanelasToolStripMenuItem_Click");
                Assert.True(File.Exists(ConfigCDT.ativo.CaminhoDados + "/Janelasadu.jan"));
                f.Close();
            }
            Assert.Equal(new[] { ": Salvar posicao?", "CydaRia: Salvo com sucesso!" }, Ambiente.Avisos.ToArray());
        }
    }
}
