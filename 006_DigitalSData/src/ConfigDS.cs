/*
 * Keeps the application's settings in one shared object, reads them from an INI file, writes them
 * back and creates the folders the application works in. The first read of ativo builds the
 * instance: the constructor sets the app identity, creates the base folders, loads the INI through
 * Carregar, and only then creates the folders whose paths come from loaded values. Carregar also
 * sets Configuracoes.ativo to this instance and records the file name, so Salvar() and addRecente
 * write back to the same file. Salvar(string) writes the keys under the names Carregar reads, and
 * booleans go through the file as "S" or "N".
 */
using System;
using GalteVan;

namespace DigitalSData
{
    /// <summary>
    /// Extends Configuracoes. CaminhoDados, Secao, PastaComum, CaminhoImagens, arquivoINI and
    /// carregar are used here but declared in that base class; this class adds its own folder,
    /// server, margin and flag settings on top.
    /// </summary>
    public class ConfigDS : Configuracoes
    {
        /// <summary>
        /// The one instance handed out by ativo; it is null until the first read of that property.
        /// </summary>
        private static ConfigDS cfg;

        private string debug;
        private string fonteDados;
        private string integracaoPadrao;
        private bool exportaAuto;
        private string tamanhoFilme;

        /// <summary>
        /// Fallback values for the CaminhoImagens, ServerIB and BaseFx keys. Only FromFotonX
        /// assigns them, and Carregar calls it only when the app INI file does not exist.
        /// </summary>
        private string padraoServerIB;
        private string padraoBaseIB;
        private string padraoImagens;

        /// <summary>
        /// Read as a double, with 1.00 when the INI has no Calibragem key.
        /// </summary>
        private double calibragem;

        private string servidorTrophy;
        private string pastaXMLTrophy;
        private bool exportaIndicacaoTrophy;

        private string pastaXMLScanora;
        private string pastaXMLCliniview;

        private string pastaDigoraMDB;
        private string pastaDurr;
        private string pastaToiVIEW;
        private string pastaVatec;
        private string userVatec;
        /// <summary>
        /// Holds the value as read from the INI. getVatecPass returns it after passing it through
        /// Funcoes.Decrypt, and Salvar writes this stored form back unchanged.
        /// </summary>
        private string passVatec;
        
        private string servidorSirona;
        private string servidorScanora;
        private string servidorCliniview;
        private string servidorPlanmeca;
        private string servidorCsImaging;
        private string caminhoExeCsImaging;

        private string pastaImagensDUrr;
        private string pastaImagensToiVIEW;
        private string pastaImagensDigora;
        private string pastaImagensVatec;
        private string pastaImagensSirona;
        private string pastaImagensScanora;
        private string pastaImagensCliniview;
        private string pastaImagensPlanmeca;

        private double vCliniview;
        private double vSirona;

        private string caminhoTORTEZA2000;

        /// <summary>
        /// Starts at the default data folder and is replaced by the loaded CaminhoDados in
        /// Carregar. Because of that, CriarPastas builds its subfolders under the configured folder
        /// rather than under this default.
        /// </summary>
        private string caminhoDigitalS = Funcoes.pastaTORTEZA + "DigitalS";
        /// <summary>
        /// Equals the default Carregar uses for CaminhoNewTomExe, so the value stays the same after
        /// a load when the key is absent.
        /// </summary>
        private string caminhoNewTomExe = "C:\\NNT\\";

        /// <summary>
        /// Print margins are held as float. The INI holds them as doubles: they are narrowed with
        /// Convert.ToSingle on load and widened again by salvaDuplo on save.
        /// </summary>
        private float margemEsq;
        private float margemDir;
        private float margemSup;
        private float margemInf;

        private bool geraQrCode;

        private bool gerarPontosTele;

