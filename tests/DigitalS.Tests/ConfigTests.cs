using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DigitalSData;
using DigitalSData.ZALLELOR;
using GalteVan;
using Xunit;

namespace DigitalS.Tests
{
    [Collection("DigitalS")]
    public class ConfigTests
    {
        /// <summary>Settings saved by frmConfig's Salvar come back on the next load of the section.</summary>
        [Fact]
        public void ConfiguracaoSalvaERelida()
        {
            ConfigDS cfg = Ambiente.Preparar();
            string ini = Path.Combine(Ambiente.Raiz, "copia.ini");
            cfg.Calibragem = 1.25;
            cfg.IntegracaoPadrao = "Durr";
            cfg.Salvar(ini);
            cfg.Calibragem = 1;
            cfg.Carregar(ini);
            Assert.Equal(1.25, cfg.Calibragem);
            Assert.Equal("Durr", cfg.IntegracaoPadrao);
            cfg.Carregar(Path.Combine(Ambiente.Raiz, "DigitalS.ini"));
        }

        /// <summary>Backup to digitals.bkp and restore bring back a deleted image of the data folder.</summary>
        [Fact]
        public void BackupERestauracao()
        {
            ConfigDS cfg = Ambiente.Preparar();
            string img = Path.Combine(cfg.CaminhoDados, "aquisicao", "radio.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(img));
            using (var b = new Bitmap(6, 6)) b.Save(img, System.Drawing.Imaging.ImageFormat.Jpeg);
            new BaseDadosZALLELOR().Compactar();
            Assert.True(File.Exists(Path.Combine(cfg.CaminhoDados, "digitals.bkp")));
            File.Delete(img);
            new BaseDadosZALLELOR(cfg.CaminhoDados).RestaurarBK();
            Assert.True(File.Exists(img));
        }

        /// <summary>Printers of the older folder are copied into PastaComum\Impressoras, keeping those there.</summary>
        [Fact]
        public void ImportaImpressorasDaPastaAntiga()
        {
            ConfigDS cfg = Ambiente.Preparar();
            string antiga = Funcoes.pastaTORTEZA + "Impressoras";
            Directory.CreateDirectory(antiga);
            string nome = "dstest" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".dry";
            File.WriteAllText(Path.Combine(antiga, nome), "x");
            Assert.True(frmConfig.ImportarImpressoras() >= 1);
            Assert.True(File.Exists(Path.Combine(cfg.PastaComum, "Impressoras", nome)));
            File.Delete(Path.Combine(antiga, nome));
            File.Delete(Path.Combine(cfg.PastaComum, "Impressoras", nome));
        }
    }
}
