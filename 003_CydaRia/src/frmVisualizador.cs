/*
 * Hosts a docked ucVisualizador control and passes calls through to it. setDados hands over an
 * attendance number and an image folder, and SetaTomo sets a fixed search mode. The window's
 * position is restored on load and saved on closing, both keyed by the configuration's AppID.
 * Failures in either step are logged and shown in a message box, and the form keeps running.
 */
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData;
using System;
using System.Windows.Forms;


namespace CydaRia
{
    public partial class frmVisualizador : Form
    {
        public frmVisualizador()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds no state of its own, so callers can call it again on the same form to show other
        /// data.
        /// </summary>
        public void setDados(int seqAtend, String caminhoImagens)
        {
            ucVisualizador1.setDados(seqAtend, caminhoImagens);
            
        }

      
        public void SetaTomo()
        {
            // The fixed "trab" value is the only search mode set from this form.
            ucVisualizador1.SetaPesquisa("trab");
        }

        private void frmVisualizador_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs on Load, before the window is first shown, so a saved position applies
                // without a visible jump.
                Funcoes.PosicionarJanela(this, ((Configuracoes)LaudosData.ConfigCDT.ativo).AppID, "");
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "Log", ex);
                // The literal "null" stands in the message when there is no inner exception.
                string innerEx = "null";
                if (ex.InnerException != null) innerEx = ex.InnerException.Message;
                MessageBox.Show(String.Format(
                    "Erro: {0}\n\nInner: {1}",
                        ex.Message, innerEx));
            }
        }

        private void frmVisualizador_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on FormClosing, while the window still has its final size and position to
                // record.
                Funcoes.SalvarPosicaoJanela(this, ((Configuracoes)LaudosData.ConfigCDT.ativo).AppID, "");
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "Log", ex);
                string innerEx = "null";
                if (ex.InnerException != null) innerEx = ex.InnerException.Message;
                MessageBox.Show(String.Format(
                    "Erro: {0}\n\nInner: {1}",
                        ex.Message, innerEx));
            }
        }
    }
}