        /// <summary>
        /// Private, so ativo is the only way to obtain an instance. The order of steps matters:
        /// base folders come first, then Carregar fills CaminhoDados, PastaComum and
        /// CaminhoImagens, and only after that can the CriarPastas override build the paths that
        /// depend on them.
        /// </summary>
        private ConfigDS()
        {
            versaoAPP = "7.0";
            prefixoAPP = "DigitalS";
            AppID = "41";
            arqRegistro = Funcoes.pastaTORTEZA + prefixoAPP + ".lic";
            CompativelDS = true;
            recentes = new System.Collections.Generic.List<string>();
            base.CriarPastas();
            Carregar(Funcoes.pastaTORTEZA + prefixoAPP + @".ini");
            // Inclui os caminhos
            CriarPastas();
			//Monta padrão de cores
			Estilo.corFundo = "ActiveCaption";
			Estilo.corTexto = "#FFFFFF";
			Estilo.corAlternativa = "#0f0f0f";
			Estilo.corBotoes = "#323232";
		}

        /// <summary>
        /// Repeats the constructor's load sequence without changing versaoAPP, prefixoAPP or AppID,
        /// so it rereads the INI named after the current prefixoAPP. The recent list is replaced by
        /// a new empty list before Carregar runs, and the folders are checked again afterwards.
        /// </summary>
        public void setConfigApp()
        {
            arqRegistro = Funcoes.pastaTORTEZA + prefixoAPP + ".lic";
            recentes = new System.Collections.Generic.List<string>();
            base.CriarPastas();
            Carregar(Funcoes.pastaTORTEZA + prefixoAPP + ".ini");
            // Inclui os caminhos
            CriarPastas();            
        }

        /// <summary>
        /// Creates the instance on first access, which loads the INI and creates folders as a side
        /// effect. Every later access returns that same object.
        /// </summary>
        public static ConfigDS ativo
        {
            get
            {
                if (cfg == null)
                {
                    cfg = new ConfigDS();
                }
                return cfg;
            }
        }
        public string CaminhoAquisicao
        {
            get
            {
                // For example, a CaminhoDados of c:\torteza\DigitalS gives
                // c:\torteza\DigitalS\aquisicao.
                return CaminhoDados + "\\aquisicao";
            }
        }
        /// <summary>
        /// Follows CaminhoDados, so changing the data folder also moves the print folder. For
        /// example, a CaminhoDados of c:\torteza\DigitalS gives c:\torteza\DigitalS\Impressao.
        /// </summary>
        public string CaminhoImpressao
        {
            get
            {
                return CaminhoDados + "\\Impressao";
            }
        }
        /// <summary>
        /// The image path does not depend on CaminhoDados. An id of 123 always maps to
        /// c:\torteza\ftcad\123.JPG.
        /// </summary>
        public string CaminhoImagem(string id)
        {
            return System.IO.Path.Combine(Funcoes.pastaTORTEZA, "ftcad", id + ".JPG");
        }
        public string Debug
        {
            get { return debug; }
            set { debug = value; }
        }
        public string FonteDados
        {
            get { return fonteDados; }
            set { fonteDados = value; }
        }
        public string IntegracaoPadrao
        {
            get { return integracaoPadrao; }
            set { integracaoPadrao = value; }
        }
        public string ServidorTrophy
        {
            get { return servidorTrophy; }
            set { servidorTrophy = value; }
        }
        public string PastaXMLTrophy
        {
            get { return pastaXMLTrophy; }
            set { pastaXMLTrophy = value; }
        }
        public bool ExportaIndicacaoTrophy
        {
            get { return exportaIndicacaoTrophy; }
            set { exportaIndicacaoTrophy = value; }
        }
        public string PastaDigoraMDB
        {
            get { return pastaDigoraMDB; }
            set { pastaDigoraMDB = value; }
        }
        public string PastaDurr
        {
            get { return pastaDurr; }
            set { pastaDurr = value; }
        }
        public string PastaToiVIEW
        {
            get { return pastaToiVIEW; }
            set { pastaToiVIEW = value; }
        }
        public string ServidorSirona
        {
            get { return servidorSirona; }
            set { servidorSirona = value; }
        }
        public string ServidorPlanmeca
        {
            get { return servidorPlanmeca; }
            set { servidorPlanmeca = value; }
        }
        public string PastaImagensDUrr
        {
            get { return pastaImagensDUrr; }
            set { pastaImagensDUrr = value; }
        }
        public string PastaImagensToiVIEW
        {
            get { return pastaImagensToiVIEW; }
            set { pastaImagensToiVIEW = value; }
        }
        public string ServidorScanora
        {
            get { return servidorScanora; }
            set { servidorScanora = value; }
        }
        public string PastaImagensDigora
        {
            get { return pastaImagensDigora; }
            set { pastaImagensDigora = value; }
        }
        public string PastaImagensVatec
        {
            get { return pastaImagensVatec; }
            set { pastaImagensVatec = value; }
        }
        public string PastaImagensSirona
        {
            get { return pastaImagensSirona; }
            set { pastaImagensSirona = value; }
        }
        public string PastaImagensScanora
        {
            get { return pastaImagensScanora; }
            set { pastaImagensScanora = value; }
        }
        public string ServidorCsImaging
        {
            get { return servidorCsImaging; }
            set { servidorCsImaging = value; }
        }
        public string CaminhoExeCsImaging
        {
            get { return caminhoExeCsImaging; }
            set { caminhoExeCsImaging = value; }
        }
        public string PastaVatec
        {
            get { return pastaVatec; }
            set { pastaVatec = value; }
        }

