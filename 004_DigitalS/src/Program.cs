/*
 * Starts the Windows Forms application and prepares its shared configuration before any window
 * opens. It optionally loads a named configuration section from "/cfg <section>" and relaunches
 * itself elevated when the configuration requires administrator rights. It then copies paths and
 * connection settings into LaudosData.ConfigCDT.ativo and publishes ConfigDS.ativo as
 * Configuracoes.ativo. Only after folders, data and the update check succeed does it show the
 * splash and logon, and then run the main form.
 */
using System;
using System.Security.Principal;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using GalteVan;
using System.IO;
using DigitalSData;

namespace DigitalS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // GetCommandLineArgs puts the executable path at index 0, so "/cfg" is args[1] and the
            // section name is args[2], hence the Length > 2 test.
            string[] args = Environment.GetCommandLineArgs();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            Funcoes.getGalteVanUpdate();
            ArqLog.preparaLog();

            if (args.Length > 2 && args[1].ToLower() == "/cfg")
            {
                ConfigDS.ativo.Secao = args[2];
                ConfigDS.ativo.setConfigApp();
            }
            AppGuiController acontroller = new AppGuiController(41);

            if (ConfigDS.ativo.ExecutarComoAdministrador && !new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                // Shell execute with the "runas" verb asks for elevation through UAC; only the
                // /cfg argument is forwarded to the new process.
                ProcessStartInfo startInfo = new ProcessStartInfo(Assembly.GetExecutingAssembly().CodeBase);
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";
                if (args.Length > 2 && args[1].ToLower() == "/cfg")
                {
                    startInfo.Arguments = "/cfg \"" + args[2] + "\"";
                }
                try
                {
                    // If the elevation prompt is declined, Process.Start throws and startup
                    // continues unelevated after the warning.
                    Process.Start(startInfo);
                    Application.Exit();  // Quit itself
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cuidado, algumas funções só funcionam se a aplicação for executada pelo administrador.");
                }
            }

            // These copies must follow the /cfg section load so LaudosData sees the selected
            // settings.
            LaudosData.ConfigCDT.ativo.ServerFx = ConfigDS.ativo.ServerFx;
            LaudosData.ConfigCDT.ativo.Basefx = ConfigDS.ativo.Basefx;
            LaudosData.ConfigCDT.ativo.CaminhoImagens = ConfigDS.ativo.CaminhoImagens;
            LaudosData.ConfigCDT.ativo.ConexaoFB = ConfigDS.ativo.ConexaoFB;
            ((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados = ConfigDS.ativo.CaminhoDados;
            LaudosData.ConfigCDT.ativo.CaminhoCDT2000 = ConfigDS.ativo.CaminhoTORTEZA2000;

            Configuracoes.ativo = ConfigDS.ativo;

            // Garante que as pastas estao criadas.
            ConfigDS.ativo.CriarPastas();

            try
            {
                ConfigDS.ativo.VersaoAPP = Application.ProductVersion;
            }
            catch (Exception ex)
            { }

            // The clinic picker appears only when no data source is set and configcdt.ini exists
            // in Funcoes.pastaCDT.
            if (string.IsNullOrEmpty(ConfigDS.ativo.FonteDados))
            {
                if (File.Exists(Funcoes.pastaCDT + "configcdt.ini"))
                {
                    FrmSelecionaClinica frm = new FrmSelecionaClinica();
                    frm.ShowDialog();
                }
            }

            try
            {
                // A failure here is swallowed and startup continues.
                new DigitalSData.ZALLELOR.BaseDadosZALLELOR().CriaDados(ConfigDS.ativo.CaminhoDados);
            }
            catch (Exception ex)
            {

            }

            string verlocal;
            verlocal = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // A true result ends Main without showing any window.
            if (Funcoes.AtualizaController(Configuracoes.ativo, verlocal))
            {
                return;
            }


            acontroller.showSplash();
            // The main form runs only after a successful logon.
            if (acontroller.showLogon())
            {
                Application.Run((Form)acontroller.getGUI());
            }
            

        }
    }
}
