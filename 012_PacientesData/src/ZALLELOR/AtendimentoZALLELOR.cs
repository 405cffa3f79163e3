/*
 * Keeps an in-memory list of Atendimento objects and fills it from one of several sources chosen
 * by the constructor: an Access .mdb file read over OLE DB, files loaded through the base class's
 * setaCaminho, the ed database context through its FXARQ tables, or a remote JSON API. When the
 * .mdb source is active, each search method first reloads the list with a WHERE clause for its
 * filter and then filters the list again in memory, so the list holds only the latest query's
 * rows. Lookups against ed build an Atendimento by mapping table rows, then attach its Paciente
 * and Indicacao. Salvar writes a file through the base class and adds the object to the list.
 */
using GalteVan;
using PacientesData.quabetro;
using Newtonsoft.Json;
using PacientesData.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using GalteVan.ZALLELOR;
using System.Data.Common;
using System.Data.OleDb;
using System.Data;
using quabetro = PacientesData.quabetro;

namespace PacientesData.ZALLELOR
{
    public class AtendimentoZALLELOR : PSTE, IPST<Atendimento>
    {
        /// <summary>
        /// Database context. When it is null, getAtendimento searches the list instead, and
        /// getPaciente and getIndicacao return empty objects.
        /// </summary>
        private FirebirdFX ed;
        /// <summary>
        /// Working set returned by most queries. listar, setaCaminho and ListaRemotaProcessosSO
        /// replace it with a new object, and PopularCDT2000 clears it in place.
        /// </summary>
        private List<Atendimento> lista;
        private const int VERSION = 1;
        private Atendimento atendimentoAtual;
        /// <summary>
        /// Set only by the three-argument constructor; while true, every search method reloads the
        /// list from the .mdb file before filtering.
        /// </summary>
        private bool isCDT2000;
        private String CaminhoCDT2000;
        /// <summary>
        /// Copied from the Regs field of the first remote row; an empty remote page leaves it
        /// unchanged.
        /// </summary>
        public int regsTotal;

        public AtendimentoZALLELOR()
        {
            lista = new List<Atendimento>();
        }

        /// <summary>
        /// PopularCDT2000 receives caminho directly, so the first load can run before the path and
        /// flag are stored; later searches use the stored values to reload from the same file.
        /// </summary>
        public AtendimentoZALLELOR(string caminho, bool CDT2000, string selecao)
        {
            lista = new List<Atendimento>();
            PopularCDT2000(caminho, selecao);
            isCDT2000 = true;
            CaminhoCDT2000 = caminho;
        }


        public AtendimentoZALLELOR(string caminho)
        {
            lista = new List<Atendimento>();
            setaCaminho(caminho);
        }

        /// <summary>
        /// listaCod is passed to the base loader together with the "atd" extension, and the base
        /// class decides how it is used.
        /// </summary>
        public AtendimentoZALLELOR(string caminho, List<string> listaCod)
        {
            lista = new List<Atendimento>();
            base.setaCaminho<Atendimento>(caminho,lista,"atd",listaCod);
        }

        /// <summary>
        /// The database context is built from a connection string assembled from the server and
        /// base names.
        /// </summary>
        public AtendimentoZALLELOR(string ServerFx, string BaseFx)
        {
            lista = new List<Atendimento>();
            ed = new FirebirdFX(GalteVan.Funcoes.getFBString(ServerFx, BaseFx));
        }

        public AtendimentoZALLELOR(FirebirdFX ed)
        {
            lista = new List<Atendimento>();
            this.ed = ed;
        }

