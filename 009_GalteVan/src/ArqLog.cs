/*
 * Appends timestamped lines to per-application log files under Funcoes.pastaTORTEZA. Every
 * overload ends in the three-argument string GeraLog, which builds the file path, opens the file
 * for appending on each call and ignores any failure. The exception overloads first flatten the
 * inner-exception chain into one text. preparaLog writes an environment header of executable
 * folder, OS platform, version and network interfaces.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace GalteVan
{
    public static class ArqLog
    {
        /// <summary>
        /// Prepara geração de log para suporte
        /// </summary>
        public static void preparaLog()
        {
            // The header is written only while the default log file is absent, normally once at
            // its start.
            if (!File.Exists(Funcoes.pastaTORTEZA + Application.ProductName + "Log.log"))
            {
                string texto = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                OperatingSystem ambiente = Environment.OSVersion;

                texto = texto + "\r\nPlataforma : " + ambiente.Platform.ToString();
                texto = texto + "\r\nVersao : " + ambiente.VersionString;
                texto = texto + "\r\nMac : " + Funcoes.getNetworkInterfaces();

                ArqLog.GeraLog(Application.ProductName, "log", texto);
            }
        }

        /// <summary>
        /// Grava mesangem na aplicacao
        /// </summary>
        /// <param name="mensagem"></param>
        public static void GeraLog(string mensagem) {
            GeraLog(Application.ProductName, "log", mensagem);
        }

        /// <summary>
        /// Grava mensagem no arquivo de log da aplicação
        /// </summary>
        public static void GeraLog(string aplicacao, string arquivo, string mensagem) {
            // Any error is swallowed so logging cannot interrupt the caller.
            try {
                string nomeArq = arquivo;

                // A bare name, or one beginning with a separator, becomes pastaTORTEZA +
                // application + name + ".log" (App and log give Applog.log); other names
                // containing a separator are used as paths unchanged.
                if (!nomeArq.Contains(Path.DirectorySeparatorChar) ||
                    nomeArq.IndexOf(Path.DirectorySeparatorChar) == 0) {
                    nomeArq = Funcoes.pastaTORTEZA + aplicacao + nomeArq +
                              ".log";
                }
                string dataHora = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                StreamWriter sw = new StreamWriter(nomeArq, true);
                sw.WriteLine(dataHora + " " + mensagem);
                sw.Flush();
                sw.Close();
            }
            catch(Exception)
            {
            }
        }

        public static void GeraLog(Exception ex) {
            GeraLog(Application.ProductName, "log", ex);
        }
        public static void GeraLog(string aplicacao, string arquivo, Exception ex) {
            string texto = "";
            while (ex != null) {
                texto += ex.Message + "\r\n" + ex.StackTrace;
                ex = ex.InnerException;
            }
            GeraLog(aplicacao, arquivo, texto);
        }
    }
}
