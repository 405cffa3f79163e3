using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalteVan;
using LaudosData;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        /// <summary>
        /// Adds one finding line to the report text box: the finding's stamp (or a square in its
        /// colour when it has none), then the text, itself in that colour when "Cores no laudo"
        /// is ticked.
        /// </summary>
        private void AlteraTexto(string texto, Color cor, string caminhoCarimbo)
        {
            richTxtWord.SelectionStart = richTxtWord.TextLength;
            richTxtWord.SelectionLength = 0;
            if (caminhoCarimbo != "" && File.Exists(caminhoCarimbo))
            {
                using (Bitmap b = new Bitmap(caminhoCarimbo))
                using (Bitmap marca = new Bitmap(b, 15, 15))
                using (MemoryStream ms = new MemoryStream())
                {
                    marca.Save(ms, ImageFormat.Png);
                    StringBuilder hex = new StringBuilder();
                    foreach (byte x in ms.ToArray()) hex.Append(x.ToString("x2"));
                    richTxtWord.SelectedRtf = @"{\rtf1{\pict\pngblip\picw15\pich15\picwgoal225\pichgoal225 " + hex + "}}";
                }
            }
            else
            {
                richTxtWord.SelectionColor = cor;
                richTxtWord.AppendText("\u25A0");
            }
            richTxtWord.SelectionStart = richTxtWord.TextLength;
            richTxtWord.SelectionColor = ckbCorWord.Checked ? cor : richTxtWord.ForeColor;
            // The tooth-order key in front of "\b" only sorts the lines; it is not shown.
            string linha = texto.Contains("\b") ? texto.Substring(texto.IndexOf('\b') + 1) : texto;
            richTxtWord.AppendText(" " + linha.Replace("\r", " ").Trim() + "\n");
            richTxtWord.SelectionColor = richTxtWord.ForeColor;
        }

        /// <summary>
        /// A finding drawn on the odontogram takes its description like one drawn on the
        /// panoramic. Called for a legend just made (ferramentaCriada off) with "Inclinar
        /// automático", it leans the legend away from the arch: upwards on an upper tooth
        /// (quadrants 1, 2, 5, 6), downwards on a lower one.
        /// </summary>
        private void cdtIAodontograma_FerramentaCriada(Desenho ferramenta)
        {
            if (ferramentaCriada)
            {
                cdtIAimagem_FerramentaCriada(ferramenta);
                return;
            }
            int dente;
            if (ferramenta.Tipo != TipoDesenho.Legenda || regiaoAtual == null || !int.TryParse((regiaoAtual.Abreviado ?? "").Replace("D", ""), out dente))
                return;
            int quadrante = (dente / 10) % 4;
            bool superior = quadrante == 1 || quadrante == 2;
            int altura = Math.Abs(ferramenta.Y2 - ferramenta.Y);
            ferramenta.Y2 = superior ? ferramenta.Y - altura : ferramenta.Y + altura;
            cdtIAodontograma.Repintar();
        }

        /// <summary>Builds the report of the marked findings in its document (gerar).</summary>
        private void btnGerarOdont_Click(object sender, EventArgs e)
        {
            gerar();
        }
    }
}
