/*
 * Holds one customer's licence and checks it against this machine and application. validar
 * rebuilds a string from the application id, company name, address, phone and validity date, then
 * compares it case-insensitively with chaveAtivacao decrypted by AES using the machine serial as
 * password. baixaChave fetches an encrypted record from a server and overwrites the fields when
 * the serial matches. It then calls gerarChave(string), which re-encrypts the same kind of string
 * into chaveAtivacao so that validar can accept it. AssociarChave only sends a request and
 * discards the reply.
 */
using GalteVan.ZALLELOR;       
using System;   
using System.Drawing; 
using System.Net; 
using System.IO; 
using System.ServiceModel; 

///<summary>   
///Classe que representa uma licenca de uso    
///</summary>   
namespace GalteVan.quabetro {   
  /// <summary>
  /// Serializable, so every instance field below, the logo bitmap included, is part of a serialized
  /// copy.
  /// </summary>
  [Serializable]   
  public class Licenca : Persiste, ILicenca {   

    #region Atributos   

    private int id;    
    private string razaoSocial;    
    //nome do cliente   
    private string nomeFantasia;   

    private string endereco;    
    private string bairro;    
    private string cep;   

    private string cidade;    
    private string estado;    
    private string telefone;   

    private string email;   

    private string site;    
    /// <summary>
    /// Written as yyyyMMdd into both the validation string and the generated key string, so
    /// changing it invalidates an existing key.
    /// </summary>
    private DateTime dataValidade;   

    /// <summary>
    /// Compared with the serial computed for the running machine, and used as the AES password for
    /// chaveAtivacao.
    /// </summary>
    private string serialMaquina;   

    private Bitmap logotipo;    
    /// <summary>
    /// Set only by gerarChave(string) and read by validar.
    /// </summary>
    private string chaveAtivacao;    
    /// <summary>
    /// Must equal Configuracoes.ativo.AppID for validar to succeed, and it starts the string that
    /// gerarChave(string) encrypts.
    /// </summary>
    private string appID;    
    private string cgc;   

    private string inscricao;   

    private string fax;    
    //nome do contato   
    private string contato;    
    //Numeros de serie das cameras cientificas compativeis (5.5.6)   
    private string numeroSerieCientificos;    
    //pais do cliente   
    private string pais;    
    //Permite desbloqueio de recursos por versão   
    private double versao;    
    //Códigos da Chave de Aquizição   
    private string idAquisicao;    
    //Vencimento Final   
    private string vencimentoFinal;

    private string recursos;

    private string bloquear;

    private string limiteAparelho;

    /// <summary>
    /// Base address for server requests; AssociarChave and baixaChave put this same default back if
    /// it has become null or empty.
    /// </summary>
    private string urlServidor = "http://gd.licencas.example/cli/p/";

    #endregion

    #region Propriedades   

    //propriedade do campo id   
    public int Id {   
        get { return id; }   
        set { id = value; }   
    }   

    //propriedade do campo razaoSocial   
    public string RazaoSocial {   
        get { return razaoSocial; }
        set { razaoSocial = value; }   
    }   

    //propriedade do campo nomeFantasia   
    public string NomeFantasia {   
        get { return nomeFantasia; }   
        set { nomeFantasia = value; }
    }   

    //propriedade do campo endereco   
    public string Endereco {   
        get { return endereco; }   
        set { endereco = value; }   
    }   

    //propriedade do campo bairro   
    public string Bairro {   
        get { return bairro; }   
        set { bairro = value; }
    }   

    //propriedade do campo cep   
    public string Cep {   
        get { return cep; }   
        set { cep = value; }   
    }   

    //propriedade do campo cidade   
    public string Cidade {   
        get { return cidade; }
        set { cidade = value; }   
    }   

    //propriedade do campo estado   
    public string Estado {   
        get { return estado; }   
        set { estado = value; }   
    }   

    //propriedade do campo telefone   
    public string Telefone {   
        get { return telefone; }   
        set { telefone = value; }   
    }   

    //propriedade do campo email   
    public string Email {   
        get { return email; }
        set { email = value; }   
    }   

    //propriedade do campo site   
    public string Site {   
        get { return site; }   
        set { site = value; }   
    }   

    //propriedade do campo dataValidade   
    public DateTime DataValidade {   
        get { return dataValidade; }   
        set { dataValidade = value; }   
    }   

    //propriedade do campo serialMaquina   
    public string SerialMaquina {   
        get { return serialMaquina; }   
        set { serialMaquina = value; }   
    }   

    //propriedade do campo logotipo   
    public Bitmap Logotipo {   
        get { return logotipo; }   
        set { logotipo = value; }
    }   

