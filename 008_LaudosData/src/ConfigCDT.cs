/*
 * Holds the application's settings in one shared object, created lazily by ativo. Creating it sets
 * the app prefix, creates the base and local folders, and loads every setting from an INI file
 * named after that prefix. Carregar fills the fields from that INI, taking fallback defaults from
 * a shared ConfigCDT.ini section that FromFotonX reads first, and then registers the instance as
 * the base class's active configuration. Salvar writes the same keys back to the file Carregar
 * recorded, and addRecente saves on every call. Booleans are stored in the INI as S or N, and the
 * path helpers build folder and file names from the loaded values.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.IO;
using PacientesData.Data;

using GalteVan;
using Telerik.OpenAccess;

namespace LaudosData
{
  /// <summary>
  /// Extends the base Configuracoes; inherited members such as CaminhoDados, Secao, arquivoINI,
  /// ImpressoraPadrao and CaminhoDicom are read and written here but defined in the base.
  /// </summary>
  public class ConfigCDT : GalteVan.Configuracoes
  {
    /// <summary>
    /// The single shared instance, created on the first read of ativo and returned on every later
    /// read.
    /// </summary>
    private static ConfigCDT cfg;

    /// <summary>
    /// Fixed when the fields are initialised and never reassigned, so it does not follow
    /// CaminhoDados from the INI; CriarPastas creates its folders under this path whatever the INI
    /// says.
    /// </summary>
    private string _caminhoLaudos = Funcoes.pastaCDT + @"CydaRia";

    /// <summary>
    /// Subfolder suffixes indexed by report type: 0 gives \Raio X and 1 gives \Tomografia. The path
    /// helpers index it directly, so any other type value throws when folder grouping is on.
    /// </summary>
    private string[] tipoLaudo;

    public readonly string WindowsMediaPath = @"C:\Windows\Media";
    
    private string caminhoOdontograma;
    private string caminhoCursor;
    private string caminhoDescricao;
    private string caminhoDot;
    private string caminhoCarimbo;
    private string debug;
    private string fonteDados;
    private string numeradoTeclado;
    private string laudoPersonalizado;
    private string imagemSincronizada;
    private string inclinarAutomatico;
    private string criarPdfAutomatico;
    private string cortarImagemDoc;
    public bool ModoEvolCloud { get; set; }

    /// <summary>
    /// Private, so the only way to get an instance is through ativo. Field initialisers, including
    /// _caminhoLaudos, have already run when this body starts. prefixoAPP must be set before
    /// setConfigApp, because every file and folder name built there uses it.
    /// </summary>
    private ConfigCDT()
    {
       
      
      versaoAPP = "4.0";

      prefixoAPP = "CydaRia";

      AppID = "40";
      setConfigApp();


      tipoLaudo =  new[] { @"\Raio X", @"\Tomografia" };


      

    }

    /// <summary>
    /// Order matters: the base folders are created, then the INI is loaded, then the local folders
    /// are created. For example, prefixoAPP "CydaRia" reads c:\cdt\CydaRia.ini.
    /// </summary>
    public void setConfigApp()
    {
        // License file path, built from the same base folder and prefix as the INI.
        arqRegistro = Funcoes.pastaCDT + prefixoAPP + ".lic";
        // Resets the recent list to empty on every call, before anything is loaded.
        recentes = new List<string>();
        base.CriarPastas();

        Carregar(Funcoes.pastaCDT + prefixoAPP + ".ini");



        CriarPastas();
    }

    /// <summary>
    /// Creates the singleton lazily, so the first read touches the disk: it creates folders and
    /// reads both INI files.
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

    public string CaminhoCursor
    {
      get { return caminhoCursor; }
      set { caminhoCursor = value; }
    }

    public string CaminhoDescricao
    {
      get { return caminhoDescricao; }
      set { caminhoDescricao = value; }
    }

    public string CaminhoOdontograma
    {
      get { return caminhoOdontograma; }
      set { caminhoOdontograma = value; }
    }

    /// <summary>
    /// Builds the patient picture path from CaminhoDados. For example, id 12 gives
    /// CaminhoDados\Paciente\12.JPG. The file is not checked for existence.
    /// </summary>
    public string CaminhoImagem(string id)
    {

        return  CaminhoDados + @"\Paciente\" + id + ".JPG";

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

    public string NumeradoTeclado
    {
      get { return numeradoTeclado; }
      set { numeradoTeclado = value; }
    }

    public string LaudoPersonalizado
    {
      get { return laudoPersonalizado; }
      set { laudoPersonalizado = value; }
    }

    public string ImagemSincronizada
    {
      get { return imagemSincronizada; }
      set { imagemSincronizada = value; }
    }

    public string InclinarAutomatico
    {
      get { return inclinarAutomatico; }
      set { inclinarAutomatico = value; }
    }

    public string CriarPdfAutomatico
    {
      get { return criarPdfAutomatico; }
      set { criarPdfAutomatico = value; }
    }

    public string CortarImagemDoc
    {
      get { return cortarImagemDoc; }
      set { cortarImagemDoc = value; }
    }

    public string CaminhoDot
    {
      get { return caminhoDot; }
      set { caminhoDot = value; }
    }

      public string CaminhoCarimbo
    {
      get { return caminhoCarimbo; }
      set { caminhoCarimbo = value; }
    }

      private string imagensPadrao;

      public string ImagensPadrao
      {
          get { return imagensPadrao; }
          set { imagensPadrao = value; }
      }

      private string caminhoCDT2000;

      public string CaminhoCDT2000
      {
          get { return caminhoCDT2000; }
          set { caminhoCDT2000 = value; }
      }

      private string ordemDentes;

      public string OrdemDentes
      {
          get { return ordemDentes; }
          set { ordemDentes = value; }
      }

      private string abrePainel;

      public string AbrePainel
      {
          get { return abrePainel; }
          set { abrePainel = value; }
      }

      private int usuarioLogado;

      public int UsuarioLogado
      {
          get { return usuarioLogado; }
          set { usuarioLogado = value; }
      }

      private string grupoPadraoRx;

      public string GrupoPadraoRx
      {
          get { return grupoPadraoRx; }
          set { grupoPadraoRx = value; }
      }

      private string grupoPadraoTomo;

      public string GrupoPadraoTomo
      {
          get { return grupoPadraoTomo; }
          set { grupoPadraoTomo = value; }
      }

      private int zoomOdonto;

      public int ZoomOdonto
      {
          get { return zoomOdonto; }
          set { zoomOdonto = value; }
      }

      private int zoomPan;

      public int ZoomPan
      {
          get { return zoomPan; }
          set { zoomPan = value; }
      }

      private int zoomTomo;

      public int ZoomTomo
      {
          get { return zoomTomo; }
          set { zoomTomo = value; }
      }

      private bool grupoPorPasta;

      public bool GrupoPorPasta
      {
          get { return grupoPorPasta; }
          set { grupoPorPasta = value; }
      }

      private bool abreAuto;

      public bool AbreAuto
      {
          get { return abreAuto; }
          set { abreAuto = value; }
      }

      private bool modoCurso;

      private bool descricaoDupla;

      public bool DescricaoDupla
      {
          get { return descricaoDupla; }
          set { descricaoDupla = value; }
      }

      private string caminhoCheckList;

      public string CaminhoCheckList
      {
          get { return caminhoCheckList; }
          set { caminhoCheckList = value; }
      }

      private string padraoServerIB;
      private string padraoBaseIB;
      private string padraoImagens;



      private int zoomGaleria;

      public int ZoomGaleria
      {
          get { return zoomGaleria; }
          set { zoomGaleria = value; }
      }

      private string prefixoPadraoPesquisaEvol;

      public string PrefixoPadraoPesquisaEvol
      {
          get { return prefixoPadraoPesquisaEvol; }
          set { prefixoPadraoPesquisaEvol = value; }
      }

      private bool tocarAudioRegiao;

      

      private int intervaloAudio;

      public bool ModoCurso
      {
          get { return modoCurso; }
          set { modoCurso = value; }
      }

      public bool TocarAudioRegiao
      {
          get { return tocarAudioRegiao; }
          set { tocarAudioRegiao = value; }
      }

      public int IntervaloAudio
      {
          get { return intervaloAudio; }
          set { intervaloAudio = value; }
      }

      /// <summary>
      /// Starts as an empty string rather than null, and it is neither read from nor written to the
      /// INI by this class.
      /// </summary>
      private string hashLogin = "";

      public string HashLogin
      {
          get { return hashLogin; }
          set { hashLogin = value; }
      }

      private bool laudoWeb;

      public bool LaudoWeb
      {
          get { return laudoWeb; }
          set { laudoWeb = value; }
      }

    /// <summary>
    /// Adds through the base and then saves the whole configuration at once. It therefore relies on
    /// Carregar having set arquivoINI, or Salvar() throws.
    /// </summary>
    public override void addRecente(string valor)
    {
        base.addRecente(valor);
        this.Salvar();
    }

    /// <summary>
    /// When grupoPorPasta is off, tipo is ignored and the plain description folder is returned.
    /// When it is on, the type suffix is appended: caminhoDescricao X\descricao with tipo 1 gives
    /// X\descricao\Tomografia.
    /// </summary>
    public string getCaminhoDescricaoAtual(int tipo) {

        if (!grupoPorPasta)
        {
            return caminhoDescricao;
        }
        return caminhoDescricao + tipoLaudo[tipo];
    
    }

    /// <summary>
    /// Makes the same choice as getCaminhoDescricaoAtual, except that with grouping off it returns
    /// CaminhoDados instead of the description folder.
    /// </summary>
    public string getCaminhoGrupoAtual(int tipo)
    {
        if (!grupoPorPasta)
        {
            return CaminhoDados;
        }
        return caminhoDescricao + tipoLaudo[tipo];

    }

    /// <summary>
    /// Path.Combine adds the separator itself, so a CaminhoDados of X\dados gives X\dados\Media.
    /// </summary>
    public string getCaminhoMedia()
    {
       return Path.Combine( CaminhoDados, @"Media");
    }

    /// <summary>
    /// Loads every setting from the given INI, using a default for each key that is absent. It ends
    /// by recording the file name and making this object the base's active configuration.
    /// </summary>
    public void Carregar(string arquivo)
    {
        
     

      // Runs first because the defaults for CaminhoImagens, ServerIB and BaseFx below are the
      // values it loads.
      FromFotonX("Server1");

      IniFile Arquivo = new IniFile(arquivo);

      // Read before CaminhoDot and CaminhoCarimbo, whose defaults are built from it.
      CaminhoDados = Arquivo.LerString(Secao, "CaminhoDados", Funcoes.pastaCDT + prefixoAPP);
      this.CaminhoImagens = Arquivo.LerString(Secao, "CaminhoImagens", this.padraoImagens);
      this.ServerFx = Arquivo.LerString(Secao, "ServerIB", this.padraoServerIB);
      this.Basefx = Arquivo.LerString(Secao, "BaseFx", this.padraoBaseIB);
          

      caminhoOdontograma = Arquivo.LerString(Secao, "CaminhoOdontograma", Funcoes.pastaCDT + prefixoAPP+@"\odontograma");
      caminhoDescricao = Arquivo.LerString(Secao, "CaminhoDescricao", Funcoes.pastaCDT + prefixoAPP + @"\descricao");
      caminhoCursor = Arquivo.LerString(Secao, "CaminhoCursor", Funcoes.pastaCDT + prefixoAPP+@"\cursor\Default.ico");


          // Derives the connection string from the server and base just read. Salvar does not
          // write it, so it is rebuilt on each load.
          ConexaoFX = string.Format(GalteVan.Funcoes.getFBString(ServerFx, Basefx));
          
          debug = Arquivo.LerString(Secao, "Debug", "N");
          fonteDados = Arquivo.LerString(Secao, "FonteDados", "Arquivo");
          // One-time migration: a legacy FotonX=S switches the data source to FotonX, writes that
          // to FonteDados and blanks the legacy key, so the next load takes the normal path.
          if (Arquivo.LerString(Secao, "FotonX", "") == "S")
          {
              fonteDados = "FotonX";
              Arquivo.SalvaString(Secao, "FonteDados", fonteDados);
              Arquivo.SalvaString(Secao, "FotonX", "");
          }
          numeradoTeclado = Arquivo.LerString(Secao, "NumeradoTeclado", "N");
          laudoPersonalizado = Arquivo.LerString(Secao, "LaudoPersonalizado", "S");
          imagemSincronizada = Arquivo.LerString(Secao, "ImagemSincronizada", "N");
          inclinarAutomatico = Arquivo.LerString(Secao, "InclinarAutomatico", "N");
          criarPdfAutomatico = Arquivo.LerString(Secao, "CriarPdfAutomatico", "S");
          cortarImagemDoc = Arquivo.LerString(Secao, "CortarImagemDoc", "N"); 
          caminhoDot = Arquivo.LerString(Secao, "CaminhoDot", CaminhoDados + @"\CydaRia.DOT");
      caminhoCarimbo = Arquivo.LerString(Secao, "CaminhoCarimbo", CaminhoDados + @"\sprites");
      this.ImpressoraPadrao  = Arquivo.LerString(Secao, "ImpressoraPadrao", "");
      imagensPadrao = Arquivo.LerString(Secao, "ImagensPadrao", ".jpg");
      caminhoCDT2000 = Arquivo.LerString(Secao, "CaminhoCDT2000", Funcoes.pastaCDT + @"dados");
      ordemDentes = Arquivo.LerString(Secao, "OrdemDentes", "Crescente");
      abrePainel = Arquivo.LerString(Secao, "AbrePainel", "N");

      // These flags are true only for exactly S; any other text, including a lowercase s or an
      // empty value, reads as false.
      this.SelecionarComControl = Arquivo.LerString(Secao, "SelecionarComControl", "N") == "S";
      this.MonitorarPasta = Arquivo.LerString(Secao, "MonitorarPasta", "S") == "S";
      grupoPadraoRx = Arquivo.LerString(Secao, "GrupoPadrao", "1");
      grupoPadraoTomo = Arquivo.LerString(Secao, "GrupoPadraoTomo", "1");
      grupoPorPasta = Arquivo.LerString(Secao, "GrupoPorPasta", "N") == "S";
      descricaoDupla = Arquivo.LerString(Secao, "DescricaoDupla", "N") == "S";
      
      abreAuto = Arquivo.LerString(Secao, "AbreAuto", "S") == "S";
      modoCurso = Arquivo.LerString(Secao, "ModoCurso", "N") == "S";

      // Overrides the INI: when both the Tomografia and Raio X folders exist under the description
      // folder, grouping by folder is turned on even if GrupoPorPasta says N, and the next Salvar
      // writes S.
      if (
              (Directory.Exists(caminhoDescricao + @"\Tomografia") && Directory.Exists(caminhoDescricao + @"\Raio X"))
          
          )
      {
          grupoPorPasta = true;
          
      }

      // Zoom levels default to 100 and the audio interval to 0 when their keys are absent.
      zoomOdonto = Arquivo.LerInteiro(Secao, "ZoomOdonto", 100);
      zoomPan = Arquivo.LerInteiro(Secao, "ZoomPan", 100);
      zoomTomo = Arquivo.LerInteiro(Secao, "ZoomTomo", 100);
      zoomGaleria = Arquivo.LerInteiro(Secao, "ZoomGaleria", 100);

      intervaloAudio = Arquivo.LerInteiro(Secao, "IntervaloAudio", 0);
      CaminhoDicom = Arquivo.LerString(Secao, "CaminhoDicom", @"c:\CDT\Dicom\");
      CaminhoImpressao = Arquivo.LerString(Secao, "CaminhoImpressao", "");

      
    

      caminhoCheckList = Arquivo.LerString(Secao, "CaminhoCheckList", Funcoes.pastaCDT + prefixoAPP + @"\CheckList");

      prefixoPadraoPesquisaEvol = Arquivo.LerString(Secao, "PrefixoPadraoPesquisaEvol", "");
      tocarAudioRegiao = Arquivo.LerString(Secao, "TocarAudioRegiao", "N") == "S";
      this.ClinicaSOdonto = Arquivo.LerString(Secao, "ClinicaSOdonto", "0");
      PastaComum = Arquivo.LerString(Secao, "PastaComum", Funcoes.pastaCDT + "PastaComum");
      laudoWeb = Arquivo.LerString(Secao, "LaudoWeb", "N") == "S";

      // Recorded only after all keys are read; Salvar() uses it as its target file.
      arquivoINI = arquivo;

      // Makes this instance the one the base class exposes as active, so code that holds only a
      // Configuracoes sees these loaded values.
      Configuracoes.ativo = this;

    }

    /// <summary>
    /// Writes each field back under Secao, with booleans as S or N so that Carregar reads them back
    /// unchanged. Values for keys Carregar also reads round-trip through the same key names.
    /// </summary>
    public void Salvar(string arquivo)
    {
      IniFile Arquivo = new IniFile(arquivo);
      Arquivo.SalvaString(Secao, "CaminhoDados", CaminhoDados);
      Arquivo.SalvaString(Secao, "CaminhoImagens", CaminhoImagens);
      Arquivo.SalvaString(Secao, "ServerIB", this.ServerFx);
      Arquivo.SalvaString(Secao, "BaseFx", this.Basefx);
       
      Arquivo.SalvaString(Secao, "CaminhoOdontograma", caminhoOdontograma);
      Arquivo.SalvaString(Secao, "CaminhoDescricao", caminhoDescricao);
      Arquivo.SalvaString(Secao, "CaminhoCursor", caminhoCursor);


      Arquivo.SalvaString(Secao, "FonteDados", fonteDados);
      Arquivo.SalvaString(Secao, "NumeradoTeclado", numeradoTeclado);
      Arquivo.SalvaString(Secao, "LaudoPersonalizado", laudoPersonalizado);
      Arquivo.SalvaString(Secao, "ImagemSincronizada", imagemSincronizada);
      Arquivo.SalvaString(Secao, "InclinarAutomatico", inclinarAutomatico);
      Arquivo.SalvaString(Secao, "CriarPdfAutomatico", criarPdfAutomatico);
      Arquivo.SalvaString(Secao, "CortarImagemDoc", cortarImagemDoc);
      Arquivo.SalvaString(Secao, "CaminhoDot", caminhoDot);
      Arquivo.SalvaString(Secao, "CaminhoCarimbo", caminhoCarimbo);
      Arquivo.SalvaString(Secao, "ImpressoraPadrao", this.ImpressoraPadrao);
      Arquivo.SalvaString(Secao, "ImagensPadrao", imagensPadrao);
      Arquivo.SalvaString(Secao, "CaminhoCDT2000", caminhoCDT2000);
      Arquivo.SalvaString(Secao, "OrdemDentes", ordemDentes);
      Arquivo.SalvaString(Secao, "AbrePainel", abrePainel);
      Arquivo.SalvaString(Secao, "SelecionarComControl", SelecionarComControl ? "S" : "N");
      Arquivo.SalvaString(Secao, "MonitorarPasta", MonitorarPasta ? "S" : "N");

      Arquivo.SalvaString(Secao, "CaminhoExecutavel", CaminhoExecutavel);

      Arquivo.SalvaString(Secao, "GrupoPadrao", grupoPadraoRx);

      Arquivo.SalvaString(Secao, "GrupoPadraoTomo", grupoPadraoTomo);
      Arquivo.SalvaString(Secao, "GrupoPorPasta", grupoPorPasta ? "S" : "N");
      Arquivo.SalvaString(Secao, "DescricaoDupla", descricaoDupla ? "S" : "N");
      
      Arquivo.SalvaString(Secao, "AbreAuto", abreAuto ? "S" : "N");
      Arquivo.SalvaString(Secao, "ModoCurso", modoCurso ? "S" : "N");


      Arquivo.salvaInteiro(Secao, "ZoomOdonto", zoomOdonto);
      Arquivo.salvaInteiro(Secao, "ZoomPan", zoomPan);
      Arquivo.salvaInteiro(Secao, "ZoomTomo", zoomTomo);

      Arquivo.salvaInteiro(Secao, "ZoomGaleria", zoomGaleria);

      Arquivo.salvaInteiro(Secao, "IntervaloAudio", intervaloAudio);
      Arquivo.SalvaString(Secao, "CaminhoDicom", CaminhoDicom);
      Arquivo.SalvaString(Secao, "CaminhoImpressao", CaminhoImpressao);

      Arquivo.SalvaString(Secao, "CaminhoCheckList", caminhoCheckList);

      Arquivo.SalvaString(Secao, "PrefixoPadraoPesquisaEvol", prefixoPadraoPesquisaEvol);

      Arquivo.SalvaString(Secao, "TocarAudioRegiao", tocarAudioRegiao ? "S":"N");
      

      Arquivo.SalvaString(Secao, "LaudoWeb", laudoWeb ? "S" : "N");
      Arquivo.SalvaString(Secao, "ClinicaSOdonto", this.ClinicaSOdonto);
      Arquivo.SalvaString(Secao, "PastaComum", PastaComum);

      // Lets the base save its own options after the keys above.
      this.salvaOpcoes();
    }

    /// <summary>
    /// Reads fallback values from the section named by tag in the shared ConfigCDT.ini. They take
    /// effect only for keys missing from the app INI that Carregar reads next.
    /// </summary>
    public void FromFotonX(string tag)
    {
        IniFile Arquivo = new IniFile(Funcoes.pastaCDT + @"ConfigCDT.ini");


        this.padraoServerIB = Arquivo.LerString(tag, "Server", "server");
        this.padraoBaseIB = Arquivo.LerString(tag, "Base", @"c:\usr\dados\interbase\fotonx.gdb");
        this.padraoImagens = Arquivo.LerString(tag, "Imagens", Funcoes.pastaCDT + @"Imagens");

    
    
    }


    /// <summary>
    /// Saves to the file Carregar recorded and throws when that name is empty.
    /// </summary>
    public void Salvar()
    {
      if (arquivoINI == "")
        throw new Exception("O arquivo não foi carregado!");

      Salvar(arquivoINI);
    }


    /// <summary>
    /// True only when a license is loaded and its Id is one of the fixed values. It reads the
    /// license through the singleton ativo rather than through this.
    /// </summary>
    public bool parceiro()
    {
        int[] parceiros = { 3889, 983, 210, 211, 3851, 716, 4013 };

        return ativo.LicencaAtiva != null && parceiros.Contains(ativo.LicencaAtiva.Id);
    }

    /// <summary>
    /// Verificar se pastas necessárias existem e criar se necessário
    /// </summary>
    public override void CriarPastas()
    {
      // Calls the base string overload for the laudos root first, then creates each missing
      // subfolder, parents before children (odontograma before adulto and infantil).
      try
      {
        this.CriarPastas(_caminhoLaudos);

        if (!Directory.Exists(_caminhoLaudos + @"\cursor"))
          Directory.CreateDirectory(_caminhoLaudos + @"\cursor");

        if (!Directory.Exists(_caminhoLaudos + @"\Atendimento"))
          Directory.CreateDirectory(_caminhoLaudos + @"\Atendimento");

        if (!Directory.Exists(_caminhoLaudos + @"\Paciente"))
          Directory.CreateDirectory(_caminhoLaudos + @"\Paciente");


        if (!Directory.Exists(_caminhoLaudos + @"\Indicacao"))
          Directory.CreateDirectory(_caminhoLaudos + @"\Indicacao");
        if (!Directory.Exists(_caminhoLaudos + @"\odontograma"))
          Directory.CreateDirectory(_caminhoLaudos + @"\odontograma");

        if (!Directory.Exists(_caminhoLaudos + @"\descricao"))
          Directory.CreateDirectory(_caminhoLaudos + @"\descricao");
        
        
        if (!Directory.Exists(_caminhoLaudos + @"\CheckList"))
          Directory.CreateDirectory(_caminhoLaudos + @"\CheckList");



        if (!Directory.Exists(_caminhoLaudos + @"\odontograma\adulto"))
          Directory.CreateDirectory(_caminhoLaudos + @"\odontograma\adulto");

        if (!Directory.Exists(_caminhoLaudos + @"\odontograma\infantil"))
          Directory.CreateDirectory(_caminhoLaudos + @"\odontograma\infantil");

        if (!Directory.Exists(_caminhoLaudos + @"\Usuario"))
          Directory.CreateDirectory(_caminhoLaudos + @"\Usuario");

        if (!Directory.Exists(_caminhoLaudos + @"\UsuarioWeb"))
          Directory.CreateDirectory(_caminhoLaudos + @"\UsuarioWeb");

        if (!Directory.Exists(_caminhoLaudos + @"\Remessa"))
          Directory.CreateDirectory(_caminhoLaudos + @"\Remessa");

        // These four folders go under the base folder rather than under the laudos folder.
        if (!Directory.Exists(Funcoes.pastaCDT + @"Remoto"))
            Directory.CreateDirectory(Funcoes.pastaCDT + @"Remoto");

        if (!Directory.Exists(Funcoes.pastaCDT + @"sprites"))
            Directory.CreateDirectory(Funcoes.pastaCDT + @"sprites");

        if (!Directory.Exists(Funcoes.pastaCDT + @"PastaComum"))
            Directory.CreateDirectory(Funcoes.pastaCDT + @"PastaComum");

        if (!Directory.Exists(Funcoes.pastaCDT + @"3d"))
            Directory.CreateDirectory(Funcoes.pastaCDT + @"3d");

        if (!Directory.Exists(_caminhoLaudos + @"\Logo"))
            Directory.CreateDirectory(_caminhoLaudos + @"\Logo");
      }
      catch (Exception ex)
      {
          // Failures are only logged with the stack trace. Because one try covers every step,
          // folders after the failing one are not created, and no exception reaches the caller.
          ArqLog.GeraLog("LaudosData", "log", "caminhoLaudos=" + _caminhoLaudos + "\n" + ex.StackTrace);
        
      }
    }



   



   

  }
}
