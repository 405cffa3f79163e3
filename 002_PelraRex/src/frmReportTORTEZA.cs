/*
 * Lists report layouts from the subfolders of the print folder, previews the chosen layout on a
 * zoomable panel, and turns it into JPG, BMP, PDF, animated GIF or PowerPoint files, a preview or
 * printout, or a DICOM film print. A form is built for a patient folder and atribuirEvol is called
 * to read the ini and license, fill the shared Configuracoes paths and load the patient tags into
 * the drawing engine. Only then can exports build their file names from dicionario. A layout is
 * picked either in the list control or through setRelatorio. Most output paths first call
 * atualizaRelatorioAtual, which reloads rel from the patient's own copy or from the template,
 * depending on chkUsarTemplate. The graf engine, rel, listaRel and arquivoAtual are shared state:
 * each handler overwrites them before drawing, and Exportar reads arquivoAtual as its target path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GalteVan;
using System.IO;
using System.Resources;
using NGif;
using System.Diagnostics;
using GalteVan.quabetro;
using System.Xml;
using System.Xml.Serialization;

namespace PelraRex
{
    public partial class frmReportTORTEZA : Form
    {
        /// <summary>
        /// Drawing engine shared by the on-screen preview and every export. Each caller sets its
        /// Zoom, Item and ModoEditor before drawing, so nothing can rely on values left from an
        /// earlier call.
        /// </summary>
        Graficos graf = null;
        /// <summary>
        /// Layout currently shown or exported. Many methods replace it with a fresh load from disk,
        /// so changes made to it in memory last only until the next reload.
        /// </summary>
        RelatorioTORTEZA rel = null;
        /// <summary>
        /// Path of the layout last chosen in the list or passed to setRelatorio. Template mode
        /// always reloads from this path.
        /// </summary>
        String salvaNomeRel;
        /// <summary>
        /// Film printer chosen by CarregarImpressoras: the one marked as default, else the first
        /// one listed. It stays null when no printer is registered, and enviarDIcom checks for
        /// that.
        /// </summary>
        Dry dry = null;
        /// <summary>
        /// 0 for portrait and 1 for landscape. montar sets it from the exported image's shape, and
        /// enviarDIcom reads it.
        /// </summary>
        int orientacaoSugerida = 0;
        /// <summary>
        /// Target path of the next Exportar call. Callers set it first, and montar reads the same
        /// path back to build the film.
        /// </summary>
        String arquivoAtual = "";
        /// <summary>
        /// Editor last opened by abreEditor. getEditor returns it.
        /// </summary>
        frmEditorRelatorio frmEdit;
        /// <summary>
        /// Printer list window last opened by btnImpressoras_Click. getImpressora returns it.
        /// </summary>
        GalteVan.frmDry frmImpressora;

        /// <summary>
        /// When true, popularEvol moves the image folder to an "img" folder two levels above the
        /// patient folder.
        /// </summary>
        public bool ModoCloud { get; set; }
        /// <summary>
        /// Patient folder used for paci.xml, lic.xml, translations, patient layout copies and the
        /// GIF and PPTX outputs.
        /// </summary>
        private string pastaPac = "";
        /// <summary>
        /// Folder as passed to the constructor. It only goes into the window title.
        /// </summary>
        private string pastaDicom = "";
        /// <summary>
        /// Template presentation for btnPPTnew_Click. setRelatorio sets it only in group mode, to
        /// modelo.pptx beside the layouts.
        /// </summary>
        private string pptxModelo = "";
        /// <summary>
        /// DPI of the film bitmap built by montar. It starts at 320 and is replaced by the
        /// resolution of the selected printer when one exists.
        /// </summary>
        private int dpiSaida = 320; 
        /// <summary>
        /// Film size read from the ini ("8x10" when missing). CarregarImpressoras preselects it in
        /// cmbFilme.
        /// </summary>
        private String filmePadrao = "";
        private String adminUser = "";
        private String adminPass = "";
        /// <summary>
        /// Patient tag values. The second constructor leaves this null until popularEvol loads
        /// paci.xml. The export paths index "Codigo", "CodigoPasta" and "Nome" directly, so a
        /// missing key throws KeyNotFoundException.
        /// </summary>
        Dictionary<String, String> dicionario;
        /// <summary>
        /// Layouts handled by the JPG, share and PPT exports. Choosing a layout in the list leaves
        /// a single entry; group mode in setRelatorio adds every layout in the folder.
        /// </summary>
        List<RelatorioTORTEZA> listaRel;

        /// <summary>
        /// Must be set before setRelatorio so that the whole layout folder is loaded. It also makes
        /// btnPDF_Click merge all exported JPGs of the patient into one PDF.
        /// </summary>
        public bool gerarGrupo = false;
        /// <summary>
        /// Pages exported per layout. With more than one, file names get "_Pg1", "_Pg2" and so on,
        /// and graf receives a matching page suffix.
        /// </summary>
        public int paginas = 1;
        /// <summary>
        /// 1-based number of the page being exported. The loops reset it to 1 for each layout and
        /// advance it after each page.
        /// </summary>
        int pagAtual = 0;
        /// <summary>
        /// True only while btnDry_Click runs. It makes btnJPG_Click send each exported JPG to the
        /// film printer.
        /// </summary>
        Boolean enviarDry = false;

        /// <summary>
        /// Variant for a caller that already owns a drawing engine: its graf and tag dictionary are
        /// reused. pastaPac stays empty, so the paths built from it are rooted at "/".
        /// </summary>
        public frmReportTORTEZA(Graficos grafico)
        {
            InitializeComponent();
            listaRel = new List<RelatorioTORTEZA>();

            graf = grafico;
            this.dicionario = grafico.Dicionario;
            // The panel only gets wheel events while it has focus, and panel1_MouseHover gives it
            // focus.
            panel1.MouseWheel += new MouseEventHandler(panel1_MouseWheel);
            this.Text = "Report TORTEZA";
        }

        /// <summary>
        /// Variant for a patient folder. A new drawing engine is created here, but dicionario stays
        /// null until atribuirEvol runs.
        /// </summary>
        public frmReportTORTEZA(string pastaPac)
        {
            InitializeComponent();
            graf = new Graficos();
            listaRel = new List<RelatorioTORTEZA>();
            panel1.MouseWheel += new MouseEventHandler(panel1_MouseWheel);
            this.pastaDicom = pastaPac;
            // The "_imagens" suffix is appended with no separator. For "C:\p\123" the check is
            // "C:\p\123_imagens/dicom.xml", and on a match the patient folder becomes
            // "C:\p\123_imagens".
            if (File.Exists(pastaPac + "_imagens/dicom.xml"))
            {
                this.pastaPac = pastaPac + "_imagens";
            }
            else
            {
                // A null folder becomes an empty string, so the later path concatenations never
                // see null.
                this.pastaPac = pastaPac ?? "";
            }
            this.Text = "Report TORTEZA - " + pastaDicom;
        }

        /// <summary>
        /// Loads the license from the patient folder and reveals the film controls. It reads
        /// eVolDx.ini into the shared Configuracoes paths and ends by loading the patient data into
        /// graf. Call it once after construction and before any export.
        /// </summary>
        public void atribuirEvol()
        {
            Configuracoes.ativo.LicencaAtiva = Funcoes.getLicenca(this.pastaPac + "\\lic.xml");
            // Only the license with Id 64 shows the CydaRia button.
            if (Configuracoes.ativo.LicencaAtiva.Id == 64)
            {
                btnCydaria.Visible = true;
            }
            else
            {
                btnCydaria.Visible = false;
            }
            btnDry.Visible = true;
            label1.Visible = true;
            cmbFilme.Visible = true;

            // Every setting below uses its default when the ini lacks the key.
            IniFile ini = new IniFile(Funcoes.pastaTORTEZA + "eVolDx.ini");
            Configuracoes.ativo.CaminhoDados = Path.GetFullPath(ini.LerString("Config", "dados", Funcoes.pastaTORTEZA + "3D/"));
            // Layout groups are the subfolders of this print folder; fenveRia_Load lists them in
            // cmbGrupo.
            Configuracoes.ativo.CaminhoImpressao = Configuracoes.ativo.CaminhoDados + "Impressao/";
            Configuracoes.ativo.PastaTema = Path.GetFullPath(Configuracoes.ativo.CaminhoDados + "/tema");
            // The whole data path is lowercased and every "3d" in it is replaced, e.g.
            // "c:\torteza\3d\" becomes "c:\torteza\PastaComum\".
            Configuracoes.ativo.PastaComum = Path.GetFullPath(Configuracoes.ativo.CaminhoDados.ToLower().Replace("3d", "PastaComum"));
            Configuracoes.ativo.CaminhoImagens = Path.GetFullPath(ini.LerString("Config", "caminhoImagens", Funcoes.pastaTORTEZA + "/imagens"));
            // For AppID "59", exported images go straight into the patient folder instead of the
            // configured image folder.
            if (Configuracoes.ativo.LicencaAtiva.AppID == "59")
            {
                Configuracoes.ativo.CaminhoImagens = pastaPac;
            }
            Configuracoes.ativo.PastaFW = ini.LerString("Config", "PastaFw", "");

            filmePadrao = ini.LerString("Config", "filmePadrao", "8x10");
            adminUser = ini.LerString("Config", "adminUser", "");
            adminPass = ini.LerString("Config", "adminPass", "");
            // An empty value means nothing is stored, so only a non-empty value is passed to the
            // decryption.
            if (adminPass != "")
            {
                adminPass = Criptografia.DecryptTORTEZA(adminPass);
            }

            popularEvol();
        }

        /// <summary>
        /// Order matters here. The printer is loaded first, then graf receives its folders. The tag
        /// dictionary is reset with an empty dictionary, and every tag from paci.xml is then copied
        /// in. Any exception is shown and logged but not rethrown, so the form can stay partly set
        /// up.
        /// </summary>
        private void popularEvol()
        {
            try
            {
                CarregarImpressoras(); 
                graf.setPastaAvulsa(pastaPac);
                graf.CaminhoTema = Configuracoes.ativo.PastaTema;
                graf.PrefixoTORTEZA = Configuracoes.ativo.CaminhoDados;
                // Replaces any dictionary taken from the first constructor with the contents of
                // the patient's paci.xml.
                this.dicionario = Funcoes.getDicionario(pastaPac + "/paci.xml");
                this.graf.setDicionario(new Dictionary<String, String>(), Configuracoes.ativo.LicencaAtiva);
                this.graf.setTraducaoFrases(this.pastaPac + "/traducao.txt");
                foreach (KeyValuePair<string, string> item in this.dicionario)
                {
                    this.graf.AddDicionario(item.Key, item.Value);
                }
                if (ModoCloud)
                {
                    // The code is zero-padded to six digits and its first three digits name a
                    // subfolder. For example, 4567 gives "004567" and subfolder "004". A code with
                    // more digits keeps them all, so 1234567 gives "123". Int32.Parse throws on a
                    // missing or non-numeric code, and the catch below handles that.
                    int codigo = Int32.Parse(dicionario["Codigo"]);
                    String subpasta = codigo.ToString("000000").Substring(0, 3);
                    // Two parents up from the patient folder. For example, "D:\c\pac\123" gives
                    // "D:\c\img".
                    Configuracoes.ativo.CaminhoImagens = Path.Combine(new DirectoryInfo(pastaPac).Parent.Parent.FullName, "img");
                    if (!Directory.Exists(Path.Combine(Configuracoes.ativo.CaminhoImagens,subpasta)))
                    {
                        Directory.CreateDirectory(Path.Combine(Configuracoes.ativo.CaminhoImagens, subpasta));
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao popular: " + erro.Message);
                ArqLog.GeraLog("Report TORTEZA", "log", erro.StackTrace + " - " + erro.Message);
            }
        }

        private void CarregarImpressoras()
        {
            // Preselects the ini's film size, such as "8x10", among the fixed sizes of the combo.
            cmbFilme.SelectedItem = filmePadrao;

            GalteVan.ZALLELOR.DryZALLELOR dryZALLELOR = new GalteVan.ZALLELOR.DryZALLELOR(Configuracoes.ativo.PastaComum + "/Impressoras");
            // A default printer takes precedence; otherwise the first printer listed is used. With
            // no printers, dry stays null and dpiSaida keeps its current value.
            dry = dryZALLELOR.listar().Where(p => p.Padrao).FirstOrDefault();
            if (dry == null)
            {
                dry = dryZALLELOR.listar().FirstOrDefault();
            }

            if (dry != null)
            {
                dpiSaida = dry.Resolucao;
            }
        }

        /// <summary>
        /// Adds table texts to both dicionario and graf under keys "[tab]&lt;id&gt;", which layouts
        /// can then reference. It does nothing without a current layout. Dictionary.Add throws on a
        /// duplicate key, so a second call stops at the first table already present. That error,
        /// like any other, is only logged.
        /// </summary>
        public void CarregaTabelas()
        {
            // verificando se existe as tabelas no pac
            if (rel == null) return;
            try
            {
                // The file name is built from the layout's folder name. For layout
                // "C:\r\Laudos\a.rel" it reads "<pastaPac>/LaudosTabelas.xml".
                String pastaPacConcat = this.pastaPac + "/" + Path.GetFileName(Path.GetDirectoryName(rel._NomeArquivo)) + "Tabelas.xml";

                if (File.Exists(pastaPacConcat))
                {
                    //carrega do arquivo
                    System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(TabelaCollection));
                    TextReader tr = new StreamReader(pastaPacConcat);

                    // The expected XML shape is defined by the nested TabelaCollection and Tabela
                    // classes at the end of this class.
                    TabelaCollection obj = (TabelaCollection)reader.Deserialize(tr);
                    foreach (Tabela item in obj.Tabela)
                    {
                        dicionario.Add("[tab]" + item.Id, item.Texto);
                        graf.AddDicionario("[tab]" + item.Id, item.Texto);
                    }
                }
                else
                {
                    // Fallback source: each slide of the patient's Apresentacao.xml, through the
                    // nested relations named below.
                    if (File.Exists(pastaPac + "/Apresentacao.xml"))
                    {
                        DataSet dsxml = Funcoes.abreXML(pastaPac + "/Apresentacao.xml");
                        foreach (DataRow dr in dsxml.Tables[0].Rows)
                        {
                            // Only the first ImagemSlides row of each slide is read. A slide
                            // without one throws here, and the catch below ends the whole load.
                            foreach (DataRow dr2 in dr.GetChildRows("Slide_ImagemSlides")[0].GetChildRows("ImagemSlides_ImagemSlide"))
                            {
                                // Rows with an empty "tabela" column add nothing. Otherwise
                                // "idRel" supplies the key suffix.
                                if ((dr2["tabela"]?.ToString() ?? "") != "")
                                {
                                    dicionario.Add("[tab]" + dr2["idRel"]?.ToString(), (dr2["tabela"]?.ToString() ?? ""));
                                    graf.AddDicionario("[tab]" + dr2["idRel"]?.ToString(), (dr2["tabela"]?.ToString() ?? ""));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog("Report TORTEZA", "log", "Erro ao carregar tabelas: " +  ex.StackTrace + " - " + ex.Message);
            }
        
        }

        /// <summary>
        /// Loads a layout by path. In group mode it loads every layout of the same folder instead.
        /// It ends with rel set, except when every load throws.
        /// </summary>
        public void setRelatorio(String nome)
        {
            // Lowercases the name and strips suffix doubling. "C:\R\Laudo.REL.XML" becomes
            // "c:\r\laudo.rel", and "laudo.rel.rel" loses the whole ".rel.rel" and becomes
            // "laudo".
            nome = nome.ToLower().Replace(".rel.rel", "");
            nome = nome.ToLower().Replace(".rel.xml", ".rel");
            // The layout named here is the one template mode reloads, as for a layout chosen in the list.
            this.salvaNomeRel = nome;
            if (File.Exists(nome))
            {
                try
                {
                    if (this.gerarGrupo)
                    {
                        // Group mode: the template presentation is expected in the same folder as
                        // the layouts.
                        String pasta = Path.GetDirectoryName(nome);
                        pptxModelo = Path.Combine(pasta, "modelo.pptx");
                        DirectoryInfo d = new DirectoryInfo(pasta);
                        // Every *.rel in the folder is added to listaRel. rel ends as the last one
                        // loaded, and control returns without running the single-layout branch.
                        foreach (var file in d.GetFiles("*.rel"))
                        {
                            rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(file.FullName);
                            listaRel.Add(rel); 
                        }
                        return;
                    }
                    else
                    {
                        rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(nome);
                        listaRel.Add(rel);
                    }
                }
                catch (Exception)
                {
                    // After a failed load, the normalized name is appended to the print folder and
                    // loaded again. rel is updated, but listaRel is not.
                    rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(Configuracoes.ativo.CaminhoImpressao + nome);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Arquivo " + nome + " não encontrado");
                // A missing file is reported, and a load under the print folder is still tried. A
                // failure there is not caught.
                rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(Configuracoes.ativo.CaminhoImpressao + nome);
            }
            return;

        }
        /// <summary>
        /// Writes the patient data for the current layout to CydaRia and opens CydaRia when the ini
        /// asks for it. Nothing happens unless the license AppID is "64" and a layout is loaded.
        /// </summary>
        public void chamaCydaRia()
        {
            if (Configuracoes.ativo.LicencaAtiva.AppID != "64") return;
            if (rel != null)
            {
                // The CydaRia folder comes from the lowercased exe path with "evoldx" and "bin"
                // removed, and a fixed folder is used if that does not exist.
                String pasta = Path.GetDirectoryName(Application.ExecutablePath.ToLower().Replace("evoldx", "").Replace("bin", "")) + "\\";
                if (!Directory.Exists(pasta))
                {
                    pasta = Funcoes.pastaTORTEZA;
                }
                IniFile ini = new IniFile(pasta + "CydaRia.ini");

                // AbreAuto defaults to "N"; the branches below handle "N" and "S".
                string ligado = ini.LerString("Config", "AbreAuto", "N");
                // CydaRia's data folder defaults to the same folder as its ini.
                String _dbCydaRia = ini.LerString("Config", "CaminhoDados", pasta);
                // With AbreAuto "N" and no CydaRia process running, it only launches CydaRia and
                // returns without writing data, so the user must call again.
                if ((ligado == "N") &&
                    (System.Diagnostics.Process.GetProcessesByName("cydaria").Count()==0) &&
                    (System.Diagnostics.Process.GetProcessesByName("CydaRia.vshost").Count() == 0)
                    )
                {
                    MessageBox.Show("CydaRia não está aberto! \n\nLembre-se de marcar a opção Monitorar pasta \nnas configurações do mesmo.", "e-Vol Dx");
                    Funcoes.abreCydaRia_exe(pasta, false);
                    return;
                }
                // With AbreAuto "S", the data is written first and CydaRia is opened afterwards.
                Funcoes.geraevolReldat(_dbCydaRia, dicionario, rel, pastaPac);
                if (ligado == "S")
                {
                    Funcoes.abreCydaRia_exe(pasta, true);
                }
            }
        }

        /// <summary>
        /// Runs when a layout is clicked in the list. The layout is reloaded from its own file
        /// instead of using the passed object. The parameter shadows the field, so "this.rel" is
        /// the form's copy.
        /// </summary>
        private void uGuiaRelatorios1_Selecionado(RelatorioTORTEZA rel)
        {
            // Drops images cached by graf for the previous layout.
            graf.limparBufferImage();
            this.rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(rel._NomeArquivo);
            this.salvaNomeRel = rel._NomeArquivo;
            // listaRel is reset to hold just this layout, which also ends any group loaded by
            // setRelatorio.
            listaRel.Clear();
            listaRel.Add(this.rel);
            // A background value of 0 is shown as black; any other value is read as ARGB.
            if (rel.CorFundo == 0)
            {
                panel1.BackColor = Color.Black;
            }
            else
            {
                panel1.BackColor = Color.FromArgb(rel.CorFundo);
            }
            // Applies the current zoom and invalidates the panel, which triggers the repaint of
            // the new layout.
            tbZoom_ValueChanged(null, null);
        }
        /// <summary>
        /// The print folder set by atribuirEvol must exist, or GetDirectories throws here.
        /// </summary>
        private void fenveRia_Load(object sender, EventArgs e)
        {
            Funcoes.PosicionarJanela(this, Configuracoes.ativo.AppID);
            DirectoryInfo[] diretorios = new DirectoryInfo(Configuracoes.ativo.CaminhoImpressao).GetDirectories();
            cmbGrupo.DisplayMember = "Name";
            cmbGrupo.ValueMember = "Name";
            // One entry per subfolder, shown and keyed by folder name.
            cmbGrupo.DataSource = diretorios.ToList();
            // Loads the first group directly. The handler is attached only after the binding, so
            // assigning DataSource cannot start a second load.
            cmbGrupo_SelectedIndexChanged(null, null);
            cmbGrupo.SelectedIndexChanged += cmbGrupo_SelectedIndexChanged;
        }

        private void panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves one step. The bounds keep the TrackBar within its -4..4
            // range, since setting Value outside that range throws.
            if (tbZoom.Value > -4 && e.Delta < 0) tbZoom.Value -= 1;
            if (tbZoom.Value < 4 && e.Delta > 0) tbZoom.Value += 1;
        }

        /// <summary>
        /// Repaints the preview. The layout is reloaded from disk on every paint, so a layout saved
        /// by the editor shows up on the next repaint.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (rel != null)
            {
                atualizaRelatorioAtual();
                graf.ModoEditor = true;     
                graf.Item = rel.Desenhos;
                graf.AlturaPagina = rel.Altura;
                graf.LarguraPagina = rel.Largura;
                // Converts millimetres to screen pixels at 96 DPI, scaled by zoom. An A4 page of
                // 210 x 297 mm at 100% gives 210/25.4*96 ≈ 794 by 297/25.4*96 ≈ 1123 pixels. At
                // 50% it gives about 397 by 561.
                int Altura = Convert.ToInt32((float)(rel.Altura * graf.Zoom / 100.0) / 25.4 * 96);
                int Largura = Convert.ToInt32((float)(rel.Largura * graf.Zoom / 100.0) / 25.4 * 96);

                // The page rectangle uses graf's colour, not the layout's CorFundo used by the
                // exports.
                SolidBrush Fundo = new SolidBrush(Color.FromArgb(graf.Cor));
                e.Graphics.FillRectangle(Fundo, 0, 0, Largura, Altura);

                graf.Desenhar(e.Graphics);

                e.Graphics.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Maps the nine TrackBar steps to zoom percentages: -4..4 give 10, 25, 50, 75, 100, 150,
        /// 200, 300 and 400. The layout-selection handler calls it with null arguments to reapply
        /// the zoom.
        /// </summary>
        private void tbZoom_ValueChanged(object sender, EventArgs e)
        {
            if (tbZoom.Value == -4)
            {
                graf.Zoom = 10;
            }

            if (tbZoom.Value == -3)
            {
                graf.Zoom = 25;
            }

            if (tbZoom.Value == -2)
            {
                graf.Zoom = 50;
            }
            if (tbZoom.Value == -1)
            {
                graf.Zoom = 75;
            }
            if (tbZoom.Value == 0)
            {
                graf.Zoom = 100;
            }
            if (tbZoom.Value == 1)
            {
                graf.Zoom = 150;
            }
            if (tbZoom.Value == 2)
            {
                graf.Zoom = 200;
            }
            if (tbZoom.Value == 3)
            {
                graf.Zoom = 300;
            }
            if (tbZoom.Value == 4)
            {
                graf.Zoom = 400;
            }
            lblZoom.Text = ("Zoom: " + graf.Zoom + "%");
            // Triggers panel1_Paint with the new zoom.
            panel1.Invalidate();
        }

        /// <summary>
        /// Opens the editor, owned by pai or else by this form, and returns it. Without a current
        /// layout nothing opens, and the previous editor (initially null) is returned. Errors are
        /// shown, and null is returned.
        /// </summary>
        public frmEditorRelatorio getEditor(Form pai = null)
        {
            try
            {
                abreEditor(pai == null ? this : pai);
                return frmEdit;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs the preview for the current layout. The returned editor is a new instance that is
        /// never loaded or shown.
        /// </summary>
        public frmEditorRelatorio getVisualizar(String pasta)
        {
            frmEditorRelatorio frmEdit = new frmEditorRelatorio();
            btnVisual_Click(null, null);
            return frmEdit;
        }

        /// <summary>
        /// Sends the current layout to print. Like getVisualizar, it returns a new editor that is
        /// never loaded or shown.
        /// </summary>
        public frmEditorRelatorio getImprimir(String pasta)
        {
            frmEditorRelatorio frmEdit = new frmEditorRelatorio();
            btnImprimir_Click(null, null);
            return frmEdit;
        }
        public void btnEditar_Click(object sender, EventArgs e)
        {
                abreEditor(this);
        }
        /// <summary>
        /// Opens the editor on the patient's own copy of the layout when there is one and template
        /// mode is off. Otherwise it opens the original layout and gives the editor the
        /// patient-copy path as its new name. For layout "C:\r\laudo.rel" and patient folder
        /// "D:\pac\123", the copy is "D:\pac\123\laudo.rel".
        /// </summary>
        public void abreEditor(Form pai = null)
        {
            if (rel != null)
            {
                atualizaRelatorioAtual();
                
                String nomeArq = Path.GetFileName(rel._NomeArquivo);
                String nomeArqRel = Path.GetFullPath(pastaPac + "/" + nomeArq);
                frmEdit = new frmEditorRelatorio();
                frmEdit.setDicionario(dicionario, Configuracoes.ativo.LicencaAtiva);
                frmEdit.setTraducaofrase(this.pastaPac + "/traducao.txt");
                frmEdit.setPastaAvulsa(this.pastaPac);
                // Hands over the object graf is drawing for, together with the tags, translations
                // and patient folder set just above.
                frmEdit.setObjeto(graf.getObjeto());
                if (!chkUsarTemplate.Checked && File.Exists(nomeArqRel) )
                {
                    frmEdit.Abrir(nomeArqRel);
                }
                else
                {
                    frmEdit.Abrir(rel._NomeArquivo);
                    frmEdit.setNovoNome(nomeArqRel);
                }
                frmEdit.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmEdit.Show(pai);
                // Pending window messages are processed so the editor is on screen before its
                // panel is opened.
                Application.DoEvents();
                frmEdit.abrirPainel();
            }
        }

        private void panel1_MouseHover(object sender, EventArgs e)
        {
            // Gives the panel focus so mouse-wheel zooming works without a click.
            panel1.Focus();
        }

        /// <summary>
        /// Exports each page of each listed layout as a JPG into
        /// "&lt;temp&gt;/&lt;CodigoPasta&gt;/" and uploads it. It then opens the share page for
        /// this machine in the default browser.
        /// </summary>
        public void compartilhar(bool abrir = false)
        {
            if (this.listaRel.Count == 0) return;
            String pasta = Path.GetTempPath() + dicionario["CodigoPasta"] + "/";
            Directory.CreateDirectory(pasta);
            foreach (var item in this.listaRel)
            {
                this.pagAtual = 1;
                for (int i = 0; i < this.paginas; i++)
                {
                    // Naming example: code 123, layout "laudo.rel" and one page give
                    // "123_laudo_trab.jpg". With two pages the names are "123_laudo_Pg1_trab.jpg"
                    // and "123_laudo_Pg2_trab.jpg".
                    arquivoAtual = pasta + dicionario["Codigo"] + "_" + Path.GetFileNameWithoutExtension(item._NomeArquivo) + (this.paginas == 1 ? "" : String.Format("_Pg{0}", this.pagAtual)) + "_trab.jpg";
                    this.rel = item;
                   // Exportar reloads rel before drawing, and for JPEG it also keeps a numbered
                   // copy under the patient's Rel folder.
                   Exportar(ImageFormat.Jpeg);
                    string Url = "http://reports.example/cli/p/upload.aspx?maquina=" + Funcoes.serialMaquina("") + "&f=novo&tp=compartilhar";
                    System.Net.WebClient Client = new System.Net.WebClient();
                    // Each page is uploaded as soon as it is written, and the service reply is
                    // only written to the console.
                    byte[] responseArray = Client.UploadFile(Url, arquivoAtual);
                    System.Console.Write(System.Text.Encoding.UTF8.GetString(responseArray));
                    pagAtual++;
                }
            }
            Process.Start("http://reports.example/cli/p/share-evoldx.aspx?m=" + Funcoes.serialMaquina(""));
        }

        /// <summary>
        /// Writes one JPG per page and layout into "&lt;image folder&gt;/&lt;CodigoPasta&gt;/",
        /// with the same naming as compartilhar. In the film-print flow each page also goes to
        /// montar right after it is written.
        /// </summary>
        public void btnJPG_Click(object sender, EventArgs e)
        {
            if (listaRel.Count == 0) return;
            // A missing folder is created by Exportar.
            String pasta = Configuracoes.ativo.CaminhoImagens + "/" + dicionario["CodigoPasta"] + "/";
            foreach (RelatorioTORTEZA item in listaRel)
            {
                this.pagAtual = 1;
                for (int i = 0; i<this.paginas; i++)
                {
                    arquivoAtual = pasta + dicionario["Codigo"] + "_" + Path.GetFileNameWithoutExtension(item._NomeArquivo) + (this.paginas == 1 ? "" : String.Format("_Pg{0}", this.pagAtual)) + "_trab.jpg";
                    this.rel = item;
                    Exportar( ImageFormat.Jpeg);
                    if (enviarDry)
                    {
                        this.montar();
                    }
                     pagAtual++;
                }
            }
        }

        /// <summary>
        /// Exports only the current layout, not listaRel, one BMP per page with the JPG naming and
        /// a ".bmp" extension.
        /// </summary>
        public void btnExportaBMP_Click(object sender, EventArgs e)
        {
            if (rel == null) return;
            this.pagAtual = 1;
            for (int i = 0; i < this.paginas; i++)
            {
                arquivoAtual = Configuracoes.ativo.CaminhoImagens + "/" + dicionario["CodigoPasta"] + "/" + dicionario["Codigo"] + "_" + Path.GetFileNameWithoutExtension(rel._NomeArquivo) + (this.paginas == 1 ? "" : String.Format("_Pg{0}", this.pagAtual)) + "_trab.bmp";
                Exportar( ImageFormat.Bmp);
                pagAtual++;
            }
        }

        /// <summary>
        /// Renders the current layout to a bitmap at print resolution. It either saves the bitmap
        /// to arquivoAtual or returns it. The return path skips the reload, so in-memory edits to
        /// rel (as made by btnGIF_Click) survive. A returned image belongs to the caller, who must
        /// dispose it. Errors are shown and logged, and null is returned.
        /// </summary>
        public System.Drawing.Image Exportar(ImageFormat tipo, Boolean retornarImagem = false)
        {
            try
            {
                if (!retornarImagem)
                {
                    atualizaRelatorioAtual();
                }
                // Creates the folder of the target path on demand. In the GIF flow that is the
                // patient folder itself.
                if (!Directory.Exists(Path.GetDirectoryName(arquivoAtual)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(arquivoAtual));
                }

                // A layout with no size is treated as A4 portrait, 210 x 297 mm.
                if (rel.Largura == 0 || rel.Altura == 0)
                {
                    rel.Altura = 297;
                    rel.Largura = 210;
                }

                // Uses the layout's own DPI, or 320 when it has none. EMF output always uses 100.
                double resolucao = 100;
                if (rel.Resolucao != 0)
                {
                    resolucao = rel.Resolucao;
                }
                else
                {
                    resolucao = 320;
                }

                if (tipo == ImageFormat.Emf)
                {
                    resolucao = 100;
                }

                // Millimetres to pixels at the chosen DPI. A4 at 320 DPI gives 210/25.4*320 ≈ 2646
                // by 297/25.4*320 ≈ 3742 pixels.
                Bitmap myBitmap = new Bitmap((Convert.ToInt32(rel.Largura / 25.4 * resolucao)),
                                (Convert.ToInt32(rel.Altura / 25.4 * resolucao)));
                if (rel.Resolucao != 0)
                {
                    myBitmap.SetResolution(rel.Resolucao, rel.Resolucao);
                }
                else
                {
                    myBitmap.SetResolution((float)resolucao, (float)resolucao);
                }

                Image imagem = (Image)myBitmap;
                Graphics g = Graphics.FromImage(imagem);
                Brush fundo = new System.Drawing.SolidBrush(Color.FromArgb(rel.CorFundo));
                // A background of 0 is painted black, as in the preview.
                g.FillRectangle(rel.CorFundo == 0 ? Brushes.Black : fundo, 0, 0, imagem.Width, imagem.Height);
                graf.ModoEditor = false;
                graf.Item = rel.Desenhos;
                // The zoom makes graf draw at the same scale as the 96-DPI preview. At 320 DPI it
                // is 320/96*100 ≈ 333.3%.
                graf.Zoom = (float)(((resolucao) / 96) * 100);
                if (this.paginas > 1)
                {
                    graf.SufixoPagina = String.Format("Pg{0}",this.pagAtual);
                }
                else
                {
                    graf.SufixoPagina = "";
                }
                // A "_qpg" marker in the layout file name overrides the page suffix. For
                // "laudo_qpg3.rel", the text after the marker is "3.rel", which gives "pg3". A
                // non-numeric remainder throws and ends the export through the catch below.
                if (rel._NomeArquivo.Contains("_qpg"))
                {
                    int per = Convert.ToInt32(rel._NomeArquivo.Substring(rel._NomeArquivo.IndexOf("_qpg") + 4).Replace(".rel", ""));
                    graf.SufixoPagina = "pg" + per;
                }
                
                
                graf.setNomeRel(Path.GetFileNameWithoutExtension(rel._NomeArquivo));

                graf.Desenhar(g);

                if (!retornarImagem)
                {
                    if (tipo == ImageFormat.Jpeg)
                    {
                        System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        // JPEG quality is fixed at 95.
                        EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 95L);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        var jpgEncoder = ImageCodecInfo.GetImageDecoders().Where(c => c.FormatID == ImageFormat.Jpeg.Guid).FirstOrDefault();
                        imagem.Save(arquivoAtual, jpgEncoder, myEncoderParameters);
                        try
                        {
                            // A failure to create the Rel folder is ignored here; a save into it
                            // that then fails reaches the outer catch.
                            Directory.CreateDirectory(pastaPac + "/Rel");
                        }
                        catch (Exception)
                        {
                            
                        }
                        // Keeps a copy under the first free name "<layout> <n>.jpg" with n from 1
                        // to 99. If "laudo 1.jpg" exists, the copy goes to "laudo 2.jpg". When all
                        // 99 names exist, no copy is made.
                        for (int i = 1; i < 100; i++)
                        {
                            String nomeRel = String.Format(pastaPac + "/Rel/{0} {1}.jpg", Path.GetFileNameWithoutExtension(rel._NomeArquivo.ToLower()), i);
                            if (!File.Exists(nomeRel))
                            {
                                imagem.Save(nomeRel, jpgEncoder, myEncoderParameters);
                                break;
                            }
                        }
                    }
                    else
                    {
                        imagem.Save(arquivoAtual, tipo);
                    }
                }
                else
                {
                    // Only the Graphics object is released here; the bitmap goes to the caller.
                    g.Dispose();
                    return imagem;
                }

                g.Dispose();
                imagem.Dispose();
                myBitmap.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao Exportar: " + ex.Message);
                ArqLog.GeraLog("Report TORTEZA", "log", ex.StackTrace + " - " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// In group mode, merges every exported "&lt;Codigo&gt;*_trab.jpg" of the patient into one
        /// PDF. Otherwise it renders the current layout straight to PDF. In both cases the
        /// resulting file is opened.
        /// </summary>
        public void btnPDF_Click(object sender, EventArgs e)
        {
            if (this.gerarGrupo)
            {
                // Page size handed to criaPDF in group mode, A4 in millimetres.
                int Altura = 297;
                int Largura = 210;
                var lista = new List<RelatorioTORTEZA>();
                String pasta = Configuracoes.ativo.CaminhoImagens + "/" + dicionario["CodigoPasta"] + "/";
                var dir = new DirectoryInfo(pasta);
                // Each JPG becomes a one-page layout holding a single image drawing that covers
                // the whole picture.
                foreach (var file in dir.GetFiles(dicionario["Codigo"] + "*_trab.jpg"))
                {
                    try
                    {
                        var relatorio = new RelatorioTORTEZA();
                        var desenho = new Desenho();
                        desenho.Tipo = TipoDesenho.Imagem;
                        desenho.Texto = file.FullName;
                        using (var image = Image.FromFile(file.FullName))
                        {
                            // Page size in mm comes from pixels and DPI: 2646 px at 320 dpi is
                            // 2646/320*25.4 ≈ 210 mm.
                            // libgdiplus reads no DPI (0) from its own JPEGs: taken as 96, as GDI+ does.
                            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96, dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
                            // Converts pixels to millimetres with the file's DPI, so each page
                            // keeps the physical size it was exported at.
                            relatorio.Largura = Convert.ToInt32(image.Width / dpiX * 25.4);
                            relatorio.Altura = Convert.ToInt32(image.Height / dpiY * 25.4);
                            relatorio.Resolucao = Convert.ToInt32(dpiX);
                            desenho.X2 = image.Width;
                            desenho.Y2 = image.Height;
                        }
                        relatorio.Desenhos.Add(desenho);
                        lista.Add(relatorio);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Without a current layout the name is "<Nome> Relatorio.pdf". Otherwise it uses
                // the layout folder's name in upper case; for a folder "laudos" it is
                // "<Nome>_LAUDOS.pdf".
                var strPDFPath = pasta + "\\" + dicionario["Nome"] + " Relatorio.pdf";
                if (rel != null)
                {
                    String pastaRel = Path.GetFileName(Path.GetDirectoryName(rel._NomeArquivo));
                    strPDFPath = pasta + "\\" + dicionario["Nome"] + "_" + pastaRel.ToUpper() + ".pdf";
                }
                try
                {
                    graf.setModoVisualizar(true);
                    // A failure here is only logged, and the file open below is still attempted.
                    graf.criaPDF(strPDFPath, null, Largura, Altura, lista);
                }
                catch (Exception ex)
                {
                    GalteVan.ArqLog.GeraLog(Application.ProductName, "Log", ex);
                }
                Process.Start( strPDFPath);
                return;
            }
            if (rel == null) return;
            // Single-layout path: reloads the layout, then sets graf's drawings and background
            // before creating the PDF.
            atualizaRelatorioAtual();
            graf.Item = rel.Desenhos;
            graf.Cor = rel.CorFundo;
            // Each missing side falls back to A4 separately.
            if (rel.Altura == 0) rel.Altura = 297;
            if (rel.Largura == 0) rel.Largura = 210;
            // Named like the JPG export, with ".pdf" and no page suffix.
            arquivoAtual = Configuracoes.ativo.CaminhoImagens + "/" + dicionario["CodigoPasta"] + "/" + dicionario["Codigo"] + "_" + Path.GetFileNameWithoutExtension(rel._NomeArquivo) + "_trab.pdf";
            if (!Directory.Exists(Path.GetDirectoryName(arquivoAtual)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(arquivoAtual));
            }
            try
            {
                graf.setModoVisualizar(true);
                graf.criaPDF(arquivoAtual, rel.Largura, rel.Altura);
                Process.Start( arquivoAtual);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar PDF: " + ex.Message);
                ArqLog.GeraLog("Report TORTEZA", "log", ex.StackTrace + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a preview of the freshly reloaded layout through the print helper. A missing or
        /// non-numeric "Codigo" leaves the code at 0 and dumps every tag to the console, and the
        /// preview still runs.
        /// </summary>
        public void btnVisual_Click(object sender, EventArgs e)
        {
            if (rel == null) return;
            ImpressaoHelper vi = new ImpressaoHelper();
            vi.PastaAvulsa = pastaPac;
            atualizaRelatorioAtual();
            int codigo = 0;
            try
            {
                codigo = Convert.ToInt32(dicionario["Codigo"]);
            }
            catch (Exception)
            {
                Console.WriteLine("erro : ");
                Console.WriteLine(dicionario.Keys.Count());
                foreach (string key in dicionario.Keys)
                {
                    Console.WriteLine(key + "=" + dicionario[key]);
                }
            }
            vi.Visualizar(rel, dicionario, codigo);
        }

        /// <summary>
        /// Same flow as btnVisual_Click, but the helper prints instead of previewing.
        /// </summary>
        public void btnImprimir_Click(object sender, EventArgs e)
        {
            if (rel == null) return;
            ImpressaoHelper vi = new ImpressaoHelper();
            vi.PastaAvulsa = pastaPac;
            atualizaRelatorioAtual();
            int codigo = 0;
            try
            {
                codigo = Convert.ToInt32(dicionario["Codigo"]);
            }
            catch (Exception)
            {
                Console.WriteLine("erro : ");
                Console.WriteLine(dicionario.Keys.Count());
                foreach (string key in dicionario.Keys)
                {
                    Console.WriteLine(key + "=" + dicionario[key]);
                }
            }
            vi.Imprimir(rel, dicionario, codigo);
        }

        /// <summary>
        /// Sends the current layouts to the film printer through the JPG export. While the flag is
        /// set, each JPG written goes to montar. Any exception is swallowed, and the flag is
        /// cleared afterwards, so later JPG exports only write files.
        /// </summary>
        public void btnDry_Click(object sender, EventArgs e)
        {
            if (rel == null) return;
            enviarDry = true;
            try
            {
                this.btnJPG_Click(null,null);
            }
            catch (Exception)
            {
            }
            enviarDry = false;
        }

        /// <summary>
        /// Builds a film-sized bitmap around the last exported JPG and sends it to the DICOM
        /// printer. A message then reports the result. Nothing happens when the JPG was not
        /// written.
        /// </summary>
        private void montar()
        {
            if (!File.Exists(arquivoAtual)) return;
            String msg = "Resultado do Envio\n\n";

            double largura = 0;
            double altura = 0;
            float margLeft = 0;
            float margRight = 0;
            float margTop = 0;
            float margBottom = 0;
            if (dry != null)
            {
                // Printer margins in millimetres are divided by 25.7 to get inches, which are
                // multiplied by the DPI further down. A 10 mm margin at 320 DPI gives 10/25.7*320
                // ≈ 124 pixels.
                margLeft = dry.MargemEsq / 25.7f;
                margRight = dry.MargemDir / 25.7f;
                margTop = dry.MargemSup / 25.7f;
                margBottom = dry.MargemInf / 25.7f;
            }
            // A film size such as "14x17" splits into "14" and "17" (inches).
            string[] split = cmbFilme.SelectedItem.ToString().ToLower().Split(new char[] { 'x' });
            // The JPG file stays open until this bitmap is disposed below.
            Bitmap x = new Bitmap(arquivoAtual);
            // 96 (GDI+) and 0 (libgdiplus, whose JPEGs keep no DPI) both mean "no DPI stored".
             if (x.VerticalResolution == 96 || x.VerticalResolution == 0)
            {
                x.SetResolution(dpiSaida, dpiSaida);
            }
            // Scales the image to the output DPI. A 300-DPI JPG at 320 DPI is enlarged by 320/300
            // ≈ 1.067. An image set to the output DPI just above keeps its pixel size.
            var proporcaoResolucao = dpiSaida / x.VerticalResolution;
            int imagemAltura = Convert.ToInt32(x.Height * proporcaoResolucao);
            int imagemLargura = Convert.ToInt32(x.Width * proporcaoResolucao);
            largura = Convert.ToInt32(split[1]);
            altura = Convert.ToInt32(split[0]);
            // A taller-than-wide image selects portrait; anything else, including a square,
            // selects landscape.
            if (x.Height > x.Width)
            {
                orientacaoSugerida = 0;
            }
            else
            {
                orientacaoSugerida = 1;
            }

            if (orientacaoSugerida == 0)
            {
                largura = Convert.ToInt32(split[1]);
                altura = Convert.ToInt32(split[0]);
            }
            else
            {
                largura = Convert.ToInt32(split[0]);
                altura = Convert.ToInt32(split[1]);
            }

            // Film pixels are inches times DPI, less 64. For "14x17" at 320 DPI, portrait gives
            // 14*320-64 = 4416 wide by 17*320-64 = 5376 high, and landscape swaps the two.
            Bitmap imagem = new Bitmap( Convert.ToInt32(altura * dpiSaida - 64), Convert.ToInt32(largura * dpiSaida - 64));
            imagem.SetResolution(dpiSaida, dpiSaida);

            Brush b = Brushes.Black;
            Pen p = Pens.White;
            Image imag = (Image)imagem;
            Graphics g = Graphics.FromImage(imag);
            // The film is black with a white border, and the image gets its own white frame at the
            // margin offset.
            g.FillRectangle(b, 0, 0, imag.Width, imag.Height);
            g.DrawRectangle(p, 0, 0, imag.Width, imag.Height);
            float top = margTop * dpiSaida;
            float left = margLeft * dpiSaida;

            if (x.VerticalResolution == 96)
            {
                x.SetResolution(dpiSaida, dpiSaida);
            }
            g.DrawImage(x, left, top, imagemLargura, imagemAltura);
            g.DrawRectangle(Pens.White, left, top, imagemLargura, imagemAltura);
            x.Dispose();
            if (!File.Exists(Path.GetTempPath()))
            {
                Directory.CreateDirectory(Path.GetTempPath());
            }
            // Fixed temporary file, overwritten on each call; enviarDIcom sends exactly this file.
            imag.Save(Path.GetTempPath() + "filmeEvolDX.bmp", ImageFormat.Bmp);
            if (enviarDIcom())
            {
                msg += "Enviado com sucesso: ";
            }
            else
            {
                msg += "Erro ao enviar!";
            }
            // All bitmaps and the Graphics object are released before the result message is shown.
            imagem.Dispose();
            g.Dispose();
            imag.Dispose();
            MessageBox.Show(msg, "e-Vol DX");
        }

        /// <summary>
        /// Sends the temporary film bitmap to the selected printer through an external DicomDP.exe
        /// beside the application. With no printer it shows a message, opens the printer list and
        /// returns false. Any exception is logged and reported as a missing print component, and
        /// false is returned.
        /// </summary>
        private bool enviarDIcom()
        {
            if (dry == null)
            {
                MessageBox.Show("Impressora padrão não encontrada!\n* Cadastre ou crie uma impressora padão.");
                this.btnImpressoras_Click(null, null);
                return false;
            }
            // Film size in the printer's format: "14x17" becomes "14INX17IN" and "8x10" becomes
            // "8INX10IN".
            dry.AFilmSize = cmbFilme.SelectedItem.ToString().Replace("x", "INX") + "IN";
            dry.Orientacao = orientacaoSugerida == 0 ? "PORTRAIT" : "LANDSCAPE";

            try
            {
                // Credentials come from the shared Configuracoes settings, not from the adminUser
                // and adminPass fields read in atribuirEvol.
                return dry.EnviarDicomPrint(Path.GetTempPath() + "filmeEvolDX.bmp", "815239121", 1, Configuracoes.ativo.AdminUser, Configuracoes.ativo.getAdminPass(), Path.GetDirectoryName(Application.ExecutablePath) + "\\DicomDP.exe");
            }
            catch (Exception e)
            {
                GalteVan.ArqLog.GeraLog(Application.ProductName, "Log", e);
                MessageBox.Show("O Componente de Impressão DICOM não foi Instalado!\n* Execute a aplicação como administrador");
            }
            return false;
        }

        /// <summary>
        /// Opens the printer list window and returns it so the caller can work with it.
        /// </summary>
        public frmDry getImpressora()
        {
            btnImpressoras_Click(null, null);
            return this.frmImpressora;
        }
        private void btnImpressoras_Click(object sender, EventArgs e)
        {
            // A new, modeless window over the shared printer folder opens on each click.
            frmImpressora = new frmDry(Configuracoes.ativo.PastaComum + "/Impressoras");
            frmImpressora.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmImpressora.Show();
        }

        private String atualizaRelatorioAtual()
        {
            String nomeArq = Path.GetFileName(rel._NomeArquivo);
            if (!chkUsarTemplate.Checked)
            {
                String nomeArqRel = pastaPac + "/" + nomeArq;
                if (File.Exists(nomeArqRel))
                {
                    rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(nomeArqRel);
                }
                else
                {
                    rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(rel._NomeArquivo);
                }
                return nomeArqRel;
            }
            else
            {
                // Template mode reloads the layout last chosen in the list or by setRelatorio, not the current rel.
                rel = new GalteVan.ZALLELOR.RelatorioCDTPST().Carregar(this.salvaNomeRel);
                return rel._NomeArquivo;
            }

        }
        /// <summary>
        /// Reloads the current layout from the source the new setting selects.
        /// </summary>
        private void chkUsarTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // With no layout loaded yet, the choice applies once one is.
            if (rel != null) atualizaRelatorioAtual();
        }

        private void btnCydaria_Click(object sender, EventArgs e)
        {
            this.chamaCydaRia();
        }

        /// <summary>
        /// Points the layout list at "&lt;print folder&gt;\&lt;group name&gt;" and reloads it. With
        /// no selection, the path ends in the separator.
        /// </summary>
        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.uGuiaRelatorios1.RemoveControles();
            this.uGuiaRelatorios1.CaminhoImpressao = Configuracoes.ativo.CaminhoImpressao + "\\" + cmbGrupo.SelectedValue?.ToString();
            this.uGuiaRelatorios1.Carregar();
        }

        /// <summary>
        /// Saves the window position under the same AppID that fenveRia_Load uses to restore it.
        /// </summary>
        private void fenveRia_FormClosing(object sender, FormClosingEventArgs e)
        {
            Funcoes.SalvarPosicaoJanela(this, Configuracoes.ativo.AppID);
        }
        /// <summary>
        /// Builds an animated GIF from the "axi_*.jpg" frames in "&lt;pastaPac&gt;/temp" by
        /// re-rendering the layout once per frame. It uploads the GIF and, on success, copies its
        /// link to the clipboard.
        /// </summary>
        public void btnGIF_Click(object sender, EventArgs e)
        {
            if (rel == null)
            {
                MessageBox.Show("Selecione um relatorio.");
                return;
            }

            frmProgressoSimples frm = new frmProgressoSimples();
            frm.Show();
            // Removes the Axi drawings from the in-memory layout only. The next reload from disk
            // brings them back.
            rel.Desenhos = rel.Desenhos.Where(d => d.Tipo != TipoDesenho.Axi).ToList();
            this.arquivoAtual = pastaPac + "/temp";
            Directory.CreateDirectory(arquivoAtual);
            // The GIF is written to "<pastaPac>\<layout name>.gif".
            String resp = pastaPac + "\\" + Path.GetFileNameWithoutExtension(rel._NomeArquivo) + ".gif";
            try
            {
                DirectoryInfo dir = new DirectoryInfo(this.arquivoAtual);
                FileInfo[] files = dir.GetFiles("axi_*.jpg");
                // Frame count equals the number of matching files. With none, the progress window
                // is closed and the user is told.
                if (files.Count() > 0)
                {
                    AnimatedGifEncoder encoder = new AnimatedGifEncoder();
                    encoder.Start(resp);
                    // 250 ms per frame gives four frames per second.
                    encoder.SetDelay(250);
                    //-1:no repeat,0:always repeat
                    encoder.SetQuality(95);
                    encoder.SetRepeat(0);
                    // Progress step per frame. With four frames it is 25, so the bar reads 25, 50,
                    // 75 and 100.
                    var valor = 100d / (files.Count());
                    for (int i = 0; i < (files.Count()); i++)
                    {
                        // Advances every image path by one two-digit number. At i = 0, "00"
                        // becomes "01", and at i = 1, "01" becomes "02". Frames therefore render
                        // "axi_01.jpg", "axi_02.jpg" and so on.
                        rel.Desenhos.Where(d => d.Tipo == TipoDesenho.Imagem).ToList().ForEach(d => { d.Texto = d.Texto.Replace(i.ToString("00"), (i + 1).ToString("00")); });
                        // Passing true skips the reload, so the advanced paths and the removed Axi
                        // drawings hold while rendering.
                        Image image = this.Exportar(ImageFormat.Jpeg, true);
                        encoder.AddFrame(image);
                        // AddFrame has encoded the frame, so its full-size bitmap is released.
                        image.Dispose();
                        frm.setValor((int)((i + 1) * valor));
                    }
                    encoder.Finish();
                }
                else
                {
                    frm.Close();
                    MessageBox.Show("Nenhuma imagem foi encontrada!");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar Gif: " + ex.Message);
                return;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            
            string _retorno = "";
            // Uploads into the "gif" folder under the license Id.
            _retorno = UploadFile(resp, "gif", "imagem", Configuracoes.ativo.LicencaAtiva.Id.ToString() ?? "");
            if (_retorno == "Ok!")
            {
                // The link assumes the server names the file after the patient code with the
                // "_fb.gif" suffix, as UploadFile requests.
                var link = "reports.example/gif/" + Configuracoes.ativo.LicencaAtiva.Id + "/" + dicionario["Codigo"] + "_fb.gif";
                Clipboard.SetText(link);
                frm.Close();
                MessageBox.Show("Seu arquivo está disponivel em: \n\n" + link);
            }
            else
            {
                MessageBox.Show("Erro ao subir imagem: \n\n" + _retorno);
            }
        }

        /// <summary>
        /// Reads the whole file and sends it to the client web service under the name
        /// "&lt;Codigo&gt;_fb.gif", whatever the local file is called. A reply of "ok" in any
        /// letter case returns "Ok!". Any other reply is returned as is, and an exception returns
        /// "Erro:" with its message.
        /// </summary>
        private string UploadFile(string filename, string subPasta, string tipo, string clinica)
        {
            try
            {
                br.com.cdtsoftware.wsClientesSoapClient ws = new br.com.cdtsoftware.wsClientesSoapClient();
                br.com.cdtsoftware.SegurancaClientes seguranca = new br.com.cdtsoftware.SegurancaClientes();
                // The service account is the host's setting, beside the service's endpoint in its .config.
                seguranca.Usuario = System.Configuration.ConfigurationManager.AppSettings["wsClientesUsuario"];
                seguranca.Senha = System.Configuration.ConfigurationManager.AppSettings["wsClientesSenha"];

                String strNome = dicionario["Codigo"] + "_fb.gif";
                FileInfo ifile = new FileInfo(filename);
                Int64 FileSize = ifile.Length;

                Double nTamanho = Convert.ToDouble(ifile.Length / 1000000);

                FileStream objFileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);

                BinaryReader objBinaryReader = new BinaryReader(objFileStream);
                // The read length is the file size cast to Int32, so the file is read in one call.
                Byte[] objBytes = objBinaryReader.ReadBytes((Int32)FileSize);

                objBinaryReader.Close();
                String retorno = ws.SubirArquivo(seguranca, objBytes, strNome, subPasta, tipo, clinica);
                objFileStream.Close();
                objFileStream.Dispose();
                if (retorno.ToLower() != "ok")
                {
                    return retorno;
                }
                else
                {
                    return "Ok!";
                }
            }
            catch (Exception ex)
            {
                return "Erro:" + ex.Message;
            }
        }

        /// <summary>
        /// Builds a new PowerPoint presentation with one blank slide per listed layout. Images and
        /// texts are placed from the layout coordinates. The presentation is saved beside the
        /// patient data and opened.
        /// </summary>
        public void btnPPT_Click(object sender, EventArgs e)
        {
            if (this.listaRel.Count == 0) return;
            float multi = 0.75f; //96 dpi para os 72 pontos por polegada do ppt
            String pastaRel = "";

            Microsoft.Office.Interop.PowerPoint.Application x = new Microsoft.Office.Interop.PowerPoint.Application();

            Microsoft.Office.Interop.PowerPoint._Slide slide;
            // The presentation is created without a window.
            Microsoft.Office.Interop.PowerPoint.Presentation iPres = x.Presentations.Add(Microsoft.Office.Core.MsoTriState.msoFalse);

            // PowerPoint slide positions start at 1.
            int sildeCounter = 1;
            foreach (var item in this.listaRel)
            {
                if (pastaRel == "")
                {
                    String pastaRelx = Path.GetFileName(Path.GetDirectoryName(item._NomeArquivo));
                    // Output name from the first layout's folder. For layouts in "...\laudos\" it
                    // is "<pastaPac>\<Nome>_LAUDOS.pptx".
                    pastaRel = Path.GetFullPath(pastaPac + "\\" + dicionario["Nome"] + "_" + pastaRelx.ToUpper() + ".pptx");

                }
                // Millimetres to points at 72 per inch. 210 x 297 mm gives about 595.3 x 841.9
                // points.
                iPres.PageSetup.SlideWidth = item.Largura / 25.4f * 72;
                iPres.PageSetup.SlideHeight = item.Altura / 25.4f * 72;
                slide = iPres.Slides.Add(sildeCounter++, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank);

                slide.Background.Fill.BackColor.RGB = ColorTranslator.ToOle(Color.FromArgb(item.CorFundo));

                // Only drawings with text are exported. For images that text is the file path, and
                // for texts it is the content with tags.
                foreach (Desenho d in item.Desenhos.Where(d => (d.Texto ?? "") != ""))
                {
                    if (d.Tipo == TipoDesenho.Imagem)
                    {
                        // Image tags are resolved by graf to a real file. Drawings whose file is
                        // missing are skipped.
                        String nomeImagem = Path.GetFullPath(graf.TraduzTagsImagens(d.Texto));
                        if (File.Exists(nomeImagem))
                        {
                            Bitmap bm = new Bitmap(nomeImagem);
                            float height = (d.Y2 - d.Y);
                            float width = (d.X2 - d.X);
                            float ratioY = height / (float)(bm.Height);
                            float ratioX = width / (float)(bm.Width);
                            // Fits the picture into its box keeping its aspect ratio and centres
                            // it. For a 400 x 300 box and an 800 x 400 image, ratioX is 0.5 and
                            // ratioY is 0.75, so the ratio is 0.5. The image is drawn at 400 x 200
                            // with offY 50, which becomes 300 x 150 points.
                            float ratio = ratioX > ratioY ? ratioY : ratioX;
                            float offX = (width - (bm.Width * ratio)) / 2f;
                            float offY = (height - (bm.Height * ratio)) / 2f;

                            var imagem = slide.Shapes.AddPicture(nomeImagem, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, (d.X + offX) * multi, (d.Y + offY) * multi, bm.Width * ratio * multi, (bm.Height * ratio) * multi);
                            // Each crop edge is applied only when its cut coordinate is non-zero,
                            // measured against the box offset and scaled by the fit ratio.
                            if (d.Cortar)
                            {
                                if (d.CorteX != 0) imagem.PictureFormat.CropLeft = (d.CorteX - d.X - offX) * ratio;
                                if (d.CorteY != 0) imagem.PictureFormat.CropTop = (d.CorteY - d.Y - offY) * ratio;
                                if (d.CorteX2 != 0) imagem.PictureFormat.CropRight = (bm.Width - d.CorteX2 - offX) * ratio;
                                if (d.CorteY2 != 0) imagem.PictureFormat.CropBottom = (bm.Height - d.CorteY2 - offY) * ratio;

                            }
                            bm.Dispose();
                        }

                    }
                    else if (d.Tipo == TipoDesenho.Texto)
                    {
                        // Tags in the text are replaced with patient values before the textbox is
                        // filled.
                        String texto = graf.TraduzTagDicionario(d.Texto);
                        Microsoft.Office.Interop.PowerPoint.TextRange r = slide.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal,
                            d.X * multi, d.Y * multi, (d.X2 - d.X) * .8f, (d.Y2 - d.Y) * multi).TextFrame.TextRange;

                        r.Text = texto;
                        r.Font.Name = d.Fonte;
                        r.Font.Size = d.TamanhoFonte;
                        r.Font.Underline = d.Sublinhado ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Bold = d.Negrito ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Italic = d.Italico ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Color.RGB = ColorTranslator.ToOle(Color.FromArgb(d.Cor));
                        // Style "C" centres the text and "R" right-aligns it; any other style
                        // keeps PowerPoint's default alignment.
                        if (d.Estilo.Contains("C"))
                        {
                            r.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignCenter;
                        }
                        else if (d.Estilo.Contains("R"))
                        {
                            r.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignRight;
                        }
                    }
                }
            }
            // The presentation is saved and closed, and PowerPoint is quit before the file is
            // opened with its default program.
            iPres.SaveAs(pastaRel, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTrue);

            iPres.Close();
            x.Quit();
            Process.Start(pastaRel);
        }

        /// <summary>
        /// Fills the slides of the group's modelo.pptx instead of building blank slides. Each
        /// layout is placed on the template slide named by its marker drawing. The result is saved
        /// under the same name pattern as btnPPT_Click, so the template file itself is not
        /// overwritten.
        /// </summary>
        public void btnPPTnew_Click(object sender, EventArgs e)
        {
            if (this.listaRel.Count == 0) return;
            if (!File.Exists(pptxModelo))
            {
                MessageBox.Show("Arquivo PPTX de modelo não encontrado.");
                return;
            }
            float multi = 0.75f; //96 dpi para os 72 pontos por polegada do ppt
            String pastaSaida = "";

            Microsoft.Office.Interop.PowerPoint.Application x = new Microsoft.Office.Interop.PowerPoint.Application();
            // The template is opened without a window and not read-only.
            Microsoft.Office.Interop.PowerPoint.Presentation iPres = x.Presentations.Open(pptxModelo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse);

            foreach (var item in this.listaRel)
            {
                if (pastaSaida == "")
                {
                    String pastaRelx = Path.GetFileName(Path.GetDirectoryName(item._NomeArquivo));
                    pastaSaida = Path.GetFullPath(pastaPac + "\\" + dicionario["Nome"] + "_" + pastaRelx.ToUpper() + ".pptx");

                }

                // Each layout needs a drawing "[slide]<n>" naming a slide of the template, e.g.
                // "[slide]3". The marker is taken out of the in-memory layout while its slide is
                // filled, so it is not drawn as text, and put back afterwards for the next export.
                var desenhoSlide = item.Desenhos.FirstOrDefault(d => d.Texto != null && d.Texto.StartsWith("[slide]"));
                int index = int.Parse(desenhoSlide.Texto.Replace("[slide]",""));
                int posicaoSlide = item.Desenhos.IndexOf(desenhoSlide);
                item.Desenhos.Remove(desenhoSlide);
                
                // Template slides are numbered from 1, so "[slide]1" targets the first slide. A
                // number past the last slide throws.
                Microsoft.Office.Interop.PowerPoint._Slide slide = iPres.Slides[index];
                
                foreach (Desenho d in item.Desenhos.Where(d => (d.Texto ?? "") != ""))
                {
                    if (d.Tipo == TipoDesenho.Imagem)
                    {
                        String nomeImagem = Path.GetFullPath(graf.TraduzTagsImagens(d.Texto));
                        if (File.Exists(nomeImagem))
                        {
                            Bitmap bm = new Bitmap(nomeImagem);
                            float height = (d.Y2 - d.Y);
                            float width = (d.X2 - d.X);
                            float ratioY = height / (float)(bm.Height);
                            float ratioX = width / (float)(bm.Width);
                            float ratio = ratioX > ratioY ? ratioY : ratioX;
                            float offX = (width - (bm.Width * ratio)) / 2f;
                            float offY = (height - (bm.Height * ratio)) / 2f;
                            var imagem = slide.Shapes.AddPicture(nomeImagem, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, (d.X + offX) * multi, (d.Y + offY) * multi, bm.Width * ratio * multi, (bm.Height * ratio) * multi);
                            if (d.Cortar)
                            {
                                if (d.CorteX != 0) imagem.PictureFormat.CropLeft = (d.CorteX - d.X - offX) * ratio;
                                if (d.CorteY != 0) imagem.PictureFormat.CropTop = (d.CorteY - d.Y - offY) * ratio;
                                if (d.CorteX2 != 0) imagem.PictureFormat.CropRight = (bm.Width - d.CorteX2 - offX) * ratio;
                                if (d.CorteY2 != 0) imagem.PictureFormat.CropBottom = (bm.Height - d.CorteY2 - offY) * ratio;

                            }
                            bm.Dispose();
                        }

                    }
                    else if (d.Tipo == TipoDesenho.Texto)
                    {
                        String texto = graf.TraduzTagDicionario(d.Texto);
                        Microsoft.Office.Interop.PowerPoint.TextRange r = slide.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal,
                            d.X * multi, d.Y * multi, (d.X2 - d.X) * .8f, (d.Y2 - d.Y) * multi).TextFrame.TextRange;

                        r.Text = texto;
                        r.Font.Name = d.Fonte;
                        r.Font.Size = d.TamanhoFonte;
                        r.Font.Underline = d.Sublinhado ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Bold = d.Negrito ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Italic = d.Italico ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                        r.Font.Color.RGB = ColorTranslator.ToOle(Color.FromArgb(d.Cor));
                        if (d.Estilo.Contains("C"))
                        {
                            r.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignCenter;
                        }
                        else if (d.Estilo.Contains("R"))
                        {
                            r.ParagraphFormat.Alignment = Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment.ppAlignRight;
                        }
                    }
                }
                item.Desenhos.Insert(posicaoSlide, desenhoSlide);
            }
            iPres.SaveAs(pastaSaida, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTrue);

            iPres.Close();
            x.Quit();
            Process.Start(pastaSaida);

        }

        /// <summary>
        /// Root of the "&lt;pastaPac&gt;/&lt;folder&gt;Tabelas.xml" file read by CarregaTabelas.
        /// Its table entries sit in a "Tabelas" element as "Tabela" items.
        /// </summary>
        [Serializable]
        [XmlRoot("TabelaCollection")]
        public class TabelaCollection
        {
            [XmlArray("Tabelas")]
            [XmlArrayItem("Tabela", typeof(frmReportTORTEZA.Tabela))]
            public frmReportTORTEZA.Tabela[] Tabela { get; set; }
        }

        /// <summary>
        /// One table entry. Its Id becomes the dictionary key "[tab]&lt;Id&gt;", and Texto becomes
        /// the value.
        /// </summary>
        [Serializable]
        public class Tabela
        {
            [XmlElement("Id")]
            public string Id { get; set; }

            [XmlElement("Texto")]
            public string Texto { get; set; }
        }
    }
}
