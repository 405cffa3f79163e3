using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GalteVan;
using DigitalSData;
using DigitalS.br.odo.welberen;

namespace DigitalS
{
    /// <summary>
    /// Lists the protocol layouts offered by the wsRemessas service (ListaProtocolos) and downloads
    /// the checked ones into the acquisition folder.
    /// </summary>
    public partial class frmBaixarProtocolos : Form
    {
        public frmBaixarProtocolos()
        {
            InitializeComponent();
        }

        public void listar()
        {
            lstProtocolos.Items.Clear();
            try
            {
                using (wsRemessasSoapClient ws = new wsRemessasSoapClient("wsRemessasSoap"))
                    foreach (string p in ws.ListaProtocolos(ConfigDS.ativo.PrefixoAPP, ""))
                        lstProtocolos.Items.Add(p);
                lblStatus.Text = lstProtocolos.Items.Count + " protocolo(s)";
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro ao listar protocolos: " + ex.Message;
            }
        }

        /// <summary>Each entry is the address of a layout file; it is saved under its own name.</summary>
        public int baixar()
        {
            int n = 0;
            using (WebClient w = new WebClient())
                foreach (string url in lstProtocolos.CheckedItems.Cast<string>())
                {
                    w.DownloadFile(url, Path.Combine(ConfigDS.ativo.CaminhoAquisicao, Path.GetFileName(new Uri(url).LocalPath)));
                    n++;
                }
            lblStatus.Text = n + " protocolo(s) baixado(s)";
            return n;
        }

        private void btnBaixar_Click(object sender, EventArgs e)
        {
            try { baixar(); }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro ao baixar: " + ex.Message;
            }
        }
    }
}
