using System.IO;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>Settings (frmConfig): edited and saved to the ini, and a backup of the local data made and restored.</summary>
    [Collection("ConfigCDT")]
    public class ConfigTests
    {
        [Fact]
        public void ConfiguracaoSalvaNoIniEBackup()
        {
            string raiz = Ambiente.Novo();
            Ambiente.Mensagens();
            Directory.CreateDirectory(raiz + "/comum2");
            using (var f = new frmConfig())
            {
                Ambiente.Campo<TextBox>(f, "txtPrefixoEvol").Text = "EVX";
                Ambiente.Campo<TextBox>(f, "txtPastaComum").Text = raiz + "/comum2";
                Ambiente.Clica(f, "btnOk_Click");
            }
            Assert.Contains("PrefixoPadraoPesquisaEvol=EVX", File.ReadAllText(Path.Combine(raiz, "CydaRia.ini")));
            ConfigCDT.ativo.Carregar(Path.Combine(raiz, "CydaRia.ini"));
            Assert.Equal("EVX", ConfigCDT.ativo.PrefixoPadraoPesquisaEvol);
            Assert.Equal(raiz + "/comum2", ConfigCDT.ativo.PastaComum);

            string usr = ConfigCDT.ativo.CaminhoDados + "/Usuario";
            new LaudosData.ZALLELOR.UsuarioZALLELOR(usr).Salvar(new LaudosData.quabetro.Usuario { Id = 3, Login = "ana", Senha = "x" });
            using (var f = new frmConfig())
                Ambiente.Clica(f, "label9_Click");
            string bkp = Directory.GetFiles(ConfigCDT.ativo.CaminhoDados + "/bk", "*.bkp").Single();

            // Restoring the backup, picked in the file dialog, brings back the user deleted since.
            foreach (string u in Directory.GetFiles(usr)) File.Delete(u);
            var t = Ambiente.RespondeArquivo(bkp);
            t.Start();
            string pastaAtual = System.Environment.CurrentDirectory;   // Mono's file dialog moves it
            using (var f = new frmConfig())
                Ambiente.Clica(f, "btnRestaurar_Click");
            System.Environment.CurrentDirectory = pastaAtual;
            t.Dispose();
            Assert.Contains(new LaudosData.ZALLELOR.UsuarioZALLELOR(usr).listar(), u => u.Login == "ana");
            Assert.DoesNotContain(Ambiente.Avisos, a => a.Contains("Erro"));
        }
    }
}
