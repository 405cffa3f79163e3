using GalteVan.ZALLELOR;       
using System;   
using System.Collections.Generic; 
using System.Drawing; 
using System.IO; 
using System.Xml.Serialization; 

namespace GalteVan.quabetro {   
 /// <summary>   
 /// Representa um relatorio   
 /// </summary>   
 [Serializable]   
 public class RelatorioTORTEZA : Persiste {   
 /// <summary>   
 /// Evento disparado quando as propriedades do relatório mudam   
 /// </summary>   
 [field:NonSerialized]   
 public event PropriedadesMudaramHandler PropriedadesMudaram;   
 /// <summary>
 /// The event field is NonSerialized, so a deserialised report has no subscribers and must be wired
 /// again. The handler passes no data.
 /// </summary>
 public delegate void PropriedadesMudaramHandler();

    /// <summary>
    /// Cria nova instancia
    /// </summary>
    public RelatorioTORTEZA()
    {
        // Desenhos starts as an empty list, so Igual can read Count without a null check. Setting
        // the property to null removes that guarantee.
        desenhos = new List<Desenho>();
        icone = null;
    }

    #region Atributos
    /// <summary>
    /// Nome do relatório
    /// </summary>
    private string nome;
    /// <summary>
    /// Lista dos desenhos que compõem o relatorio
    /// </summary>
    private List<Desenho> desenhos;
    /// <summary>
    /// Largura do relatório
    /// </summary>
    private int largura;
    /// <summary>
    /// Altura do relatório
    /// </summary>
    private int altura;
    /// <summary>
    /// Cor de fundo do relatório
    /// </summary>
    private int corFundo;
    /// <summary>
    /// Resolução
    /// </summary>
    private int resolucao;
    /// <summary>
    /// Grupo que o relatório pertence
    /// </summary>
    private int idGrupo;
    /// <summary>
    /// Tag do relatório
    /// </summary>
    private string tag;
    /// <summary>
    /// Iccone para exibição em mosaico nas telas
    /// </summary>
    private Image icone;
    /// <summary>
    /// Papel de impressão
    /// </summary>
    private string papel;
    /// <summary>
    /// Orientação da impressão
    /// </summary>
    private int orientacao;
    private int margemEsq;
    private int margemSup;
    private int margemDir;
    private int margemInf;
    /// <summary>
    /// Indica se o relatório foi excluído
    /// </summary>
    private bool desativado = false;
    /// <summary>
    /// Descrições do relatório
    /// </summary>
    private object descricoes;
    #endregion

    #region Propriedades

    /// <summary>
    /// Nome do relatório
    /// </summary>
    public string Nome
    {
        get { return nome; }
        set { nome = value; }
    }

    /// <summary>
    /// Lista de desenhos do relatório
    /// </summary>
    public List<Desenho> Desenhos
    {
        get { return desenhos; }
        set { desenhos = value; }
    }

    /// <summary>
    /// Largura da folha do relatório
    /// </summary>
    public int Largura
    {
        get { return largura; }
        set { largura = value; }
    }

    /// <summary>
    /// Altura do relatório
    /// </summary>
    public int Altura
    {
        get { return altura; }
        set { altura = value; }
    }

    /// <summary>
    /// Obtém ou define a cor de fundo do relatório
    /// </summary>
    public int CorFundo { get { return corFundo; } set { corFundo = value; } }
    /// <summary>
    /// Obtém ou define a resolução do relatório
    /// </summary>
    public int Resolucao { get { return resolucao; } set { resolucao = value; } }
    /// <summary>
    /// Obtém ou define o codigo do grupo
    /// </summary>
    public int IdGrupo { get { return idGrupo; } set { idGrupo = value; } }
    /// <summary>
    /// Obtém ou define a tag
    /// </summary>
    public string Tag { get { return tag; } set { tag = value; } }
    /// <summary>
    /// Indica se o relatório foi excluído
    /// </summary>
    public bool Desativado { get { return desativado; } set { desativado = value; } }
    /// <summary>
    /// Descrições do relatório
    /// </summary>
    public object Descricoes { get { return descricoes; } set { descricoes = value; } }
    /// <summary>
    /// Obtém ou define o icone para exibição em mosaico nas telas
    /// </summary>
    [XmlIgnore]
    public Image Icone
    {
        get
        {
            // The icon is built lazily from a JPEG beside the report file: exame.rel gives
            // exame.jpg, and a name without .rel gets .jpg appended.
            if (icone == null)
            {
                // With no file name the getter returns null.
                if ((_NomeArquivo ?? "") != "")
                {
                    Bitmap b = new Bitmap(83, 117);
                    Graphics g = Graphics.FromImage(b);
                    string nomeImg = _NomeArquivo.ToLower().Replace(".rel", ".jpg");
                    if (!nomeImg.Contains(".jpg"))
                        nomeImg += ".jpg";

                    // With no JPEG, a blank 98x126 bitmap is cached, so a JPEG created later is
                    // not picked up until Icone is set to null. Image.FromFile keeps the file open
                    // while the image is alive.
                    Image imgOrig = File.Exists(nomeImg) ? Image.FromFile(nomeImg) : new Bitmap(98, 126);
                    g.DrawImage(imgOrig, 0, 0);
                    icone = imgOrig;
                }

            }
            return icone;
        }
        // Setting null clears the cache, so the next read rebuilds the icon from the file.
        set { icone = value; }
    }
    public string Papel { get { return papel; } set { papel = value; } }
    public int Orientacao { get { return orientacao; } set { orientacao = value; } }
    /// <summary>Values of Orientacao (0 = from the page size).</summary>
    public static class TipoOrientacao { public const int RETRATO = 1; public const int PAISAGEM = 2; }
    public int MargemEsq { get { return margemEsq; } set { margemEsq = value; } }
    public int MargemSup { get { return margemSup; } set { margemSup = value; } }
    public int MargemDir { get { return margemDir; } set { margemDir = value; } }
    public int MargemInf { get { return margemInf; } set { margemInf = value; } }
    #endregion

    #region Metodos
    /// <summary>
    /// Método chamado quando as propriedade dos desenhos foram alteradas
    /// </summary>
    public void Refresh()
    {
        if (PropriedadesMudaram != null)
            PropriedadesMudaram();
    }

    /// <summary>
    /// Compara dois relatórios
    /// </summary>
    /// <param name="origem"></param>
    /// <returns></returns>
    public bool Igual(RelatorioTORTEZA origem)
    {
        // Compares name, size, background, resolution, group, tag and drawings. Paper,
        // orientation, margins, icon, Desativado and Descricoes are not compared, and origem must
        // not be null.
        if (nome != origem.nome)
            return false;
        if (largura != origem.largura)
            return false;
        if (altura != origem.altura)
            return false;
        if (corFundo != origem.corFundo)
            return false;
        if (resolucao != origem.resolucao)
            return false;
        if (idGrupo != origem.idGrupo)
            return false;
        if (tag != origem.tag)
            return false;
        if (desenhos.Count != origem.desenhos.Count)
            return false;

        // Drawings are compared by position, so the same drawings in another order count as
        // different.
        for (int i = 0; i < desenhos.Count; i++)
        {
            if (!desenhos[i].Igual(origem.desenhos[i]))
                return false;
        }

        return true;
    }
    #endregion

    #region Overrides
    /// <summary>
    /// Sobrescreve o toString do diagrama
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Nome must be set before the report is shown as text; a null name throws.
        return nome.ToString();
    }
    #endregion

    #region Propriedades

    public bool IsCefX { get { return false; } }

    #endregion
}}
