/*
 * Queries and stores Atendimento rows through an IBEnts context, opened from the configured
 * ConexaoFB or from a given connection string. Rows can be filtered by day, ID, patient or
 * INDICACAO. The INDICACAO searches either look back five months or take a date range plus a
 * case-insensitive patient-name match; the two-argument overload forwards to the range search.
 * Inserts and updates are written through the same context's SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public class AtendimentoZALLELOR
    {
        IBEnts db;
        public AtendimentoZALLELOR()
        {
            this.db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }
        public AtendimentoZALLELOR(string conexao)
        {
            this.db = new IBEnts(conexao);
        }
        public List<Atendimento> listarPorData(DateTime data)
        {
            // Compares only the calendar day of DATA with the day of the argument, so any time of
            // day matches.
            return db.Atendimentos
                    .Where(a => a.DATA.Value.Date == data.Date)
                    .OrderBy(a => a.DATA).ToList();
        }
        public List<Atendimento> listaPorId(int id)
        {
            return db.Atendimentos.Where(a => a.ID == id).ToList();
        }
       
        public List<Atendimento> listaPorIndicacao(int idIndicacao)
        {
            // Looks back five calendar months from the current moment.
            DateTime data = DateTime.Now.AddMonths(-5);
            return db.Atendimentos
                    .Where(a => a.INDICACAO == idIndicacao &&
                                a.DATAATEND >= data )
                    .OrderByDescending(a=> a.DATAATEND).ToList();

        }
        public List<Atendimento> listaPorIndicacao(int idIndicacao, string nome)
        {
            // Year 1 is the earliest DateTime, so this overload puts no lower bound on DATAATEND
            // and ends the range at the current moment.
            DateTime d = new DateTime(1,1,1);
            return listaPorIndicacao(idIndicacao,nome,d, DateTime.Now);

        }
        public List<Atendimento> listaPorPaciente(int id)
        {
            return db.Atendimentos.Where(a => a.PACIENTE == id).OrderBy(a=> a.DATA).ToList();
        }
        /// <summary>
        /// Ignores reg and saves whatever this context tracks. An entity changes in the database
        /// only if it was loaded or added through this same instance.
        /// </summary>
        public void Atualiza(Atendimento reg)
        {
            db.SaveChanges();
        }

        public List<Atendimento> listaPorIndicacao(int idIndicacao, string nome, DateTime dataIni, DateTime DataFim)
        {
            // A DataFim at exactly 00:00 is treated as a date-only end. It moves to 00:00 of the
            // next day so that attendances later on the end day fall inside the range.
            if (DataFim.Hour==0 && DataFim.Minute==0)
            {
                DataFim = DataFim.AddDays(1);
            }
           return db.Atendimentos
                    .Where(a => a.INDICACAO == idIndicacao &&
                                a.DATAATEND >= dataIni &&
                                a.DATAATEND <= DataFim && 
                                a.Paciente1.NOME.ToLower().Contains(nome.ToLower()))
                    .OrderByDescending(a => a.ID).ToList();
        }
        public int Insere(Atendimento reg)
        {
            db.Add(reg);
            db.SaveChanges();
            // The ID is read after SaveChanges, once the context has written the row.
            return reg.ID;
        }
    }
}
