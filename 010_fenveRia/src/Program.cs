/*
 * Main sets global app settings on Configuracoes.ativo, then dispatches on args[0]. "cortar" crops
 * an image, and "gravar" records the screen until a stop file appears. "burn" loads a folder into
 * a CDTWrite form, and every other value builds frmReportTORTEZA from args[1]. For reports, "exe"
 * shows that form directly. Any other report operation loads "args[2].rel", then either runs a
 * form's message loop or calls one handler and returns.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Text;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using GalteVan;
using PelraRex;
using BurnMedia;


namespace fenveRia
{
    internal static class Program
    {

        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Funcoes.getGalteVanUpdate();
            Configuracoes.ativo.VersaoAPP = "1.0";
            Configuracoes.ativo.PrefixoAPP = "e-Report";
            Configuracoes.ativo.AppID = "69";
            Configuracoes.ativo.Estilo.corFundo = "#323232";
            Configuracoes.ativo.Estilo.corTexto = "#FFFFFF";
            Configuracoes.ativo.Estilo.corAlternativa = "#323232";
            Configuracoes.ativo.Estilo.corBotoes = "#323232";
            // "cortar" is compared case-sensitively and before the argument check, unlike the
            // later operations, which use the lowercased args[0].
            if (args.Length > 1 && args[0] == "cortar")
            {
                Funcoes.RecortaImagem(args[1], "", "");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Every operation below needs at least args[0] and args[1].
            if (args == null || args.Count() < 2)
            {
                MessageBox.Show("Argumento inválido!");
                return;
            }
            string operacao = args[0].ToLower();
            if (operacao == "gravar")
            {
                // The recordings go to args[1] plus "_imagens". args[2] is a window handle as an
                // integer, where 0 means full screen, and args[3] is the frame rate. Both must be
                // present and numeric or Int32.Parse throws. The optional args[4] names the file.
                string pasta = args[1] + "_imagens";
                int janela = Int32.Parse(args[2]);
                int frame = Int32.Parse(args[3]);
                string nome = "";
                if (args.Length > 4)
                {
                    nome = args[4];
                }
                CapturaTela capturaTela=new CapturaTela();
                // Stops here without recording if the output folder does not exist.
                if (!capturaTela.setaCaminho(pasta, nome))
                {
                    return;
                }
                capturaTela.Start(new IntPtr(janela), frame);
                // Runs a message loop with no form. The process stays alive until the watcher
                // handler in CapturaTela calls Application.Exit.
                Application.Run();
                return;
            }
            else if (operacao == "burn")
            {
                string diretorio = args[1];
                CDTWrite wr = new CDTWrite();
                DirectoryInfo di = new DirectoryInfo(diretorio);
                // Adds the top-level subfolders first and then the top-level files to the burn
                // list.
                foreach (DirectoryInfo dir in di.GetDirectories())
                {
                    wr.addDir(dir.FullName);
                }
                foreach (FileInfo info in di.GetFiles())
                {

                    wr.add(info.FullName);
                }
                Application.Run(wr.getForm());
                return;
            }
            frmReportTORTEZA rel1 = new frmReportTORTEZA(args[1]);
            rel1.atribuirEvol();
            if (operacao != "exe")
            {
                // Every report operation needs a report name in args[2].
                if (args.Length < 3)
                {
                    MessageBox.Show("Relatório inválido!");
                    return;
                }
                // args[3] is read only when there are exactly four arguments. "1" turns on
                // grouping, and any other value is parsed as a page count, so "3" sets paginas to
                // 3. A non-numeric value makes Convert.ToInt32 throw.
                if (args.Length == 4 && args[3] == "1")
                {
                    rel1.gerarGrupo = true;
                }
                if (args.Length == 4 && args[3] != "1")
                {
                    rel1.paginas = Convert.ToInt32(args[3]);
                }
                // Appends ".rel", so an argument "X" loads "X.rel".
                rel1.setRelatorio(args[2] + ".rel");
                rel1.CarregaTabelas();
                if (operacao == "editar")
                {
                    try
                    {
                        // Posts machine and user identifiers before the editor opens. "sv" is 69
                        // plus the day of the month, so on day 5 it is "74". The response is
                        // decoded and discarded, and any failure is ignored, so the editor opens
                        // either way.
                        using (WebClient client = new WebClient())
                        {
                            NameValueCollection collection = new NameValueCollection
                        {
                            { "maquinaSerial", Funcoes.UUIDMaquinaComHD("") }, { "r", "post" }, { "lg", Environment.MachineName + "-" + Environment.UserName + " " }, { "md", Application.ProductVersion }, { "s", "69" }, { "sai", "1" }, { "dt", DateTime.Now.ToString("dd-MM-yyyy") }, { "sv", 69 + DateTime.Now.Day + "" }, { "uid", Funcoes.UUIDMaquinaComHD("") }
                        };
                            Encoding.UTF8.GetString(client.UploadValues("http://gd.vendor.example/cli/p/validar.aspx", collection));
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Application.Run(rel1.getEditor());
                    return;
                }

                else if (operacao == "visualizar")
                {
                    try
                    {
                        // Any exception from building or running the form is swallowed, and
                        // control then falls through to the return below.
                        Application.Run(rel1.getVisualizar(args[1]));
                    }
                    catch (Exception ex)
                    {

                    }

                }
                else if (operacao == "imprimir")
                {
                    try
                    {
                        Application.Run(rel1.getImprimir(args[1]));
                    }
                    catch (Exception ex)
                    {

                    }

                }
                else if (operacao == "compartilhar")
                {
                    rel1.compartilhar(false);
                    return;
                }
                else if (operacao == "jpg")
                {
                    // The export handlers are called directly with null sender and arguments, and
                    // no message loop is started.
                    rel1.btnJPG_Click(null, null);
                    return;
                }
                else if (operacao == "bmp")
                {
                    rel1.btnExportaBMP_Click(null, null);
                    return;
                }
                else if (operacao == "gif")
                {
                    rel1.btnGIF_Click(null, null);
                    return;
                }
                else if (operacao == "pdf")
                {
                    rel1.btnPDF_Click(null, null);
                    return;
                }
                else if (operacao == "ppt")
                {
                    rel1.btnPPT_Click(null, null);
                    return;
                }
                else if (operacao == "dry")
                {
                    rel1.btnDry_Click(null, null);
                    return;
                }
                else if (operacao == "cydaria")
                {
                    rel1.chamaCydaRia();
                    return;
                }
                else if (operacao == "impressoras")
                {
                    Application.Run(rel1.getImpressora());
                    return;
                }
                else
                {
                    // Unrecognized operations exit without showing anything.
                    return;
                }
                return;
            }
            // Reached only for "exe", which shows the report form itself.
            Application.Run(rel1);
        }


    }
}
