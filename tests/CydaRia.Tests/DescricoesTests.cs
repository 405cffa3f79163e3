using System.IO;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>Description groups (frmNovoGrupo) and descriptions (frmDescricoes), kept per x-ray/tomography folder.</summary>
    [Collection("ConfigCDT")]
    public class DescricoesTests
    {
        [Fact]
        public void GrupoRenomeadoFicaNaPastaEDescricaoOUsa()
        {
            string raiz = Ambiente.Novo();
            string rx = ConfigCDT.ativo.CaminhoDados + "/descricao/Raio X";
            Directory.CreateDirectory(rx);
            Directory.CreateDirectory(ConfigCDT.ativo.CaminhoDados + "/descricao/Tomografia");
            ConfigCDT.ativo.Carregar(Path.Combine(raiz, "CydaRia.ini"));
            Ambiente.Mensagens();

            using (var g = new frmNovoGrupo())
            {
                Ambiente.Clica(g, "btnNovo_Click");
                Ambiente.Campo<TextBox>(g, "txtNome").Text = "Endo";
                Ambiente.Clica(g, "btnSalvar_Click");
                var criado = new GrupoDescricaoZALLELOR(rx).listar().Single(x => x.Nome == "Endo");
                Ambiente.Poe(g, "grupo", criado);
                Ambiente.Campo<TextBox>(g, "txtNome").Text = "Endodontia";
                Ambiente.Clica(g, "btnSalvar_Click");
            }
            Assert.True(File.Exists(rx + "/Endodontia.gpo"));
            Assert.False(File.Exists(ConfigCDT.ativo.CaminhoDados + "/Endodontia.gpo"));
            var grupo = new GrupoDescricaoZALLELOR(rx).listar().Single();
            Assert.Equal("Endodontia", grupo.Nome);

            using (var d = new frmDescricoes())
            {
                Ambiente.Campo<TextBox>(d, "txtReferencia").Text = "LP";
                Ambiente.Campo<TextBox>(d, "txtNome").Text = "Lesão periapical";
                Ambiente.Campo<ComboBox>(d, "cmbFerramenta").Text = "circulo";
                Ambiente.Campo<TextBox>(d, "txtTexto").Text = "Lesão periapical";
                Ambiente.Campo<CheckedListBox>(d, "ckbGrupos").SetItemChecked(0, true);
                // A description that cannot be written (its folder is gone) is not shown as saved.
                Directory.Move(rx, rx + " fora");
                Ambiente.Clica(d, "btnSalvar_Click");
                Assert.StartsWith("Erro ao salvar", Ambiente.Campo<Label>(d, "lblMsg").Text);
                Directory.Move(rx + " fora", rx);
                Ambiente.Clica(d, "btnSalvar_Click");
            }
            var lidas = new DescricaoZALLELOR();
            lidas.setaCaminho(rx);
            var lp = lidas.listar().Single();
            Assert.Equal("LP", lp.Referencia);
            Assert.Equal(new[] { grupo.Id }, lp.Grupo.ToArray());
            Assert.Equal("Lesão periapical", lp.Ferramentas.Single(f => f.Ferramenta == "circulo").Texto);
            Assert.Empty(Ambiente.Avisos);
        }
    }
}
