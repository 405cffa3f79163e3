// Stands for an imaging program started by DigitalS (run under the program's own file name). It records the
// call (name, arguments, working folder) in $STANDIN_DIR/ProgramasImagem/chamadas.log (STANDIN_DIR defaults to
// ~/standin) and, when a file "<own file name>.pasta" lies beside it, leaves one blank radiograph in the folder
// written on its first line, where "{id}" becomes the patient code of the call (-D<id>, /patid <id>, or the
// second field of ToiVIEW.txt / PATID of CliniView.ini in the working folder).
// It also plays the eVol programs CydaRia starts (the eVol viewer, FotonSync.exe).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProgramaImagem
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string exe = Environment.GetCommandLineArgs()[0];
            string nome = Path.GetFileName(exe.Replace('\\', '/'));
            string raiz = Environment.GetEnvironmentVariable("STANDIN_DIR");
            if (string.IsNullOrEmpty(raiz)) raiz = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "standin");
            string log = Path.Combine(raiz, "ProgramasImagem");
            Directory.CreateDirectory(log);
            File.AppendAllText(Path.Combine(log, "chamadas.log"),
                DateTime.Now.ToString("s") + " " + nome + " [" + string.Join(" ", args) + "] em " + Environment.CurrentDirectory + Environment.NewLine);

            string arqPasta = exe + ".pasta";
            if (!File.Exists(arqPasta)) return 0;
            string pasta = File.ReadAllLines(arqPasta).First().Trim().Replace("{id}", Paciente(args));
            Directory.CreateDirectory(pasta);
            string arq = Path.Combine(pasta, nome.Split('.')[0] + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");
            using (Bitmap b = new Bitmap(400, 300))
                b.Save(arq, ImageFormat.Jpeg);
            return 0;
        }

        /// <summary>Patient code of the call, "" when it carries none.</summary>
        public static string Paciente(string[] args)
        {
            string linha = string.Join(" ", args);
            Match m = Regex.Match(linha, @"(?:^|\s)-D(\S+)|/patid\s+(\S+)", RegexOptions.IgnoreCase);
            if (m.Success) return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
            if (File.Exists("ToiVIEW.txt")) return File.ReadAllText("ToiVIEW.txt").Split(',').ElementAtOrDefault(1) ?? "";
            if (File.Exists("CliniView.ini"))
                return File.ReadAllLines("CliniView.ini").Where(l => l.StartsWith("PATID=")).Select(l => l.Substring(6)).FirstOrDefault() ?? "";
            return "";
        }
    }
}
