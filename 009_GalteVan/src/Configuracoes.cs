using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;

namespace GalteVan
{
    /// <summary>
    /// Settings shared by every program (paths, servers, printer defaults, style, licence). Each program's own
    /// settings class (ConfigDS, ConfigCDT) derives from it, loads its ini file and sets itself as ativo.
    /// </summary>
    public class Configuracoes
    {
        private static Configuracoes _ativo;

        /// <summary>The settings in use; a plain instance until a program's settings class loads its file.</summary>
        public static Configuracoes ativo
        {
            get { if (_ativo == null) _ativo = new Configuracoes(); return _ativo; }
            set { _ativo = value; }
        }

        protected string versaoAPP = "1.0";
        protected string prefixoAPP = "TORTEZA";
        protected string arqRegistro = "";
        protected string arquivoINI = "";
        protected List<string> recentes = new List<string>();

        private Traducoes traducao;

        public string VersaoAPP { get { return versaoAPP; } set { versaoAPP = value; } }
        public string PrefixoAPP { get { return prefixoAPP; } set { prefixoAPP = value; } }
        /// <summary>Licence file of the program.</summary>
        public string ArqRegistro { get { return arqRegistro; } set { arqRegistro = value; } }
        public string AppID { get; set; } = "";
        /// <summary>Section of the ini file the settings are read from (several clinics can share one file).</summary>
        public string Secao { get; set; } = "Config";
        public string Cultura { get; set; } = "pt-BR";

        public string CaminhoDados { get; set; }
        public string CaminhoImagens { get; set; }
        public string CaminhoImpressao { get; set; }
        public string CaminhoDicom { get; set; }
        public string CaminhoExecutavel { get; set; }
        public string PastaComum { get; set; } = Funcoes.pastaTORTEZA + "PastaComum";
        public string PastaAvulsa { get; set; }
        public string PastaTema { get; set; }
        public string PastaFW { get; set; }

        public string Basefx { get; set; }
        public string ServerFx { get; set; }
        /// <summary>Firebird connection string of the FotonX database (getFBString of ServerFx and Basefx).</summary>
        public string ConexaoFX { get; set; }
        /// <summary>The same connection string under the name the data classes use.</summary>
        public string ConexaoFB { get { return ConexaoFX; } set { ConexaoFX = value; } }
        /// <summary>The same values under the names older callers use.</summary>
        public string BaseFX { get { return Basefx; } set { Basefx = value; } }
        public string ServerIB { get { return ServerFx; } set { ServerFx = value; } }
        public string ServidorSOdonto { get; set; }
        public string ClinicaSOdonto { get; set; }

        public string ImpressoraPadrao { get; set; }
        public string DryPadrao { get; set; }
        public string FilmePadrao { get; set; }
        public string AparelhoPadrao { get; set; }
        public bool MonitorarPasta { get; set; }
        public bool CompativelDS { get; set; }
        public bool SelecionarComControl { get; set; }
        public bool ExecutarComoAdministrador { get; set; }
        public string AdminUser { get; set; }
        /// <summary>Administrator password as kept in the ini file (encrypted); getAdminPass gives it in clear.</summary>
        public string AdminPass { get; set; }

        public Licenca LicencaAtiva { get; set; }
        public EstiloApp Estilo { get; set; } = new EstiloApp();
        public bool IsMacOs { get { return Funcoes.isMacOS(); } }

        /// <summary>Texts of the screens in the current culture.</summary>
        public Traducoes Traducao
        {
            get
            {
                if (traducao == null || traducao.Cultura != Cultura)
                    traducao = new Traducoes(Funcoes.pastaTORTEZA + prefixoAPP + "." + Cultura + ".txt", Cultura);
                return traducao;
            }
        }

        public string getAdminPass()
        {
            return (AdminPass ?? "") == "" ? "" : Criptografia.DecryptTORTEZA(AdminPass);
        }

        /// <summary>Sections of the ini file loaded last (one per clinic the program can open).</summary>
        public string[] getSecoes()
        {
            if ((arquivoINI ?? "") == "" || !File.Exists(arquivoINI)) return new[] { Secao };
            return File.ReadAllLines(arquivoINI).Select(l => l.Trim())
                .Where(l => l.StartsWith("[") && l.EndsWith("]")).Select(l => l.Substring(1, l.Length - 2)).ToArray();
        }

        /// <summary>File prefix of an appointment's images: CaminhoImagens\000\000123 (its folder made when criarPasta).</summary>
        public string ImagensAtendimento(int seqAtend, bool criarPasta = true)
        {
            string s = seqAtend.ToString("000000");
            string pasta = Path.Combine(CaminhoImagens ?? "", s.Substring(0, 3));
            if (criarPasta && !Directory.Exists(pasta)) Directory.CreateDirectory(pasta);
            return Path.Combine(pasta, s);
        }

        /// <summary>Photo of the patient: the registration photo, or the one taken at the appointment.</summary>
        public string fotoPaciente(int idPaciente, int seqAtend)
        {
            string cad = Path.Combine(CaminhoImagens ?? "", "ftcad", idPaciente.ToString("000000") + "pac.jpg");
            return File.Exists(cad) ? cad : ImagensAtendimento(seqAtend, false) + "ffr.jpg";
        }

        public virtual void addRecente(string valor)
        {
            recentes.Remove(valor);
            recentes.Insert(0, valor);
            if (recentes.Count > 10) recentes.RemoveAt(10);
        }

