using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace GalteVan {
  /*
   * Exemplo de INI:
      [ImageCapture]
      IpPort=
      UploadPath=
      StudyUID=
      ExtImagesPath=
      VideoType=
      LatFlip=False
      CamFlip=False
      CaptMirror=False
      CaptFlip=False
      FlipType=Mirror
      InitMsg=
      CaptureSrc=VideoOnly
      ImageNameType=Progressivo
      FileExt=.jpg
      Quality=100
      SaveTo=\dados\acesso output\TESTEVIDEO.SYS\VID000001
      ImgParcial=.jpgp
      ImagemPrincipal=.jpg
      ReverteOutros=True
      [Captura de Video]
      Marca=1
      Versao=900
      ConfigurouCapturaVideo=TRUE
      WindowState=1
      Left=6127
      Top=9015
      Width=13995
      Height=14175
      Encoding=0x00A0072A
      EncodingConfig=\Acesso data\capture devices\Ulead\Configs\_DVTS_720x480_QT.vme
      [Dicom]
      ImagensNoPC=True
      ListaObrigatoria=False
      SistemaObrigatorio=False
      ModalidadeObrigatoria=False
      AparelhoObrigatorio=False
      CorrigirAutomaticamenteDennts=False
  */

  /// <summary>
  /// Classe que lê e grava dados de um arquivo INI.
  /// </summary>
  public class IniFile {
    /// <summary>
    /// Guarda o caminho do arquivo.
    /// </summary>
    public string path;

    /// <summary>
    /// These Win32 calls exist only on Windows, which is why every method that uses them checks
    /// Funcoes.isMacOS first.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal,
                                                        int size, string filePath);

    /// <summary>
    /// Construtor, recebe o caminho do arquivo INI como parâmetro.
    /// </summary>
    /// <param name="INIPath">Caminho do arquivo INI.</param>
    public IniFile(String INIPath) { path = INIPath; }

    /// <summary>
    /// Salva a string no arquivo INI.
    /// </summary>
    /// <param name="Section">Nomedo GRUPO em que está a chave.</param>
    /// <param name="Key">Nome da chave.</param>
    /// <param name="Value">Valor a ser gravado.</param>
    public void SalvaString(string Section, string Key, string Value) { if (!Funcoes.isMacOS()) WritePrivateProfileString(Section, Key, Value, path); }

    /// <summary>
    /// Retorna a string lida da seção/chave dada no arquivo INI.
    /// </summary>
    /// <param name="Section">Nomedo GRUPO em que está a chave.</param>
    /// <param name="Key">Nome da chave.</param>
    /// <returns>Retorna valor contido na chave/Se não encontrado, retorna constante contida em "padrao".</returns>
    public string LerString(string Section, string Key, string padrao) {
      // The API writes at most size-1 characters plus the terminator, so values longer than 254
      // characters come back cut short.
      StringBuilder temp = new StringBuilder(255);
      // On macOS reads return the default without touching the file, and SalvaString writes
      // nothing.
      if (Funcoes.isMacOS()) return padrao;
      // When the section or key is missing, the API copies padrao into the buffer, so the default
      // comes back as text.
      GetPrivateProfileString(Section, Key, padrao, temp, 255, path);
      return temp.ToString();
    }

    /// <summary>
    /// A key that is present but blank falls back to padrao. Text that is not a number throws
    /// FormatException.
    /// </summary>
    public Int32 LerInteiro(string Section, string Key, Int32 padrao) { string valor = LerString(Section, Key, padrao.ToString()); return String.IsNullOrEmpty(valor) ? padrao : Convert.ToInt32(valor); }

    /// <summary>
    /// Both this read and salvaDuplo use the current culture, so the file must be read under the
    /// culture it was written in. For example, 1.5 is written as "1,5" under pt-BR.
    /// </summary>
    public double LerDuplo(string Section, string Key, double padrao) { string valor = LerString(Section, Key, padrao.ToString()); return String.IsNullOrEmpty(valor) ? padrao : Convert.ToDouble(valor); }

    /// <summary>
    /// Unlike LerInteiro, a blank or differently formatted value throws instead of falling back.
    /// With a null provider, "/" stands for the current culture's date separator on both save and
    /// load.
    /// </summary>
    public DateTime LerDataBrasil(string Section, string Key, DateTime padrao) { return DateTime.ParseExact(LerString(Section, Key, padrao.ToString("dd/MM/yyyy")), "dd/MM/yyyy", null); }

    /// <summary>
    /// HH is the 24-hour clock, so a value like 14:05:00 is read back unchanged.
    /// </summary>
    public DateTime LerDataHoraBrasil(string Section, string Key, DateTime padrao) { return DateTime.ParseExact(LerString(Section, Key, padrao.ToString("dd/MM/yyyy HH:mm:ss")), "dd/MM/yyyy HH:mm:ss", null); }

    public void salvaInteiro(string Section, string Key, int Value) { this.SalvaString(Section, Key, Value.ToString()); }

    public void salvaDuplo(string Section, string Key, double Value) { this.SalvaString(Section, Key, Value.ToString()); }

    public void salvaDataBrasil(string Section, string Key, DateTime Value) { this.SalvaString(Section, Key, Value.ToString("dd/MM/yyyy")); }

    public void salvaDataHoraBrasil(string Section, string Key, DateTime Value) { this.SalvaString(Section, Key, Value.ToString("dd/MM/yyyy HH:mm:ss")); }
  }
}
