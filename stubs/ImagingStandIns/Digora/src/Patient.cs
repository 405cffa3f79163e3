// Stands for Digora for Windows' patient object (COM ProgId "Digora.Patient", late bound by IntegracaoDigora).
// Patients live in <root>/<code>/ (root: $DIGORA_DIR, else $STANDIN_DIR/Digora, else ~/standin/Digora):
// paciente.txt holds name, birth date and gender; NNNNNN.jpg are its radiographs (a new patient gets one
// blank radiograph, as if taken). Every call is appended to <root>/chamadas.log.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Digora
{
    [ComVisible(true), ProgId("Digora.Patient"), Guid("6b1f7d2e-5a41-4c1e-9d7a-3f0c2b8e9a11")]
    public class Patient
    {
        public string strPatientCode { get; set; } = "";
        public string strPatientName { get; set; } = "";
        public int iImageNumber { get; set; }

        public static string Raiz()
        {
            string r = Environment.GetEnvironmentVariable("DIGORA_DIR");
            if (string.IsNullOrEmpty(r))
            {
                string s = Environment.GetEnvironmentVariable("STANDIN_DIR");
                if (string.IsNullOrEmpty(s)) s = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "standin");
                r = Path.Combine(s, "Digora");
            }
            Directory.CreateDirectory(r);
            return r;
        }

        private string Pasta => Path.Combine(Raiz(), strPatientCode);

        private void Registrar(string chamada)
        {
            File.AppendAllText(Path.Combine(Raiz(), "chamadas.log"), DateTime.Now.ToString("s") + " " + strPatientCode + " " + chamada + Environment.NewLine);
        }

        /// <summary>0 when the patient of strPatientCode exists, 1 when not.</summary>
        public int PatientInfo
        {
            get { Registrar("PatientInfo"); return File.Exists(Path.Combine(Pasta, "paciente.txt")) ? 0 : 1; }
        }

        public void CreatePatient(bool abrir)
        {
            Registrar("CreatePatient " + strPatientName);
            Directory.CreateDirectory(Pasta);
            File.WriteAllText(Path.Combine(Pasta, "paciente.txt"), strPatientName + Environment.NewLine);
            using (Bitmap b = new Bitmap(400, 300))
                b.Save(Path.Combine(Pasta, "000001.jpg"), ImageFormat.Jpeg);
        }

        public void SetPatientInfo(string nascimento, ref int sexo)
        {
            Registrar("SetPatientInfo " + nascimento + " " + sexo);
            File.AppendAllText(Path.Combine(Pasta, "paciente.txt"), nascimento + Environment.NewLine + sexo + Environment.NewLine);
        }

        public void OpenPatient(bool leitura, bool mostrar)
        {
            Registrar("OpenPatient " + strPatientName + " " + leitura + " " + mostrar);
        }

        /// <summary>One "IMGNUM n" line per radiograph of the patient.</summary>
        public string strInfo
        {
            get
            {
                return string.Join("\n", Directory.GetFiles(Pasta, "*.jpg").Select(f => Path.GetFileNameWithoutExtension(f))
                    .Where(n => n.All(char.IsDigit)).OrderBy(n => n).Select(n => "IMGNUM " + int.Parse(n)));
            }
        }

        public void ExportImage(string arquivo)
        {
            Registrar("ExportImage " + iImageNumber + " " + arquivo);
            File.Copy(Path.Combine(Pasta, iImageNumber.ToString("000000") + ".jpg"), arquivo, true);
        }
    }
}