    //propriedade do campo chaveAtivacao   
    public string ChaveAtivacao {   
        get { return chaveAtivacao; }   
        set { chaveAtivacao = value; }   
    }   

    //propriedade do campo appID   
    public string AppID {   
        get { return appID; }   
        set { appID = value; }   
    }   

    //propriedade do campo cgc   
    public string Cgc {   
        get { return cgc; }   
        set { cgc = value; }   
    }   

    //propriedade do campo inscricao   
    public string Inscricao {   
        get { return inscricao; }   
        set { inscricao = value; }   
    }   

    //propriedade do campo fax   
    public string Fax {   
        get { return fax; }   
        set { fax = value; }   
    }   

    //propriedade do campo contato   
    public string Contato {   
        get { return contato; }   
        set { contato = value; }   
    }   

    //propriedade do campo numero de serie das cameras cientificas compativeis com essa chave   
    public string NumeroSerieCientificos {   
        get { return numeroSerieCientificos; }   
        set { numeroSerieCientificos = value; }
    } 
    //propriedade do campo pais   
    public string Pais {   
        get { return pais; }   
        set { pais = value; }   
    } 
    public double Versao {   
        get { return versao; }
        set { versao = value; }
    }
    public string IdAquisicao {
        get { return idAquisicao; }
        set { idAquisicao = value; }
    }
    public string VencimentoFinal {
        get { return vencimentoFinal; }
        set { vencimentoFinal = value; }
    }
    public string Recursos {
        get { return recursos; }
        set { recursos = value; }
    }
    public string Bloquear {
        get { return bloquear; }
        set { bloquear = value; }
    }
    public string LimiteAparelho {
        get { return limiteAparelho; }
        set { limiteAparelho = value; }
    }

    #endregion

    #region Metodos   

        ///<summary>   
        /// funcao que faz a validacao de chave de ativacao   
        /// </summary>   
        /// <param name="aplicacao">Aplicação</param>
        /// <returns>verdadeiro se a chave de ativacao estiver corretra e o numero de serie combinar, falso caso contrario</returns>   
        public bool validar(string aplicacao)  {
        // The first string starts with the caller's application name and the second with the
        // stored appID; a match on either one validates. A null part concatenates as empty.
        string strValidacao = aplicacao + razaoSocial + endereco + telefone + dataValidade.ToString("yyyyMMdd");
        string strValidacao2 = AppID + razaoSocial + endereco + telefone + dataValidade.ToString("yyyyMMdd");
        // Blank required fields throw rather than return false, so callers must catch these
        // exceptions.
        if ((razaoSocial ?? "") == "")
            throw new Exception("Razão Social não pode estar em branco!");
        if ((endereco ?? "") == "")
            throw new Exception("Endereço não pode estar em branco!");
        if ((telefone ?? "") == "") 
            throw new Exception("Telefone não pode estar em branco!");

        if (appID != Configuracoes.ativo.AppID)
            return false;
        // Example: appID "X", razaoSocial "ACME", endereco "Rua 1", telefone "5555" and date
        // 20300131 give "XACMERua 1555520300131", which has 22 characters, so this returns false
        // before any decryption.
        if (strValidacao.Length < 30 || serialMaquina.Length < 10)
            return false;

        // A record copied to another machine fails here, because the serial is recomputed on each
        // call.
        if (serialMaquina != Funcoes.serialMaquina(""))
            return false;

        // A date parsed from yyyyMMdd is midnight, so the licence stops validating from the start
        // of that day.
        if (dataValidade < DateTime.Now)
            return false;

        try
        {
            // Any exception from decryption, such as a key that does not match the serial, is
            // turned into false below.
            return strValidacao.ToLower() == Criptografia.DecryptStringAES(chaveAtivacao, serialMaquina).ToLower() ||
                   strValidacao2.ToLower() == Criptografia.DecryptStringAES(chaveAtivacao, serialMaquina).ToLower();
        }
        catch (Exception)
        {
            return false;
        }   
    }   

    /// <summary>   
    /// Funcao que gera a chave de ativacao   
    /// </summary>   
    public void gerarChave()
        { throw new Exception("Chave inválida!"); }

    /// <summary>
    /// Builds the same string as strValidacao2 in validar. If it is shorter than 30 characters, the
    /// serial is shorter than 8 or the date has passed, it returns silently and keeps the previous
    /// key.
    /// </summary>
    public void gerarChave(string chaveConfirmacao) {
        string strGeraChave = appID + razaoSocial + endereco + telefone + dataValidade.ToString("yyyyMMdd");
        if (strGeraChave.Length < 30 || serialMaquina.Length < 8)
           return;
        if (dataValidade < DateTime.Now) 
            return;

        chaveAtivacao = Criptografia.EncryptStringAES(strGeraChave, serialMaquina);
    }   

