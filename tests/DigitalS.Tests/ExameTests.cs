using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using GalteVan.ZALLELOR;
using DigitalSData;
using GalteVan.quabetro;
using LaudosData.quabetro;
using Xunit;

namespace DigitalS.Tests
{
    [Collection("DigitalS")]
    public class ExameTests
    {
        static Atendimento_Agendamento Visita(int seq)
        {
            var a = new Atendimento_Agendamento { SEQATEND = seq, DATAATEND = DateTime.Today };
            a.Atendimento1 = new Atendimento { Paciente1 = new Paciente { NOME = "Bia Teste", SEXO = 'F', DATANASC = new DateTime(1990, 1, 2) }, Indicacao1 = new Indicacao { NOME = "Dr. X" } };
            return a;
        }

        /// <summary>The exam window exports the visit to Digora (COM stand-in found by CreateObject) and imports its radiographs.</summary>
        [Fact]
        public void ExportaParaDigoraEImportaAsImagens()
        {
            Ambiente.Preparar();
            var frm = new frmDigitalS();
            frm.PegaRegistro(Visita(4201));
            frm.Exportar("Digora");
            Assert.True(File.Exists(Path.Combine(Ambiente.Raiz, "Digora", "004201", "paciente.txt")));
            Assert.Equal(1, frm.Importar("Digora"));
            Assert.Equal(new[] { "004201000001.jpg" }, frm.Imagens().Select(Path.GetFileName));
        }

        /// <summary>Vatech: pax400.exe (program stand-in) is started and waited for; its radiograph is imported.</summary>
        [Fact]
        public void ExportaParaVatecComOProgramaEImporta()
        {
            ConfigDS cfg = Ambiente.Preparar();
            Directory.CreateDirectory(cfg.PastaVatec);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgramaImagem.exe"), Path.Combine(cfg.PastaVatec, "pax400.exe"), true);
            File.WriteAllText(Path.Combine(cfg.PastaVatec, "pax400.exe.pasta"), cfg.PastaImagensVatec);
            var frm = new frmDigitalS();
            frm.PegaRegistro(Visita(4202));
            frm.Exportar("Vatech");
            Assert.Equal(1, frm.Importar("Vatech"));
            Assert.Contains("pax400.exe", File.ReadAllText(Path.Combine(Ambiente.Raiz, "ProgramasImagem", "chamadas.log")));
        }

        /// <summary>CS Imaging's REST server (stand-in) gives the patient's folder, whose images come in.</summary>
        [Fact]
        public void ImportaDoCsImagingPeloServidor()
        {
            Ambiente.Preparar();
            string pasta = Path.Combine(Ambiente.PastaServidor, "csimaging", "4203");
            Directory.CreateDirectory(pasta);
            using (var b = new Bitmap(10, 10)) b.Save(Path.Combine(pasta, "a.jpg"));
            var frm = new frmDigitalS();
            frm.PegaRegistro(Visita(4203));
            Assert.Equal(1, frm.Importar("CsImaging"));
        }

        /// <summary>
        /// The device list (frmListaAparelho) hands the open exam window the device's settings for the image's
        /// complement; "Fila" puts the image on the film queue, and the film lays it out at the device's resolution.
        /// </summary>
        [Fact]
        public void PerfilDoAparelhoEscolhidoNaListaEImagemNaFila()
        {
            ConfigDS cfg = Ambiente.Preparar();
            string fila = Path.Combine(cfg.CaminhoImagens, "Fila-Protocolo7");
            foreach (string f in Directory.GetFiles(fila)) File.Delete(f);
            var frm = new frmDigitalS();
            frm.PegaRegistro(Visita(4204));
            using (var b = new Bitmap(330, 330))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
                b.Save(Path.GetFullPath(cfg.ImagensAtendimento(4204) + "pan.jpg"));
            }
            frm.listarImagens();
            frm.Show();
            var aparelho = new Aparelho { Id = 1, Nome = "Sensor", Imagens = { new AparelhoImagens { Complemento = "PAN", Resolucao = 300, Magnificacao = 10 } } };
            var lista = new frmListaAparelho(0, "pan", new List<Aparelho> { aparelho });
            lista.Show();
            var grade = Ambiente.Campo<Telerik.WinControls.UI.RadGridView>(lista, "grdAparelhos");
            grade.Rows[0].IsSelected = true;
            lista.GetType().GetMethod("grdAparelhos_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, null });
            string arq = frm.Imagens().Single();
            Assert.Equal(300, frm.getAparelhoImagem(arq).Resolucao);
            Ambiente.Chamar(frm, "btnFila_Click");
            Assert.True(File.Exists(Path.Combine(fila, "004204pan.bmp")));
            // 330 px at 300 dpi + 10 % is one inch: on the film, dpiSaida pixels (times the calibration) wide.
            var filme = (Bitmap)Ambiente.Campo<PictureBox>(frm, "picFilme").Image;
            double polegada = Ambiente.Campo<int>(Ambiente.Campo<uImpressao>(frm, "impressao"), "dpiSaida") * cfg.Calibragem;
            int maior = 0;
            for (int y = 1; y < filme.Height - 1; y += 8)
                for (int x = 0, n = 0; x < filme.Width; x++) maior = Math.Max(maior, n = filme.GetPixel(x, y).R > 128 ? n + 1 : 0);
            Assert.InRange(maior, polegada - 3, polegada + 3);
            frm.Close();
        }

