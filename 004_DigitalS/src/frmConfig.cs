using System;
using System.IO;
using System.Windows.Forms;
using GalteVan;
using DigitalSData;
using DigitalSData.ZALLELOR;

namespace DigitalS
{
    /// <summary>DigitalS settings (every ConfigDS value, saved to DigitalS.ini), backup and restore, printer import.</summary>
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
            grdConfig.SelectedObject = ConfigDS.ativo;
        }

        /// <summary>
        /// Copies the DICOM printer files (*.dry) of the older folders (the data root's Impressoras
        /// and CydaRia's PastaComum) into PastaComum\Impressoras, keeping any already there.
        /// Returns how many were copied.
        /// </summary>
        public static int ImportarImpressoras()
        {
            string destino = ConfigDS.ativo.PastaComum + "\\Impressoras";
            Directory.CreateDirectory(destino);
            int n = 0;
            foreach (string origem in new[] { Funcoes.pastaTORTEZA + "Impressoras", ((Configuracoes)LaudosData.ConfigCDT.ativo).PastaComum + "\\Impressoras" })
            {
                if (!Directory.Exists(origem)) continue;
                foreach (string arq in Directory.GetFiles(origem, "*.dry"))
                {
                    string final = Path.Combine(destino, Path.GetFileName(arq));
                    if (File.Exists(final)) continue;
                    File.Copy(arq, final);
                    n++;
                }
            }
            return n;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            ConfigDS.ativo.Salvar();
            ConfigDS.ativo.CriarPastas();
            lblStatus.Text = "Configurações salvas";
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                new BaseDadosZALLELOR().Compactar();
                lblStatus.Text = "Backup gravado em " + ConfigDS.ativo.CaminhoDados;
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro no backup: " + ex.Message;
            }
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                new BaseDadosZALLELOR(ConfigDS.ativo.CaminhoDados).RestaurarBK();
                lblStatus.Text = "Backup restaurado";
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro ao restaurar: " + ex.Message;
            }
        }

        private void btnImpressoras_Click(object sender, EventArgs e)
        {
            lblStatus.Text = ImportarImpressoras() + " impressora(s) importada(s)";
        }
    }
}