        public string UserVatec
        {
            get => userVatec;
            set => userVatec = value;
        }
        public string PassVatec
        {
            get => passVatec;
            set => passVatec = value;
        }


        /// <summary>
        /// Decrypts the stored value on every call. The PassVatec property itself returns the text
        /// exactly as it is held.
        /// </summary>
        public string getVatecPass()
        {
            return Funcoes.Decrypt(passVatec);
        }

        public string PastaXMLScanora
        {
            get { return pastaXMLScanora; }
            set { pastaXMLScanora = value; }
        }
        public string PastaXMLCliniview
        {
            get { return pastaXMLCliniview; }
            set { pastaXMLCliniview = value; }
        }
        public string ServidorCliniview
        {
            get { return servidorCliniview; }
            set { servidorCliniview = value; }
        }
        public string PastaImagensCliniview
        {
            get { return pastaImagensCliniview; }
            set { pastaImagensCliniview = value; }
        }
        public string PastaImagensPlanmeca
        {
            get { return pastaImagensPlanmeca; }
            set { pastaImagensPlanmeca = value; }
        }
        public string CaminhoTORTEZA2000
        {
            get { return caminhoTORTEZA2000; }
            set { caminhoTORTEZA2000 = value; }
        }
        /// <summary>
        /// Saves the whole configuration after each entry is added, so it needs a loaded file:
        /// Salvar() throws while arquivoINI is empty.
        /// </summary>
        public override void addRecente(string valor)
        {
            base.addRecente(valor);
            Salvar();
        }
        public double Calibragem
        {
            get { return calibragem; }
            set { calibragem = value; }
        }
        public float MargemEsq
        {
            get { return margemEsq; }
            set { margemEsq = value; }
        }
        public float MargemDir
        {
            get { return margemDir; }
            set { margemDir = value; }
        }
        public float MargemSup
        {
            get { return margemSup; }
            set { margemSup = value; }
        }
        public float MargemInf
        {
            get { return margemInf; }
            set { margemInf = value; }
        }
        public bool GeraQrCode
        {
            get { return geraQrCode; }
            set { geraQrCode = value; }
        }
        public bool ExportaAuto
        {
            get { return exportaAuto; }
            set { exportaAuto = value; }
        }
        public string TamanhoFilme
        {
            get { return tamanhoFilme; }
            set { tamanhoFilme = value; }
        }

