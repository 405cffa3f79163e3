/*
 * Holds the application's single configuration object, created on first use through ativo or
 * Inicializar. Construction sets the app identity, loads CentralExames.ini from Funcoes.pastaCDT
 * and creates the working folders. Carregar reads each setting with a fallback, taking the
 * fallbacks first from a section of ConfigCDT.ini, then derives CaminhoFonteDadosAtual from
 * FonteDados and publishes itself as Configuracoes.ativo. Salvar writes the settings back.
 * SetaCaminhoSistema points another system's remoto.ini at a per-clinic folder under the data
 * path.
 */
using System;
using System.IO;
using GalteVan;

namespace CentralExamesOnlineData
{
    /// <summary>
    /// My Singleton Pattern
    /// This class doesn't implement a locker to use in multi-thread environment
    /// </summary>
    public class ConfigCDT : Configuracoes
    {
        private static ConfigCDT cfg;
        private string fonteDados;
        private string sistemasPadrao;
        private string caminhoCDT2000;
        private string caminhoFonteDadosAtual;
        /// <summary>
        /// These fallbacks are filled by FromFotonX and used by Carregar when a key is absent from
        /// the ini.
        /// </summary>
        private string padraoServerIB;
        private string padraoBaseIB;
        private string padraoImagens;
        private bool gruposPadrao;
        private ConfigCDT()
        {
            base.versaoAPP = "1.0";
            base.prefixoAPP = "CentralExames";
            base.AppID = "53";
            base.arqRegistro = Funcoes.pastaCDT + base.prefixoAPP + ".lic";
            // base.CriarPastas runs before loading. This class's own CriarPastas runs only after
            // Carregar, because it needs CaminhoDados.
            base.CriarPastas();
            this.Carregar(Funcoes.pastaCDT +  base.prefixoAPP + ".ini");
            this.CriarPastas();
        }
        
        #region "Atributos"
        public string FonteDados
        {
            get { return fonteDados; }
            set { fonteDados = value; }
        }
        public string SistemasPadrao
        {
            get { return sistemasPadrao; }
            set { sistemasPadrao = value; }
        }
        public string CaminhoCDT2000
        {
            get { return caminhoCDT2000; }
            set { caminhoCDT2000 = value; }
        }
        public string CaminhoFonteDadosAtual
        {
            get { return caminhoFonteDadosAtual; }
            set { caminhoFonteDadosAtual = value; }
        }
        public bool GruposPadrao
        {
            get => gruposPadrao;
            set => gruposPadrao = value;
        }
        #endregion

        /// <summary>
        /// Obtem a instância ativa
        /// </summary>
        public static ConfigCDT ativo
        {
            get
            {
                if (cfg == null)
                {
                    cfg = new ConfigCDT();
                }
                return cfg;
            }
        }
        public static void Inicializar(string pastaINI)
        { 
            // If an instance already exists, pastaINI is ignored. Otherwise the constructor has
            // already loaded the default ini, and this second Carregar overrides it with the given
            // folder's file, so pastaINI must end with a separator.
            if (cfg == null)
            {
                cfg = new ConfigCDT();
                cfg.Carregar(pastaINI + "CentralExames.ini");
                cfg.CriarPastas();
            }
        }
        public void Selecionar(string Clinica)
        {
            this.CriarPastas();
        }
        
