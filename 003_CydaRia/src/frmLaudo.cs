/*
 * A Windows Forms window for writing reports over images, an odontogram and tomography pages, with
 * drawing tools, a grid of reusable descriptions and printer output. The constructor creates the
 * designer controls, wires grid, list, dock and drag-and-drop events, loads stamp images from a
 * folder into a shared dictionary, prepares the web-service credentials, starts a two-second timer
 * and loads styles, printers and the print gallery. Description rows get an icon and a tint while
 * they are formatted, and a context menu duplicates a description, saves it and reselects it. The
 * description store in zallelorDescri is shared by duplication and by atualizarDescricoes, which
 * needs listaDescricao to be loaded first.
 */
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using CydaRia.br.com.zennenorClienteZALLELOR;
using CydaRia.br.com.zennenorRemessa;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Speech.Synthesis;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        LaudosData.ZALLELOR.RegiaoZALLELOR regZALLELOR;
        /// <summary>
        /// Stays null until it is filled outside the constructor; atualizarDescricoes enumerates it
        /// with LINQ Where, which throws ArgumentNullException if it is still null.
        /// </summary>
        List<LaudosData.Descricao> listaDescricao;
        List<Descricao> descricoesAtuais;
        List<LaudosData.quabetro.Regiao> listaNumerado;
        Atendimento_Agendamento registro;
        RelatorioCDTPST zallelorRel;
        GrupoDescricaoZALLELOR zallelorGrupo;
        DescricaoZALLELOR zallelorDescri;
        FuncionarioLaudoZALLELOR zallelorFunc;
        string codigoTeclado;
        /// <summary>
        /// Stamp images keyed by PNG file name without the ".png" part, filled once in the
        /// constructor and used to draw the 20x20 icon for descriptions whose default tool is
        /// "referencia".
        /// </summary>
        private Dictionary<string, Image> imagensCarimbo;
        /// <summary>
        /// Created and started in the constructor, so timer_Tick runs every 2000 ms for as long as
        /// the form lives.
        /// </summary>
        Timer tempo = null;
        /// <summary>
        /// Always created in the constructor, whatever data source is configured.
        /// </summary>
        CydaRia.br.com.zennenorClienteZALLELOR.SegurancaClientes credencial;
        /// <summary>
        /// Created only when the configured FonteDados is exactly "Central Diagnóstico"; with any
        /// other value it stays null.
        /// </summary>
        CydaRia.br.com.zennenorRemessa.SegurancaClientes seguranca;
        string grupoAnterior = "";
        int grupoNumerado = 0;
        LaudosData.quabetro.Regiao regiaoAtual;
        Desenho desenhoSelecionado;
        /// <summary>
        /// The grid the user clicked most recently; it starts as grdDescricao and GrdAtual_Click
        /// replaces it.
        /// </summary>
        RadGridView gridAtual;
        CheckedListBox ckbListAtual;
        frmVisualizador frmVisu;
        string pacienteRemoto = "";
        List<string> listaDigitados;
        Dictionary<string, RelatorioCDT> paginasTomo;
        int atd = 1;
        /// <summary>
        /// Starts with a backslash so it can be appended straight onto a folder path.
        /// </summary>
        string imgMaior = @"\imgMaior.png";
        string tipoOdontograma = "adu";
        int larguraAnterior = 0;
        string caminhoImagens = "";
        string windowAtual = "";
        /// <summary>
        /// 52 tooth codes in a fixed display order: a block of 32 followed by a block of 20.
        /// </summary>
        int[] listaDentes = new int[] { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28, 38, 37, 36, 35, 34, 33, 32, 31, 41, 42, 43, 44, 45, 46, 47, 48, 55, 54, 53, 52, 51, 61, 62, 63, 64, 65, 75, 74, 73, 72, 71, 81, 82, 83, 84, 85 };
        int denteAtual = 0;
        RadContextMenu contextMenu;
        /// <summary>
        /// Built once, when the form object is created, from the CaminhoDados of the active
        /// configuration, so later changes to that setting do not affect it.
        /// </summary>
        string caminhoLogo = LaudosData.ConfigCDT.ativo.CaminhoDados + @"\LogoCDT.jpg";
        int idAtendLaudo = 0;
        string imagensPersonalizadas = "";
        SpeechSynthesizer speech;
        bool ferramentaCriada = true;
        bool editouLaudo = false;
        string nomeEvolRel = "";
        string uidCloud;
        string idClinica;
        bool evol3D = false;
        Dry dry = null;
        int orientacaoSugerida = 0;
        /// <summary>
        /// Output resolution; it keeps 320 unless carregarImpressoras finds a printer and copies
        /// its Resolucao.
        /// </summary>
        int dpiSaida = 320;
        /// <summary>
        /// Film size that carregarImpressoras tries to select in cmbFilme.
        /// </summary>
        string filmePadrao = "8x10";
        /// <summary>
        /// Index passed to the configuration's path getters for the description files and the group
        /// file; the constructor reads it while it is still 0.
        /// </summary>
        private int grupoDescricao = 0;
        private DateTime? tempoAudio = null;
        List<PosicaoOdontograma> lstPosicoes = new List<PosicaoOdontograma>();
        Dictionary<string, PosicaoOdontograma> posImagens = new Dictionary<string, PosicaoOdontograma>();
        private IHubProxy _hub;
        HubConnection connection;
        /// <summary>
        /// Built when the form is created: the configured ServerIB host with ":8089" appended,
        /// placed in an http URL that ends in "/signalr".
        /// </summary>
        string urlSignalR = string.Format("http://{0}/signalr", LaudosData.ConfigCDT.ativo.ServerIB + ":8089");

        /// <summary>
        /// Designer-created controls; the constructor calls InitializeComponent before it touches
        /// any of them, because they are null until then.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lstTipo;
        private System.Windows.Forms.ListBox lstFerramenta;
        private RadDock radDock1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirOdontogramaToolStripMenuItem;
        private RadSplitContainer radSplitContainer1;
        private ToolTabStrip toolTabStrip2;
        private ToolWindow toolWindow1;
        private GalteVan.CDTImageAnnotation cdtIAimagem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desfazerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descriçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exibirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desenhosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regiõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirDaCentralDeDiagnósticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enviarParaCentralDeDiagnósticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblTipoOdonto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemConfig;
        private System.Windows.Forms.ToolStripMenuItem menuItemPainelImg;
        private System.Windows.Forms.CheckBox ckbCorWord;
        private System.Windows.Forms.Label label16;
        private RadDropDownList comboOrdem;
        private System.Windows.Forms.Panel panel2;
        private RadButton btnGerarOdont;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox ckbNumeroDente;
        private ToolWindow toolWindow3;
        private ToolTabStrip toolTabStrip4;
        private ToolTabStrip toolTabStrip1;
        private System.Windows.Forms.TextBox txtPesquisa;
        private RadButton btnPesquisa;
        private System.Windows.Forms.CheckBox ckbFotoPaci;
        private System.Windows.Forms.ToolStripMenuItem menuItemDocPaci;
        private RadGridView grdDescricao;
        private RadDropDownList comboGrupo;
        private System.Windows.Forms.CheckBox ckbDadosCli;
        private System.Windows.Forms.CheckBox ckbNumeradoSemPintura;
        private RadDropDownList comboTipoOdonto;
        private System.Windows.Forms.ToolStripMenuItem limparToolStripMenuItem;
        private GalteVan.CDTImageAnnotation cdtIAodontograma;
        private System.Windows.Forms.Label lblNomeClinica;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ToolStripMenuItem salvarPosiçãoJanelasToolStripMenuItem;
        private ToolWindow twImagem;
        private ToolWindow twOdontograma;
        private ToolTabStrip toolTabStrip6;
        private System.Windows.Forms.ToolStripMenuItem restaurarJanelasToolStripMenuItem;
        private ToolWindow toolWindow2;
        private GalteVan.CDTGaleria cdtGaleria1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem visualizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gerarPDFToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ToolWindow toolWindow4;
        private RadGridView grdFuncLaudo;
        private ToolTabStrip toolTabStrip8;
        private ToolTabStrip toolTabStrip3;
        private RadSplitContainer radSplitContainer2;
        private ToolTabStrip toolTabStrip9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtObs;
        private RadButton btnSalvarObs;
        private ToolWindow twTomo;
        private GalteVan.CDTImageAnnotation cdtIAtomo;
        private ToolTabStrip toolTabStrip11;
        private System.Windows.Forms.ToolStripMenuItem painelDeTomoToolStripMenuItem;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboZoom;
        private System.Windows.Forms.Button btnCor;
        private System.Windows.Forms.Label lblCor;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblSeta3Pontos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBezier;
        private System.Windows.Forms.Label lblImplante;
        private System.Windows.Forms.Label lblXis;
        private System.Windows.Forms.Label lblLinha;
        private System.Windows.Forms.Label lblPincel;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Label lblCirculo;
        private System.Windows.Forms.Label lblQuadro;
        private System.Windows.Forms.Label lblCarie;
        private System.Windows.Forms.Label lblTexto;
        private System.Windows.Forms.Label lblMedida;
        private System.Windows.Forms.Label lblSeta;
        private RadDropDownList cmbEspessura;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblEstilo;
        private System.Windows.Forms.ComboBox cmbEstilo;
        private System.Windows.Forms.CheckBox ckbImgSincro;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem retaHorizontalToolStripMenuItem;
        private RadButton btnGeraPDF;
        private RadButton btnGerarJPG;
        private System.Windows.Forms.Button btnTomoAnt;
        private System.Windows.Forms.Button btnTomoProx;
        private ToolWindow twPreviaWord;
        private System.Windows.Forms.RichTextBox richTxtWord;
        private DocumentContainer documentContainer1;
        private DocumentTabStrip documentTabStrip1;
        private ToolTabStrip toolTabStrip13;
        private ToolTabStrip toolTabStrip14;
        private System.Windows.Forms.ToolStripMenuItem assinarPDFToolStripMenuItem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblProxAnt;
        private RadGridView grdMarcadas;
        private System.Windows.Forms.ContextMenuStrip menuMarcadas;
        private System.Windows.Forms.ToolStripMenuItem excluirMarcaçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propriedadesToolStripMenuItem;
        private System.Windows.Forms.TabControl tcrlDescricoes;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private RadButton btnDry;
        private RadButton btnImpressoras;
        private System.Windows.Forms.ComboBox cmbFilme;
        private System.Windows.Forms.ComboBox cmbImpressora;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage3;
        private RadGridView grdDigitados;
        private System.Windows.Forms.TextBox txtTeclado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem restaurarPosiçãoDasJanelasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.TabPage tabPage4;
        private RadTreeView trvCheckList;
        private System.Windows.Forms.Panel pnTextoCheckList;
        private System.Windows.Forms.RichTextBox richTxtCheckList;
        private RadGridView grdDenteAtual;
        private System.Windows.Forms.Label lblDenteAtual;
        private ToolWindow twInfoAtual;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDente;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSetaStatus;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblSetaTexto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblFerramenta;
        private RadButton btnGerarTodos;
        private System.Windows.Forms.TextBox txtTomoIndex;
        private System.Windows.Forms.Button btnDeletaTemplate;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.Label label20;
        private ToolWindow toolWindow5;
        private ToolTabStrip toolTabStrip17;
        private ToolWindow twAvulsas;
        private ToolTabStrip toolTabStrip18;
        private ucVisualizadorCDT ucVisualizadorEvol;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckbDente;
        private System.Windows.Forms.CheckBox ckbGeral;
        private System.Windows.Forms.CheckBox ckbTextoSeta;
        private System.Windows.Forms.CheckBox chkAddNumeroDente;
        private System.Windows.Forms.CheckedListBox ckbListTomo;
        private RadButton btnEvolCloud;
        private RadButton btnEnviarIA;
        private RadButton btnReenviar;
        private System.Windows.Forms.ToolStripMenuItem laudoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarDocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarJPGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarPDFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enviarEVolCloudToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impressãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fecharToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enviarParaIAToolStripMenuItem;
        private System.Windows.Forms.Panel pnPosicao;
        private RadSplitContainer radSplitContainer4;
        private ToolTabStrip toolTabStrip12;
        private RadSplitContainer radSplitContainer6;
        private ToolTabStrip toolTabStrip19;
        private ToolTabStrip toolTabStrip20;
        private ToolTabStrip toolTabStrip21;
        private ToolTabStrip toolTabStrip22;
        private System.Windows.Forms.ToolStripMenuItem templateToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkNegrito;
        private System.Windows.Forms.ComboBox cmbPeso;
        private System.Windows.Forms.Label label11;

        /// <summary>
        /// Returns the bound description only when exactly one row is selected; with no selected
        /// rows or with several it returns null.
        /// </summary>
        LaudosData.Descricao DescricaoAtual
        {
            get
            {
                return grdDescricao.SelectedRows.Count == 1 ? (LaudosData.Descricao)grdDescricao.SelectedRows[0].DataBoundItem : null;
            }
        }

        #region imports externos
        /// <summary>
        /// Win32 lookup of a top-level window by class name and window title; the handle comes back
        /// as an int and is zero when no window matches.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int FindWindow(string strclassName, string strWindowName);
        #endregion

        /// <summary>
        /// Order matters: the controls must exist before their events are wired, and both the stamp
        /// dictionary and the description store must be ready before any grid row is formatted.
        /// </summary>
        public frmLaudo()
        {
            InitializeComponent();
            // Adds a menu item at runtime that imports the drawing overlay of the current
            // tomography image.
            System.Windows.Forms.ToolStripItem tst = editarToolStripMenuItem.DropDownItems.Add("Importar desenhos do evol");
            tst.Click += new EventHandler(MnuImportarEvol_Click);
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: frmLaudo Init");
            // Single-entry context menu that GrdDescricao_ContextMenuOpening swaps in for the
            // grid's own menu.
            contextMenu = new RadContextMenu();
            RadMenuItem miDuplicar = new RadMenuItem("Duplicar");
            miDuplicar.Click += MenuItem1_Click;


            contextMenu.Items.Add(miDuplicar);
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Atribuição de Eventos");
            grdDescricao.ContextMenuOpening += GrdDescricao_ContextMenuOpening;
            grdDescricao.RowFormatting += GrdDescricao_RowFormatting;
            // All three grids share one click handler so that gridAtual follows the one the user
            // used last.
            grdDenteAtual.Click += GrdAtual_Click;
            grdDescricao.Click += GrdAtual_Click;
            grdMarcadas.Click += GrdAtual_Click;
            ckbListTomo.ItemCheck += ckbListTomo_ItemCheck;
            ckbListTomo.SelectedValueChanged += ckbListTomo_SelectedValueChanged;
            ckbTextoSeta.CheckedChanged += ckbTextoSeta_CheckedChanged;
            chkAddNumeroDente.CheckedChanged += chkAddNumeroDente_CheckedChanged;

            this.radDock1.DockStateChanged += RadDock1_DockStateChanged;

            paginasTomo = new Dictionary<string, RelatorioCDT>();
            this.FormClosing += FrmLaudo_FormClosing;
            listaDigitados = new List<string>();
            // Defaults, so code that reads gridAtual or ckbListAtual before any click still gets a
            // control and not null.
            gridAtual = grdDescricao;
            ckbListAtual = ckbListTomo;
            if (LaudosData.ConfigCDT.ativo.FonteDados == "Central Diagnóstico")
            {
                seguranca = new CydaRia.br.com.zennenorRemessa.SegurancaClientes();
                seguranca.Usuario = "USUARIO_SERVICO";
                seguranca.Senha = "SENHA_SERVICO";
            }
            this.Disposed += new EventHandler(frmLaudo_Disposed);
            twImagem.DragEnter += new DragEventHandler(twImagem_DragEnter);
            twImagem.DragDrop += new DragEventHandler(twImagem_DragDrop);

            twTomo.DragEnter += new DragEventHandler(twTomo_DragEnter);
            twTomo.DragDrop += new DragEventHandler(twTomo_DragDrop);
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Descrições");
            // The description store points at the folder for group index 0; duplication and
            // atualizarDescricoes both save through it.
            zallelorDescri = new DescricaoZALLELOR();
            zallelorDescri.setaCaminho(LaudosData.ConfigCDT.ativo.getCaminhoDescricaoAtual(grupoDescricao));
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Carimbos");
            imagensCarimbo = new Dictionary<string, Image>();
            // Each PNG in the stamp folder is loaded once; a file whose name is already a key
            // would make Add throw and stop the constructor.
            foreach (System.IO.FileInfo fi in new System.IO.DirectoryInfo(LaudosData.ConfigCDT.ativo.CaminhoCarimbo).GetFiles("*.png"))
            {
                using (Bitmap bmp = new Bitmap(fi.FullName))
                {
                    // Copying the file-backed bitmap before the using block disposes it means the
                    // stored image no longer depends on the file, which GDI+ would otherwise keep
                    // locked.
                    Bitmap temp = new Bitmap(bmp);
                    imagensCarimbo.Add(fi.Name.Replace(".png", ""), (Image)temp.Clone());
                }
            }
            cdtIAodontograma.CaminhoCarimbo = LaudosData.ConfigCDT.ativo.CaminhoCarimbo;
            cdtIAimagem.CaminhoCarimbo = LaudosData.ConfigCDT.ativo.CaminhoCarimbo;
            cdtIAtomo.CaminhoCarimbo = LaudosData.ConfigCDT.ativo.CaminhoCarimbo;
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Credencial Cdiag");
            credencial = new CydaRia.br.com.zennenorClienteZALLELOR.SegurancaClientes();
            credencial.Usuario = "USUARIO_SERVICO";
            credencial.Senha = "SENHA_SERVICO";
            caminhoImagens = LaudosData.ConfigCDT.ativo.CaminhoImagens;
            // Any failure while reading the license's trade name is swallowed and the label keeps
            // its designer text.
            try
            {
                lblNomeClinica.Text = LaudosData.ConfigCDT.ativo.LicencaAtiva.NomeFantasia;
            }
            catch (Exception) { }
            // The box is checked only when the setting is exactly "S"; any other value, empty
            // included, leaves it unchecked.
            if (LaudosData.ConfigCDT.ativo.ImagemSincronizada == "S")
                ckbImgSincro.Checked = true;
            else
                ckbImgSincro.Checked = false;
            listaNumerado = new List<LaudosData.quabetro.Regiao>();
            descricoesAtuais = new List<Descricao>();
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Timer");
            tempo = new Timer();
            tempo.Tick += new EventHandler(timer_Tick);
            tempo.Interval = 2000; // in miliseconds
            tempo.Enabled = true;
            tempo.Start();
            // The regions menu stays visible only when the active configuration reports parceiro()
            // as true.
            if (!LaudosData.ConfigCDT.ativo.parceiro())
            {
                regiõesToolStripMenuItem.Visible = false;
            }
            zallelorGrupo = new GrupoDescricaoZALLELOR(LaudosData.ConfigCDT.ativo.getCaminhoGrupoAtual(grupoDescricao));
            codigoTeclado = "";
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Estilos");
            carregarEstilos();
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Impressoras");
            carregarImpressoras();
            ArqLog.GeraLog(Application.ProductName, "Log", "Debug: Carregando Galeria");
            // Fills the gallery with the jpg files found in the Impressao subfolder of the data
            // path.
            cdtGaleria1.abrirPasta(LaudosData.ConfigCDT.ativo.CaminhoDados + @"\Impressao", "jpg", "");
        }

        private void MnuImportarEvol_Click(object sender, EventArgs e)
        {
            // Lowercases the whole image path and replaces ".jpg" with ".jpg.dx" to find the
            // overlay file, so "Foto.JPG" becomes "foto.jpg.dx", and passes the drawings now on
            // the tomography canvas.
            mostraDXEvol(cdtIAtomo.CaminhoImagem.ToLower().Replace(".jpg", ".jpg.dx"), cdtIAtomo.desenhos);
        }

        /// <summary>
        /// Runs each time a row element is formatted. Because row elements are reused as the grid
        /// scrolls, each style that is set in one branch is reset in the other.
        /// </summary>
        private void GrdDescricao_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            try
            {
                GridViewRowInfo ri = e.RowElement.Data;
                Descricao d = ri.DataBoundItem as Descricao;
                // Rows for "Mão Livre" return before any styling, so they get neither the tint nor
                // an icon.
                if (d.Nome == "Mão Livre")
                    return;

                // Descriptions tied to a tooth (NaoVinculaDente false) get a solid light blue
                // fill.
                if (!d.NaoVinculaDente)
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                    e.RowElement.BackColor = System.Drawing.ColorTranslator.FromHtml("#e6f3ff");
                }
                else
                {
                    // Clears the local fill values so that a reused element showing a description
                    // not tied to a tooth loses the tint it had before.
                    e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                    e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
                // The icon is computed only while the cell is still empty; after that the stored
                // value is kept.
                if (ri.Cells["Imagem"].Value != null)
                    return;

                // A stamp icon is used only when the default tool is "referencia" and a stamp with
                // that reference exists; every other row takes the description's own bitmap.
                if ((d.FerramentaPadrao ?? "") == "referencia" && imagensCarimbo.ContainsKey(d.Referencia))
                    ri.Cells["Imagem"].Value = GalteVan.Funcoes.resizeImage(imagensCarimbo[d.Referencia], new Size(20, 20));
                else
                    ri.Cells["Imagem"].Value = d.getBitmap();
            }
            catch(Exception ex)
            {
                // Any exception during formatting, including a row whose bound item is not a
                // Descricao, is shown in a message box and not passed on.
                MessageBox.Show("Erro:" + ex.Message);
            }
        }

        private void GrdDescricao_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Every right-click on the description grid shows the Duplicar menu in place of the
            // grid's default one.
            e.ContextMenu = contextMenu.DropDown;
        }
        
        /// <summary>
        /// Duplicates the selected description. The bound object is changed in place and then saved
        /// under a new file name, so the original file on disk stays as it was.
        /// </summary>
        private void MenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no row is selected or the selected row has no bound item.
                if (grdDescricao.SelectedRows.Count == 0 || grdDescricao.SelectedRows[0].DataBoundItem == null)
                    return;
                LaudosData.Descricao d = grdDescricao.SelectedRows[0].DataBoundItem as LaudosData.Descricao;
                // Example: name "Cárie" with reference "car" and file "Carie.ldd" becomes "Cárie
                // Duplicada", "card" and "Carie Duplicada.ldd". A file name without ".ldd" is left
                // unchanged, so the save targets the same name.
                d.Nome = d.Nome + " Duplicada";
                d.Referencia = d.Referencia + "d";
                d.NomeArquivo = d.NomeArquivo.Replace(".ldd", " Duplicada.ldd");
                zallelorDescri.Salvar(d, d.NomeArquivo);
                // The list is reloaded before the search, so the rows being searched come from the
                // refreshed list.
                AbreLista(true);
                // Selects the first row whose reference matches the new one and opens it through
                // the double-click handler with null arguments, then stops.
                foreach (GridViewRowInfo tw in grdDescricao.Rows)
                {
                    LaudosData.Descricao d2 = tw.DataBoundItem as LaudosData.Descricao;
                    if (d2.Referencia == d.Referencia)
                    {
                        tw.IsSelected = true;
                        grdDescricao_CellDoubleClick(null, null);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro:" + ex.Message);
            }
        }
        private void GrdAtual_Click(object sender, EventArgs e)
        {
            // Only the three RadGridViews are wired to this handler, so the cast yields the grid
            // that was clicked.
            gridAtual = sender as RadGridView;
            // A click on grdMarcadas also runs the selection-changed logic with null arguments.
            if (gridAtual.Name == "grdMarcadas")
                grdDescricao_SelectionChanged(null, null);
        }

        /// <summary>
        /// True unless the label shows exactly "Não vincula dente", so the text in lblDenteAtual
        /// decides whether a region is treated as selected.
        /// </summary>
        private bool RegiaoSelecionada()
        {
            return lblDenteAtual.Text != "Não vincula dente";
        }

        private void RadDock1_DockStateChanged(object sender, DockWindowEventArgs e)
        {
        }

        /// <summary>
        /// Reads the printers from the Impressoras folder under PastaComum and binds them to the
        /// combo, which shows Nome and uses Id as its value.
        /// </summary>
        private void carregarImpressoras()
        {
            cmbFilme.SelectedItem = filmePadrao;
            DryZALLELOR dpst = new DryZALLELOR(LaudosData.ConfigCDT.ativo.PastaComum + "/Impressoras");
            cmbImpressora.DisplayMember = "Nome";
            cmbImpressora.ValueMember = "Id";
            cmbImpressora.DataSource = dpst.listar();
            // The combo selection becomes the first printer marked Padrao, or null when none is
            // marked.
            cmbImpressora.SelectedItem = dpst.listar().Where(p => p.Padrao == true).FirstOrDefault();
            dry = cmbImpressora.SelectedItem as Dry;
            // With no default printer, dry falls back to the first listed printer; with an empty
            // list it stays null.
            if (dry == null)
                dry = dpst.listar().FirstOrDefault();
            // dpiSaida is replaced only when a printer was found, so an empty list keeps the
            // default of 320.
            if (dry != null)
                dpiSaida = dry.Resolucao;
        }

        /// <summary>
        /// Gives the updated group object to every description whose GrupoWord has the same Id, and
        /// saves each one to its own file.
        /// </summary>
        public void atualizarDescricoes(GrupoWord gpw)
        {
            // Descriptions with no GrupoWord are skipped. When none match, nothing is saved.
            foreach (LaudosData.Descricao d in listaDescricao.Where(d => d.GrupoWord != null && d.GrupoWord.Id == gpw.Id))
            {
                d.GrupoWord = gpw;
                zallelorDescri.Salvar(d, d.NomeArquivo);
            }
        }
    }
}