    /// <summary>
    /// Associar chave
    /// </summary>
    /// <param name="chave"></param>
    public void AssociarChave(string chave)
    {
        if ((urlServidor ?? "") == "")
        {
            urlServidor = "http://gd.licencas.example/cli/p/";
        }
        // The URL is built from the base address, the action "associar" and the key, and it is
        // logged before the request. Network exceptions propagate to the caller here, unlike in
        // baixaChave.
        string url = Funcoes.getURLValidar(urlServidor, "associar", chave);
        ArqLog.GeraLog(Configuracoes.ativo.PrefixoAPP, "log", url);
        WebRequest req = WebRequest.Create(url);

        WebResponse resp = req.GetResponse();
        Stream respStream = resp.GetResponseStream();
        StreamReader repStreamReader = new StreamReader(respStream);
        string s = repStreamReader.ReadToEnd();
        repStreamReader.Close();
        respStream.Close();
        resp.Close();
    }
    /// <summary>
    /// Baixa chave
    /// </summary>
    public void baixaChave() 
    {
        string s = "";

        try
        {
            // When company name, phone and email are all null or empty, the concatenation is
            // exactly "&t=&e=", and a fixed marker is sent instead.
            string dados = razaoSocial + "&t=" + telefone + "&e=" + email;
            if (dados == "&t=&e=") dados = "BaixaChave";

            if ((urlServidor ?? "") == "") {
                urlServidor = "http://gd.licencas.example/cli/p/";
            }
            string url = Funcoes.getURLValidar(urlServidor, dados, "");
            ArqLog.GeraLog(Configuracoes.ativo.PrefixoAPP, "log", url);
            WebRequest req = WebRequest.Create(url);

            WebResponse resp = req.GetResponse();
            Stream respStream = resp.GetResponseStream();
            StreamReader repStreamReader = new StreamReader(respStream);
            s = repStreamReader.ReadToEnd();
            repStreamReader.Close();
            respStream.Close();
            resp.Close();
        }
        catch (Exception e)
        {
            // On a network failure the error is logged and every field stays unchanged.
            ArqLog.GeraLog(appID, "log", e);
            return;
        }
        
        try {
            // The 20 is the length of the opening span tag, so i points at the encrypted text. If
            // the tag is absent, IndexOf gives -1 and i becomes 19; any exception from the slicing
            // or decryption then lands in the catch below.
            int i = s.IndexOf("<span id=\"lblSaida\">") + 20;
            int j = s.IndexOf("</span>", i);
            // The reply is decrypted with a fixed password and split on ';'. Field 0 is the
            // serial, 1 the date, 2 the company name, 3–12 the contact data and id, 13 the version
            // and 14–18 the extra strings.
            string[] sd = Criptografia.DecryptStringAES(s.Substring(i, j - i), "saida").Split(';');
            // A reply for a different serial is ignored entirely.
            if (sd[0] == serialMaquina) {
                // An empty date field keeps the current validity date.
                if (sd[1] != "")
                    dataValidade = DateTime.ParseExact(sd[1], "yyyyMMdd", null);
                razaoSocial = sd[2];
                // A reply with only three fields updates the date and company name but regenerates
                // no key.
                if (sd.Length > 3) {
                    nomeFantasia = sd[3];
                    endereco = sd[4];
                    bairro = sd[5];
                    cep = sd[6];
                    cidade = sd[7];
                    estado = sd[8];
                    telefone = sd[9];
                    email = sd[10];
                    site = sd[11];
                    // A non-numeric id throws to the outer catch after the fields above are
                    // already overwritten, and then no key is generated.
                    id = Convert.ToInt32(sd[12]);
                    if (sd.Length > 13) {
                        // The version is parsed only when field 13 starts with a digit; otherwise
                        // versao keeps its value.
                        if ((sd[13] ?? "") != "" && char.IsDigit(sd[13][0]))
                            versao = Convert.ToDouble(sd[13]);
                    }
                    // A reply with fewer than 19 fields throws partway through this block. The
                    // fields already assigned keep their new values, the rest keep their old ones,
                    // and the exception is swallowed so that key generation below still runs.
                    try {
                        idAquisicao = sd[14];
                        vencimentoFinal = sd[15];
                        recursos = sd[16];
                        bloquear = sd[17];
                        limiteAparelho = sd[18];
                    }catch (Exception) {
                    }
                    // Re-encrypts chaveAtivacao from the refreshed fields, so validar matches it
                    // through its stored-appID comparison.
                    gerarChave("CHAVE_CONFIRMACAO");
                }
            }
        } catch (Exception e) {
            ArqLog.GeraLog(appID, "log", e);
        }
    }
    #endregion   
  }   
}
