using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>Odontogram regions (frmRegioes): a new region with a sub-region drawn on the chart.</summary>
    [Collection("ConfigCDT")]
    public class RegioesTests
    {
        [Fact]
        public void RegiaoNovaComSubRegiaoEGravadaNoTipoDoOdontograma()
        {
            LaudoTests.Exame();
            Ambiente.Mensagens();
            using (var f = new frmRegioes())
            {
                f.Show();
                Application.DoEvents();
                // Two new regions in turn, each with a sub-region drawn and saved before the region itself.
                foreach (var (nome, abrev, sub) in new[] { ("Dente 37", "37", "Mesial"), ("Dente 11", "11", "Incisal") })
                {
                    Ambiente.Clica(f, "btnRegiaoNovo_Click");
                    Ambiente.Campo<TextBox>(f, "txtRegiaoNome").Text = nome;
                    Ambiente.Campo<TextBox>(f, "txtRegiaoAbrev").Text = "D" + abrev;
                    Ambiente.Campo<TextBox>(f, "txtOrdem").Text = abrev;
                    Ambiente.Clica(f, "btnNovo_Click");
                    Ambiente.Campo<TextBox>(f, "txtNome").Text = sub;
                    Ambiente.Campo<TextBox>(f, "txtAbreviado").Text = sub.Substring(0, 1);
                    Ambiente.Campo<TextBox>(f, "txtOrdem2").Text = "1";
                    var tela = Ambiente.Campo<CDTImageAnnotation>(f, "cdtImageAnnotation1");
                    tela.getDesenhos().Add(new Desenho { Tipo = TipoDesenho.pincel, X = 10, Y = 10, X2 = 20, Y2 = 20, GrupoVisivel = sub.Substring(0, 1) });
                    Ambiente.Clica(f, "btnSalvar_Click");
                    Ambiente.Clica(f, "btnRegiaoSalvar_Click");
                }
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
            var regioes = new RegiaoZALLELOR(ConfigCDT.ativo.CaminhoOdontograma + "/adulto").listar();
            var nova = regioes.Single(r => r.Abreviado == "D37");
            Assert.Equal(37, nova.Ordem);
            Assert.Equal("Mesial", nova.Detalhes.Single().Nome);
            Assert.Single(nova.Detalhes.Single().Desenhos);
            Assert.Equal("Incisal", regioes.Single(r => r.Abreviado == "D11").Detalhes.Single().Nome);
            Assert.Contains(regioes, r => r.Abreviado == "D36");
        }

        [Fact]
        public void SiglaDaSubRegiaoTrocadaGuardaOsTracos()
        {
            LaudoTests.Exame();
            Ambiente.Mensagens();
            using (var f = new frmRegioes())
            {
                f.Show();
                Application.DoEvents();
                // Tooth 36's occlusal face (two strokes) renamed from "O" to "OC".
                Ambiente.Campo<Telerik.WinControls.UI.RadGridView>(f, "grdDetalhes").Rows[0].IsSelected = true;
                Ambiente.Campo<TextBox>(f, "txtAbreviado").Text = "OC";
                Ambiente.Clica(f, "btnSalvar_Click");
                f.Close();
            }
            Assert.Empty(Ambiente.Avisos);
            var oclusal = new RegiaoZALLELOR(ConfigCDT.ativo.CaminhoOdontograma + "/adulto").listar().Single(r => r.Abreviado == "D36").Detalhes.Single();
            Assert.Equal("OC", oclusal.Abreviado);
            Assert.Equal(2, oclusal.Desenhos.Count);
        }
    }
}