        public void Carregar(string arquivo)
        {
            // Must run first, because it fills the padrao fields that serve as fallbacks for
            // CaminhoImagens, BaseFx, ServerIB and CaminhoFonteDadosAtual below.
            this.FromFotonX("Server1");
            IniFile ini = new IniFile(arquivo);
            base.CaminhoDados = ini.LerString("Config", "CaminhoDados", Funcoes.pastaCDT + prefixoAPP);
            base.CaminhoImagens = ini.LerString("Config", "CaminhoImagens", this.padraoImagens);
            base.Basefx = ini.LerString("Config", "BaseFx", this.padraoBaseIB);
            base.ServerFx = ini.LerString("Config", "ServerIB", this.padraoServerIB);
            fonteDados = ini.LerString("Config", "FonteDados", "");
            sistemasPadrao = ini.LerString("Config", "SistemasPadrao", "");
            caminhoCDT2000 = ini.LerString("Config", "CaminhoCDT2000", Funcoes.pastaCDT + "dados\\");
            caminhoFonteDadosAtual = ini.LerString("Config", "CaminhoFonteDadosAtual", this.padraoBaseIB);
            // Only "S" counts as true; any other stored value, or a missing key, gives false.
            gruposPadrao = ini.LerString("Config", "GrupoPadrao", "N") == "S";
            // Runs after FonteDados and CaminhoCDT2000 are read. For the three known sources it
            // replaces the CaminhoFonteDadosAtual value just read from the ini.
            this.SetaCaminhoDadosAtual();
            arquivoINI = arquivo;
            Configuracoes.ativo = (Configuracoes)this;
        }
        public void Salvar(string arquivo)
        {
            IniFile ini = new IniFile(arquivo);
            ini.SalvaString("Config", "CaminhoDados", base.CaminhoDados);
            ini.SalvaString("Config", "CaminhoImagens", CaminhoImagens);
            ini.SalvaString("Config", "BaseFx", base.Basefx);
            ini.SalvaString("Config", "ServerIB", base.ServerFx);
            ini.SalvaString("Config", "FonteDados", fonteDados);
            ini.SalvaString("Config", "SistemasPadrao", sistemasPadrao);
            ini.SalvaString("Config", "CaminhoCDT2000", caminhoCDT2000);
            ini.SalvaString("Config", "GrupoPadrao", gruposPadrao ? "S" : "N");
            // No CaminhoFonteDadosAtual key is written; the value is recomputed here and again on
            // each load.
            this.SetaCaminhoDadosAtual();
        }
        public void SetaCaminhoSistema(string sistema, int idClinica)
        {
            // Paths come from the lower-cased CaminhoDados with "centralexames" swapped out. For
            // example, "C:\CDT\CentralExames" with idClinica 7 gives CaminhoImagens
            // "c:\cdt\remoto\7\" and data folder "c:\cdt\remoto\7\dados\".
            base.CaminhoImagens = base.CaminhoDados.ToLower().Replace("centralexames", "remoto") + "\\" + idClinica + "\\";
            var cam = CaminhoImagens + "dados\\";
            var arq = base.CaminhoDados.ToLower().Replace("centralexames", sistema == "Cef X" ? "cefx48" : sistema) + "\\remoto.ini";
            // For "Cef X" the cefx48 folder is tried first; if it has no Configuracoes.ini, the
            // cefx folder is used instead.
            if (!File.Exists(arq.Replace("remoto.ini", "Configuracoes.ini")) && sistema == "Cef X")
            {
                arq = arq.Replace("cefx48", "cefx");
            }
            // A missing remoto.ini is seeded from Configuracoes.ini in the same folder; File.Copy
            // throws if that file is missing too.
            if(!File.Exists(arq))
            {
                File.Copy(arq.Replace("remoto.ini", "Configuracoes.ini"), arq);
            }
            var ini = new IniFile(arq);
            // The ini section is named after sistema itself, so "Cef X" writes to the section "Cef
            // X".
            ini.SalvaString(sistema, "CaminhoDados", cam);
            ini.SalvaString(sistema, "CaminhoImagens", CaminhoImagens);
            // Data files are copied only when the clinic's data folder is first created. They come
            // from the sibling "dados" folder, leaving out cdt2000.mdb, misc.cdt and logo.cdt, and
            // later calls do not refresh them.
            if (!Directory.Exists(cam))
            {
                Directory.CreateDirectory(cam);
                //Copia arquivos dos dados
                DirectoryInfo dir = new DirectoryInfo(base.CaminhoDados.ToLower().Replace("centralexames","dados"));
                foreach (FileInfo f in dir.GetFiles())
                {
                    if (f.Name.ToLower() != "cdt2000.mdb" && f.Name.ToLower() != "misc.cdt" && f.Name.ToLower() != "logo.cdt")
                    {
                        File.Copy(f.FullName, cam + f.Name);
                    }
                }
            }
        }
        public void FromFotonX(string tag)
        {
            // Reads the given tag's section of ConfigCDT.ini in Funcoes.pastaCDT; Carregar always
            // passes "Server1".
            IniFile ini = new IniFile(Funcoes.pastaCDT + "ConfigCDT.ini");
            padraoServerIB = ini.LerString(tag, "Server", "server");
            padraoBaseIB = ini.LerString(tag, "Base", "c:\\usr\\dados\\interbase\\fotonx.gdb");
            padraoImagens = ini.LerString(tag, "Imagens", Funcoes.pastaCDT + "Imagens");
        }
        public void Salvar()
        {
            // Needs Carregar to have stored the file name in arquivoINI.
            if (arquivoINI == "") throw new Exception("O arquivo não foi carregado!");
            this.Salvar(arquivoINI);
        }

        private void SetaCaminhoDadosAtual()
        {
            // The comparisons are exact and case-sensitive; any other FonteDados leaves
            // caminhoFonteDadosAtual unchanged.
            if(fonteDados == "Arquivo")
            {
                caminhoFonteDadosAtual = base.CaminhoDados + "\\Atendimento";
            }
            else if(fonteDados == "FotonX")
            {
                caminhoFonteDadosAtual = string.Format(Funcoes.getFBString(base.ServerFx, base.Basefx));
            }
            else if(fonteDados == "CefX")
            {
                caminhoFonteDadosAtual = caminhoCDT2000 + "\\";
            }
        }
        public string CaminhoCodigo(int codigoAtendimento)
        {
            if (base.CaminhoDados == "") throw new Exception("Caminho de Imagens inválido");
            // The code is padded to six digits and its first three digits form a subfolder. For
            // example, 1234 gives CaminhoDados\001\001234, while 1234567 gives
            // CaminhoDados\123\1234567.
            return base.CaminhoDados + "\\" + codigoAtendimento.ToString("000000").Substring(0,3) + "\\" + codigoAtendimento.ToString("000000");
        }

        /// <summary>
        /// Creates PastaComum\ImagemSistema and CaminhoDados\Atendimento when they are absent;
        /// Directory.CreateDirectory also builds any missing parent folders.
        /// </summary>
        public override void CriarPastas()
        {
            if (!Directory.Exists(base.PastaComum + "\\ImagemSistema"))
            {
                Directory.CreateDirectory(base.PastaComum + "\\ImagemSistema");
            }
            if (!Directory.Exists(base.CaminhoDados + "\\Atendimento"))
            {
                Directory.CreateDirectory(base.CaminhoDados + "\\Atendimento");
            }
        }
    }
}
