using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The program's start: splash, then the licence check, which refuses without a key.</summary>
    public class InicioTests
    {
        [Fact]
        public void InicioParaNaLicencaSemChave()
        {
            string home = Path.Combine(Path.GetTempPath(), "cydariahome" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(home);
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydaRia.exe") + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = home,
            };
            psi.EnvironmentVariables["HOME"] = home;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(120000), "CydaRia did not stop at the licence check");
                Assert.Equal(0, p.ExitCode);
            }
            string log = File.ReadAllText(Path.Combine(home, "torteza", "CydaRialog.log"));
            Assert.Contains("Licença não validada", log);
            Assert.Contains("GerenciaLicencas Falhou em Program.cs", log);
            // The main window was built before the check (the splash path ran), and no login followed.
            Assert.Contains("Debug: Listar Atendimentos", log);
        }
    }
}
