// Stands for DicomDP.exe, the DICOM print sender started by GalteVan's Dry.EnviarDicomPrint. The DICOM
// film printer is a device that does not exist here: this plain stand-in records each print job it is
// handed in $STANDIN_DIR/DicomDP (default ~/standin/DicomDP): a <job>.txt with its arguments one per line,
// a copy of every argument that names an existing file (the film image, a printer's .dry file) as
// <job>_<name>, and a line in impressoes.log. Exit code 0: job accepted; 1: no arguments.
using System;
using System.IO;

namespace DicomDP
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("uso: DicomDP <imagem do filme> [configurações da impressora...]");
                return 1;
            }
            string raiz = Environment.GetEnvironmentVariable("STANDIN_DIR");
            if (string.IsNullOrEmpty(raiz))
                raiz = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "standin");
            string pasta = Path.Combine(raiz, "DicomDP");
            Directory.CreateDirectory(pasta);
            string trabalho = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");

            File.WriteAllLines(Path.Combine(pasta, trabalho + ".txt"), args);
            foreach (string arg in args)
                if (arg.IndexOfAny(Path.GetInvalidPathChars()) < 0 && File.Exists(arg))
                    File.Copy(arg, Path.Combine(pasta, trabalho + "_" + Path.GetFileName(arg.Replace('\\', '/'))), true);
            File.AppendAllText(Path.Combine(pasta, "impressoes.log"), trabalho + "\t" + string.Join(" ", args) + Environment.NewLine);
            Console.WriteLine("DicomDP: trabalho " + trabalho + " recebido");
            return 0;
        }
    }
}
