using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace DigitalS.Tests
{
    public class InicioTests
    {
        /// <summary>
        /// DigitalS.exe started with "/cfg Teste" reads that section, seeds the sample data into its folders,
        /// shows the splash and stops at the licence check (the licence server, reached through the proxy of
        /// DigitalS.exe.config, refuses this machine).
        /// </summary>
        [Fact]
        public void IniciaComCfgSemeiaDadosEParaNaLicenca()
        {
            string home = Path.Combine(Path.GetTempPath(), "dshome" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string torteza = Path.Combine(home, "torteza");
            Directory.CreateDirectory(torteza);
            string dados = Path.Combine(home, "dadosTeste");
            File.WriteAllText(Path.Combine(torteza, "DigitalS.ini"), "[Config]\nFonteDados=Arquivo\n" + Ambiente.Ini(dados));
            // DigitalS.exe runs from a folder of its own whose .config points the proxy at this test's stand-in.
            Ambiente.Preparar();
            string bin = Path.Combine(Ambiente.Repositorio(), "004_DigitalS", "bin", "Debug");
            File.Copy(Path.Combine(bin, "DigitalS.exe"), Path.Combine(home, "DigitalS.exe"));
            File.WriteAllText(Path.Combine(home, "DigitalS.exe.config"), File.ReadAllText(Path.Combine(bin, "DigitalS.exe.config")).Replace("127.0.0.1:18480", "127.0.0.1:" + Ambiente.Servidor.Porta));
            var info = new ProcessStartInfo("mono", "DigitalS.exe /cfg Teste") { WorkingDirectory = home, UseShellExecute = false };
            info.EnvironmentVariables["MONO_PATH"] = bin;
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(info))
                Assert.True(p.WaitForExit(120000));
            Assert.True(File.Exists(Path.Combine(dados, "Atendimento", "1.atd")));
            Assert.True(File.Exists(Path.Combine(dados, "Paciente", "1.pac")));
            Assert.Equal(9, Directory.GetFiles(Path.Combine(dados, "Grupo"), "*.gpo").Length);
            Assert.Contains("GerenciaLicencas Falhou", File.ReadAllText(Path.Combine(torteza, "DigitalSlog.log")));
            Assert.Contains("gd.licencas.example", File.ReadAllText(Path.Combine(Ambiente.PastaServidor, "pedidos.log")));
        }
    }
}