        /// <summary>
        /// Rebuilds lista from CDT2000.mdb under caminho; the file name is appended directly, so
        /// caminho must end with a path separator. selecao is appended as raw SQL after the join,
        /// so it must be empty or begin with a space and a clause. Each patient row becomes one
        /// Atendimento, and both ID and PACIENTE hold the patient code.
        /// </summary>
        void PopularCDT2000(string caminho, String selecao)
        {
            lista.Clear();
            OleDbConnection con = new OleDbConnection();
            con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+caminho+"CDT2000.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<password>";
            DataSet dpac = new DataSet();
            // Both tables are filled while the connection is open; the DataSet stays usable after
            // the connection is disposed.
            using (con)
            {
                con.Open();
                String SQLCON = "Select Pacientes.* , indicacoes.nomeIndicacao as NomeIndicacao from pacientes left join indicacoes on indicacoes.codigoindicacao=pacientes.codigoindicacao " + selecao;

                // Reads only the rows for system code 2, the same code AtualizaCDT2000 writes.
                string pasta = "select * from pacientessistemas where CodigoSistema=2";
                OleDbDataAdapter da = new OleDbDataAdapter(SQLCON, con);
                da.Fill(dpac,"Pacientes");

                OleDbDataAdapter dac2 = new OleDbDataAdapter(pasta, con);
                dac2.Fill(dpac, "PacientesSistemas");
            }

           
            foreach (DataRow r in dpac.Tables["Pacientes"].Rows)
            {
                Atendimento a = new Atendimento();
                a.ID = Convert.ToInt32(r["CodigoPaciente"]);
                a.PACIENTE = a.ID;
                a.Paciente = new quabetro.Paciente();
                a.Paciente.NOME = r["NomePaciente"]?.ToString() ?? "";
                
                // A birth or attendance date that is DBNull or cannot be parsed is swallowed, and
                // the property keeps its default.
                try
                {
                    a.Paciente.DATANASC = Convert.ToDateTime(r["dataNascimento"]);
                }
                catch (Exception e) { }

                try
                {
                    a.DATAATEND = Convert.ToDateTime(r["dataAtendimento"]);
                }
                catch (Exception e) { }
                // Years and months become one string. For example, Anos 5 and Meses 3 give "5a
                // 3m"; a DBNull column contributes an empty string.
                a.IDADE = r["Anos"]?.ToString() + "a " + r["Meses"]?.ToString() + "m";
                // INDICACAO is set only when the code is present; otherwise it keeps its default.
                if (r["codigoIndicacao"] != DBNull.Value)
                    a.INDICACAO = Convert.ToInt32(r["codigoIndicacao"]);
                a.Indicacao = new PacientesData.quabetro.Indicacao();
                a.Indicacao.NOME = r["NomeIndicacao"]?.ToString() ?? "";
                try
                {
                    // The status stays 'N' when no PacientesSistemas row matches or Situacao is
                    // empty. Otherwise it is the first character of Situacao; for example,
                    // "Aguardando" gives 'A'.
                    a.STATUS = 'N';
                    DataRow pa = dpac.Tables["PacientesSistemas"].Select("CodigoPaciente=" + a.ID.ToString()).FirstOrDefault();
                    if (pa != null)
                    {
                        if ((pa["Situacao"]?.ToString() ?? "") == "")
                        {
                            a.STATUS = 'N';
                        }
                        else
                        {
                            a.STATUS = ((pa["Situacao"]?.ToString() ?? "")[0]);
                        }
                    }
                }
                catch (Exception e) { }
                lista.Add(a);
            }
        }