        public double VSirona
        {
            get => vSirona;
            set => vSirona = value;
        }

        public double VCliniview
        {
            get => vCliniview;
            set => vCliniview = value;
        }

        public bool GerarPontosTele
        {
            get => gerarPontosTele;
            set => gerarPontosTele = value;
        }

        public string CaminhoNewTomExe
        {
            get => caminhoNewTomExe;
            set => caminhoNewTomExe = value;
        }

        /// <summary>
        /// Loads the settings from the given INI file, using a default for each key that is absent.
        /// If the file does not exist, FromFotonX first fills the fallbacks for the images folder,
        /// server and base from the shared ConfigTORTEZA.ini.
        /// </summary>
        public void Carregar(string arquivo)
        {
            if (!System.IO.File.Exists(arquivo))
            {
                FromFotonX("Server1");                
            }

            IniFile inif = new IniFile(arquivo);

            // Lets the base class read its own settings from the same file before the keys below
            // are read.
            carregar(inif);

            // Example: if Funcoes.pastaTORTEZA is c:\torteza\ and the key is absent, CaminhoDados
            // becomes c:\torteza\DigitalS. Copying it into caminhoDigitalS keeps CriarPastas in
            // step with the loaded value.
            CaminhoDados = inif.LerString(Secao, "CaminhoDados", Funcoes.pastaTORTEZA + prefixoAPP);
            caminhoDigitalS = CaminhoDados;

            CaminhoImagens = inif.LerString(Secao, "CaminhoImagens", padraoImagens);

            // ServerFx and Basefx must be read before the next step, which builds ConexaoFX from
            // them through Funcoes.getFBString.
            ServerFx = inif.LerString(Secao, "ServerIB", padraoServerIB);
            Basefx = inif.LerString(Secao, "BaseFx", padraoBaseIB);

            ConexaoFX = string.Format(Funcoes.getFBString(ServerFx, Basefx));

            // Debug stays a string, "N" when the key is absent; it is not turned into a boolean
            // like the S/N keys further down.
            debug = inif.LerString(Secao, "Debug", "N");

            // DryPadrao, FilmePadrao and AparelhoPadrao are empty text when their keys are absent.
            DryPadrao = inif.LerString(Secao, "Dry", "");
            FilmePadrao = inif.LerString(Secao, "Filme", "");
            fonteDados = inif.LerString(Secao, "FonteDados", "Arquivo");
            PastaComum = inif.LerString(Secao, "PastaComum", Funcoes.pastaTORTEZA + "PastaComum");
            AparelhoPadrao = inif.LerString(Secao, "AparelhoPadrao", "");
            integracaoPadrao = inif.LerString(Secao, "IntegracaoPadrao", "CliniView");

            // Kept as text, with "0" as the default; no numeric check happens here.
            tamanhoFilme = inif.LerString(Secao, "TamanhoFilme", "0");

            // Each integration has its own server, XML-folder or image-folder key. Server keys
            // default to ".", and several image folders share the same QuickExport default path.
            servidorTrophy = inif.LerString(Secao, "ServidorTrophy", ".");
            pastaXMLTrophy = inif.LerString(Secao, "PastaXMLTrophy", @"D:\ImagensTrophy\");
            pastaXMLScanora = inif.LerString(Secao, "PastaXMLScanora", @"C:\ScanoraData\DB\Files\Pats0000\");
            pastaXMLCliniview = inif.LerString(Secao, "PastaXMLCliniview", @"C:\CVDATA\DB\Files\Pats0000\");

            pastaDigoraMDB = inif.LerString(Secao, "PastaDigoraMDB", "");
            pastaDurr = inif.LerString(Secao, "PastaDurr", "");
            pastaToiVIEW = inif.LerString(Secao, "PastaToiVIEW", @"C:\JMoritaMFG\ToIView");
            servidorSirona = inif.LerString(Secao, "ServidorSirona", ".");

            servidorScanora = inif.LerString(Secao, "ServidorScanora", ".");
            servidorCliniview = inif.LerString(Secao, "ServidorCliniview", ".");
            servidorPlanmeca = inif.LerString(Secao, "ServidorPlanmeca", ".");

            pastaImagensDUrr = inif.LerString(Secao, "PastaImagensDUrr", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaImagensToiVIEW = inif.LerString(Secao, "PastaImagensToiVIEW", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaImagensScanora = inif.LerString(Secao, "PastaImagensScanora", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaImagensCliniview = inif.LerString(Secao, "PastaImagensCliniview", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaImagensPlanmeca = inif.LerString(Secao, "PastaImagensPlanmeca", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaImagensDigora = inif.LerString(Secao, "PastaImagensDigora", @"C:\TORTEZA\Imagens\QuickExport\");
            pastaVatec = inif.LerString(Secao, "PastaVatec", @"c:\pax400");
            pastaImagensVatec = inif.LerString(Secao, "PastaImagensVatec", @"c:\pax400\backup\");
            pastaImagensSirona = inif.LerString(Secao, "PastaImagensSirona", @"C:\TORTEZA\Imagens\QuickExport\");

            caminhoNewTomExe = inif.LerString(Secao, "CaminhoNewTomExe", "C:\\NNT\\");
            caminhoExeCsImaging = inif.LerString(Secao, "CaminhoExeCsImaging", @"C:\Program Files(x86)\Carestream\CSImaging8");
            servidorCsImaging = inif.LerString(Secao, "ServidorCsImaging", @"http://localhost:9002");
            userVatec = inif.LerString(Secao, "UserVatec", "postgres");
            // Goes through the PassVatec setter and stays in its stored form; decoding happens
            // only in getVatecPass.
            PassVatec = inif.LerString(Secao, "PassVatec", "<VATEC_PASSWORD_ENCRYPTED>");            

            // Read as doubles; when the keys are absent they become 3 and 1.
            vSirona = inif.LerDuplo(Secao, "VSirona", 3);
            vCliniview = inif.LerDuplo(Secao, "VCliniview", 1);

            // The default depends on CaminhoDados, so this read must stay after it. For example, a
            // CaminhoDados of D:\Dados gives D:\Dados\tema.
            PastaTema = inif.LerString(Secao, "PastaTema", CaminhoDados + @"\tema");

            caminhoTORTEZA2000 = inif.LerString(Secao, "CaminhoTORTEZA2000", Funcoes.pastaTORTEZA + "dados");

            calibragem = inif.LerDuplo(Secao, "Calibragem", 1.00);

            // The keys are spelled MargemEsq, margemDir, margemSup and margemInf, and Salvar
            // writes the same spellings. Keep the two places identical when renaming one of them.
            margemEsq = Convert.ToSingle(inif.LerDuplo(Secao, "MargemEsq", 0));
            margemDir = Convert.ToSingle(inif.LerDuplo(Secao, "margemDir", 0));
            margemSup = Convert.ToSingle(inif.LerDuplo(Secao, "margemSup", 0));
            margemInf = Convert.ToSingle(inif.LerDuplo(Secao, "margemInf", 0));

            // Only an exact "S" gives true. QrCode=S sets geraQrCode, while s, Y or an empty value
            // leave it false. ExportaIndicacaoTrophy defaults to "S", so it is true when its key
            // is absent.
            geraQrCode = (inif.LerString(Secao, "QrCode", "N") == "S");
            exportaIndicacaoTrophy = (inif.LerString(Secao, "ExportaIndicacaoTrophy", "S") == "S");
            exportaAuto = (inif.LerString(Secao, "ExportaAuto", "N") == "S");

            PastaFW = inif.LerString(Secao, "PastaFW", "");

            gerarPontosTele = (inif.LerString(Secao, "GerarPontosTele", "N") == "S");

            // The admin flag and the User and Pass values are read as stored; Salvar writes them
            // back under the same three keys.
            ExecutarComoAdministrador = (inif.LerString(Secao, "ExecutarComoAdministrador", "N") == "S");
            AdminUser = inif.LerString(Secao, "User", "");
            AdminPass = inif.LerString(Secao, "Pass", "");

            // Recorded near the end, so Salvar() and addRecente see a file name only after the
            // other settings have been read.
            arquivoINI = arquivo;

            // Points the base class's shared instance at this object, so code that reads
            // Configuracoes.ativo sees these settings.
            Configuracoes.ativo = this;
        }

        /// <summary>
        /// Writes the configuration to the given INI file under the key names Carregar reads.
        /// Before writing, an empty PastaFW is filled by a web lookup keyed on the active licence
        /// id. That value is saved with the rest, so later saves skip the lookup once it is set.
        /// </summary>
        public void Salvar(string arquivo)
        {
            // Populando pasta fw caso necessário
            try
            {
                if ((PastaFW ?? "") == "")
                {
                    System.Net.WebClient webClient = new System.Net.WebClient();

                    PastaFW = webClient.DownloadString("http://data.example/cli/p/getData.aspx?clifw=" + LicencaAtiva.Id);

                    // A reply equal to the licence id itself is treated as no folder and cleared
                    // back to empty.
                    if (PastaFW == (LicencaAtiva.Id + "" ?? ""))
                        PastaFW = "";
                }
            }
            catch (Exception ex)
            {
                // A failure during the lookup is logged and the save goes on; if the download
                // itself fails, PastaFW keeps its previous value.
                ArqLog.GeraLog(ex);
            }

            // Each SalvaString or salvaDuplo call writes one key. Secao comes from the base class,
            // so load and save use the same section.
            IniFile inif = new IniFile(arquivo);

            inif.SalvaString(Secao, "CaminhoDados", CaminhoDados);
            inif.SalvaString(Secao, "CaminhoImagens", CaminhoImagens);

            inif.SalvaString(Secao, "PastaTema", PastaTema);
            inif.SalvaString(Secao, "ServerIB", ServerFx);
            inif.SalvaString(Secao, "BaseFx", Basefx);
            inif.SalvaString(Secao, "Dry", DryPadrao);
            inif.SalvaString(Secao, "Filme", FilmePadrao);
            inif.SalvaString(Secao, "FonteDados", fonteDados);
            inif.SalvaString(Secao, "IntegracaoPadrao", integracaoPadrao);
            inif.SalvaString(Secao, "AparelhoPadrao", AparelhoPadrao);

            inif.SalvaString(Secao, "TamanhoFilme", tamanhoFilme);

            inif.SalvaString(Secao, "ServidorTrophy", servidorTrophy);
            inif.SalvaString(Secao, "PastaXMLTrophy", pastaXMLTrophy);
            inif.SalvaString(Secao, "PastaXMLScanora", pastaXMLScanora);
            inif.SalvaString(Secao, "PastaXMLCliniview", pastaXMLCliniview);

            inif.SalvaString(Secao, "PastaDigoraMDB", pastaDigoraMDB);
            inif.SalvaString(Secao, "PastaDurr", pastaDurr);
            inif.SalvaString(Secao, "PastaToiVIEW", pastaToiVIEW);
            inif.SalvaString(Secao, "ServidorSirona", servidorSirona);
            inif.SalvaString(Secao, "ServidorScanora", servidorScanora);
            inif.SalvaString(Secao, "ServidorCliniview", servidorCliniview);
            inif.SalvaString(Secao, "ServidorPlanmeca", servidorPlanmeca);

            inif.SalvaString(Secao, "PastaImagensSirona", pastaImagensSirona);
            inif.SalvaString(Secao, "PastaImagensDUrr", pastaImagensDUrr);
            inif.SalvaString(Secao, "PastaImagensToiVIEW", pastaImagensToiVIEW);
            inif.SalvaString(Secao, "PastaImagensScanora", pastaImagensScanora);
            inif.SalvaString(Secao, "PastaImagensCliniview", pastaImagensCliniview);
            inif.SalvaString(Secao, "PastaImagensPlanmeca", pastaImagensPlanmeca);
            inif.SalvaString(Secao, "PastaImagensDigora", pastaImagensDigora);
            inif.SalvaString(Secao, "PastaImagensVatec", pastaImagensVatec);
            inif.SalvaString(Secao, "PastaVatec", pastaVatec);
            inif.SalvaString(Secao, "UserVatec", userVatec);
            inif.SalvaString(Secao, "PassVatec", PassVatec);

            inif.SalvaString(Secao, "CaminhoNewTomExe", caminhoNewTomExe);
            inif.SalvaString(Secao, "CaminhoExeCsImaging", caminhoExeCsImaging);
            inif.SalvaString(Secao, "ServidorCsImaging", servidorCsImaging);
            
            // Doubles are written through salvaDuplo so that LerDuplo can read them back on the
            // next load.
            inif.salvaDuplo(Secao, "VSirona", vSirona);
            inif.salvaDuplo(Secao, "VCliniview", vCliniview);

            inif.SalvaString(Secao, "PastaComum", PastaComum);
            inif.SalvaString(Secao, "CaminhoTORTEZA2000", caminhoTORTEZA2000);

            inif.salvaDuplo(Secao, "Calibragem", calibragem);
            inif.salvaDuplo(Secao, "MargemEsq", margemEsq);
            inif.salvaDuplo(Secao, "margemDir", margemDir);
            inif.salvaDuplo(Secao, "margemSup", margemSup);
            inif.salvaDuplo(Secao, "margemInf", margemInf);

            // Booleans are written as "S" or "N"; "S" is the only value Carregar turns back into
            // true.
            inif.SalvaString(Secao, "ExecutarComoAdministrador", ExecutarComoAdministrador ? "S" : "N");
            inif.SalvaString(Secao, "ExportaIndicacaoTrophy", exportaIndicacaoTrophy ? "S" : "N");
            inif.SalvaString(Secao, "ExportaAuto", exportaAuto ? "S" : "N");
            inif.SalvaString(Secao, "QrCode", geraQrCode ? "S" : "N");

            inif.SalvaString(Secao, "PastaFw", PastaFW);
            
            inif.SalvaString(Secao, "GerarPontosTele", gerarPontosTele ? "S" : "N");
            
            inif.SalvaString(Secao, "User", AdminUser);
            inif.SalvaString(Secao, "Pass", AdminPass);
        }

        /// <summary>
        /// Reads fallbacks from the shared ConfigTORTEZA.ini, in the section named by tag; Carregar
        /// passes "Server1". Each of the three keys has its own built-in default when the section
        /// lacks it.
        /// </summary>
        public void FromFotonX(string tag)
        {
            IniFile ini = new IniFile(Funcoes.pastaTORTEZA + "ConfigTORTEZA.ini");
            padraoServerIB = ini.LerString(tag, "Server", "server");
            padraoBaseIB = ini.LerString(tag, "Base", @"c:\usr\dados\interbase\fotonx.gdb");
            padraoImagens = ini.LerString(tag, "Imagens", Funcoes.pastaTORTEZA + "Imagens");
        }

        /// <summary>
        /// Saves to the file recorded by Carregar, and throws when arquivoINI is empty, meaning no
        /// file has been recorded yet.
        /// </summary>
        public void Salvar()
        {
            if (arquivoINI == "")
            {
                throw new Exception("O arquivo não foi carregado!");
            }
            Salvar(arquivoINI);
        }

        /// <summary>
        /// Creates the working folders, checking each one before creating it. It uses
        /// caminhoDigitalS, CaminhoDados, PastaComum and CaminhoImagens, so it must run after
        /// Carregar has set them; the constructor and setConfigApp both keep that order.
        /// </summary>
        public override void CriarPastas()
        {
            // Lets the base class create its own folders under the data folder first.
            base.CriarPastas(caminhoDigitalS);

            if (!System.IO.Directory.Exists(caminhoDigitalS + @"\Atendimento"))
            {
                System.IO.Directory.CreateDirectory(caminhoDigitalS + "\\Atendimento");
            }
            if (!System.IO.Directory.Exists(caminhoDigitalS + @"\Paciente"))
            {
                System.IO.Directory.CreateDirectory(caminhoDigitalS + "\\Paciente");
            }
            if (!System.IO.Directory.Exists(caminhoDigitalS + @"\Indicacao"))
            {
                System.IO.Directory.CreateDirectory(caminhoDigitalS + "\\Indicacao");
            }
            if (!System.IO.Directory.Exists(caminhoDigitalS + @"\Usuario"))
            {
                System.IO.Directory.CreateDirectory(caminhoDigitalS + "\\Usuario");
            }
            if (!System.IO.Directory.Exists(System.IO.Path.GetTempPath()))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetTempPath());
            }

            if (!System.IO.Directory.Exists(Funcoes.pastaTORTEZA + "temp"))
            {
                System.IO.Directory.CreateDirectory(Funcoes.pastaTORTEZA + "temp");
            }

            if (!System.IO.Directory.Exists(PastaComum + @"\Impressoras"))
            {
                System.IO.Directory.CreateDirectory(PastaComum + "\\Impressoras");
            }
            if (!System.IO.Directory.Exists(PastaComum + @"\Aparelhos"))
            {
                System.IO.Directory.CreateDirectory(PastaComum + "\\Aparelhos");
            }
            if (!System.IO.Directory.Exists(PastaComum + @"\Complemento"))
            {
                System.IO.Directory.CreateDirectory(PastaComum + "\\Complemento");
            }
            // Directory.CreateDirectory also creates missing parent folders, so a path such as
            // CaminhoImagens\FotoLab works even before CaminhoImagens itself exists.
            if (!System.IO.Directory.Exists(CaminhoImagens + @"\Fila-Protocolo7"))
            {
                System.IO.Directory.CreateDirectory(CaminhoImagens + "\\Fila-Protocolo7");
            }
            if (!System.IO.Directory.Exists(CaminhoImagens + @"\FotoLab\"))
            {
                System.IO.Directory.CreateDirectory(CaminhoImagens + @"\FotoLab\");
            }
            if (!System.IO.Directory.Exists(Funcoes.pastaTORTEZA + @"Imagens\QuickExport") )
            {
                System.IO.Directory.CreateDirectory(Funcoes.pastaTORTEZA + @"Imagens\QuickExport");
            }
            // Grupo, Base and bk go under CaminhoDados. Since Carregar sets caminhoDigitalS to the
            // same value, they end up beside Atendimento, Paciente, Indicacao and Usuario.
            if (!System.IO.Directory.Exists(CaminhoDados + @"\Grupo"))
            {
                System.IO.Directory.CreateDirectory(CaminhoDados + @"\Grupo");
            }

            if (!System.IO.Directory.Exists(CaminhoDados + @"\Base"))
            {
                System.IO.Directory.CreateDirectory(CaminhoDados + @"\Base");
            }
            if (!System.IO.Directory.Exists(Funcoes.pastaTORTEZA + "temp"))
            {
                System.IO.Directory.CreateDirectory(Funcoes.pastaTORTEZA + "temp");
            }
            // Patient photos (CaminhoImagem).
            System.IO.Directory.CreateDirectory(Funcoes.pastaTORTEZA + "ftcad");

            if(!System.IO.Directory.Exists(CaminhoDados + @"\bk\"))
            {
                System.IO.Directory.CreateDirectory(CaminhoDados + @"\bk\");
            }
        }
    }
}
