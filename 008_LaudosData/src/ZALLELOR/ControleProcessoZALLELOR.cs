/*
 * Reads, inserts and updates ControleProcesso rows through an IBEnts context, opened from the
 * configured ConexaoFB or from a given connection string. Lists come back sorted by NOMEPROCESSO
 * and can be filtered by name, attendance or attendance and TIPOPROC. BaixarProcesso closes the
 * process of an attendance by stamping time, employee and FECHADO, then saving through the same
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public class ControleProcessoZALLELOR
    {
        IBEnts db;
        public ControleProcessoZALLELOR()
        {
            this.db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }
        public ControleProcessoZALLELOR(string conexao)
        {
            this.db = new IBEnts(conexao);
        }
        public List<ControleProcesso> listar()
        {
            return db.ControleProcessos.OrderBy(i => i.NOMEPROCESSO).ToList();
        }
        public List<ControleProcesso> listarPorNome(string nome)
        {
            // Matches any case of nome as a substring; an empty nome returns every row.
            return db.ControleProcessos.Where(i=> i.NOMEPROCESSO.ToLower().Contains(nome.ToLower()) || nome.Length==0).OrderBy(i => i.NOMEPROCESSO).ToList();
        }
        public List<ControleProcesso> listarPorAtendimento(int atd)
        {
            return db.ControleProcessos.Where(i=> i.ATENDIMENTO == atd).OrderBy(i => i.NOMEPROCESSO).ToList();
            
        }
        public ControleProcesso getItem(int id)
        {
            // Returns null when no row has the ID and throws when more than one does.
            return db.ControleProcessos.Where(i => i.ID == id).SingleOrDefault();
        }
        public List<ControleProcesso> getItemId(int id)
        {
            // Same ID lookup as getItem, but returns an empty list instead of null when nothing
            // matches.
            return db.ControleProcessos.Where(p => p.ID == id).ToList();

        }
        public void Inserir(ControleProcesso reg)
        {
            db.Add(reg);
            db.SaveChanges();
        }
        /// <summary>
        /// Ignores reg and saves every change tracked by this context. Only entities loaded or
        /// added through this instance are written.
        /// </summary>
        public void Atualizar(ControleProcesso reg)
        {
            db.SaveChanges();
        }
        public List<ControleProcesso> listarPorAtendimentoETipo(int atd, int tipo)
        {
            return db.ControleProcessos.Where(i => i.ATENDIMENTO == atd && i.TIPOPROC == tipo).OrderBy(i => i.NOMEPROCESSO).ToList();
           
        }
        public void BaixarProcesso(int atendimento, int processo, int usuario)
        {
            // Takes the first row for the attendance and process; if none exists, nothing changes
            // and nothing is saved.
            ControleProcesso CP = db.ControleProcessos.Where(p => p.ATENDIMENTO == atendimento && p.PROCESSO == processo).FirstOrDefault();
            if (CP != null)
            {
              CP.HORABAIXA = DateTime.Now;
              CP.HORASISTEMA = DateTime.Now;
              CP.FUNCIONARIO = usuario;
              // FECHADO set to 1 marks the process closed.
              CP.FECHADO = 1;
              Atualizar(CP);
            }
        }

    }
}
