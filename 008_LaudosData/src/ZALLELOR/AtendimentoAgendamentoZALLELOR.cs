/*
 * Serves appointment records (Atendimento_Agendamento) from one of three sources chosen by
 * fonteDados: the IBEnts context for "FotonX", an in-memory list converted from file-loaded
 * Atendimento records for "Arquivo", and an Access database read through OLE DB for "CefX". The
 * constructor picks the source and prepares either db or listaAgendAtend. Search methods then
 * branch on fonteDados: they build one LINQ query over either the context or the list, or they
 * reload listaAgendAtend from the Access file with a SQL WHERE fragment. Lookup by string code,
 * writes, deletes and counts go through db only, and AtualizaCDT2000 writes a patient status back
 * to the Access file.
 */
using PacientesData.quabetro;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess.Data;
using System.Data.OleDb;
using System.Data;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    using GalteVan;
    using LaudosData.quabetro;
    using PacientesData;


    public class AtendimentoAgendamentoZALLELOR : PSTE
    {
        /// <summary>
        /// Database context used by the "FotonX" branches and by every method that reads or writes
        /// without checking fonteDados; it stays null when the third constructor receives any other
        /// source.
        /// </summary>
        IBEnts db;
        /// <summary>
        /// Folder of the Access file; it must end with a backslash because PopularCDT2000 appends
        /// "CDT2000.mdb" to it directly.
        /// </summary>
        private string caminhoCDT2000 = @"C:\CDT\Dados\";
        private string fonteDados = "FotonX";
        /// <summary>
        /// Holds the results for "Arquivo" and "CefX". In "CefX" mode the search methods return
        /// this same instance, so each later search clears and refills a list that callers may
        /// still hold.
        /// </summary>
        private List<Atendimento_Agendamento> listaAgendAtend;
        /// <summary>
        /// Raw file records for "Arquivo" mode, read once in the constructor and converted into
        /// listaAgendAtend.
        /// </summary>
        private List<PacientesData.quabetro.Atendimento> listaAtendimento;
        
        #region MyRegion
        /// <summary>
        /// This constructor and the next keep fonteDados at "FotonX" and leave listaAgendAtend
        /// null, so their instances only take the database branches.
        /// </summary>
        public AtendimentoAgendamentoZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public AtendimentoAgendamentoZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        /// <summary>
        /// Only this constructor creates listaAgendAtend and sets fonteDados; with "CefX" it opens
        /// no context and leaves the list empty until a search fills it.
        /// </summary>
        public AtendimentoAgendamentoZALLELOR(string caminho, string fonteDados)
        {
            listaAgendAtend = new List<Atendimento_Agendamento>();
            // A configured folder replaces the default and gets the trailing backslash that the
            // file-name concatenation needs.
            if (ConfigCDT.ativo.CaminhoCDT2000 != "")
            {
                caminhoCDT2000 = ConfigCDT.ativo.CaminhoCDT2000 + "\\";
            }
            this.fonteDados = fonteDados;
            if (this.fonteDados == "FotonX")
            {
                db = new IBEnts(caminho);
            }
            else if (this.fonteDados == "Arquivo")
            {
                this.listaAtendimento = new List<PacientesData.quabetro.Atendimento>();
                // setaCaminho receives listaAtendimento, and ConverteAtendimentoArquivo then walks
                // that list, so whatever it holds at that point becomes the "Arquivo" data set.
                this.setaCaminho<PacientesData.quabetro.Atendimento>(ConfigCDT.ativo.CaminhoDados + @"\Atendimento", this.listaAtendimento, "atd");


                this.ConverteAtendimentoArquivo();
            }
        }

        /// <summary>
        /// Appends one more file record to the "Arquivo" results, so it needs the list built by the
        /// third constructor.
        /// </summary>
        public void addListaArquivo(PacientesData.quabetro.Atendimento atd)
        {
            this.criarFromArquivo(atd);
        }

        private void ConverteAtendimentoArquivo()
        {
            foreach (PacientesData.quabetro.Atendimento atd in this.listaAtendimento)
            {
                this.criarFromArquivo(atd);
            }
        }

        public void criarFromArquivo(PacientesData.quabetro.Atendimento item)
        {
            LaudosData.quabetro.Atendimento_Agendamento albm;
            albm = new LaudosData.quabetro.Atendimento_Agendamento();
            // The nested Atendimento, Paciente and Indicacao objects are created first so that
            // each Mapear call has a target to copy into.
            albm.Atendimento1 = new LaudosData.quabetro.Atendimento();
            albm.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
            albm.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
            
            GalteVan.Funcoes.Mapear(albm.Atendimento1, item);
            GalteVan.Funcoes.Mapear(albm.Atendimento1.Paciente1, item.Paciente);
            GalteVan.Funcoes.Mapear(albm.Atendimento1.Indicacao1, item.Indicacao);
            
            albm.DATAATEND = item.DATAATEND;
            // The file record's ID becomes SEQATEND, which is the key that getItem and the numeric
            // searches match on in "Arquivo" mode.
            albm.SEQATEND = item.ID;
            albm.STATUS = item.STATUS;

            this.listaAgendAtend.Add(albm);
        }
        public quabetro.Atendimento_Agendamento getItem(string id)
        {
            // int.Parse throws FormatException on text that is not a whole number.
            int codigo = int.Parse(id);
            return getItem(codigo);
        }
        public quabetro.Atendimento_Agendamento getItem(int id)
        {

            // The two sources use different keys: "Arquivo" matches SEQATEND and returns null when
            // nothing is found, while the database matches ID and Single throws when there is no
            // match or more than one.
            if (this.fonteDados == "Arquivo")
            {
                return this.listaAgendAtend.Where(p => p.SEQATEND == id).FirstOrDefault();
            }
            else
            {
                return db.Atendimento_Agendamentos.Where(p => p.ID == id).Single<quabetro.Atendimento_Agendamento>();
            }
        }
        /// <summary>
        /// Always queries db whatever fonteDados is, matches on SEQATEND and returns null when
        /// nothing is found.
        /// </summary>
        public quabetro.Atendimento_Agendamento getStringItem(string codigo)
        {
            int id = int.Parse(codigo);
            return db.Atendimento_Agendamentos.Where(p => p.SEQATEND == id).FirstOrDefault<quabetro.Atendimento_Agendamento>();
        }

        /// <summary>
        /// A null paciente throws at the Length check. An empty string takes the name branch, where
        /// Contains("") matches every record.
        /// </summary>
        public List<quabetro.Atendimento_Agendamento> PesquisaCodigoPaciente(string paciente)
        {
            // Text that starts with a digit is treated as a code and parsed as a whole, so "123"
            // matches SEQATEND 123, while "12a" makes int.Parse throw.
            if ((paciente.Length > 0) && Char.IsDigit(paciente[0]))
            {
                int paci = int.Parse(paciente);
                if (this.fonteDados == "CefX")
                {
                    // The code is appended to the SQL unquoted. PopularCDT2000 replaces
                    // listaAgendAtend's contents, and that list is returned.
                    this.PopularCDT2000(this.caminhoCDT2000, " where pacientes.codigopaciente=" + paci.ToString());
                    return this.listaAgendAtend;
                }
                else
                {
                    // The same Where runs against the context for "FotonX" and against the
                    // in-memory list for "Arquivo"; only the source of the IQueryable changes.
                    var regs = ((this.fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : this.listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(p => p.SEQATEND == paci);
                    return regs.ToList<quabetro.Atendimento_Agendamento>();
                }

            }
            else
            {
                if (this.fonteDados == "CefX")
                {
                    // Single quotes are doubled so a name such as O'Neil stays inside the SQL
                    // string literal.
                    this.PopularCDT2000(this.caminhoCDT2000, " where pacientes.nomepaciente like '%" + paciente.Replace("'", "''") + "%'");
                    return this.listaAgendAtend;
                }
                else
                {
                    // Both sides are lower-cased so the substring match ignores case; results are
                    // sorted by patient name.
                    var regs = ((this.fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : this.listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(p => p.Atendimento1.Paciente1.NOME.ToLower().Contains(paciente.ToLower())).OrderBy(p => p.Atendimento1.Paciente1.NOME);
                    return regs.ToList<quabetro.Atendimento_Agendamento>();
                }
            }
        }
        public List<quabetro.Atendimento_Agendamento> PesquisaCodigoPacienteData(string paciente, DateTime dataInicio, DateTime dataFim, int filtro)
        {
            // Defaults processo to 0, which means no process filter.
            return this.PesquisaCodigoPacienteData(paciente, dataInicio, dataFim, filtro, 0);
        }
        public List<quabetro.Atendimento_Agendamento> PesquisaCodigoPacienteData(string paciente, DateTime dataInicio, DateTime dataFim, int filtro, int processo)
        {
            // Defaults situacao to -1, which accepts a process record whatever its FECHADO value.
            return this.PesquisaCodigoPacienteData(paciente, dataInicio, dataFim, filtro, processo, -1);
        }
        public List<quabetro.Atendimento_Agendamento> PesquisaCodigoPacienteData(string paciente, DateTime dataInicio, DateTime dataFim, int filtro, int processo, int situacao)
        {
            // A numeric code ignores the dates, filtro, processo and situacao and returns only the
            // SEQATEND match.
            if ((paciente.Length > 0) && Char.IsDigit(paciente[0]))
            {
                int paci = int.Parse(paciente);
                if (fonteDados == "CefX")
                {
                    this.PopularCDT2000(caminhoCDT2000, " where pacientes.codigopaciente=" + paci.ToString());
                    return this.listaAgendAtend;
                }
                else
                {
                    var regs = ((this.fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : this.listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(p => p.SEQATEND == paci);
                    return regs.ToList<quabetro.Atendimento_Agendamento>();
                }

            }
            else
            {
                if (fonteDados == "CefX")
                {
                    // Jet date literals are wrapped in # and written month first. In this source
                    // the name and the date range both apply, but filtro and processo are ignored.
                    this.PopularCDT2000(caminhoCDT2000, " where dataatendimento between #" + dataInicio.ToString("MM/dd/yyyy") + "# and #" + dataFim.ToString("MM/dd/yyyy") + "# and pacientes.nomepaciente like '%" + paciente.Replace("'", "''") + "%'");
                    return this.listaAgendAtend;
                }
                else
                {
                    // Outside "CefX", a non-empty name filters by name only and a blank or null
                    // name filters by the inclusive date range, comparing date parts only; the two
                    // filters are never combined here.
                    IQueryable<Atendimento_Agendamento> xdb = (paciente ?? "") != "" ?
                                       (fonteDados == "FotonX" ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(a => a.Atendimento1.Paciente1.NOME.ToLower().Contains(paciente.ToLower())) :
                                       (fonteDados == "FotonX" ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(a => (a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date));

                    // processo 0 skips the process check; otherwise a record is kept only if
                    // ControleProcessos has a row for its ATENDIMENTO with that PROCESSO.
                    if (processo != 0)
                    {
                        // situacao 0 means open, where a null FECHADO counts as open as well as 0,
                        // so it needs its own test instead of the equality below.
                        if (situacao == 0)
                        {
                            xdb = xdb.Where(a => db.ControleProcessos.Any(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo
                                && (p.FECHADO == null || p.FECHADO == 0)));
                        }
                        else
                        {
                            // situacao -1 accepts any FECHADO value; any other value must equal
                            // FECHADO exactly, e.g. processo 3 with situacao 1 keeps records
                            // having a process-3 row with FECHADO 1.
                            xdb = xdb.Where(a => db.ControleProcessos.Any(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo
                                && (situacao == -1 || p.FECHADO == situacao)));
                        }

                    }

                    // filtro 1 keeps records with no LAUDO, 2 keeps those that are also URGENTE
                    // 'S', and any other non-zero value keeps LAUDO 'C'.
                    if (filtro != 0)
                    {
                        if (filtro == 1)
                            xdb = xdb.Where(a => a.LAUDO == null);
                        else if (filtro == 2)
                            xdb = xdb.Where(a => a.LAUDO == null && a.Atendimento1.URGENTE == 'S');
                        else
                            xdb = xdb.Where(a => a.LAUDO == 'C');

                    }

                    // Name searches sort by patient name and date searches sort by DATAATEND.
                    if ((paciente ?? "") != "")
                        return xdb.OrderBy(a => a.Atendimento1.Paciente1.NOME).ToList();
                    else
                        return xdb.OrderBy(p => p.DATAATEND).ToList<quabetro.Atendimento_Agendamento>();
                }
            }
        }

        #endregion

        public List<quabetro.Atendimento_Agendamento> Lista(string dataatend)
        {
            // Today's date is the fallback: text not in dd/MM/yyyy form, including an empty
            // string, makes ParseExact throw, the exception is swallowed and data keeps this
            // value.
            DateTime data = DateTime.Today;
            try
            {
                data = DateTime.ParseExact(dataatend, "dd/MM/yyyy", null);
            }
            catch (Exception ex) { }

            // Always reads db and keeps records whose DATAATEND falls on that day.
            return db.Atendimento_Agendamentos.Where(p => p.DATAATEND.Value.Date == data).OrderBy(p => p.DATAATEND).ToList<quabetro.Atendimento_Agendamento>();
        }
        public List<quabetro.Atendimento_Agendamento> listaPorPaciente(int id)
        {
            // Always reads db, matches the patient code of the linked Atendimento and orders by
            // DATA.
            return db.Atendimento_Agendamentos.Where(a => a.Atendimento1.PACIENTE == id).OrderBy(a => a.DATA).ToList();
        }



        public List<quabetro.Atendimento_Agendamento> ListaLaudo(DateTime dataInicio, DateTime dataFim) 
        {
            // Defaults filtro to 0, meaning all records whatever their LAUDO.
            return ListaLaudo(dataInicio, dataFim, 0);

        }
        public List<quabetro.Atendimento_Agendamento> ListaLaudo(DateTime dataInicio, DateTime dataFim, int filtro)
        {
            // Defaults processo to 0, meaning no process filter.
            return ListaLaudo(dataInicio, dataFim, filtro, 0);
        }

        public List<quabetro.Atendimento_Agendamento> ListaLaudo(DateTime dataInicio, DateTime dataFim, int filtro, int processo)
        {

            // In "CefX" mode only the date range applies; filtro and processo are not used.
            if (this.fonteDados == "CefX")
            {
                this.PopularCDT2000(caminhoCDT2000, " where dataatendimento between #" + dataInicio.ToString("MM/dd/yyyy") + "# and #" + dataFim.ToString("MM/dd/yyyy") + "#");
                return this.listaAgendAtend;
            }
            else
            {
                if (filtro == 0) //Todos (Laudados e Não Laudados)
                {
                    // processo == 0 short-circuits the subquery. Otherwise at least one matching
                    // ControleProcessos row is required whatever its FECHADO value, unlike
                    // PesquisaCodigoPacienteData with situacao 0.
                    var x = ((fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>())
                    .Where(a => a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date &&
                         (processo == 0 || (db.ControleProcessos.Where(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo).Count()) > 0))
                    .OrderBy(a => a.DATAATEND).ToList();
                    return x;
                }
                else if (filtro == 1) //Somente Não Laudados
                {
                    var x = ((fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>())
                    .Where(a => a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date && a.LAUDO == null &&
                         (processo == 0 || (db.ControleProcessos.Where(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo).Count()) > 0))
                    .OrderBy(a => a.DATAATEND).ToList();
                    return x;
                }
                else if (filtro == 2) //Somente Urgentes Não Laudados
                {
                    var x = ((fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>())
                    .Where(a => a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date &&
                        a.LAUDO == null && a.Atendimento1.URGENTE == 'S' &&
                         (processo == 0 || (db.ControleProcessos.Where(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo).Count()) > 0))
                    .OrderBy(a => a.DATAATEND).ToList();
                    return x.ToList<quabetro.Atendimento_Agendamento>();
                }
                else //Somente Laudados
                {
                    var x = ((fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>())
                    .Where(a => a.DATAATEND.Value.Date >= dataInicio.Date && a.DATAATEND.Value.Date <= dataFim.Date &&
                        a.LAUDO == 'C' &&
                         (processo == 0 || (db.ControleProcessos.Where(p => p.ATENDIMENTO == a.ATENDIMENTO && p.PROCESSO == processo).Count()) > 0))
                    .OrderBy(a => a.DATAATEND).ToList();
                    return x.ToList<quabetro.Atendimento_Agendamento>();
                }
            }


        }
        /// <summary>
        /// Single-day variant with no filtro or process conditions.
        /// </summary>
        public List<quabetro.Atendimento_Agendamento> ListaLaudo(DateTime data)
        {
            if (fonteDados == "CefX")
            {
                this.PopularCDT2000(caminhoCDT2000, " where dataatendimento=#" + data.ToString("MM/dd/yyyy") + "#");
                return this.listaAgendAtend;
            }
            else
            {
                // Compares date parts, so any time of day on data matches.
                var x = ((fonteDados == "FotonX") ? (IQueryable<quabetro.Atendimento_Agendamento>)db.Atendimento_Agendamentos : listaAgendAtend.AsQueryable<quabetro.Atendimento_Agendamento>()).Where(a => a.DATAATEND.Value.Date == data.Date).OrderBy(a => a.DATAATEND);

                return x.ToList<quabetro.Atendimento_Agendamento>();
            }
        }


        public List<quabetro.Atendimento_Agendamento> ListaPorId(string id)
        {
            int codigo = int.Parse(id);
            return ListaPorId(codigo);
        }
        /// <summary>
        /// Always reads db; unlike getItem(int) it returns an empty list instead of throwing when
        /// no ID matches.
        /// </summary>
        public List<quabetro.Atendimento_Agendamento> ListaPorId(int id)
        {
            var x = db.Atendimento_Agendamentos.Where(p => p.ID == id);
            return x.ToList<quabetro.Atendimento_Agendamento>();
        }

        /// <summary>
        /// Always reads db and keeps records on the given day, ordered by DATAATEND.
        /// </summary>
        public List<quabetro.Atendimento_Agendamento> ListaPorData(DateTime dataatend)
        {

            var x = db.Atendimento_Agendamentos.Where(p => p.DATAATEND.Value.Date == dataatend.Date).OrderBy(p => p.DATAATEND);
            int c = x.ToList().Count;
            return x.ToList<quabetro.Atendimento_Agendamento>();

        }
        public List<quabetro.Atendimento_Agendamento> ListaPorPeriodo(DateTime dataIni, DateTime datafim)
        {

            // The upper bound compares each date part with datafim itself, and a record on
            // datafim's day is still kept because its midnight date part is never later than
            // datafim.
            var x = db.Atendimento_Agendamentos.Where(p => (p.DATAATEND.Value.Date >= dataIni.Date && p.DATAATEND.Value.Date <= datafim)).OrderBy(p => p.DATAATEND);
            int c = x.ToList().Count;
            return x.ToList<quabetro.Atendimento_Agendamento>();

        }


        #region Atualiza
        /// <summary>
        /// Every numeric and date argument is parsed before any change, so a bad value throws
        /// FormatException and nothing is updated.
        /// </summary>
        public void Atualiza(string id,
                string usuariolaudo,
                string status,
                string seqatend,
                string sala,
                string obs,
                string laudo,
                string datalaudo,
                string dataatend,
                string data,
                string atendimento,
                string atendente)
        {
            Atualiza(int.Parse(id),
                    int.Parse(usuariolaudo),
                    status,
                    int.Parse(seqatend),
                    int.Parse(sala),
                    obs,
                    laudo,
                    DateTime.Parse(datalaudo),
                    DateTime.Parse(dataatend),
                    DateTime.Parse(data),
                    int.Parse(atendimento),
                    int.Parse(atendente));
        }
        /// <summary>
        /// Loads the record through getItem, so outside "Arquivo" a missing ID throws from Single,
        /// then overwrites every field with the arguments.
        /// </summary>
        public void Atualiza(int id,
                int usuariolaudo,
                string status,
                int seqatend,
                int sala,
                string obs,
                string laudo,
                DateTime datalaudo,
                DateTime dataatend,
                DateTime data,
                int atendimento,
                int atendente)
        {
            quabetro.Atendimento_Agendamento albm;

            albm = getItem(id);
            albm.ID = id;
            albm.USUARIOLAUDO = usuariolaudo;
            // Only the first character is stored, e.g. "AB" stores 'A'; an empty status or laudo
            // throws IndexOutOfRangeException.
            albm.STATUS = (Char)status[0];
            albm.SEQATEND = seqatend;
            albm.SALA = sala;
            albm.OBS = obs;
            albm.LAUDO = (Char)laudo[0];
            albm.DATALAUDO = datalaudo;
            albm.DATAATEND = dataatend;
            albm.DATA = data;
            albm.ATENDIMENTO = atendimento;
            albm.ATENDENTE = atendente;

            // The record came from db's query, so db tracks it and SaveChanges writes the changed
            // fields.
            db.SaveChanges();
        }
        /// <summary>
        /// The argument is not read; this commits whatever changes db is tracking, so edits to reg
        /// are saved only when reg is an object this instance's db tracks.
        /// </summary>
        public void Atualiza(quabetro.Atendimento_Agendamento reg)
        {

            db.SaveChanges();
        }
        #endregion Atualiza

        #region Insere
        /// <summary>
        /// Parses every argument first, so a malformed value throws before anything is inserted.
        /// </summary>
        public void Insere(string id,
                string usuariolaudo,
                string status,
                string seqatend,
                string sala,
                string obs,
                string laudo,
                string datalaudo,
                string dataatend,
                string data,
                string atendimento,
                string atendente)
        {
            Insere(int.Parse(id),
                int.Parse(usuariolaudo),
                status,
                int.Parse(seqatend),
                int.Parse(sala),
                obs,
                laudo,
                DateTime.Parse(datalaudo),
                DateTime.Parse(dataatend),
                DateTime.Parse(data),
                int.Parse(atendimento),
                int.Parse(atendente));
        }
        /// <summary>
        /// Builds a new record with the given ID and fields, taking only the first character of
        /// status and laudo.
        /// </summary>
        public void Insere(int id,
                int usuariolaudo,
                string status,
                int seqatend,
                int sala,
                string obs,
                string laudo,
                DateTime datalaudo,
                DateTime dataatend,
                DateTime data,
                int atendimento,
                int atendente)
        {
            quabetro.Atendimento_Agendamento albm;
            albm = new quabetro.Atendimento_Agendamento();
            albm.ID = id;
            albm.USUARIOLAUDO = usuariolaudo;
            albm.STATUS = (Char)status[0];
            albm.SEQATEND = seqatend;
            albm.SALA = sala;
            albm.OBS = obs;
            albm.LAUDO = (Char)laudo[0];
            albm.DATALAUDO = datalaudo;
            albm.DATAATEND = dataatend;
            albm.DATA = data;
            albm.ATENDIMENTO = atendimento;
            albm.ATENDENTE = atendente;

            // Add registers the object with db, and SaveChanges then writes it.
            db.Add(albm);
            db.SaveChanges();
        }
        public void Insere(quabetro.Atendimento_Agendamento reg)
        {
            db.Add(reg);
            db.SaveChanges();
        }
        #endregion Insere

        /// <summary>
        /// getItem throws before the delete when the ID does not exist outside "Arquivo" mode.
        /// </summary>
        public void Deleta(int id)
        {
            quabetro.Atendimento_Agendamento albm;
            albm = getItem(id);
            db.Delete(albm);
            db.SaveChanges();
        }

        /// <summary>
        /// Counts the rows in the db table whatever fonteDados is.
        /// </summary>
        public int QtdRegistros()
        {
            return db.Atendimento_Agendamentos.Count();
        }


        /// <summary>
        /// Rebuilds listaAgendAtend from the Access file: one record per patient row that the WHERE
        /// fragment in selecao selects.
        /// </summary>
        private void PopularCDT2000(string caminho, string selecao)
        {
            // Clearing first makes each call replace the earlier results instead of adding to
            // them.
            listaAgendAtend.Clear();
            DataSet ds5 = new DataSet();
            using (OleDbConnection conn = new OleDbConnection())
            {
                conn.ConnectionString =
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + caminho + "CDT2000.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<password>";
                conn.Open();
                // selecao is appended after the join, so it must begin with " where" and may name
                // columns of either table.
                string sql = "Select Pacientes.* , indicacoes.nomeIndicacao as NomeIndicacao from pacientes left join indicacoes on indicacoes.codigoindicacao=pacientes.codigoindicacao " + selecao;
                // Loads every status row for system 2 once. The per-patient lookup below then runs
                // in memory on the DataSet after the connection is closed.
                string sql2 = "select * from pacientessistemas where CodigoSistema=2";
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.Fill(ds5, "Pacientes");
                OleDbDataAdapter da2 = new OleDbDataAdapter(sql2, conn);
                da2.Fill(ds5, "PacientesSistemas");
            }


            foreach (DataRow d in ds5.Tables["Pacientes"].Rows)
            {
                Atendimento_Agendamento pr = new Atendimento_Agendamento();
                pr.Atendimento1 = new Atendimento();
                // The patient code serves both as SEQATEND and as the Atendimento's PACIENTE, so
                // the numeric searches above match it.
                pr.SEQATEND = Convert.ToInt32(d["CodigoPaciente"]);
                pr.Atendimento1.PACIENTE = pr.SEQATEND; 
                pr.Atendimento1.Paciente1 = new Paciente();
                pr.Atendimento1.Paciente1.NOME = d["NomePaciente"]?.ToString() ?? "";
                // A null or unconvertible date throws inside Convert.ToDateTime; the exception is
                // swallowed and the field keeps its default.
                try
                {
                    pr.Atendimento1.Paciente1.DATANASC = Convert.ToDateTime(d["dataNascimento"]);
                }
                catch (Exception e) { }
                try
                {
                    pr.DATAATEND = Convert.ToDateTime(d["dataAtendimento"]);
                    pr.Atendimento1.DATAATEND = pr.DATAATEND;
                }
                catch (Exception e) { }
                // Age text is built as years "a" and months "m", e.g. Anos 7 and Meses 3 give "7a
                // 3m".
                pr.Atendimento1.IDADE = d["Anos"]?.ToString() + "a " + d["Meses"]?.ToString() + "m";
                if (d["codigoIndicacao"] != DBNull.Value)
                    pr.Atendimento1.INDICACAO = Convert.ToInt32(d["codigoIndicacao"]);
                pr.Atendimento1.Indicacao1 = new Indicacao();
                pr.Atendimento1.Indicacao1.NOME = d["NomeIndicacao"]?.ToString() ?? "";

                try
                {
                    // 'N' is the default status when a patient has no status row or an empty
                    // Situacao.
                    pr.STATUS = 'N';
                    pr.Atendimento1.STATUS = 'N';
                    // DataTable.Select takes a filter expression; with duplicate status rows for
                    // one patient only the first is used.
                    System.Data.DataRow drw = ds5.Tables["PacientesSistemas"].Select("CodigoPaciente=" + pr.SEQATEND.ToString()).FirstOrDefault();
                    if (drw != null)
                    {
                        if (((drw["Situacao"])?.ToString() ?? "") != "")
                        {
                            // Only the first character of Situacao is kept, on both the record and
                            // its Atendimento.
                            pr.STATUS = (drw["Situacao"]?.ToString() ?? "")[0];
                            pr.Atendimento1.STATUS = (drw["Situacao"]?.ToString() ?? "")[0];
                        }
                        else
                        {
                            pr.STATUS = 'N';
                            pr.Atendimento1.STATUS = 'N';
                        }
                    }
                }
                catch (Exception e)
                {
                }
                listaAgendAtend.Add(pr);
            }
        }

        /// <summary>
        /// Inserts or updates the patient's system-2 status in the Access file; caminho must end
        /// with a backslash, like caminhoCDT2000.
        /// </summary>
        public void AtualizaCDT2000(string caminho, int codigoPaciente, string situacao)
        {
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection())
            {
                conn.ConnectionString =
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + caminho + "CDT2000.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<password>";
                conn.Open();
                // OLE DB binds ? placeholders by position, not by name, so each command's
                // parameters are added in the order the placeholders appear.
                using (OleDbCommand cmd = new OleDbCommand(" insert into pacientesSistemas (codigopaciente,codigosistema, situacao) values (?, 2, ?);", conn))
                using (OleDbCommand cmd2 = new OleDbCommand(" update pacientessistemas set situacao=? where codigopaciente=? and codigosistema=2;", conn))
                {
                    cmd.Parameters.AddWithValue("codigopaciente", codigoPaciente);
                    cmd.Parameters.AddWithValue("situacao", situacao ?? "");

                    // Here situacao comes before codigopaciente to match the SET clause ahead of
                    // the WHERE clause; a null situacao is stored as an empty string.
                    cmd2.Parameters.AddWithValue("situacao", situacao ?? "");
                    cmd2.Parameters.AddWithValue("codigopaciente", codigoPaciente);
                    // Update first; the insert runs only when no existing row for this patient and
                    // system was changed, so an existing row is never duplicated.
                    if (cmd2.ExecuteNonQuery() == 0)
                        cmd.ExecuteNonQuery();
                }
            }
        }

    }
}
