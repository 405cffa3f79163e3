/*
 * Main window that lists patient attendances from the data source named in
 * ConfigCDT.ativo.FonteDados and opens a frmLaudo report editor for the chosen one. The
 * constructor sets up one of three layouts: a database source read through
 * AtendimentoAgendamentoZALLELOR into grdAtendimento (fotonx true), sources read through the
 * DiagXCTR controller into grdAtendArquivo, or SOAP services that list clinics and attendances
 * into grdZenneNor and download their images on a background thread. Selection handlers fill
 * shared fields such as regAtual and the caminhoPdf, caminhoDoc and caminhoDocAntigo paths, which
 * buttons and context menus then use, so a row must be selected before those actions.
 * carregandoContrutor keeps btnPesquiAtend_Click idle while the constructor sets control values,
 * and salvarObs tracks unsaved observation text. A FileSystemWatcher reacts to an evolRel file
 * dropped into a folder by filling the search box, running the search and bringing the opened
 * report form forward.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Speech.Synthesis;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Windows.Forms;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using CydaRia.ctr;
using GalteVan;
using Telerik.WinControls;
using System.Collections.Generic;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI;

using CentralExamesOnlineData.DAL;
using CentralExamesOnlineData.BLL;
using PacientesData.ZALLELOR;
using LaudosData;
using GalteVan.ZALLELOR;
using System.Threading;
using Newtonsoft.Json;
using IndicacaoZALLELOR = PacientesData.ZALLELOR.IndicacaoZALLELOR;
using ProcessoZALLELOR = LaudosData.ZALLELOR.ProcessoZALLELOR;

namespace CydaRia
{
    public partial class frmPrincipal : Form
    {
        #region Variaveis

        /// <summary>
        /// Row selected in grdAtendimento, assigned only by grdAtendimento_SelectionChanged while
        /// fotonx is true; item_Click, btnSalvarObs_Click, criarProcessoToolStripMenuItem_Click and
        /// baixarImagensSOToolStripMenuItem_Click read it, so it is null until such a selection
        /// happens.
        /// </summary>
        private Atendimento_Agendamento regAtual;
        /// <summary>
        /// Created only in the fotonx branch of the constructor; grdAtendimento_SelectionChanged
        /// uses it to load the services of the selected attendance.
        /// </summary>
        private AtendServicosZALLELOR zallelorAtenServ;
        private PacienteContatoZALLELOR zallelorPaciCont;        
        private PacientesZALLELOR zallelorPaci;
        private PacientesData.ZALLELOR.AtendimentoZALLELOR zallelorAtendArq;//Variavel usada quando pesquisa pela a base de dados Arquivo
        /// <summary>
        /// Refresh timer for the web-service layout: created with a 10000 ms interval in the
        /// constructor, started when an image download begins and stopped by DonwloadBackground,
        /// each tick re-running btnAtualizar_Click so rows repaint as files arrive.
        /// </summary>
        private System.Windows.Forms.Timer tempo;
        private br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient wsCliZALLELOR;//Variavel usada quando busco atendimentos da Central de Diagnostico
        private br.com.zennenorRemessa.wsRemessasSoapClient wsRemessa;//Variavel usada quando busco arquivos da Central de Diagnostico
        private br.com.zennenorClienteZALLELOR.SegurancaClientes credencial;//Variavel usada quando busco atendimentos da Central de Diagnostico
        private br.com.zennenorRemessa.SegurancaClientes seguranca;//Variavel usada quando busco arquivos da Central de Diagnostico        
        /// <summary>
        /// Attendance sequence numbers queued for image download; grdZenneNor_RowFormatting paints
        /// these rows yellow until their files exist locally.
        /// </summary>
        private List<int> listaSelecionados;
        /// <summary>
        /// True for the two data sources handled by AtendimentoAgendamentoZALLELOR; it decides
        /// whether handlers work on grdAtendimento (true) or grdAtendArquivo (false).
        /// </summary>
        private bool fotonx = false;
        private string laudoAtual = "";
        /// <summary>
        /// Report files found for the selected row, or empty strings when absent;
        /// btnExibeLaudo_Click and the open-document menus read them, preferring caminhoPdf, then
        /// caminhoDoc, then caminhoDocAntigo.
        /// </summary>
        private string caminhoDoc = "";
        private string caminhoDocAntigo = "";
        private string caminhoPdf = "";
        /// <summary>
        /// File-name suffixes tried in order after the six-digit attendance code when looking for a
        /// report, so code 001234 is checked as 001234adu, then 001234inf, then 001234num.
        /// </summary>
        private string[] tipoOdontograma = new string[] { "adu", "inf", "num" };
        private string listaTransf = "";//Lista de clinicas para o laudo atual ser transferido
        /// <summary>
        /// Set by txtObs_TextChanged; when true, changing the selected row or closing the form asks
        /// whether to save the observations first.
        /// </summary>
        private bool salvarObs = false;
        /// <summary>
        /// True only while frmPrincipal_KeyDown runs a search, so a search started by Enter that
        /// finds exactly one row opens it directly, while searches from date or combo changes do
        /// not.
        /// </summary>
        private bool pressinouEnter = false;
        /// <summary>
        /// While true, btnPesquiAtend_Click does nothing; this stops the date pickers' ValueChanged
        /// handlers from searching before the data-source objects exist.
        /// </summary>
        private bool carregandoContrutor = false;
        /// <summary>
        /// Report name taken from the second field of an evolRel file by abreDoEvol; when non-empty
        /// it is passed to each new frmLaudo via setEvolRel.
        /// </summary>
        private string nomeRelatorioEvol = "";
        #endregion

        #region Componentes

        private RadDateTimePicker dateAtendInicio;
        private RadGridView grdAtendimento;
        private RadGridView grdServico;
        private System.Windows.Forms.BindingSource atendServicoBindingSource;
        private System.Windows.Forms.Label lblPrevEntrega;
        private System.Windows.Forms.Label lblFormaEntrega;
        private System.Windows.Forms.TextBox txtFormEntrega;
        private System.Windows.Forms.TextBox txtPrevEntrega;
        private System.Windows.Forms.Label lblServicos;
        private System.Windows.Forms.BindingSource pacienteContatoBindingSource;
        private RadDock radDock1;
        private DocumentContainer documentContainer1;
        private ToolTabStrip toolTabStrip1;
        private ToolTabStrip toolTabStrip2;
        private ToolTabStrip toolTabStrip3;
        private ToolTabStrip toolTabStrip6;
        private DocumentTabStrip documentTabStrip1;
        private DocumentWindow docAtendimento;
        private DocumentWindow docPaciente;
        private RadGridView grdPesqPaci;
        private RadButton btnOkPesquisar;
        private System.Windows.Forms.Label label10;
        private RadButton btnEditar;
        private RadButton btnCadastrar;
        private RadButton btnEdit;
        private RadButton btnNovoLaudo;
        private System.Windows.Forms.BindingSource atendimentoAgendamentoBindingSource;
        private RadButton btnInicio;
        private System.Windows.Forms.ToolTip ttPrincipal;
        private System.Windows.Forms.Panel pnlAtendi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private RadDateTimePicker dateAtendFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private RadDropDownList comboConcluido;
        private DocumentWindow docOpcoes;
        private System.Windows.Forms.Panel painelOpcoes;
        private RadButton btnConfig;
        private RadButton btnDescricao;
        private System.Windows.Forms.Label label4;
        private RadButton btnRegioes;
        private RadButton btnPesquiAtend;
        private System.Windows.Forms.TextBox txtPesquiAtend;
        private System.Windows.Forms.BindingSource pacienteBindingSource;
        private System.Windows.Forms.BindingSource atendimentoArquivoBindingSource;
        private RadGridView grdAtendArquivo;
        private RadButton btnUsuario;
        private RadButton btnTransf;
        private System.Windows.Forms.ContextMenuStrip menuAtend;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirDocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem painelDeImagensToolStripMenuItem;
        private System.Windows.Forms.TextBox txtPesquisa;
        private RadButton btnExibeLaudo;
        private DocumentWindow docZenneNor;
        private RadButton btnDadosClinica;
        private System.Windows.Forms.Label label8;
        private RadDropDownList comboCdiagConcluido;
        private RadDropDownList comboClinica;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label7;
        private RadGridView grdImagem;
        private RadButton btnAtualizar;
        private RadGridView grdZenneNor;
        private RadButton btnIniciaLaudo;
        private System.Windows.Forms.ContextMenuStrip menuCdiag;
        private System.Windows.Forms.ToolStripMenuItem baixarImagensToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckbTodaBase;
        private System.Windows.Forms.Label label11;
        private RadButton btnSalvarObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.ToolStripMenuItem liberarLaudoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizarToolStripMenuItem;
        private System.Windows.Forms.Label label12;
        private RadDateTimePicker dateInicio;
        private System.Windows.Forms.Label label13;
        private RadDateTimePicker dateFim;
        private System.Windows.Forms.ToolStripMenuItem gerarPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarComoPendenteToolStripMenuItem;
        private RadGridView grdProcesso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private RadDropDownList cmbProcesso;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem criarProcessoToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuProcesso;
        private System.Windows.Forms.ToolStripMenuItem darBaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reverterBaixaToolStripMenuItem;
        /// <summary>
        /// Enabled only when ConfigCDT.ativo.MonitorarPasta is set; otherwise the constructor
        /// disposes it and fsMonitoraEvol_Created is never raised.
        /// </summary>
        private System.IO.FileSystemWatcher fsMonitoraEvol;
        /// <summary>
        /// Enabled by abreDoEvol; each tick looks for an open frmLaudo, activates it and then
        /// disables itself, so it keeps ticking until such a form appears.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private RadButton btnEvol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem abrirEVol3dToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem baixarImagensSOToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Builds the window for the configured source. The first try block does setup common to
        /// all sources and only logs failures; the branches after it configure one source each, and
        /// the non-web-service branches clear carregandoContrutor once their data objects are
        /// ready.
        /// </summary>
        public frmPrincipal()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                InitializeComponent();
                // The theme folder is set before any report is drawn, since item_Click passes
                // ConfigCDT.ativo.PastaTema to Graficos.CaminhoTema.
                ConfigCDT.ativo.PastaTema = Funcoes.pastaCDT + @"pastacomum\tema";
                // The watched folder is Funcoes.pastaCDT plus "CydaRia"; when monitoring is off
                // the watcher is disposed instead of merely left disabled.
                if (ConfigCDT.ativo.MonitorarPasta)
                {
                    fsMonitoraEvol.Path = Funcoes.pastaCDT + "CydaRia";
                    fsMonitoraEvol.EnableRaisingEvents = true;
                }
                else fsMonitoraEvol.Dispose();
                // Reads the Impressao folder; if it throws, the catch below logs the stack trace
                // and the rest of this block is skipped, leaving listaSelecionados null,
                // btnRegioes visible, carregandoContrutor false and the date pickers at their
                // designer values.
                CriaItensImpressao();
                listaSelecionados = new List<int>();
                if (!LaudosData.ConfigCDT.ativo.parceiro())
                {
                    btnRegioes.Visible = false;
                }
                // Raised before the date values change because their ValueChanged handlers call
                // btnPesquiAtend_Click, which would otherwise query through objects that are not
                // created yet.
                carregandoContrutor = true;
                dateAtendInicio.Value = DateTime.Now;
                dateAtendFim.Value = DateTime.Now;
            }
            catch (Exception erro)
            {
                ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
            }

            // Web-service layout: the local attendance and patient tabs are closed and the clinic
            // list comes from the SOAP client.
            if (ConfigCDT.ativo.FonteDados == "Central Diagnóstico")
            {
                // Only the first stored UsuarioWeb is checked, and its Id must equal the active
                // licence Id; otherwise only the web-service tab is closed and a message is shown,
                // and the other tabs stay with none of their data objects created.
                UsuarioWeb user = new UsuarioWebBLL(ConfigCDT.ativo.PastaComum).listar().FirstOrDefault();
                if (user != null && user.Id == ConfigCDT.ativo.LicencaAtiva.Id)
                {
                    // The same user name and password fill the two credential objects, one per
                    // service proxy: seguranca for the remittance service and credencial for the
                    // client service.
                    seguranca = new br.com.zennenorRemessa.SegurancaClientes();
                    seguranca.Usuario = "cdt";
                    seguranca.Senha = "<senha>";

                    credencial = new br.com.zennenorClienteZALLELOR.SegurancaClientes();
                    credencial.Usuario = "cdt";
                    credencial.Senha = "<senha>";

                    dateInicio.Value = DateTime.Now;
                    dateFim.Value = DateTime.Now;

                    docPaciente.Close();
                    docAtendimento.Close();

                    // Binding the clinic list to comboClinica can raise
                    // comboClinica_SelectedIndexChanged, which calls btnAtualizar_Click, so
                    // credencial and the date pickers are set before this call.
                    ListaClinicas();

                    // The timer is only created and configured here;
                    // baixarImagensToolStripMenuItem_Click starts it, so without a download no
                    // periodic refresh runs.
                    tempo = new System.Windows.Forms.Timer();
                    tempo.Tick += timer_Tick;
                    tempo.Interval = 10000;
                }
                else
                {
                    docZenneNor.Close();
                    MessageBox.Show("Usuario Central Diagnóstico inválido!");
                }
            }
            else
            {
                docZenneNor.Close();

                // Database layout: fotonx becomes true and grdAtendimento is used instead of
                // grdAtendArquivo.
                if (ConfigCDT.ativo.FonteDados == "FotonX" || ConfigCDT.ativo.FonteDados == "CefX")
                {
                    try
                    {

                        zallelorAtenServ = new AtendServicosZALLELOR();
                        zallelorPaciCont = new PacienteContatoZALLELOR();
                        AtendimentoAgendamentoZALLELOR zallelorAtendi = new AtendimentoAgendamentoZALLELOR(
                            ConfigCDT.ativo.ConexaoFB,
                            ConfigCDT.ativo.FonteDados
                            );
                        fotonx = true;
                        comboConcluido.Visible = true;
                        label3.Visible = true;
                        btnNovoLaudo.Visible = false;
                        grdAtendimento.Visible = true;
                        docPaciente.Close();


                        List<LaudosData.quabetro.Processo> lista = new List<LaudosData.quabetro.Processo>();
                        label14.Visible = true;
                        cmbProcesso.Visible = true;
                        cmbProcesso.ValueMember = "ID";
                        cmbProcesso.DisplayMember = "NOME";
                        LaudosData.quabetro.Processo proc = new LaudosData.quabetro.Processo();
                        proc.ID = 0;
                        proc.NOME = "Todos";

                        if (ConfigCDT.ativo.FonteDados == "FotonX")
                            lista = new ProcessoZALLELOR().listar();

                        lista.Insert(0, proc);
                        cmbProcesso.DataSource = lista;

                        // The flag is cleared only after cmbProcesso has its data source, because
                        // the search casts cmbProcesso.SelectedValue; the explicit call then fills
                        // the grid once.
                        carregandoContrutor = false;
                        btnPesquiAtend_Click(null, null);

                    }
                    catch (Exception erro)
                    {
                        ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
                    }
                }
                else if (ConfigCDT.ativo.FonteDados == "Serverodonto")
                {
                    btnUsuario.Enabled = true;
                    grdAtendArquivo.Visible = true;
                    grdServico.Enabled = false;
                    grdProcesso.Enabled = false;
                    carregandoContrutor = false;
                    btnPesquiAtend_Click(null, null);
                }
                else
                {
                    // zallelorPaci is assigned only in this branch, and ListaPaciente depends on it.
                    zallelorPaci = DiagXCTR.controlador.PacienteZALLELOR;

                    // File source: the grid is filled straight from ListaLaudo for the current
                    // dates without going through btnPesquiAtend_Click; the log line records that
                    // this list is being loaded.
                    zallelorAtendArq = (PacientesData.ZALLELOR.AtendimentoZALLELOR)CydaRia.ctr.DiagXCTR.controlador.AtendimentoZALLELOR;
                    ArqLog.GeraLog(Application.ProductName, "log", "Debug: Listar Atendimentos");
                    grdAtendArquivo.DataSource = zallelorAtendArq.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value);
                    btnUsuario.Enabled = true;
                    grdAtendArquivo.Visible = true;
                    grdServico.Enabled = false;
                    grdProcesso.Enabled = false;
                    carregandoContrutor = false;
                }
            }

            // Fire-and-forget background request: it GETs the address returned by
            // Funcoes.getURLValidar("usou") and discards the response, and every exception is
            // swallowed, so startup neither waits on the network nor fails because of it.
            Task.Run(async () => {
                try
                {
                    string licen = " " + ConfigCDT.ativo.LicencaAtiva.Id.ToString() + " - " + ConfigCDT.ativo.LicencaAtiva.RazaoSocial + " " + ConfigCDT.ativo.LicencaAtiva.DataValidade.ToString("dd-MM-yyyy");
                    licen = licen.Replace("&", " ");
                    string usou = Funcoes.getURLValidar("usou");

                    using (var client = new HttpClient())
                    {
                        var response = await client.GetAsync(usou);
                    }
                }
                catch (Exception) { }
            });
        }

        /// <summary>
        /// Builds the print, preview and PDF submenus from the .rel report layouts in
        /// CaminhoDados\Impressao, one entry per layout in each submenu, all routed to item_Click.
        /// </summary>
        private void CriaItensImpressao()
        {
            DirectoryInfo dInfo = new DirectoryInfo(ConfigCDT.ativo.CaminhoDados + @"\Impressao");
            foreach (FileInfo f in dInfo.GetFiles("*.rel"))
            {
                // The header layout is left out of the menus; the comparison lower-cases the file
                // name first, so any capitalisation of that name is skipped.
                if (!f.Name.ToLower().Contains("cabecalho 25x2.rel"))
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(f.Name));
                    item.Click += item_Click;
                    imprimirToolStripMenuItem.DropDownItems.Add(item);

                    // A separate ToolStripMenuItem is built for each submenu, since a WinForms
                    // item can sit in only one collection at a time; only the text is copied.
                    item = new ToolStripMenuItem(item.Text);
                    item.Click += item_Click;
                    visualizarToolStripMenuItem.DropDownItems.Add(item);

                    item = new ToolStripMenuItem(item.Text);
                    item.Click += item_Click;
                    gerarPDFToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }
        /// <summary>
        /// Runs the chosen report layout for regAtual. The layout file is found from the clicked
        /// item's text and the action from its parent item's text, so the three parent menus must
        /// be titled exactly as compared below.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;

                // Example: clicking an item named Recibo gives CaminhoDados\Impressao\Recibo.rel.
                var caminhoArquivoRTF = ConfigCDT.ativo.CaminhoDados + @"\Impressao\" + item.Text + ".rel";

                if (item.OwnerItem.Text == "Gerar PDF")
                {
                    // The layout is loaded with the attendance's image folder, and the same folder
                    // becomes the graphics prefix, so image references in the layout resolve
                    // against this attendance.
                    RelatorioCDT relatorio = new RelatorioCDTPST().Carregar(caminhoArquivoRTF,
                        ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND));

                    // Graficos is prepared at 100 percent zoom with the layout's background
                    // colour, the data root, theme folder and complement base folder, and
                    // regAtual's dictionary for field values together with the active licence.
                    Graficos graf = new Graficos();
                    graf.Cor = relatorio.CorFundo;
                    graf.Zoom = 100;
                    graf.PrefixoCDT = ConfigCDT.ativo.CaminhoDados + "\\";
                    graf.CaminhoTema = ConfigCDT.ativo.PastaTema;
                    graf.setDicionario(regAtual.getDicionario(), ConfigCDT.ativo.LicencaAtiva);
                    graf.PrefixoImagemAtendimento = ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND);
                    graf.CaminhoBaseComplemento = ConfigCDT.ativo.CaminhoDados + @"\base\";
                    graf.Item = relatorio.Desenhos;

                    // A layout with no stored size falls back to 210 wide by 297 high, the A4
                    // portrait proportions.
                    if (relatorio.Altura == 0)
                        relatorio.Altura = 297;

                    if (relatorio.Largura == 0)
                        relatorio.Largura = 210;

                    // Finds the first free page number: with P01.pdf and P02.pdf already in the
                    // image folder, pag ends at 3 and the file is P03.pdf. The loop runs at most
                    // 99 times, so pag never exceeds 100, which formats as P100.
                    int pag = 1;
                    for (int i = 0; i <= 98; i++)
                    {
                        if (File.Exists(ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND) + "P" + pag.ToString("00") + ".pdf"))
                        {
                            pag += 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                    var nomeArq = ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND) + "P" + pag.ToString("00") + ".pdf";
                    try
                    {
                        graf.setModoVisualizar(true);
                        // A drawing failure is only logged; Process.Start then still runs, and if
                        // no file was written it throws into the outer catch, which shows the
                        // message.
                        graf.criaPDF(nomeArq, relatorio.Largura, relatorio.Altura);
                    }
                    catch (Exception erro)
                    {
                        ArqLog.GeraLog(Application.ProductName, "Log", erro);
                    }

                    // Opens the new PDF with the program associated with .pdf files.
                    Process.Start(nomeArq);
                }
                else if (item.OwnerItem.Text == "Visualizar")
                {
                    GalteVan.ImpressaoHelper vp = new GalteVan.ImpressaoHelper();
                    var relatorio = new RelatorioCDTPST().Carregar(caminhoArquivoRTF,
                        ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND));
                    // Preview and print both reload the layout and pass the dictionary and
                    // sequence number; only printing adds the default printer from the
                    // configuration.
                    vp.Visualizar(relatorio, regAtual.getDicionario(), regAtual.SEQATEND);
                }
                else if (item.OwnerItem.Text == "Imprimir")
                {
                    GalteVan.ImpressaoHelper vp = new GalteVan.ImpressaoHelper();
                    var relatorio = new RelatorioCDTPST().Carregar(caminhoArquivoRTF,
                        ConfigCDT.ativo.ImagensAtendimento(regAtual.SEQATEND));
                    vp.Imprimir(relatorio, regAtual.getDicionario(), regAtual.SEQATEND, ConfigCDT.ativo.ImpressoraPadrao);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
            // A full collection runs after every menu action, success or failure.
            GC.Collect();
        }
        /// <summary>
        /// Fires every 10 seconds while a download runs, refreshing the web-service list.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            btnAtualizar_Click(null, null);
        }

        /// <summary>
        /// Fetches the clinic list for the active licence from the client service and binds it to
        /// comboClinica; credencial must be set first, and a service failure propagates out of the
        /// constructor.
        /// </summary>
        void ListaClinicas()
        {
            wsCliZALLELOR = new br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient();
            List<br.com.zennenorClienteZALLELOR.Cliente> clinicas = wsCliZALLELOR.ListaClinicas(
                credencial, ConfigCDT.ativo.LicencaAtiva.Id, "cdt", "<senha>").ToList();
            comboClinica.DataSource = clinicas;
        }

        /// <summary>
        /// Puts the cursor in the attendance search box when the window first loads, so typing and
        /// Enter start a search.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {            
            txtPesquiAtend.Select();            
        }

        /// <summary>
        /// For the database layout, loads the selected attendance's services, processes, delivery
        /// method, delivery forecast and observations, then finds its report files. Any failure
        /// loading the details blanks them rather than leaving values from the previous row.
        /// </summary>
        private void grdAtendimento_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (fotonx)
                {
                    if (grdAtendimento.SelectedRows.Count != 0)
                    {
                        // Runs before regAtual moves to the new row, so a save chosen in the
                        // prompt writes the old row's observations; the closing handler also
                        // closes any open frmBarraFerramenta form.
                        if (salvarObs) frmPrincipal_FormClosing(null, null);
                        regAtual = (Atendimento_Agendamento)grdAtendimento.SelectedRows[0].DataBoundItem;
                        // Releasing a lock is offered only for rows whose LAUDO is 'L'.
                        liberarLaudoToolStripMenuItem.Enabled = regAtual.LAUDO == 'L';

                        try
                        {
                            grdServico.DataSource = zallelorAtenServ.listarPorAtendimento(regAtual.ATENDIMENTO.Value);
                            grdProcesso.DataSource = new ControleProcessoZALLELOR().listarPorAtendimento(regAtual.ATENDIMENTO.Value);
                            // If Atendimento1 is null this dereference throws and the catch below
                            // clears every detail field.
                            if (regAtual.Atendimento1.FormaEntregaExame1 != null)
                                txtFormEntrega.Text = regAtual.Atendimento1.FormaEntregaExame1.DESCRICAO ?? "";
                            else
                                txtFormEntrega.Text = "";
                            if (regAtual.Atendimento1 != null && regAtual.Atendimento1.PREVISAOENTREGA.HasValue)
                                txtPrevEntrega.Text = regAtual.Atendimento1.PREVISAOENTREGA.Value.ToShortDateString() ?? "";
                            else
                                txtPrevEntrega.Text = "";
                            if (regAtual.Atendimento1 != null && regAtual.Atendimento1.OBSERVACOES != null)
                                txtObs.Text = regAtual.Atendimento1.OBSERVACOES;
                            else
                                txtObs.Text = "";
                        }
                        catch (Exception)
                        {
                            grdServico.DataSource = null;
                            grdProcesso.DataSource = null;
                            txtFormEntrega.Text = "";
                            txtPrevEntrega.Text = "";
                            txtObs.Text = "";
                        }

                        // Example: SEQATEND 1234 gives codigo 001234 and folder 001, so the first
                        // candidate is CaminhoImagens\001\001234adu with .pdf and .doc checked.
                        string seq3 = regAtual.SEQATEND.ToString("000000").Substring(0, 3);
                        string codigo = regAtual.SEQATEND.ToString("000000");
                        foreach (string tipo in tipoOdontograma)
                        {

                            var caminhoAtendCodigo = ConfigCDT.ativo.CaminhoImagens + @"\" +
                                seq3 + @"\" +
                                codigo + tipo;

                            if (File.Exists(caminhoAtendCodigo + ".pdf"))
                                caminhoPdf = caminhoAtendCodigo + ".pdf";
                            else
                                caminhoPdf = "";

                            if (File.Exists(caminhoAtendCodigo + ".doc"))
                                caminhoDoc = caminhoAtendCodigo + ".doc";
                            else
                                caminhoDoc = "";

                            // The older name has no suffix: removing the suffix from 001234adu
                            // gives 001234.doc in the same folder.
                            if (File.Exists(caminhoAtendCodigo.Replace(tipo, "") + ".doc"))
                                caminhoDocAntigo = caminhoAtendCodigo.Replace(tipo, "") + ".doc";
                            else
                                caminhoDocAntigo = "";

                            abrirPdfToolStripMenuItem.Enabled = caminhoPdf != "";
                            abrirDocToolStripMenuItem.Enabled = caminhoDoc != "" || caminhoDocAntigo != "";
                            btnExibeLaudo.Enabled = (caminhoPdf + caminhoDoc + caminhoDocAntigo != "");
                            // Stops at the first suffix with any file, keeping that suffix's
                            // paths; if none has a file, the paths end empty from the last suffix
                            // and the button stays disabled.
                            if (btnExibeLaudo.Enabled)
                            {
                                break;
                            }
                        }
                        // Filling txtObs above raises TextChanged, which sets salvarObs; clearing
                        // it here keeps a plain row change from counting as an edit.
                        salvarObs = false;
                    }

                }
            }
            catch (Exception erro)
            {
                ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
            }

        }

        /// <summary>
        /// Opens the report form for the selected grdAtendimento row. For the database source it
        /// first checks the row's lock: a row locked by another user needs confirmation, and any
        /// row not marked 'C' is then locked to the current user before the form opens.
        /// </summary>
        private void grdAtendimento_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // For the file source this handler returns without opening a form;
                // grdAtendArquivo_CellDoubleClick opens forms for that source.
                if (ConfigCDT.ativo.FonteDados == "Arquivo")
                {
                    PacientesData.quabetro.Paciente paciente = (PacientesData.quabetro.Paciente)grdPesqPaci.SelectedRows[0].DataBoundItem;
                    
                    return;
                }
                Atendimento_Agendamento reg = (Atendimento_Agendamento)grdAtendimento.SelectedRows[0].DataBoundItem;
                // If a frmLaudo for this sequence number is already open, it is focused and
                // nothing else happens, so no second lock write or form is made.
                if (!AbrirFormLaudo(reg.SEQATEND))
                    return;
                if (ConfigCDT.ativo.FonteDados == "FotonX")
                {
                    AtendimentoAgendamentoZALLELOR zallelorAtendi = new AtendimentoAgendamentoZALLELOR(
                        ConfigCDT.ativo.ConexaoFB,
                        ConfigCDT.ativo.FonteDados);
                    // The row is read again from the database so the lock check sees the current
                    // LAUDO and USUARIOLAUDO, not the values cached in the grid.
                    reg = zallelorAtendi.getItem(reg.ID);
                    if (reg.USUARIOLAUDO != null && reg.LAUDO == 'L' && reg.USUARIOLAUDO != ConfigCDT.ativo.UsuarioLogado)
                    {
                        FuncionarioZALLELOR funcionarioZALLELOR = new FuncionarioZALLELOR();
                        LaudosData.quabetro.Funcionario func = funcionarioZALLELOR.getItem(reg.USUARIOLAUDO.Value);
                        // The prompt shows only the first word of the locking user's name;
                        // answering No leaves the lock untouched.
                        if (MessageBox.Show("Laudo locado para o usuário " + func.NOME.Split(' ')[0] + ". Deseja libera-lo?", "CydaRia", MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                    }
                    // Rows marked 'C' are opened without taking the lock; every other state,
                    // including one locked by another user and confirmed above, is overwritten
                    // with 'L' and the current user.
                    if (reg.LAUDO != 'C')
                    {
                        // Re-read once more right before the write, then saved with Atualiza.
                        reg = zallelorAtendi.getItem(reg.ID);
                        reg.LAUDO = 'L';
                        reg.USUARIOLAUDO = ConfigCDT.ativo.UsuarioLogado;
                        zallelorAtendi.Atualiza(reg);
                    }

                }
                frmLaudo flaudo = new frmLaudo();
                flaudo.SetaRegistro(reg);
                // A report name from an evolRel file is handed on to the form; the field keeps its
                // value, so later forms also receive it.
                if ((nomeRelatorioEvol ?? "") != "")
                    flaudo.setEvolRel(nomeRelatorioEvol);
                flaudo.Show();

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
                ArqLog.GeraLog(erro);
            }
        }

        /// <summary>
        /// Starts a new attendance for the patient selected in the search grid, saves it through
        /// the DiagXCTR attendance object and opens a report form on it.
        /// </summary>
        private void grdPesqPaci_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (grdPesqPaci.SelectedRows.Count != 0)
                {
                    zallelorAtendArq = (PacientesData.ZALLELOR.AtendimentoZALLELOR)DiagXCTR.controlador.AtendimentoZALLELOR;

                    PacientesData.quabetro.Paciente paciente = (PacientesData.quabetro.Paciente)grdPesqPaci.SelectedRows[0].DataBoundItem;
                    PacientesData.quabetro.Atendimento atend = new PacientesData.quabetro.Atendimento();
                    try
                    {
                        // The new ID is one more than the largest stored ID, for example 10 when
                        // the largest is 9; with no attendances Max throws on the empty sequence
                        // and the catch uses 1.
                        atend.ID = zallelorAtendArq.listar().Max(p => p.ID) + 1;
                    }
                    catch (Exception)
                    {
                        atend.ID = 1;
                    }
                    // The open-form check runs before anything is saved, so when a form is already
                    // open for this ID it is focused and no record is written.
                    if (!AbrirFormLaudo(atend.ID))
                        return;
                    try
                    {
                        atend.Paciente.ID = paciente.ID;
                        atend.Paciente.NOME = paciente.NOME;
                        atend.Paciente.SEXO = paciente.SEXO;
                        atend.Indicacao.NOME = grdPesqPaci.SelectedRows[0].Cells["NOME_INDI"].Value?.ToString() ?? "";
                        atend.Paciente.DATANASC = paciente.DATANASC;
                        atend.DATAATEND = DateTime.Now;
                        // DATANASC.Value throws for a patient with no birth date; the exception is
                        // logged by the inner catch and nothing is saved.
                        atend.IDADE = calculaIdade(paciente.DATANASC.Value);

                        // Saved before the report form is built, so the ID just computed is taken
                        // even if the form later fails.
                        zallelorAtendArq.Salvar(atend);

                        // The saved record is copied into the Atendimento_Agendamento shape that
                        // frmLaudo.SetaRegistro takes, with the new ID as SEQATEND.
                        Atendimento_Agendamento item = new Atendimento_Agendamento();
                        item.Atendimento1 = new LaudosData.quabetro.Atendimento();
                        item.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                        item.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                        item.SEQATEND = atend.ID;
                        item.Atendimento1.Paciente1.ID = atend.Paciente.ID;
                        item.Atendimento1.Paciente1.NOME = atend.Paciente.NOME;
                        item.Atendimento1.Paciente1.SEXO = atend.Paciente.SEXO;
                        item.Atendimento1.Indicacao1.NOME = atend.Indicacao.NOME;
                        item.Atendimento1.Paciente1.DATANASC = atend.Paciente.DATANASC;
                        item.DATAATEND = atend.DATAATEND;
                        item.Atendimento1.IDADE = atend.IDADE;

                        frmLaudo flaudo = new frmLaudo();
                        flaudo.SetaRegistro(item);
                        flaudo.Show();
                    }
                    catch (Exception erro)
                    {
                        ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
                ArqLog.GeraLog(erro);
            }
        }
        /// <summary>
        /// Returns false, after focusing it, when an open frmLaudo already shows the given sequence
        /// number; returns true when none does, when no frmLaudo is open, or when the check itself
        /// fails.
        /// </summary>
        private bool AbrirFormLaudo(int seqAtend)
        {
            try
            {
                // Forms are matched by the Name property, so only forms named frmLaudo count.
                var forms = Application.OpenForms.Cast<Form>().Where(f => f.Name == "frmLaudo").Select(f => f as frmLaudo);
                if (forms.Count() == 0)
                    return true;

                var laudo = forms.FirstOrDefault(f => f.GetRegistro().SEQATEND == seqAtend);
                if (laudo != null)
                {
                    laudo.Focus();
                    return false;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
            return true;
        }
        /// <summary>
        /// Returns age as years and months, such as "13a 6m". Example: birth month 8 day 20, today
        /// month 3 day 10, year difference 14: dias is -10, meses -5, anos drops to 13 because the
        /// birth month is later, meses becomes 12 - 8 + 3 = 7, then 6 because the day has not come
        /// yet.
        /// </summary>
        private string calculaIdade(DateTime idade)
        {
            int anos, meses, dias;
            dias = DateTime.Now.Day - idade.Day;
            meses = DateTime.Now.Month - idade.Month;
            anos = DateTime.Now.Year - idade.Year;

            // The year count drops when the birthday month is still ahead this year.
            if (idade.Month > DateTime.Now.Month)
                anos--;

            // Same month but day not reached: for birth month 3 day 20 and today month 3 day 10
            // with a year difference of 5, anos drops to 4 here and meses becomes 11 below, giving
            // "4a 11m".
            if (dias < 0 && meses == 0)
                anos--;

            // Negative months wrap: birth month 10 with today month 2 gives 12 - 10 + 2 = 4.
            if (meses < 0)
                meses = 12 - idade.Month + DateTime.Now.Month;

            if (dias < 0 && meses == 0)
                meses = 11;
            else if (dias < 0)
                meses--;

            return (anos.ToString() + "a " + meses.ToString() + "m");
        }

        /// <summary>
        /// Lists patients whose name matches the text in txtPesquisa, read from
        /// CaminhoDados\Paciente.
        /// </summary>
        private void btnOkPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                PacientesZALLELOR pacients = new PacientesZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Paciente");
                grdPesqPaci.DataSource = pacients.listaPorNome(txtPesquisa.Text);
                grdPesqPaci.Refresh();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        #region show imagem 

        /// <summary>
        /// Gives a patient row a hover tip with a 70 by 100 thumbnail of the patient's photo and
        /// the name as caption; rows with no photo file get no tip.
        /// </summary>
        private void ShowScreenTipForCell(GridDataCellElement cell)
        {
            try
            {
                if (cell.Value != null)
                {
                    PacientesData.quabetro.Paciente paciente = (PacientesData.quabetro.Paciente)cell.RowInfo.DataBoundItem;
                    if (System.IO.File.Exists(ConfigCDT.ativo.CaminhoImagem(paciente.ID.ToString() ?? "")))
                    {
                        RadOffice2007ScreenTipElement screenTip = new RadOffice2007ScreenTipElement();
                        screenTip.CaptionLabel.Margin = new Padding(3);

                        // The full bitmap is disposed once the thumbnail exists, so the photo file
                        // is not held open while the tip is shown.
                        Image orig = new Bitmap(ConfigCDT.ativo.CaminhoImagem(paciente.ID.ToString() ?? "").Replace('\\', Path.DirectorySeparatorChar));
                        screenTip.MainTextLabel.Image = orig.GetThumbnailImage(70, 100, null, IntPtr.Zero);
                        orig.Dispose();
                        screenTip.MainTextLabel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        screenTip.CaptionLabel.Text = paciente.NOME;
                        screenTip.EnableCustomSize = true;

                        screenTip.MainTextLabel.Text = string.Empty;

                        cell.ScreenTip = screenTip;
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Only data cells get a tip; header and other elements are skipped.
        /// </summary>
        private void grdPesqPaci_ScreenTipNeeded(object sender, ScreenTipNeededEventArgs e)
        {
            GridDataCellElement cell = e.Item as GridDataCellElement;
            if (cell != null)
            {
                ShowScreenTipForCell(cell);
            }
        }

        #endregion

        /// <summary>
        /// Opens the patient form, or activates it if one is already open, so at most one
        /// frmPaciente exists; the configuration, description, region and user buttons below follow
        /// the same pattern.
        /// </summary>
        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmPaciente")
                {
                    f.Activate();
                    return;
                }
            }
            frmPaciente frm = new frmPaciente();
            frm.Show(this);
        }

        /// <summary>
        /// Loads the selected patient into the patient form, reusing an open one if present.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdPesqPaci.SelectedRows.Count != 0)
                {
                    PacientesData.quabetro.Paciente pacient = (PacientesData.quabetro.Paciente)grdPesqPaci.SelectedRows[0].DataBoundItem;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name == "frmPaciente")
                        {
                            f.Activate();
                            ((frmPaciente)f).Popular(pacient);
                            return;
                        }
                    }
                    frmPaciente frm = new frmPaciente();
                    frm.Popular(pacient);
                    frm.Show(this);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Both answers switch to the patient tab; answering No also opens a patient form started
        /// with IniciaLaudo, unless a patient form is already open, which is only activated.
        /// </summary>
        private void btnNovoLaudo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Este paciente ja é cadastrado?", "CydaRia", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //Pegar a tela pesquisar
                foreach (DocumentWindow f in documentTabStrip1.Controls)
                {
                    if (f.Name == "docPaciente")
                    {
                        f.Select();
                        break;
                    }
                }
            }
            else
            {
                foreach (DocumentWindow f in documentTabStrip1.Controls)
                {
                    if (f.Name == "docPaciente")
                    {
                        f.Select();
                        break;
                    }
                }
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name == "frmPaciente")
                    {
                        f.Activate();
                        return;
                    }
                }
                frmPaciente frm = new frmPaciente();
                frm.IniciaLaudo();
                frm.Show(this);
            }
        }

        /// <summary>
        /// Binds the patient grid to the record getItem returns for the id.
        /// </summary>
        public void ListaPaciente(int id)
        {
            grdPesqPaci.DataSource = zallelorPaci.getItem(id);

        }

        /// <summary>
        /// Edits the selected attendance by reusing the double-click handler for the current
        /// layout; those handlers use the grid selection, not their arguments.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfigCDT.ativo.FonteDados == "Arquivo")
                    grdAtendArquivo_CellDoubleClick(null, null);
                else
                    grdAtendimento_CellDoubleClick(null, null);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Same flow as grdPesqPaci_CellDoubleClick, but without the outer try, so a failure before
        /// the inner try, such as the cast of the selected row, is not caught here.
        /// </summary>
        private void btnInicio_Click(object sender, EventArgs e)
        {
            if (grdPesqPaci.SelectedRows.Count != 0)
            {
                zallelorAtendArq = (PacientesData.ZALLELOR.AtendimentoZALLELOR)DiagXCTR.controlador.AtendimentoZALLELOR;

                PacientesData.quabetro.Paciente paciente = (PacientesData.quabetro.Paciente)grdPesqPaci.SelectedRows[0].DataBoundItem;
                PacientesData.quabetro.Atendimento atend = new PacientesData.quabetro.Atendimento();
                try
                {
                    atend.ID = zallelorAtendArq.listar().Max(p => p.ID) + 1;
                }
                catch (Exception)
                {
                    atend.ID = 1;
                }
                if (!AbrirFormLaudo(atend.ID))
                    return;
                try
                {
                    atend.Paciente.ID = paciente.ID;
                    atend.Paciente.NOME = paciente.NOME;
                    atend.Paciente.SEXO = paciente.SEXO;
                    atend.Indicacao.NOME = grdPesqPaci.SelectedRows[0].Cells["NOME_INDI"].Value?.ToString() ?? "";
                    atend.Paciente.DATANASC = paciente.DATANASC;
                    atend.DATAATEND = DateTime.Now;
                    atend.IDADE = calculaIdade(paciente.DATANASC.Value);

                    zallelorAtendArq.Salvar(atend);

                    Atendimento_Agendamento item = new Atendimento_Agendamento();
                    item.Atendimento1 = new LaudosData.quabetro.Atendimento();
                    item.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                    item.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                    item.SEQATEND = atend.ID;
                    item.Atendimento1.Paciente1.ID = atend.Paciente.ID;
                    item.Atendimento1.Paciente1.NOME = atend.Paciente.NOME;
                    item.Atendimento1.Paciente1.SEXO = atend.Paciente.SEXO;
                    item.Atendimento1.Indicacao1.NOME = atend.Indicacao.NOME;
                    item.Atendimento1.Paciente1.DATANASC = atend.Paciente.DATANASC;
                    item.DATAATEND = atend.DATAATEND;
                    item.Atendimento1.IDADE = atend.IDADE;

                    frmLaudo flaudo = new frmLaudo();
                    flaudo.SetaRegistro(item);
                    flaudo.Show();
                }
                catch (Exception erro)
                {
                    ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
                }
            }
        }

        /// <summary>
        /// Selected rows get a flat light grey; others drop any local background colour so the
        /// theme applies again.
        /// </summary>
        private void grdAtendimento_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.IsSelected)
            {
                e.RowElement.BackColor = Color.LightGray;
                e.RowElement.BackColor2 = Color.LightGray;
                e.RowElement.BackColor3 = Color.LightGray;
            }
            else
            {
                e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Changing either date reruns the search; during construction carregandoContrutor
        /// suppresses this.
        /// </summary>
        private void dateAtendFim_ValueChanged(object sender, EventArgs e)
        {
            btnPesquiAtend_Click(null, null);
        }

        private void dateAtendInicio_ValueChanged(object sender, EventArgs e)
        {
            btnPesquiAtend_Click(null, null);
        }

        private void comboConcluido_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            btnPesquiAtend_Click(null, null);
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmConfig")
                {
                    f.Activate();
                    return;
                }
            }
            frmConfig frm = new frmConfig();
            frm.Show(this);
        }

        private void btnDescricao_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmDescricoes")
                {
                    f.Activate();
                    return;
                }
            }
            frmDescricoes frm = new frmDescricoes();
            frm.Show(this);
        }

        private void btnRegioes_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmRegioes")
                {
                    f.Activate();
                    return;
                }
            }
            frmRegioes frm = new frmRegioes();
            frm.Show(this);
        }

        private void btnUsuario_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmUsuario")
                {
                    f.Activate();
                    return;
                }
            }
            frmUsuario frm = new frmUsuario();
            frm.Show(this);
        }

        /// <summary>
        /// Fills the attendance grid for the current layout. With search text it looks up by code
        /// or patient; without text it lists by the date range; in the database layout the
        /// completion index and process filter also apply. It does nothing while
        /// carregandoContrutor is true.
        /// </summary>
        public void btnPesquiAtend_Click(object sender, EventArgs e)
        {
            try
            {
                if (!carregandoContrutor)
                {
                    if (txtPesquiAtend.Text != "")
                    {
                        if (fotonx)
                        {
                            AtendimentoAgendamentoZALLELOR zallelorAten = new AtendimentoAgendamentoZALLELOR(
                                ConfigCDT.ativo.ConexaoFB,
                                ConfigCDT.ativo.FonteDados);
                            // Unless the whole-base box is ticked, the search is limited to the
                            // dates, completion state and process; an empty result offers to
                            // repeat it with the text alone.
                            if (!ckbTodaBase.Checked)
                            {
                                grdAtendimento.DataSource = zallelorAten.PesquisaCodigoPacienteData(txtPesquiAtend.Text, dateAtendInicio.Value, dateAtendFim.Value, comboConcluido.SelectedIndex, (int)cmbProcesso.SelectedValue);
                                if (grdAtendimento.RowCount == 0)
                                {
                                    if (MessageBox.Show("Nenhum paciente encontrado neste período!\nDeseja uma pesquisa mais ampla?", "Procurar paciente...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        grdAtendimento.DataSource = zallelorAten.PesquisaCodigoPaciente(txtPesquiAtend.Text);
                                }
                            }
                            else
                                grdAtendimento.DataSource = zallelorAten.PesquisaCodigoPaciente(txtPesquiAtend.Text);

                            // Only an Enter-triggered search that yields exactly one row opens it
                            // directly.
                            if (pressinouEnter && grdAtendimento.Rows.Count == 1)
                                grdAtendimento_CellDoubleClick(null, null);
                        }
                        else
                        {
                            PacientesData.ZALLELOR.AtendimentoZALLELOR zallelorAten = (PacientesData.ZALLELOR.AtendimentoZALLELOR)CydaRia.ctr.DiagXCTR.controlador.AtendimentoZALLELOR;

                            // The SOdontoRemoto source lists by date range from the remote server
                            // and ignores the search text.
                            if (LaudosData.ConfigCDT.ativo.FonteDados == "Serverodonto")
                            {
                                string server = GalteVan.Remoto.SOdontoRemoto.getServer(ConfigCDT.ativo.ClinicaSOdonto);

                                grdAtendArquivo.DataSource = DiagXCTR.controlador.AtendimentoZALLELOR.ListaRemotaSO(
                                    ConfigCDT.ativo.ServidorSOdonto, LaudosData.ConfigCDT.ativo.HashLogin, dateAtendInicio.Value, dateAtendFim.Value);
                            }
                            else
                                grdAtendArquivo.DataSource = zallelorAten.PesquisaCodigoPaciente(txtPesquiAtend.Text);

                            if (pressinouEnter && grdAtendArquivo.Rows.Count == 1)
                                grdAtendArquivo_CellDoubleClick(null, null);
                        }
                    }
                    else
                    {
                        if (fotonx)
                        {
                            AtendimentoAgendamentoZALLELOR zallelor = new AtendimentoAgendamentoZALLELOR(
                                ConfigCDT.ativo.ConexaoFB,
                                ConfigCDT.ativo.FonteDados);
                            grdAtendimento.DataSource = zallelor.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value, comboConcluido.SelectedIndex, (int)cmbProcesso.SelectedValue);
                        }
                        else
                        {
                            PacientesData.ZALLELOR.AtendimentoZALLELOR zallelorAten = (PacientesData.ZALLELOR.AtendimentoZALLELOR)CydaRia.ctr.DiagXCTR.controlador.AtendimentoZALLELOR;

                            if (ConfigCDT.ativo.FonteDados == "Serverodonto")
                            {
                                string server = GalteVan.Remoto.SOdontoRemoto.getServer(ConfigCDT.ativo.ClinicaSOdonto);

                                grdAtendArquivo.DataSource = DiagXCTR.controlador.AtendimentoZALLELOR.ListaRemotaSO(
                                    ConfigCDT.ativo.ServidorSOdonto, LaudosData.ConfigCDT.ativo.HashLogin, dateAtendInicio.Value, dateAtendFim.Value);
                            }
                            else
                                grdAtendArquivo.DataSource = zallelorAten.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value);

                        }
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Opens the report form for the selected grdAtendArquivo row, copying its patient,
        /// Indicacao name, dates and age into an Atendimento_Agendamento with the record ID as
        /// SEQATEND.
        /// </summary>
        private void grdAtendArquivo_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (grdAtendArquivo.SelectedRows.Count != 0)
                {
                    PacientesData.quabetro.Atendimento reg = (PacientesData.quabetro.Atendimento)grdAtendArquivo.SelectedRows[0].DataBoundItem;
                    if (!AbrirFormLaudo(reg.ID))
                        return;
                    Atendimento_Agendamento item = new Atendimento_Agendamento();
                    item.Atendimento1 = new LaudosData.quabetro.Atendimento();
                    item.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                    item.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                    item.SEQATEND = reg.ID;
                    item.Atendimento1.Paciente1.NOME = reg.Paciente.NOME;
                    item.Atendimento1.Paciente1.SEXO = reg.Paciente.SEXO;
                    item.Atendimento1.Indicacao1.NOME = reg.Indicacao.NOME;
                    item.Atendimento1.Paciente1.DATANASC = reg.Paciente.DATANASC;
                    item.DATAATEND = reg.DATAATEND;
                    item.Atendimento1.IDADE = reg.IDADE;

                    frmLaudo flaudo = new frmLaudo();
                    flaudo.SetaRegistro(item);
                    if ((nomeRelatorioEvol ?? "") != "")
                        flaudo.setEvolRel(nomeRelatorioEvol);
                    flaudo.Show();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro " + erro.Message);
                ArqLog.GeraLog(erro);
            }
        }

        /// <summary>
        /// As each patient row is created, a non-empty DENTISTA value is read as an integer and
        /// looked up in CaminhoDados\Indicacao to fill NOME_INDI, which the new-attendance handlers
        /// copy as the Indicacao name.
        /// </summary>
        private void grdPesqPaci_CreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            if (((e.RowInfo.Cells["DENTISTA"].Value?.ToString() ?? "") != ""))
            {
                IndicacaoZALLELOR zallelorINdi = new IndicacaoZALLELOR(
                    ConfigCDT.ativo.CaminhoDados + @"\Indicacao");
                // A non-numeric DENTISTA value makes int.Parse throw out of this event.
                int dent = int.Parse(e.RowInfo.Cells["DENTISTA"].Value?.ToString() ?? "");
                e.RowInfo.Cells["NOME_INDI"].Value = zallelorINdi.getItem(dent).NOME;
            }
        }
        /// <summary>
        /// Stores the given list in listaTransf, replacing any earlier value.
        /// </summary>
        public void SetaListaTrans(string lista)
        {
            listaTransf = lista;
        }

        private void btnTransf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the first existing report found by the last selection, PDF before .doc before the
        /// older .doc name, with its associated program; failures are ignored.
        /// </summary>
        private void btnExibeLaudo_Click(object sender, EventArgs e)
        {
            try
            {
                if (caminhoPdf != "")
                    laudoAtual = caminhoPdf;
                else if (caminhoDoc != "")
                    laudoAtual = caminhoDoc;
                else if (caminhoDocAntigo != "")
                    laudoAtual = caminhoDocAntigo;
                else
                    return;
                Process.Start(laudoAtual);
            }
            catch { }

        }

        /// <summary>
        /// File-source version of the report-file lookup. Unlike grdAtendimento_SelectionChanged
        /// there is no break: the kept paths are those of the last suffix, num, and the button
        /// stays enabled only when every suffix found at least one file.
        /// </summary>
        private void grdAtendArquivo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (grdAtendArquivo.SelectedRows.Count != 0)
                {
                    PacientesData.quabetro.Atendimento reg = (PacientesData.quabetro.Atendimento)grdAtendArquivo.SelectedRows[0].DataBoundItem;

                    string seq3 = reg.ID.ToString("000000").Substring(0, 3);
                    string codigo = reg.ID.ToString("000000");

                    btnExibeLaudo.Enabled = true;
                    foreach (string tipo in tipoOdontograma)
                    {
                        var caminhoAtendCodigo = ConfigCDT.ativo.CaminhoImagens + @"\" +
                            seq3 + @"\" +
                            codigo + tipo;

                        if (File.Exists(caminhoAtendCodigo + ".pdf"))
                            caminhoPdf = caminhoAtendCodigo + ".pdf";
                        else
                            caminhoPdf = "";

                        if (File.Exists(caminhoAtendCodigo + ".doc"))
                            caminhoDoc = caminhoAtendCodigo + ".doc";
                        else
                            caminhoDoc = "";

                        if (File.Exists(caminhoAtendCodigo.Replace(tipo, "") + ".doc"))
                            caminhoDocAntigo = caminhoAtendCodigo.Replace(tipo, "") + ".doc";
                        else
                            caminhoDocAntigo = "";

                        if (caminhoPdf + caminhoDoc + caminhoDocAntigo == "")
                            btnExibeLaudo.Enabled = false;
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Calls AtualizaCDT2000 with the selected file-source record's ID, "C" and a fixed folder
        /// path.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            PacientesData.quabetro.Atendimento reg = (PacientesData.quabetro.Atendimento)grdAtendArquivo.SelectedRows[0].DataBoundItem;

            PacientesData.ZALLELOR.AtendimentoZALLELOR paaten = new PacientesData.ZALLELOR.AtendimentoZALLELOR();
            paaten.AtualizaCDT2000(@"c:\cdt\dados\", reg.ID, "C");
        }

        /// <summary>
        /// Refresh entry for other forms. The first branch goes through the date handler and so
        /// honours the search text; the other reloads all data through DiagXCTR and lists by dates
        /// only. Only one of the two sources that set fotonx is tested, so the other takes the
        /// DiagXCTR path.
        /// </summary>
        public void AtualizaAtendimentos()
        {
            if (ConfigCDT.ativo.FonteDados == "FotonX")
                dateAtendInicio_ValueChanged(null, null);
            else
            {
                DiagXCTR.controlador.AtualizarTudo();

                PacientesData.ZALLELOR.AtendimentoZALLELOR zallelorAtendArq = (PacientesData.ZALLELOR.AtendimentoZALLELOR)CydaRia.ctr.DiagXCTR.controlador.AtendimentoZALLELOR;
                grdAtendArquivo.DataSource = zallelorAtendArq.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value);
                grdAtendArquivo.Refresh();
            }
        }

        /// <summary>
        /// Reloads the web-service attendance list for the selected clinic, completion state and
        /// date range, and reports the time or the error in lblInfo; with no clinic selected the
        /// grid keeps its old rows.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                wsCliZALLELOR = new br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient();
                // Index 0 of the completion combo asks for pending attendances; any other index
                // asks for completed ones.
                string concluido = comboCdiagConcluido.SelectedIndex == 0 ? "Pendente" : "Concluído";
                if (comboClinica.SelectedValue != null)
                {
                    grdZenneNor.DataSource = wsCliZALLELOR.ListaAtendLaudoPorIdProfPeriodo(
                   credencial, (int)comboClinica.SelectedValue, ConfigCDT.ativo.LicencaAtiva.Id, 40, concluido, dateInicio.Value, dateFim.Value).ToList();

                }

                lblInfo.ForeColor = Color.Green;
                lblInfo.Text = "Atendimentos Atualizados: " + DateTime.Now.ToString();
            }
            catch (Exception erro)
            {
                lblInfo.ForeColor = Color.Red;
                lblInfo.Text = "Erro ao atualizar: " + erro.Message;
            }
            // When the list is empty the image grid is cleared as well.
            if (grdZenneNor.Rows.Count == 0)
                grdImagem.Rows.Clear();
        }

        /// <summary>
        /// Refreshes only when a clinic is selected, since btnAtualizar_Click needs the clinic ID.
        /// </summary>
        private void comboClinica_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (comboClinica.SelectedValue != null)
                btnAtualizar_Click(null, null);
        }

        private void comboCdiagConcluido_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            btnAtualizar_Click(null, null);
        }

        private void dateZenneNor_ValueChanged(object sender, EventArgs e)
        {
            btnAtualizar_Click(null, null);
        }

        /// <summary>
        /// With exactly one row selected, asks the remittance service for that attendance's image
        /// names, using the clinic and six-digit sequence code, and lists them for ticking; an
        /// empty answer clears the image grid.
        /// </summary>
        private void grdZenneNor_SelectionChanged(object sender, EventArgs e)
        {
            if (grdZenneNor.SelectedRows.Count == 1)
            {
                wsRemessa = new br.com.zennenorRemessa.wsRemessasSoapClient();
                br.com.zennenorClienteZALLELOR.Atendimentolaudo at = (br.com.zennenorClienteZALLELOR.Atendimentolaudo)grdZenneNor.SelectedRows[0].DataBoundItem;
                List<string> imgs = wsRemessa.ListaImagensPaciente(seguranca, at.Clinica.Value, at.ATENDIMENTO1.SeqAtend.Value.ToString("000000")).ToList();
                if (imgs.Count > 0)
                    grdImagem.DataSource = imgs.Select(p => new b<string>(p)).ToList();
                else grdImagem.Rows.Clear();
            }
        }

        private void grdZenneNor_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            AbreLaudo();
        }

        private void btnIniciaLaudo_Click(object sender, EventArgs e)
        {
            AbreLaudo();
        }

        /// <summary>
        /// Claims the selected web-service attendance for the active licence and opens it. The
        /// claim needs two service calls that must each answer "Ok!"; then ticked images are
        /// downloaded into Funcoes.pastaCDT\Remoto\&lt;clinic&gt;, and frmLaudo gets the clinic
        /// name, logo path, image folder, record and service attendance ID.
        /// </summary>
        private void AbreLaudo()
        {
            try
            {
                if (grdZenneNor.SelectedRows.Count > 0)
                {
                    br.com.zennenorClienteZALLELOR.Atendimentolaudo at = (br.com.zennenorClienteZALLELOR.Atendimentolaudo)grdZenneNor.SelectedRows[0].DataBoundItem;
                    if (!AbrirFormLaudo(at.ATENDIMENTO1.SeqAtend.Value))
                        return;
                    wsCliZALLELOR = new br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient();
                    // Refused only when the service reports the attendance unavailable and it is
                    // claimed by another professional; an attendance already claimed by this
                    // licence reopens.
                    if (wsCliZALLELOR.AtendLaudoDisponivel(credencial, at.Id) == "false" && at.Idprofissionalrealizado != LaudosData.ConfigCDT.ativo.LicencaAtiva.Id)
                    {
                        MessageBox.Show(at.ATENDIMENTO1.SeqAtend.ToString() + " -> Este atendimento já esta sendo realizado por um Especialista!", "Central Diag");
                    }
                    else
                    {
                        // Status is set to Laudando first and then the professional; a failure in
                        // the second call leaves the status already changed.
                        string ret = wsCliZALLELOR.AtualizaStatusAtendLaudo(credencial, at.Id, ConfigCDT.ativo.LicencaAtiva.Id, "Laudando");
                        if (ret != "Ok!")
                        {
                            MessageBox.Show("Erro ao iniciar: " + ret, "Central Diag");
                            return;
                        }
                        at.Idprofissionalrealizado = ConfigCDT.ativo.LicencaAtiva.Id;
                        ret = wsCliZALLELOR.AtualizaAtendLaudoProfRealizado(credencial, at.Id, ConfigCDT.ativo.LicencaAtiva.Id);
                        if (ret != "Ok!")
                        {
                            MessageBox.Show("Erro ao iniciar: " + ret, "Central Diag");
                            return;
                        }
                        // The logo file is named after the clinic ID, for example Logo\15.jpg, and
                        // the clinic data file beside it is Logo\15.cli.
                        string imagem = (int)comboClinica.SelectedValue + ".jpg";
                        string imagemCompleto = ConfigCDT.ativo.CaminhoDados + @"\Logo\" + imagem;
                        string clinica = imagemCompleto.Replace(".jpg", ".cli");
                        // Clinic data is fetched only for non-personalised reports whose .cli file
                        // is missing; a false result stops the opening.
                        if (ConfigCDT.ativo.LaudoPersonalizado == "N" && !File.Exists(clinica))
                        {
                            if (!AtualizaDadosClinica(false))
                                return;
                        }
                        Atendimento_Agendamento item = new Atendimento_Agendamento();
                        item.Atendimento1 = new LaudosData.quabetro.Atendimento();
                        item.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                        item.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                        item.SEQATEND = at.ATENDIMENTO1.SeqAtend.Value;
                        item.Atendimento1.Paciente1.NOME = at.ATENDIMENTO1.PACIENTE1.NOME;
                        item.Atendimento1.Paciente1.SEXO = at.ATENDIMENTO1.PACIENTE1.SEXO;
                        item.Atendimento1.Indicacao1.NOME = at.ATENDIMENTO1.INDICACAO1.NOME;
                        item.Atendimento1.Paciente1.DATANASC = at.ATENDIMENTO1.PACIENTE1.DATANASC;
                        item.DATAATEND = at.ATENDIMENTO1.DATAATEND;
                        item.Atendimento1.PREVISAOENTREGA = at.ATENDIMENTO1.PREVISAOENTREGA;
                        item.Atendimento1.IDADE = at.ATENDIMENTO1.IDADE;
                        item.Atendimento1.OBSERVACOES = at.ATENDIMENTO1.OBSERVACOES;
                        string pasta = Funcoes.pastaCDT + @"Remoto\" + comboClinica.SelectedValue?.ToString();
                        if (!Directory.Exists(pasta))
                            Directory.CreateDirectory(pasta);
                        foreach (GridViewRowInfo row in grdImagem.Rows)
                        {
                            // Only rows whose check column holds True are downloaded.
                            if ((row.Cells["ckbColuna"].Value?.ToString() ?? "") == "True")
                            {
                                // Example: SEQATEND 1234 and image a.jpg give remote path
                                // 001/a.jpg and local file <pasta>\001\a.jpg; the three-digit
                                // folder is created first.
                                var imagemFtp = item.SEQATEND.ToString("000000").Substring(0, 3) + "/" + row.Cells["Nome"].Value?.ToString();
                                var imagemLocal = pasta + @"\" + imagemFtp.Replace("/", @"\");
                                if (!Directory.Exists(pasta + @"\" + item.SEQATEND.ToString("000000").Substring(0, 3)))
                                    Directory.CreateDirectory(pasta + @"\" + item.SEQATEND.ToString("000000").Substring(0, 3));
                                // Files already present are not fetched again, and a name that
                                // would resolve outside pasta is skipped.
                                if (DentroDaPasta(pasta, imagemLocal) && !File.Exists(imagemLocal))
                                    GetImage(string.Format("http://www.imagens-remotas.example/CDT/{0}", comboClinica.SelectedValue?.ToString() + "/" + imagemFtp)).Save(imagemLocal.Replace('\\', Path.DirectorySeparatorChar));
                            }
                        }

                        frmLaudo flaudo = new frmLaudo();
                        flaudo.SetaNomeClinica(comboClinica.Text, imagemCompleto);
                        flaudo.SetaCaminhoImagem(pasta);
                        flaudo.SetaRegistro(item);
                        flaudo.SetaIdAtendLaudo(at.Id);
                        flaudo.Show();
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
                ArqLog.GeraLog(erro);
            }
        }

        /// <summary>
        /// Runs on its own thread, downloading every image of each queued sequence number for the
        /// selected clinic into the same folder layout as AbreLaudo; files already present are
        /// skipped.
        /// </summary>
        private void DonwloadBackground()
        {
            try
            {
                var clinica = comboClinica.SelectedValue;

                // The same root as AbreLaudo and grdZenneNor_RowFormatting: clinic 15 gives <cdt>\Remoto\15.
                string pasta = Funcoes.pastaCDT + @"Remoto\" + clinica;
                foreach (var item in listaSelecionados)
                {
                    wsRemessa = new br.com.zennenorRemessa.wsRemessasSoapClient();

                    // One service call per queued attendance lists its image names.
                    List<string> imgs = wsRemessa.ListaImagensPaciente(seguranca, (int)clinica, item.ToString("000000")).ToList();

                    if (!Directory.Exists(pasta))
                        Directory.CreateDirectory(pasta);
                    foreach (var img in imgs)
                    {
                        var imagemFtp = item.ToString("000000").Substring(0, 3) + "/" + img;
                        var imagemLocal = pasta + @"\" + imagemFtp.Replace("/", @"\");
                        if (!Directory.Exists(pasta + @"\" + item.ToString("000000").Substring(0, 3)))
                            Directory.CreateDirectory(pasta + @"\" + item.ToString("000000").Substring(0, 3));
                        if (DentroDaPasta(pasta, imagemLocal) && !File.Exists(imagemLocal))
                            GetImage(string.Format("http://www.imagens-remotas.example/CDT/{0}", clinica + "/" + imagemFtp)).Save(imagemLocal.Replace('\\', Path.DirectorySeparatorChar));
                    }
                }
            }
            catch (Exception)
            {
                // Any exception ends the whole download, shows this finished message and returns
                // without stopping tempo; a run with no exception stops tempo without a message.
                MessageBox.Show("Download das imagens finalizado!", "CydaRia");
                return;
            }
            tempo.Stop();
        }

        /// <summary>
        /// Downloads the URL and decodes it as an image; an HTTP error status or non-image content
        /// throws to the caller.
        /// </summary>
        private System.Drawing.Image GetImage(String URL)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            // The response is closed once read: left open, it holds one of the host's two connections.
            using (HttpWebResponse httpWebReponse = (HttpWebResponse)httpWebRequest.GetResponse())
            {
                // The memory stream is not disposed here, because an Image created with
                // Image.FromStream needs its stream for the image's lifetime; the response is
                // copied into it so the data outlives the closed response.
                MemoryStream dados = new MemoryStream();
                httpWebReponse.GetResponseStream().CopyTo(dados);
                return System.Drawing.Image.FromStream(dados);
            }
        }

        /// <summary>
        /// True when caminho resolves inside pasta. The trailing backslash makes the prefix test
        /// match whole folder names: with pasta Remoto\15, a file in Remoto\150 does not pass, and
        /// relative parts such as .. are resolved by GetFullPath before comparing.
        /// </summary>
        private static bool DentroDaPasta(string pasta, string caminho)
        {
            string baseCompleta = Path.GetFullPath(pasta.TrimEnd('\\') + @"\");
            return Path.GetFullPath(caminho).StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase);
        }

        private void btnDadosClinica_Click(object sender, EventArgs e)
        {
            AtualizaDadosClinica(true);
        }

        private bool AtualizaDadosClinica(bool exibeMsg)
        {
            return true;
        }

        /// <summary>
        /// Colours each web-service row by download state: green when a file starting with its
        /// six-digit code exists in the local three-digit folder, yellow while queued in
        /// listaSelecionados, otherwise the theme colours.
        /// </summary>
        private void grdZenneNor_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            try
            {
                // Example: SeqAtend 1234 becomes 001234, checked as files 001234* in <pasta>\001.
                string codigo = ((int)e.RowElement.RowInfo.Cells["ATENDIMENTO1.SeqAtend"].Value).ToString("000000");

                string pasta = Funcoes.pastaCDT + @"Remoto\" + comboClinica.SelectedValue?.ToString();
                string item = pasta + @"\" + codigo.Substring(0, 3);

                // A missing folder makes GetFiles throw; the empty catch then leaves the row's
                // current formatting as it is.
                if (new DirectoryInfo(item).GetFiles(codigo + "*").Count() > 0)
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = GradientStyles.Solid;
                    e.RowElement.BackColor = Color.LightGreen;
                }
                else if (listaSelecionados.Contains(int.Parse(codigo)))
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = GradientStyles.Solid;
                    e.RowElement.BackColor = Color.Yellow;
                }
                else
                {
                    // All three local values set by the other branches are reset, since row
                    // elements are reused for other rows as the grid scrolls.
                    e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Queues the selected attendances, repaints the list so they turn yellow, then downloads
        /// on a separate thread while tempo refreshes the list every 10 seconds.
        /// </summary>
        private void baixarImagensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdZenneNor.SelectedRows.Count > 0)
            {
                // A new list is assigned rather than clearing the old one, so a download thread
                // still iterating the previous list keeps it. grdZenneNor_RowFormatting reads this
                // list to paint queued rows yellow.
                listaSelecionados = new List<int>();
                foreach (GridViewRowInfo row in grdZenneNor.SelectedRows)
                {
                    listaSelecionados.Add(((br.com.zennenorClienteZALLELOR.Atendimentolaudo)row.DataBoundItem).ATENDIMENTO1.SeqAtend.Value);
                }
                btnAtualizar_Click(null, null);

                Thread thread = new Thread(new ThreadStart(DonwloadBackground));
                thread.Start();
                tempo.Start();
            }
        }

        /// <summary>
        /// Saves txtObs into the selected attendance's observations and copies the text into the
        /// matching grid cell, so the grid shows it without reloading; it acts only with one row
        /// selected in the database layout, but always clears salvarObs.
        /// </summary>
        private void btnSalvarObs_Click(object sender, EventArgs e)
        {
            if (grdAtendimento.SelectedRows.Count == 1 && fotonx)
            {
                LaudosData.ZALLELOR.AtendimentoZALLELOR zallelorAtend = new LaudosData.ZALLELOR.AtendimentoZALLELOR();
                // The attendance is read fresh by regAtual's attendance ID, and only OBSERVACOES
                // is set before Atualiza writes it.
                LaudosData.quabetro.Atendimento atend = zallelorAtend.listaPorId(regAtual.Atendimento1.ID).FirstOrDefault();
                atend.OBSERVACOES = txtObs.Text;
                // The row is matched by comparing SEQATEND as text; when no row matches,
                // FirstOrDefault returns null and this line throws.
                grdAtendimento.Rows.Where(row => (row.Cells["SEQATEND"].Value?.ToString() ?? "") ==
                             (regAtual.SEQATEND.ToString() ?? "")).FirstOrDefault()
                             .Cells["Atendimento1.OBSERVACOES"].Value = txtObs.Text;

                zallelorAtend.Atualiza(atend);
            }
            salvarObs = false;
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdAtendimento_CellDoubleClick(null, null);
        }

        /// <summary>
        /// Prefers the suffixed .doc over the older unsuffixed one.
        /// </summary>
        private void abrirDocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (caminhoDoc != "")
                Process.Start(caminhoDoc);
            else if (caminhoDocAntigo != "")
                Process.Start(caminhoDocAntigo);
        }

        private void abrirPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(caminhoPdf);
        }

        /// <summary>
        /// Opens the image panel for the selected database-layout row, or activates an open panel
        /// without changing its attendance.
        /// </summary>
        private void painelDeImagensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmPainelImagnes")
                {
                    f.Activate();
                    return;
                }
            }
            Atendimento_Agendamento reg = (Atendimento_Agendamento)grdAtendimento.SelectedRows[0].DataBoundItem;
            frmPainelImagnes fp = new frmPainelImagnes();
            fp.SetaCaminhoImagem(ConfigCDT.ativo.CaminhoImagens);

            fp.AbrirForm();
            fp.SetaCodigo(reg.SEQATEND);
            fp.Show(this);
            fp.CarregaPainel();
        }

        /// <summary>
        /// Clears the lock on the selected row after re-reading it; rows not marked 'L' in the grid
        /// are left alone, and the lock is cleared whichever user holds it.
        /// </summary>
        private void liberarLaudoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Atendimento_Agendamento reg = (Atendimento_Agendamento)grdAtendimento.SelectedRows[0].DataBoundItem;
            if (reg.LAUDO == 'L')
            {
                AtendimentoAgendamentoZALLELOR zallelorAtendi = new AtendimentoAgendamentoZALLELOR(
                    ConfigCDT.ativo.ConexaoFB,
                    ConfigCDT.ativo.FonteDados);
                reg = zallelorAtendi.getItem(reg.ID);
                reg.LAUDO = null;
                reg.USUARIOLAUDO = null;
                zallelorAtendi.Atualiza(reg);
            }
        }

        /// <summary>
        /// Any edit, including the one made when a row is loaded, marks observations as unsaved.
        /// </summary>
        private void txtObs_TextChanged(object sender, EventArgs e)
        {
            if (!salvarObs)
                salvarObs = true;
        }

        /// <summary>
        /// Asks to save pending observations, then closes frmBarraFerramenta if open.
        /// grdAtendimento_SelectionChanged also calls this with null arguments to reuse the prompt.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (salvarObs)
            {
                if (MessageBox.Show("Deseja salvar as observações feitas?", "CydaRia", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    btnSalvarObs_Click(null, null);
            }

            Form barra = Application.OpenForms.OfType<Form>().Where(f => f.Name == "frmBarraFerramenta").FirstOrDefault();
            if (barra != null)
                barra.Close();
        }

        /// <summary>
        /// Returns the selected web-service attendance to Pendente, allowed only when it is not
        /// already pending and this licence is its professional; the list is then refreshed.
        /// </summary>
        private void marcarComoPendenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            br.com.zennenorClienteZALLELOR.Atendimentolaudo at = (br.com.zennenorClienteZALLELOR.Atendimentolaudo)grdZenneNor.SelectedRows[0].DataBoundItem;
            if (at.Status == "Pendente")
            {
                MessageBox.Show(at.ATENDIMENTO1.SeqAtend.ToString() + " -> Este atendimento está Pendente!", "Central Diag");
            }
            else if (at.Idprofissionalrealizado != LaudosData.ConfigCDT.ativo.LicencaAtiva.Id)
            {
                MessageBox.Show(at.ATENDIMENTO1.SeqAtend.ToString() + " -> Este atendimento está sendo realizado por outro Especialista!", "Central Diag");
            }
            else
            {
                wsCliZALLELOR = new br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient();
                wsCliZALLELOR.AtualizaStatusAtendLaudo(credencial, at.Id, ConfigCDT.ativo.LicencaAtiva.Id, "Pendente");
                btnAtualizar_Click(null, null);
            }
        }

        /// <summary>
        /// Enter runs the search with pressinouEnter set, then the flag is cleared for any key, so
        /// only this call sees it.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                pressinouEnter = true;
                btnPesquiAtend_Click(null, null);
            }
            pressinouEnter = false;
        }

        /// <summary>
        /// Opens the process dialog and, on OK, adds an open process (FECHADO 0) to regAtual's
        /// attendance with the chosen user, process, type and name, then reloads the process grid.
        /// </summary>
        private void criarProcessoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProcesso form = new frmProcesso();
            form.ShowDialog();
            if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ControleProcesso con = new ControleProcesso();
                con.FUNCIONARIO = form.idUsuario;
                con.PROCESSO = form.idProcesso;
                con.TIPOPROC = form.tipoProcesso;
                con.NOMEPROCESSO = form.nomeProcesso;
                con.ATENDIMENTO = regAtual.ATENDIMENTO;
                con.FECHADO = 0;
                new ControleProcessoZALLELOR().Inserir(con);
                grdProcesso.DataSource = new ControleProcessoZALLELOR().listarPorAtendimento(con.ATENDIMENTO.Value);
            }
        }

        /// <summary>
        /// Closes the selected process: re-read by ID, stamped with the current time, assigned to
        /// the logged-in user and marked FECHADO 1, then the grid is reloaded.
        /// </summary>
        private void darBaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdProcesso.SelectedRows.Count > 0)
            {
                ControleProcessoZALLELOR zallelor = new ControleProcessoZALLELOR();
                ControleProcesso con = (ControleProcesso)grdProcesso.SelectedRows[0].DataBoundItem;
                con = zallelor.getItem((int)con.ID);
                con.HORABAIXA = DateTime.Now;
                con.HORASISTEMA = DateTime.Now;
                con.FUNCIONARIO = LaudosData.ConfigCDT.ativo.UsuarioLogado;
                con.FECHADO = 1;
                zallelor.Atualizar(con);
                grdProcesso.DataSource = zallelor.listarPorAtendimento(con.ATENDIMENTO.Value);
            }
        }

        /// <summary>
        /// Reopens the selected process by clearing both times and setting FECHADO back to 0; the
        /// user who closed it stays recorded.
        /// </summary>
        private void reverterBaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdProcesso.SelectedRows.Count > 0)
            {
                ControleProcessoZALLELOR zallelor = new ControleProcessoZALLELOR();
                ControleProcesso con = (ControleProcesso)grdProcesso.SelectedRows[0].DataBoundItem;
                con = zallelor.getItem(con.ID);
                con.HORABAIXA = null;
                con.HORASISTEMA = null;
                con.FECHADO = 0;
                zallelor.Atualizar(con);
                grdProcesso.DataSource = zallelor.listarPorAtendimento(con.ATENDIMENTO.Value);
            }
        }

        /// <summary>
        /// Reacts to new files whose names start with evolRel. If the main window is hidden it asks
        /// the logon form to complete, waits 200 ms and drops the file if the window is still
        /// hidden; otherwise abreDoEvol runs on the UI thread.
        /// </summary>
        private void fsMonitoraEvol_Created(object sender, FileSystemEventArgs e)
        {
            if (e.Name.StartsWith("evolRel"))
            {
                if (!this.Visible)
                {
                    // The lookup expects an open form named frmLogon; with none, the call below
                    // throws.
                    Form frm = Application.OpenForms["frmLogon"];
                    ((frmLogon)frm).safeOk();
                }

                int tp = 200;
                Thread.Sleep(tp);

                if (!this.Visible)
                    return;

                // The watcher may raise this event on a worker thread, so the call is marshalled
                // with Invoke when needed.
                if (this.InvokeRequired)
                    this.Invoke(new Action(() => abreDoEvol(e.FullPath)));
                else
                    abreDoEvol(e.FullPath);
            }
        }

        /// <summary>
        /// Reads an evolRel file of semicolon-separated fields: search text, report name and a path
        /// ending in paci.xml. It fills the search box, stores the report name, may create a
        /// file-source attendance, sets PastaAvulsa and then simulates Enter.
        /// </summary>
        public void abreDoEvol(String arquivo)
        {
            // The file must have at least three fields; fewer makes the indexing below throw.
            string[] itens = File.ReadAllText(arquivo).Split(';');
            txtPesquiAtend.Text = itens[0];
            nomeRelatorioEvol = itens[1];
            // For the file source, an attendance is created from the dictionary of the third field
            // only when searching the first field finds nothing.
            if (ConfigCDT.ativo.FonteDados == "Arquivo" && (itens[2] ?? "") != "")
            {
                zallelorAtendArq = (PacientesData.ZALLELOR.AtendimentoZALLELOR)CydaRia.ctr.DiagXCTR.controlador.AtendimentoZALLELOR;
                if (zallelorAtendArq.PesquisaCodigoPaciente(txtPesquiAtend.Text).Count == 0)
                {
                    PacientesData.quabetro.Atendimento atend = new PacientesData.quabetro.Atendimento();
                    try
                    {
                        atend.setDicionario(Funcoes.getDicionario(itens[2]));//pegar o dicionario do evoldx
                        zallelorAtendArq.Salvar(atend);
                    }
                    catch (Exception erro)
                    {
                        ArqLog.GeraLog(Application.ProductName, "log", erro.StackTrace);
                    }
                }
            }
            // Example: third field dados\p1\paci.xml sets PastaAvulsa to dados\p1\.
            ConfigCDT.ativo.PastaAvulsa = itens[2].Replace("paci.xml", "");

            // The simulated Enter runs the search with pressinouEnter set, so a single match opens
            // its report form at once.
            frmPrincipal_KeyDown(null, new KeyEventArgs(Keys.Enter));
            // timer1 then brings that report form to the front once it exists.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Form frm2 = Application.OpenForms["frmLaudo"];
            if (frm2 != null)
            {
                frm2.Activate();
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Starts the executable named in evoldx.ini for the selected attendance. The file-source
        /// grid's selection is used first, then grdAtendimento's; the chosen subfolder under
        /// CaminhoDicom is passed as one quoted argument.
        /// </summary>
        private void btnEvol_Click(object sender, EventArgs e)
        {
            try
            {
                int ATENDIMENTO = 0;
                if (grdAtendArquivo.SelectedRows.Count != 0)
                {
                    PacientesData.quabetro.Atendimento reg = (PacientesData.quabetro.Atendimento)grdAtendArquivo.SelectedRows[0].DataBoundItem;
                    ATENDIMENTO = reg.ID;
                }
                else
                {
                    Atendimento_Agendamento reg = (Atendimento_Agendamento)grdAtendimento.SelectedRows[0].DataBoundItem;
                    ATENDIMENTO = reg.SEQATEND;
                }


                string caminhoMonitor = Funcoes.pastaCDT + "evoldx.ini";

                if (File.Exists(caminhoMonitor))
                {
                    IniFile INIFILE = new IniFile(caminhoMonitor);

                    // The path is read from key CaminhoExecutavel in section Config and made
                    // absolute.
                    string caminhoEVOL = Path.GetFullPath(INIFILE.LerString("Config", "CaminhoExecutavel", ""));

                    if (File.Exists(caminhoEVOL))
                    {
                        // Example: attendance 1234 gives CaminhoDicom + 001\001234\, created if
                        // missing.
                        string pastaCorte = ConfigCDT.ativo.CaminhoDicom + ATENDIMENTO.ToString("000000").Substring(0, 3) + @"\" + ATENDIMENTO.ToString("000000") + @"\";

                        if (!Directory.Exists(pastaCorte))
                            Directory.CreateDirectory(pastaCorte);

                        DirectoryInfo info = new DirectoryInfo(pastaCorte);
                        var pastas = info.GetDirectories();
                        string arg = "";
                        frmPastasDicom frmPastas = new frmPastasDicom(pastas, pastaCorte);
                        frmPastas.ShowDialog();
                        // If the folder dialog is not confirmed, arg stays empty and the
                        // executable still starts with an empty quoted argument.
                        if (frmPastas.DialogResult == System.Windows.Forms.DialogResult.OK)
                            arg = frmPastas.arg;

                        Process.Start(caminhoEVOL, "\"" + arg + "\"");
                    }
                    else
                        MessageBox.Show("Executavel não encontrado! \n\n" + caminhoEVOL, "CydaRia");
                }
                else
                    MessageBox.Show("Arquivo eVoldx.ini não encontrado! \n\n" + caminhoMonitor, "CydaRia");



            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: " + erro.Message);
            }
        }

        /// <summary>
        /// Asks SOdontoRemoto.getFiles for file p0.jpg of regAtual's attendance under the active
        /// licence and shows a message when it returns false.
        /// </summary>
        private void baixarImagensSOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int idLicenca = ConfigCDT.ativo.LicencaAtiva.Id;
            bool xx = GalteVan.Remoto.SOdontoRemoto.getFiles(idLicenca, regAtual.SEQATEND, "p0.jpg");
            if (!xx)
                MessageBox.Show("Arquivo nao existe no servidor!");
        }

        /// <summary>
        /// Standard dispose: the designer's components container is disposed only on explicit
        /// disposal, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
