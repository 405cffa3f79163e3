/*
 * Renders reports to the printer or a preview window, drawing one queued report per page. Each
 * public entry point stores the report list, the dictionary and the attendance code in fields. It
 * then calls parametrosPagina to size the paper and margins from the first report, and starts the
 * job. The PrintDocument events read that shared state: BeginPrint resets the page index and
 * PrintPage draws one report per call. editar instead hands a report to an editor form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;

namespace GalteVan
{

    public class ImpressaoHelper
    {

        /// <summary>
        /// Created once and reused; its handlers read whatever fields the latest Imprimir,
        /// ImprimirAuto or Visualizar call stored.
        /// </summary>
        PrintDocument printDocument1;
        RelatorioTORTEZA rel;
        private Dictionary<string, string> dicionario;
        private int CodigoAtendimento;
        /// <summary>
        /// One entry per printed page, in print order; parametrosPagina takes paper size and
        /// margins from the first entry only.
        /// </summary>
        private List<RelatorioTORTEZA> PageRel;
        /// <summary>
        /// Index into PageRel of the next page to draw; BeginPrint sets it back to zero so a
        /// preview followed by a print starts again at the first page.
        /// </summary>
        int iPagina;

        public string PastaAvulsa
        {
            get { return pastaAvulsa; }
            set { pastaAvulsa = value; }
        }

        private String pastaAvulsa = "";

        public ImpressaoHelper()
        {
            printDocument1 = new PrintDocument();
            this.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            iPagina = 0;
        }

        private void printDocument1_PrintPage(System.Object sender,
            System.Drawing.Printing.PrintPageEventArgs e)
        {

            try
            {
                RelatorioTORTEZA rel = this.PageRel[iPagina];

                // A stored colour of zero is painted black; any other value is read as a packed
                // ARGB integer.
                Brush corFundo = rel.CorFundo == 0 ? Brushes.Black : new SolidBrush(Color.FromArgb(rel.CorFundo));
                e.Graphics.FillRectangle(corFundo, 0, 0, e.PageBounds.Right, e.PageBounds.Bottom);
                Graficos g = new Graficos();
                g.setModoVisualizar(true);
                g.setDpiImagem(e.Graphics.DpiX);
                g.PrefixoTORTEZA = Configuracoes.ativo.CaminhoDados + "/";
                g.CaminhoTema = Configuracoes.ativo.PastaTema;
                // A null or empty theme folder falls back to a fixed path.
                if ((g.CaminhoTema ?? "") == "")
                {
                    g.CaminhoTema = "c:\\torteza\\pastacomum\\tema";
                }

                // The loose-files folder is passed on only when a caller has set one.
                if (this.pastaAvulsa != "")
                {
                    g.setPastaAvulsa(this.pastaAvulsa);
                }

                g.PrefixoImagemAtendimento = Configuracoes.ativo.ImagensAtendimento(CodigoAtendimento);
                g.setDicionario(this.dicionario, Configuracoes.ativo.LicencaAtiva);
                g.Zoom = 104.16f;
                g.Item = rel.Desenhos;
                g.Desenhar(e.Graphics);


                // Example: with three reports, the calls at index 0 and 1 request another page and
                // advance, and the call at index 2 ends the job.
                if (iPagina < this.PageRel.Count - 1)
                {
                    e.HasMorePages = true;
                    iPagina++;
                }
                else {
                    e.HasMorePages = false;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged, not raised; HasMorePages keeps its default of false, so the
                // job ends after the failing page.
                GalteVan.ArqLog.GeraLog(ex);
            }
          
        }

        public void Imprimir(RelatorioTORTEZA rel, Dictionary<string, string> dicionario, int CodigoAtendimento, object obj = null)
        {
            Imprimir(rel, dicionario, CodigoAtendimento, "", obj);
        }

        public void Imprimir(RelatorioTORTEZA rel, Dictionary<string, string> dicionario, int CodigoAtendimento, string caminhoImpressora, object obj = null)
        {

            this.rel = rel;
            this.PageRel = new List<RelatorioTORTEZA>();
            this.PageRel.Add(this.rel);
            this.dicionario = dicionario;
            this.CodigoAtendimento = CodigoAtendimento;
            System.Windows.Forms.PrintDialog pd = new PrintDialog();
            pd.Document = this.printDocument1;
            // An empty printer name keeps the dialog's default printer.
            if (caminhoImpressora != "")
            {
                pd.PrinterSettings.PrinterName = caminhoImpressora;
            }
            // Paper setup runs only after the user accepts, so it applies to the printer chosen in
            // the dialog.
            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                parametrosPagina();
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Same preparation as Imprimir but with no dialog: the given printer name is used
        /// directly.
        /// </summary>
        public void ImprimirAuto(RelatorioTORTEZA rel, Dictionary<string, string> dicionario, int CodigoAtendimento, string caminhoImpressora)
        {

            this.rel = rel;
            this.PageRel = new List<RelatorioTORTEZA>();
            this.PageRel.Add(this.rel);
            this.dicionario = dicionario;
            this.CodigoAtendimento = CodigoAtendimento;
            printDocument1.PrinterSettings.PrinterName = caminhoImpressora;
            parametrosPagina();
            printDocument1.Print();
        }

        public void Visualizar(RelatorioTORTEZA rel, Dictionary<string, string> dicionario, int CodigoAtendimento)
        {
            List<RelatorioTORTEZA> rels = new List<RelatorioTORTEZA>();
            rels.Add(rel);
            Visualizar(rels, dicionario, CodigoAtendimento);
        }

        public void Visualizar(List<RelatorioTORTEZA> rels, Dictionary<string, string> dicionario, int CodigoAtendimento)
        {
         
            // Each report in the list becomes one preview page.
            this.PageRel = rels;
            this.dicionario = dicionario;
            this.CodigoAtendimento = CodigoAtendimento;
            try
            {
                System.Windows.Forms.PrintPreviewDialog prev = new PrintPreviewDialog();
                prev.Document = printDocument1;

                // Paper and margins are set before the dialog opens so the preview renders with
                // them.
                parametrosPagina();

                prev.FormBorderStyle = FormBorderStyle.Fixed3D;
                prev.WindowState = FormWindowState.Maximized;
                prev.PrintPreviewControl.Zoom = 1;

                prev.ShowDialog();

            }
            catch (Exception e)
            {
                MessageBox.Show(" Erro : " + e.Message.ToString());
            }
        }

        private void parametrosPagina()
        {
            // If anything throws, such as an empty PageRel, the settings stay as far as they got.
            try
            {

                // Orientation zero means choose from the dimensions: landscape when the report is
                // wider than it is tall.
                if (this.PageRel[0].Orientacao == 0)
                {
                    if (this.PageRel[0].Largura > this.PageRel[0].Altura)
                    {
                        printDocument1.DefaultPageSettings.Landscape = true;
                    }
                    else
                    {
                        printDocument1.DefaultPageSettings.Landscape = false;
                    }
                }
                else
                {
                    printDocument1.DefaultPageSettings.Landscape = (this.PageRel[0].Orientacao == GalteVan.quabetro.RelatorioTORTEZA.TipoOrientacao.PAISAGEM);
                }

                PaperSize ps;

                // PaperSize takes hundredths of an inch, so the sizes are treated as millimetres,
                // divided by 25.4 and multiplied by 100. In landscape the two sides are swapped.
                // Example: Largura 297 and Altura 210 with automatic orientation give landscape
                // and a paper of 827 by 1169.
                if (!printDocument1.DefaultPageSettings.Landscape)
                {
                    ps = new PaperSize("Custom Paper Size"
                        , System.Convert.ToInt32((this.PageRel[0].Largura / 25.4) * 100)
                        , System.Convert.ToInt32((this.PageRel[0].Altura / 25.4) * 100));
                }
                else
                {
                    ps = new PaperSize("Custom Paper Size"
                        , System.Convert.ToInt32((this.PageRel[0].Altura / 25.4) * 100)
                        , System.Convert.ToInt32((this.PageRel[0].Largura / 25.4) * 100));
                }

                printDocument1.DefaultPageSettings.PaperSize = ps;
                printDocument1.PrinterSettings.DefaultPageSettings.PaperSize = ps;

                // Each margin is divided by 2.54 and rounded; for example, a MargemEsq of 20
                // becomes 8 (20 / 2.54 = 7.87).
                printDocument1.DefaultPageSettings.Margins.Left = System.Convert.ToInt32(this.PageRel[0].MargemEsq / 2.54);
                printDocument1.DefaultPageSettings.Margins.Top = System.Convert.ToInt32(this.PageRel[0].MargemSup / 2.54);
                printDocument1.DefaultPageSettings.Margins.Right = System.Convert.ToInt32(this.PageRel[0].MargemDir / 2.54);
                printDocument1.DefaultPageSettings.Margins.Bottom = System.Convert.ToInt32(this.PageRel[0].MargemInf / 2.54);

                // With OriginAtMargins set, drawing coordinates start at the top-left margin
                // instead of the page corner.
                printDocument1.OriginAtMargins = true;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Opens the report in a non-modal editor form; reabrir reloads it from its stored file
        /// name instead of using the object passed in.
        /// </summary>
        public void editar(RelatorioTORTEZA rel, Dictionary<string, string> dicionario, int CodigoAtendimento, List<GalteVan.quabetro.Grupo> grupos, bool reabrir = false, object obj = null)
        {
            this.rel = rel;
            GalteVan.frmEditorRelatorio ef = new GalteVan.frmEditorRelatorio();
            ef.setGrupos(grupos);
            ef.setaAtendimento(CodigoAtendimento);
            ef.setCaminhoBaseComplementos(Configuracoes.ativo.CaminhoDados + "/base/");
            ef.setDicionario(dicionario, Configuracoes.ativo.LicencaAtiva);
            ef.setObjeto(obj);
            if (reabrir)
            {
                ef.Abrir(rel._NomeArquivo);
            }
            else {
                ef.Abrir(rel);
            }

            ef.Show();
        }
    }
}
