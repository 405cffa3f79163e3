/*
 * Shows the app version from the active configuration, then loads the license from the configured
 * registration file and writes the licensee's name, address and city-state into the registration
 * label. If loading or reading the license throws, the message is logged and the label says the
 * product is not registered instead. The form then fades in before it is first painted. Each tick
 * of timer1 closes the form.
 */
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData;
using System;
using System.Windows.Forms;

namespace CydaRia
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {           
            // Runs before the try block, so the version text is set even when the license cannot
            // be loaded.
            lblMensagem.Text = "Versão: " + ((Configuracoes)LaudosData.ConfigCDT.ativo).VersaoAPP;
            try
            {
                ((Configuracoes)LaudosData.ConfigCDT.ativo).LicencaAtiva = new LicencaZALLELOR().Carregar(((Configuracoes)LaudosData.ConfigCDT.ativo).ArqRegistro);
                lblRegistro.Text = "Registrado para: " + ((Configuracoes)LaudosData.ConfigCDT.ativo).LicencaAtiva.RazaoSocial + "\n" +
                                ((Configuracoes)LaudosData.ConfigCDT.ativo).LicencaAtiva.Endereco + "\n" +
                                ((Configuracoes)LaudosData.ConfigCDT.ativo).LicencaAtiva.Cidade + "-" +
                                ((Configuracoes)LaudosData.ConfigCDT.ativo).LicencaAtiva.Estado;
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex.Message);
                lblRegistro.Text = "Produto não registrado!";
            }
            // Animação de fade "in"
            this.Opacity = 0;
            for (double d = 0.0; d <= 1.0; d += 0.1)
            {
                // The fade blocks the UI thread. Summing 0.1 in floating point ends at
                // 0.9999999999999999, which is still within the limit, so there are eleven steps
                // of 40 ms, about 440 ms.
                this.Opacity = d;
                // Refresh forces a repaint at each step, because no window messages are handled
                // while the thread sleeps.
                this.Refresh();
                System.Threading.Thread.Sleep(40);
            }
        }

        private void lblMensagem_Click(object sender, EventArgs e)
        {

        }
    }
}
