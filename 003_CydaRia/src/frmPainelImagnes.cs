using System;
using System.Windows.Forms;
using GalteVan;
using LaudosData;

namespace CydaRia
{
    /// <summary>
    /// Panel with the pictures of one visit, kept where the user last left it.
    /// </summary>
    public partial class frmPainelImagnes : Form
    {
        string caminhoImagem = "";
        int codigo = 0;

        public frmPainelImagnes()
        {
            InitializeComponent();
        }

        /// <summary>The Word of frmBarraFerramenta's report; kept with the panel opened from there.</summary>
        public void SetaWord(Microsoft.Office.Interop.Word.Application word)
        {
            Tag = word;
        }

        public void SetaCaminhoImagem(string caminho)
        {
            caminhoImagem = caminho;
        }

        public void SetaCodigo(int seqAtend)
        {
            codigo = seqAtend;
            Text = "Painel de imagens - " + seqAtend.ToString("000000");
        }

        /// <summary>Puts the window back where it was last closed.</summary>
        public void AbrirForm()
        {
            StartPosition = FormStartPosition.Manual;
            Funcoes.PosicionarJanela(this, ConfigCDT.ativo.AppID, "painel");
        }

        public void CarregaPainel()
        {
            ucPainel.setDados(codigo, caminhoImagem);
        }

        private void frmPainelImagnes_FormClosing(object sender, FormClosingEventArgs e)
        {
            try { Funcoes.SalvarPosicaoJanela(this, ConfigCDT.ativo.AppID, "painel"); }
            catch (Exception ex) { ArqLog.GeraLog(Application.ProductName, "Log", ex); }
        }
    }
}
