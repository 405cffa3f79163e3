using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;
using GalteVan.ZALLELOR;

namespace GalteVan.quabetro
{
    /// <summary>DICOM dry-film printer (*.dry): where it is reached and how films are laid out for it.</summary>
    [Serializable]
    public class Dry : Persiste
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>Host name or IP address of the printer.</summary>
        public string Servidor { get; set; }
        public int Porta { get; set; } = 104;
        public string AETitle { get; set; }
        /// <summary>PORTRAIT or LANDSCAPE.</summary>
        public string Orientacao { get; set; } = "PORTRAIT";
        /// <summary>Film size as the printer names it, e.g. 14INX17IN.</summary>
        public string AFilmSize { get; set; } = "8INX10IN";
        public int Resolucao { get; set; } = 300;
        public float MargemEsq { get; set; }
        public float MargemSup { get; set; }
        public float MargemDir { get; set; }
        public float MargemInf { get; set; }
        public bool Padrao { get; set; }

        public override string ToString() { return Nome; }

        /// <summary>
        /// Hands the film image to DicomDP.exe, the DICOM print sender, and waits for it: true when it reports success (exit code 0).
        /// Without exePath, DicomDP.exe is looked for next to the program, then in CaminhoDados. With a user given, the sender runs
        /// under that account (Windows).
        /// </summary>
        public bool EnviarDicomPrint(string arquivoFilme, string codigo, int copias, string usuario, string senha, string exePath = "")
        {
            if ((exePath ?? "") == "")
            {
                exePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DicomDP.exe");
                if (!File.Exists(exePath) && Configuracoes.ativo != null)
                    exePath = Path.Combine(Configuracoes.ativo.CaminhoDados ?? "", "DicomDP.exe");
            }
            ProcessStartInfo psi = new ProcessStartInfo(exePath,
                string.Format("\"{0}\" \"{1}\" {2} \"{3}\" \"{4}\" \"{5}\" {6} \"{7}\"",
                    arquivoFilme, Servidor, Porta, AETitle, AFilmSize, Orientacao, copias, codigo));
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(exePath));
            if ((usuario ?? "") != "" && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                psi.UserName = usuario;
                SecureString ss = new SecureString();
                foreach (char c in senha ?? "") ss.AppendChar(c);
                psi.Password = ss;
            }
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }
    }
}