        /// <summary>Makes the program's folders under the programs' own folder.</summary>
        public virtual void CriarPastas()
        {
            CriarPastas(Funcoes.pastaTORTEZA + prefixoAPP);
        }

        /// <summary>Makes the folder and the ones every program keeps in it (report groups, print layouts).</summary>
        public void CriarPastas(string caminho)
        {
            foreach (string p in new[] { caminho, Path.Combine(caminho, "Grupo"), Path.Combine(caminho, "Impressao") })
                if (!Directory.Exists(p)) Directory.CreateDirectory(p);
        }

        /// <summary>Reads the options every program has (culture, style, remote server) from the ini file.</summary>
        public void carregar(IniFile ini)
        {
            arquivoINI = ini.path;
            Cultura = ini.LerString(Secao, "Cultura", Cultura);
            ServidorSOdonto = ini.LerString(Secao, "ServidorSOdonto", ServidorSOdonto ?? "");
            Estilo.corFundo = ini.LerString(Secao, "CorFundo", Estilo.corFundo);
            Estilo.corTexto = ini.LerString(Secao, "CorTexto", Estilo.corTexto);
            Estilo.corAlternativa = ini.LerString(Secao, "CorAlternativa", Estilo.corAlternativa);
            Estilo.corBotoes = ini.LerString(Secao, "CorBotoes", Estilo.corBotoes);
        }

        /// <summary>Writes back what carregar reads, to the ini file loaded last.</summary>
        public void salvaOpcoes()
        {
            if ((arquivoINI ?? "") == "") return;
            IniFile ini = new IniFile(arquivoINI);
            ini.SalvaString(Secao, "Cultura", Cultura);
            ini.SalvaString(Secao, "ServidorSOdonto", ServidorSOdonto ?? "");
            ini.SalvaString(Secao, "CorFundo", Estilo.corFundo);
            ini.SalvaString(Secao, "CorTexto", Estilo.corTexto);
            ini.SalvaString(Secao, "CorAlternativa", Estilo.corAlternativa);
            ini.SalvaString(Secao, "CorBotoes", Estilo.corBotoes);
        }

        private static bool valida(Licenca lic, int idApp)
        {
            try { return lic.validar(idApp.ToString()); }
            catch (Exception e) { ArqLog.GeraLog(e); return false; }
        }

        private Licenca licencaDoArquivo()
        {
            Licenca lic = new LicencaZALLELOR().Carregar(ArqRegistro);
            if (lic == null)
                lic = new Licenca { AppID = AppID, SerialMaquina = Funcoes.serialMaquina("") };
            return lic;
        }

        private void salvaLicenca(Licenca lic)
        {
            LicencaZALLELOR z = new LicencaZALLELOR(Path.GetDirectoryName(Path.GetFullPath(ArqRegistro)));
            lic._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + Path.GetFileName(ArqRegistro);
            z.Salvar(lic);
        }

        /// <summary>
        /// Loads the program's licence (ArqRegistro) into cfg.LicencaAtiva and checks it; when it does not pass, asks the
        /// licence server for this machine's key and checks again. True only for a licence that passes Licenca.validar.
        /// </summary>
        public bool GerenciaLicencas(int idApp, Configuracoes cfg, IBaseDadosZALLELOR bd, Image imagem, bool silencioso)
        {
            Licenca lic = cfg.licencaDoArquivo();
            cfg.LicencaAtiva = lic;
            if (valida(lic, idApp)) return true;
            lic.baixaChave();
            if (valida(lic, idApp))
            {
                cfg.salvaLicenca(lic);
                return true;
            }
            ArqLog.GeraLog(cfg.PrefixoAPP, "log", "Licença não validada para a máquina " + Funcoes.serialMaquina(""));
            return false;
        }

        /// <summary>Refreshes the licence's data and validity from the licence server; saves it when it then passes.</summary>
        public void AtualizaLicenca()
        {
            Licenca lic = LicencaAtiva ?? licencaDoArquivo();
            LicencaAtiva = lic;
            lic.baixaChave();
            if (valida(lic, 0))
                salvaLicenca(lic);
        }
    }

    /// <summary>Colours of the program's screens (names or #rrggbb).</summary>
    public class EstiloApp
    {
        public string corFundo = "Control";
        public string corTexto = "ControlText";
        public string corAlternativa = "ControlLight";
        public string corBotoes = "Control";
    }

    /// <summary>
    /// Screen texts of one culture, kept in a "key=text" file; keys asked for that the file lacks are added to it
    /// (with the text the screen had) by salvaSePrecisa.
    /// </summary>
    public class Traducoes
    {
        private readonly string arquivo;
        private readonly Dictionary<string, string> textos = new Dictionary<string, string>();
        private bool mudou;
        public string Cultura { get; private set; }

        public Traducoes(string arquivo, string cultura)
        {
            this.arquivo = arquivo;
            Cultura = cultura;
            if (File.Exists(arquivo))
                foreach (string l in File.ReadAllLines(arquivo))
                {
                    int i = l.IndexOf('=');
                    if (i > 0) textos[l.Substring(0, i)] = l.Substring(i + 1).Replace("\\n", "\n");
                }
        }

        public string Traduzir(string chave, string padrao)
        {
            string t;
            if (textos.TryGetValue(chave, out t)) return t;
            textos[chave] = padrao;
            mudou = true;
            return padrao;
        }

        public void salvaSePrecisa()
        {
            if (!mudou) return;
            File.WriteAllLines(arquivo, textos.Select(k => k.Key + "=" + (k.Value ?? "").Replace("\n", "\\n")));
            mudou = false;
        }
    }
}