        /// <summary>
        /// Film printing: the queued image is laid out on the film, sent to the DICOM printer (DicomDP.exe
        /// stand-in), taken off the queue, and sent again; aligned to the bottom, an image is printed at the film's foot.
        /// </summary>
        [Fact]
        public void ImprimeFilmeNaImpressoraDicomETiraDaFila()
        {
            ConfigDS cfg = Ambiente.Preparar();
            new DryZALLELOR(cfg.PastaComum + "\\Impressoras").Salvar(new Dry { Id = 1, Nome = "Seca", Servidor = "127.0.0.1", AETitle = "SECA", Resolucao = 100 });
            string fila = Path.Combine(cfg.CaminhoImagens, "Fila-Protocolo7");
            foreach (string f in Directory.GetFiles(fila)) File.Delete(f);
            using (var b = new Bitmap(300, 200)) b.Save(Path.Combine(fila, "t1.bmp"), ImageFormat.Bmp);
            // The printer program (DicomDP.exe stand-in) is looked for beside the program, then in the data folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DicomDP.exe"), Path.Combine(cfg.CaminhoDados, "DicomDP.exe"), true);
            var u = new uImpressao();
            u.PopularLista();
            // montar ends with a message box of the result (any message box would block): closed as soon as it shows.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
            t.Start();
            u.imprimeDicom();
            Assert.False(File.Exists(Path.Combine(fila, "t1.bmp")));
            int enviados = Directory.GetFiles(Path.Combine(Ambiente.Raiz, "DicomDP"), "*_filmeds.bmp").Length;
            Assert.True(enviados >= 1);
            // Re-Enviar sends the last sheet again.
            Ambiente.Chamar(u, "btnReenviar_Click");
            t.Stop();
            Assert.Equal(enviados + 1, Directory.GetFiles(Path.Combine(Ambiente.Raiz, "DicomDP"), "*_filmeds.bmp").Length);
            // Aligned to the bottom (Inferior): a white image is placed at the foot of the film and leaves the queue.
            using (var b = new Bitmap(300, 200)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White); b.Save(Path.Combine(fila, "t2.bmp"), ImageFormat.Bmp); }
            u.PopularLista();
            Ambiente.Campo<ListBox>(u, "lstAlinhamentoH").SelectedIndex = 2;
            t.Start();
            u.imprimeDicom();
            t.Stop();
            Assert.False(File.Exists(Path.Combine(fila, "t2.bmp")));
            using (var filme = new Bitmap(Directory.GetFiles(Path.Combine(Ambiente.Raiz, "DicomDP"), "*_filmeds.bmp").Max()))
                Assert.True(filme.GetPixel(100, filme.Height - 20).R > 128);
        }
        /// <summary>
        /// Calibration prints the calibration sheet, asks for the measured millimetres (answered 85) and keeps
        /// 170/85 in the settings, which an answer that is no number ("85mm") leaves as it is; "Abaixo" moves the
        /// selected queue entry one place down.
        /// </summary>
        [Fact]
        public void CalibraOFilmeEMudaAOrdemDaFila()
        {
            ConfigDS cfg = Ambiente.Preparar();
            new DryZALLELOR(cfg.PastaComum + "\\Impressoras").Salvar(new Dry { Id = 1, Nome = "Seca", Servidor = "127.0.0.1", AETitle = "SECA", Resolucao = 100 });
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DicomDP.exe"), Path.Combine(cfg.CaminhoDados, "DicomDP.exe"), true);
            string fila = Path.Combine(cfg.CaminhoImagens, "Fila-Protocolo7");
            foreach (string f in Directory.GetFiles(fila)) File.Delete(f);
            foreach (string n in new[] { "a.bmp", "b.bmp" }) using (var b = new Bitmap(30, 20)) b.Save(Path.Combine(fila, n), ImageFormat.Bmp);
            var u = new uImpressao();
            u.PopularLista();
            var lista = Ambiente.Campo<ListBox>(u, "lstArquivos");
            lista.ClearSelected();
            lista.SelectedIndex = 0;
            u.MoveItem(1);
            Assert.Equal(new object[] { "b.bmp", "a.bmp" }, lista.Items.Cast<object>());
            // The measurement is typed in the input box; message boxes are closed.
            string resposta = "85";
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    TextBox caixa = f.Controls.OfType<TextBox>().FirstOrDefault();
                    if (caixa != null) { caixa.Text = resposta; f.AcceptButton.PerformClick(); }
                    else f.Close();
                }
            };
            t.Start();
            Ambiente.Chamar(u, "btnCalibragem_Click");
            t.Stop();
            Assert.Equal(2.0, cfg.Calibragem, 3);
            // A measurement typed with its unit ("85mm") is no number: the calibration is kept.
            resposta = "85mm";
            t.Start();
            Ambiente.Chamar(u, "btnCalibragem_Click");
            t.Stop();
            Assert.Equal(2.0, cfg.Calibragem, 3);
        }
    }
}
