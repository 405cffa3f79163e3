using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData;
using LaudosData.quabetro;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>The DICOM film of a tomography slice, sent through Dry.EnviarDicomPrint to the DicomDP.exe stand-in.</summary>
    [Collection("ConfigCDT")]
    public class FilmeTests
    {
        /// <summary>An exam (1234) with one tomography slice, opened in the editor.</summary>
        public static frmLaudo Exame(string raiz)
        {
            string pasta = ConfigCDT.ativo.CaminhoImagens + "/001";
            Directory.CreateDirectory(pasta);
            using (var b = new Bitmap(200, 100))
            {
                b.SetResolution(96, 96);
                using (var g = Graphics.FromImage(b)) g.Clear(Color.Gray);
                b.Save(pasta + "/001234_corte_01trab.jpg", System.Drawing.Imaging.ImageFormat.Png);
            }
            var reg = new Atendimento_Agendamento { SEQATEND = 1234, DATAATEND = DateTime.Today };
            reg.Atendimento1 = new Atendimento { IDADE = "30a", ANOS = 30, Paciente1 = new Paciente { NOME = "Ana Lima" }, Indicacao1 = new Indicacao { NOME = "Dr. Rui" } };
            var f = new frmLaudo();
            f.SetaRegistro(reg);
            f.Show();
            Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
            return f;
        }

        [Fact]
        public void ImprimeOFilmeNaImpressoraDicom()
        {
            string raiz = Remoto.Novo();
            Environment.SetEnvironmentVariable("STANDIN_DIR", raiz);
            new DryZALLELOR(ConfigCDT.ativo.PastaComum + "/Impressoras").Salvar(new GalteVan.quabetro.Dry { Id = 1, Nome = "Seca", Servidor = "127.0.0.1", AETitle = "SECA", Resolucao = 100, Padrao = true });
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DicomDP.exe"), Path.Combine(ConfigCDT.ativo.CaminhoDados, "DicomDP.exe"), true);
            using (var f = Exame(raiz))
            {
                Ambiente.Clica(f, "btnDry_Click");
                Assert.Contains("Enviado com sucesso", string.Join(" | ", Ambiente.Avisos));
                string trabalho = Directory.GetFiles(Path.Combine(raiz, "DicomDP"), "*.txt").Single();
                // A slice wider than tall goes on a landscape film.
                Assert.Equal(new[] { "8INX10IN", "LANDSCAPE" }, File.ReadAllLines(trabalho).Skip(4).Take(2));
                using (var filme = new Bitmap(trabalho.Replace(".txt", "_filmeCydaRia.bmp")))
                    Assert.Equal(new Size(10 * 100 - 64, 8 * 100 - 64), filme.Size);

                // The printers are set up in GalteVan's frmDry, on the shared folder's printer list.
                Ambiente.Clica(f, "btnImpressoras_Click");
                Application.OpenForms.OfType<frmDry>().Single().Close();
            }
        }
    }
}
