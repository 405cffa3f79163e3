using System.IO;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>Settings (frmConfig): edited and saved to the ini, and a backup of the local data.</summary>
    [Collection("ConfigCDT")]
    public class ConfigTests
    {
        [Fact]
        public void ConfiguracaoSalvaNoIniEBackup()
        {
            string raiz = Ambiente.Novo();
            Ambiente.Mensagens();
            using (var f = new frmConfig())
            {
                Ambiente.Campo<TextBox>(f, "txtPrefixoEvol").Text = "EVX";
                Ambiente.Clica(f, "btnOk_Click");
            }
            Assert.Contains("PrefixoPadraoPesquisaEvol=EVX", File.ReadAllText(Path.Combine(raiz, "CydaRia.ini")));
            ConfigCDT.ativo.Carregar(Path.Combine(raiz, "CydaRia.ini"));
            Assert.Equal("EVX", ConfigCDT.ativo.PrefixoPadraoPesquisaEvol);

            using (var f = new frmConfig())
                Ambiente.Clica(f, "label9_Click");
            Assert.Single(Directory.GetFiles(ConfigCDT.ativo.CaminhoDados + "/bk", "*.bkp"));
        }
    }
}
