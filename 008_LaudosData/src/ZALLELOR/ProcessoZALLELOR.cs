/*
 * Reads and writes Processo rows through an IBEnts context that each instance owns. Atualizar
 * commits only what that context tracks, so the Processo being edited must have been loaded
 * through the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class ProcessoZALLELOR
    {

        IBEnts db;

        public ProcessoZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public ProcessoZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public List<LaudosData.quabetro.Processo> listar()
        {
            return db.Processos.OrderBy(i => i.NOME).ToList();
        }

        public List<LaudosData.quabetro.Processo> listarPorNome(string nome)
        {
            // An empty nome matches every row; any other value is matched ignoring case, so "exa"
            // finds "Exame".
            return db.Processos.Where(i => i.NOME.ToLower().Contains(nome.ToLower()) || nome.Length == 0).OrderBy(i => i.NOME).ToList();
        }

        public Processo getItem(int id)
        {
            // Returns null when no row has the id.
            return db.Processos.Where(i => i.ID == id).SingleOrDefault();
        }

        public List<Processo> getItemId(int id)
        {
            return db.Processos.Where(p => p.ID == id).ToList();
        }

        public void Inserir(Processo reg)
        {
            db.Add(reg);
            db.SaveChanges();
        }

        public void Atualizar(Processo reg)
        {
            db.SaveChanges();
        }
    }
}
