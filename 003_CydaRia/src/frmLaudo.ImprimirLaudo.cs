/*
 * Saves the current odontogram drawings as a report file whose name and folder come from the
 * attendance sequence number, and offers a parameterless shortcut to the `gerar` overload.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Drawing.Printing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.AspNet.SignalR.Client;

using GalteVan;
using CentralExamesOnlineData;
using LaudosData;
using ConfigCDT = LaudosData.ConfigCDT;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        #region Imprimir Laudo
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RelatorioCDT novoRel = new RelatorioCDT();
            novoRel.Nome = registro.SEQATEND.ToString("00000") + tipoOdontograma;
            novoRel.Desenhos = cdtIAodontograma.getDesenhos();
            // With keyboard numbering set to "S" on a "num" odontogram, line drawings and drawings
            // in the "codigo" group are dropped before saving.
            if (ConfigCDT.ativo.NumeradoTeclado == "S" && tipoOdontograma == "num") novoRel.Desenhos.RemoveAll(p => p.Tipo == TipoDesenho.LINHA || p.GrupoVisivel == "codigo");
            // The folder is the first three digits of the six-digit sequence, e.g. 1234 gives
            // "001\001234num.pt" for a "num" odontogram.
            novoRel._NomeArquivo = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + ".pt";
            novoRel.Tag = comboTipoOdonto.Text ?? "";
            zallelorRel.Salvar(novoRel);
        }
        #endregion



        #region Imprimir Laudo



        private string gerar()
        {
            // Always uses the fixed file name "p0.JPG".
            return gerar("p0.JPG", true);
        }
        #endregion
    }
}