        public void AtualizaCDT2000(string caminho, int codigoPaciente, string situacao)
        {
            using (OleDbConnection con = new OleDbConnection())
            {
                con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + caminho + "CDT2000.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<password>";
                con.Open();
                using (OleDbCommand command3 = new OleDbCommand(" update pacientessistemas set situacao=? where codigopaciente=" + codigoPaciente.ToString() + " and codigosistema=2;", con))
                {
                    command3.Parameters.AddWithValue("@situacao", situacao ?? "");
                    if (command3.ExecuteNonQuery() == 0)
                    {
                        using (OleDbCommand command2 = new OleDbCommand(" insert into pacientesSistemas (codigopaciente,codigosistema, situacao) values (" + codigoPaciente.ToString() + ", 2, ?);", con))
                        {
                            command2.Parameters.AddWithValue("@situacao", situacao ?? "");
                            command2.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In .mdb mode this first reloads only that patient; the in-memory filter then runs on
        /// whatever source filled the list.
        /// </summary>
        public List<Atendimento> listaPorPaciente(int CodigoPaciente)
        {
            if (isCDT2000)
            {
                PopularCDT2000(CaminhoCDT2000," where  pacientes.codigopaciente="+CodigoPaciente.ToString());
            }
            return lista.Where(p=>p.PACIENTE==CodigoPaciente).Distinct().ToList();
        }

        /// <summary>
        /// When the first character is a digit, the whole text is parsed as a patient code with
        /// int.Parse, so "12ab" throws FormatException. Any other text is a name search. An empty
        /// string takes the name branch and matches every name.
        /// </summary>
        public List<Atendimento> PesquisaCodigoPaciente(string paciente)
        {
             if ((paciente.Length > 0) && Char.IsDigit(paciente[0]))
             {
                 int paci = int.Parse(paciente);
                 if (isCDT2000)
                 {
                     PopularCDT2000(CaminhoCDT2000, " where pacientes.codigopaciente=" + paci.ToString());
                 }
                 return lista.Where(p => p.ID == paci).Distinct().ToList();
             }
             else
             {
                 if (isCDT2000)
                 {
                     // Single quotes are doubled so the name fits inside the SQL string literal.
                     PopularCDT2000(CaminhoCDT2000, " where pacientes.nomepaciente like '%" + paciente.Replace("'", "''") + "%'");
                 }
                 // "%" splits the text into words that must all appear in the name, in any order.
                 // For example, "ana%silva" keeps names containing both "ana" and "silva". An
                 // empty piece, from a leading or doubled "%", matches every name.
                 if (paciente.Contains("%"))
                 {
                     string[] palavras=paciente.ToLower().Split(new char[] { '%' });
                     var l = lista.Where(p => p.Paciente.NOME.ToLower().Contains(palavras[0]));
                     for (int i = 1; i < palavras.Length; i++)
                     {
                         // Copied to a local so that each deferred Where captures its own word;
                         // capturing i would read the index only after the loop had finished.
                         string oque = palavras[i];
                         l = l.Where(p => p.Paciente.NOME.ToLower().Contains(oque));
                     }
                     return l.OrderBy(p => p.Paciente.NOME).Distinct().ToList();
                 }                 
                 return lista.Where(p => p.Paciente.NOME.ToLower().Contains(paciente.ToLower())).OrderBy(p => p.Paciente.NOME).Distinct().ToList();
             }

        }

        public void addListaArquivo(Atendimento atd)
        {
            lista.Add(atd);
        }

        /// <summary>
        /// Same as ListaRemotaProcessosSO with an empty process and situation filter.
        /// </summary>
        public List<Atendimento> ListaRemotaSO(string servidor, string hash,DateTime inicio, DateTime fim, string paciente="",int pagina=0,List<Atendimento> acumulada=null)
        {
            return ListaRemotaProcessosSO(servidor, hash, inicio, fim, paciente,  pagina, acumulada);
        }

        /// <summary>
        /// Fetches one page of attendances from the remote API and returns it with lista. If
        /// acumulada is given, rows are appended to it and it becomes lista, so the caller's list
        /// is shared; otherwise a new list is used. A null or empty hash skips the request. The
        /// POST endpoint with a JSON filter is tried first. If it throws, the compact endpoint is
        /// called with the name in the URL and no dates, process or situation.
        /// </summary>
        public List<Atendimento> ListaRemotaProcessosSO(string servidor, string hash,DateTime inicio, DateTime fim, string paciente = "", int pagina = 0, List<Atendimento> acumulada=null,string processo="",string situacao="")
        {

            if ((hash ?? "") != "")
            {
                string resu = "";
                string con = "";
                List<AtendimentoMobile> atendimentos2;
                try
                {
                    resu = servidor + "/api/mobile/AgendamentoAtendimento/ListaPeriodoPost/" + hash + "/" + pagina.ToString();
                    // The anonymous object's property names become the JSON keys: Nome, Processo,
                    // Situacao, Inicio and Fim.
                    var r = new { Nome = paciente,Processo=processo,Situacao=situacao,  Inicio = inicio, Fim = fim };
                    con = CarregaJsonRemoto(resu, hash, JsonConvert.SerializeObject(r));
                }
                catch (Exception e)
                {
                    resu = servidor + "/api/mobile/AgendamentoAtendimento/ListaGeralCompacto/" + hash + "/" + pagina.ToString() + "/" + paciente;
                    con = CarregaJsonRemoto(resu, hash, "");
                }

                atendimentos2 = JsonConvert.DeserializeObject<List<AtendimentoMobile>>(con);

                if (atendimentos2.Count > 0)
                {
                    regsTotal = atendimentos2[0].Regs;
                }

                if (acumulada==null || lista==null)
                {
                    lista = new List<Atendimento>();
                }
                else
                {
                    lista = acumulada;
                }
                foreach (AtendimentoMobile atendi in atendimentos2)
                {
                    PacientesData.quabetro.Atendimento atd = new Atendimento();
                    // SeqAtend must have a value and Status must not be empty; .Value and [0]
                    // throw outside any try, which ends the whole page.
                    atd.SeqAtend = atendi.SeqAtend.Value;
                    atd.Paciente = new PacientesData.quabetro.Paciente();
                    atd.ID = atendi.Id;
                    atd.Paciente.NOME = atendi.Paciente;
                    atd.Indicacao = new Indicacao();
                    // The remote row carries only the indication's name, so the ID is fixed at 0.
                    atd.Indicacao.ID = 0;
                    atd.Indicacao.NOME = atendi.Indicacao;
                    atd.DATAATEND = atendi.DataAtend;
                    atd.STATUS = atendi.Status[0];
                    atd.IDADE = atendi.Idade;
                    atd.Paciente.DATANASC = atendi.DataNasc;
                    atd.Paciente.Prontuario = atendi.Prontuario;
                    atd.Exames = atendi.Exames;
                    try
                    {
                        atd.Paciente.SEXO = atendi.Sexo[0];
                    }
                    catch (Exception e) { }
                    try
                    {
                        // Reads an Idade in the "5a 3m" form: the text before the first 'a' gives
                        // ANOS 5, and the rest with 'm' removed gives MESES 3. Any other shape
                        // leaves both at their defaults, or sets only ANOS.
                        atd.ANOS = Convert.ToInt32(atendi.Idade.Split('a')[0]);
                        atd.MESES = Convert.ToInt32(atendi.Idade.Split('a')[1].Replace("m", ""));
                    }
                    catch (Exception e) { }
                    lista.Add(atd);
                }
            }

            return lista;
        }

        /// <summary>
        /// Calls BaixaPorHash with all values in the URL path, an empty hash argument and an empty
        /// body. Errors are only written to the console, so the caller cannot tell whether the call
        /// succeeded.
        /// </summary>
        public void IniciarBaixarProcesso(string servidor,string hash, int seqAtend, int processo, int situacao)
        {
            try
            { 
            
                string base1 = servidor + string.Format("/api/mobile/AgendamentoAtendimento/BaixaPorHash/{0}/{1}/{2}/{3}", hash, seqAtend, processo, situacao);
                CarregaJsonRemoto(base1, "", "");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// A null Nome is accepted in the SQL text but throws at Nome.ToLower in the in-memory
        /// filter. Unlike PesquisaCodigoPaciente, this applies no Distinct and does not split on
        /// "%".
        /// </summary>
        public List<Atendimento> ListaPorNome(string Nome)
        {
            if (isCDT2000)
            {
                PopularCDT2000(CaminhoCDT2000, " where pacientes.nomepaciente like '%" + (Nome ?? "").Replace("'", "''") + "%'");
            }
            return lista.Where(p => p.Paciente.NOME.ToLower().Contains(Nome.ToLower())).OrderBy(p => p.Paciente.NOME).ToList();
           
        }

        /// <summary>
        /// Jet date literals take the form #MM/dd/yyyy#. The in-memory filter compares dates only,
        /// so both ends include the whole day; for example, a range from 01/03 to 01/03 keeps every
        /// attendance on that day. Rows without an attendance date are dropped.
        /// </summary>
        public List<Atendimento> ListaLaudo(DateTime dataInicio,DateTime dataFim)
        {
            if (isCDT2000)
            {
                PopularCDT2000(CaminhoCDT2000, " where dataatendimento between #" + dataInicio.ToString("MM/dd/yyyy") + "# and #" + dataFim.ToString("MM/dd/yyyy") + "#");
            }
            return lista.Where(a => a.DATAATEND.HasValue && a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date).OrderBy(a => a.DATAATEND).Distinct().ToList();
        }

        /// <summary>
        /// With ed, lista is replaced by every FXARQ039 row mapped to an Atendimento, with its
        /// patient and indication looked up one by one. If anything throws, the loop stops silently
        /// and the rows mapped so far are returned. Without ed, the current list is returned.
        /// </summary>
        public List<Atendimento> listar()
        {
            if (ed != null)
            {
                try
                {
                    lista = new List<Atendimento>();
                    foreach (FXARQ039 p in ed.FXARQ039.Select(p => p))
                    {
                        quabetro.Atendimento dest = new quabetro.Atendimento();
                        Funcoes.Mapear(dest, p);
                        dest.Paciente = getPaciente(Convert.ToInt32(dest.PACIENTE));
                        dest.Indicacao = getIndicacao(Convert.ToInt32(dest.INDICACAO));
                        lista.Add(dest);
                    }
                }
                catch
                {
                }
            }
            return lista;
        }

        /// <summary>
        /// Follows the sequence number through FXARQ042 to its FXARQ039 row and copies SEQATEND to
        /// the result. It needs ed and a matching id; there are no null checks, so an unknown id
        /// throws when f42.ATENDIMENTO is read.
        /// </summary>
        public quabetro.Atendimento getAtendimentoIb(int id)
        {
            quabetro.Atendimento dest = new quabetro.Atendimento();
            FXARQ042 f42 = ed.FXARQ042.Where(p => p.SEQATEND == id).FirstOrDefault();
            FXARQ039 f39 = ed.FXARQ039.Where(p => p.ID == f42.ATENDIMENTO).FirstOrDefault();
            Funcoes.Mapear(dest, f39);
            dest.Paciente = getPaciente(Convert.ToInt32(dest.PACIENTE));
            dest.Indicacao = getIndicacao(Convert.ToInt32(dest.INDICACAO));
            dest.SeqAtend=f42.SEQATEND.Value;
            return dest;
        }

        /// <summary>
        /// With ed, id is a sequence number looked up in FXARQ042 and followed to FXARQ039. The
        /// result is null when either row is missing or any step throws, and SeqAtend is not
        /// copied. Without ed, id is matched against ID in lista, and null means no match.
        /// </summary>
        public quabetro.Atendimento getAtendimento(int id)
        {
            quabetro.Atendimento dest = new quabetro.Atendimento();
            if (ed != null)
            {
                try
                {

                    FXARQ042 f42 = ed.FXARQ042.Where(p => p.SEQATEND == id).FirstOrDefault();
                    if (f42 == null)
                    {
                        return null;
                    }
                    FXARQ039 f39 = ed.FXARQ039.Where(p => p.ID == f42.ATENDIMENTO).FirstOrDefault();
                    if (f39 != null)
                    {
                        Funcoes.Mapear(dest, f39);
                        dest.Paciente = getPaciente(Convert.ToInt32(dest.PACIENTE));
                        dest.Indicacao = getIndicacao(Convert.ToInt32(dest.INDICACAO));
                    }
                    else
                    {
                        return null;
                    }

                }
                catch
                {
                    return null;
                }
            }
            else
            {
                dest = lista.Where(p => p.ID == id).FirstOrDefault();
            }
            return dest;
        }

        /// <summary>
        /// Searches only lista; the result is null when no entry has both the sequence number and
        /// the clinic id.
        /// </summary>
        public quabetro.Atendimento getAtendimentoCliente(int seqAtend,int cliente)
        {
            return lista.Where(p => p.SeqAtend == seqAtend && p.IdClinica==cliente).FirstOrDefault();
        }

        /// <summary>
        /// Returns an empty Paciente, never null, when there is no ed, no matching FXARQ032 row, or
        /// an error.
        /// </summary>
        public quabetro.Paciente getPaciente(int idPaciente)
        {
            quabetro.Paciente dest = new Paciente();
            if (ed != null)
            {
                try
                {

                    FXARQ032 f32 = ed.FXARQ032.Where(p => p.ID == idPaciente).FirstOrDefault();
                    if (f32 != null)
                    {
                        Funcoes.Mapear(dest, f32);
                    }

                }
                catch
                {
                }
            }
            return dest;
        }

        /// <summary>
        /// Returns an empty Indicacao, never null, when there is no ed, no matching FXARQ005 row,
        /// or an error.
        /// </summary>
        public quabetro.Indicacao getIndicacao(int idIndicacao)
        {
            quabetro.Indicacao dest = new quabetro.Indicacao();
            if (ed != null)
            {
                try
                {
                    FXARQ005 f05 = ed.FXARQ005.Where(p => p.ID == idIndicacao).FirstOrDefault();
                    if (f05 != null)
                    {
                        Funcoes.Mapear(dest, f05);
                    }
                   

                }
                catch
                {
                }
            }
            return dest;
        }


        /// <summary>
        /// Loads through the base class with format version 1. The cast through object throws
        /// InvalidCastException when the file holds another type.
        /// </summary>
        public quabetro.Atendimento Carregar(string fileName)
        {
            return (quabetro.Atendimento)(object)base.Carregar(fileName, VERSION);
        }

        public quabetro.Atendimento Criar()
        {

            atendimentoAtual = new quabetro.Atendimento();
            return atendimentoAtual;
        }

        /// <summary>
        /// An unnamed object gets "[dados]\" plus its ID plus ".atd"; for example, ID 42 gives
        /// "[dados]\42.atd", and the base class receives the prefix as it is. The object joins
        /// lista only when Contains does not already find it.
        /// </summary>
        public void Salvar(quabetro.Atendimento dados)
        {
            if ((dados._NomeArquivo ?? "") == "")
            {
                dados._NomeArquivo = "[dados]\\" + dados.ID.ToString() + ".atd";
            }
            base.Salvar(dados, dados._NomeArquivo);
            if (lista.Contains(dados) == false)
            {
                lista.Add(dados);
            }
        }

        /// <summary>
        /// The list is replaced before loading, so the base class fills a new list and objects
        /// added earlier are no longer in it.
        /// </summary>
        public void setaCaminho(string caminho)
        {
            lista = new List<Atendimento>();
            base.setaCaminho<Atendimento>(caminho, lista, "atd");
        }

        public void setaObjeto(quabetro.Atendimento des)
        {
            atendimentoAtual = des;
        }

        /// <summary>
        /// Adds columns to existing tables with one ALTER at a time. Each statement runs
        /// separately, so a failing ALTER (for example, for a column that already exists) is only
        /// logged and does not stop the others. It requires ed.
        /// </summary>
        public void checarCampos()
        {
            //fxarq008
            criarColuna(ed, "alter table fxarq008 add  LOGON                   VARCHAR(20) CHARACTER SET ISO8859_1 COLLATE PT_PT");
            criarColuna(ed, "alter table fxarq008 add  SENHA                   VARCHAR(20) CHARACTER SET ISO8859_1 COLLATE PT_PT");
            //fxarq005
            criarColuna(ed, "alter table fxarq005 add PARTICULARIDADES      BLOB SUB_TYPE 1 SEGMENT SIZE 80 CHARACTER SET ISO8859_1");
            criarColuna(ed, "alter table fxarq005 add FONE_SMS              VARCHAR(20) CHARACTER SET ISO8859_1 COLLATE PT_PT");
            criarColuna(ed, "alter table fxarq032 add celular_sms char(20) character set ISO8859_1 collate pt_pt");

            criarColuna(ed, "alter table fxarq039 add web char(1) character set ISO8859_1 collate pt_pt");
            criarColuna(ed, "alter table fxarq039 add data_retorno date ");
            criarColuna(ed, "alter table fxarq039 add hora_retorno time ");
            criarColuna(ed, "alter table fxarq039 add convenio_web char(1) character set ISO8859_1 collate pt_pt");
            
        }

        /// <summary>
        /// Runs the DDL on the context's own connection and then calls SaveChanges; any exception
        /// is logged through ArqLog and swallowed.
        /// </summary>
        private void criarColuna(FirebirdFX db,string sql)
        {
            try
            {
                {
                    System.Data.Common.DbCommand dbCommand = ((Telerik.OpenAccess.OpenAccessContextBase)db).Connection.CreateCommand();
                    dbCommand.CommandText = sql;
                    dbCommand.ExecuteNonQuery();
                    ((Telerik.OpenAccess.OpenAccessContextBase)db).SaveChanges();
                }
            }
            catch (Exception e)
            {
                ArqLog.GeraLog("","log",e);
            }
        }

    }
}
