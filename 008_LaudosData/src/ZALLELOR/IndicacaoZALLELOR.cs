/*
 * Reads and writes Indicacao rows through one IBEnts context that each instance owns, opened on
 * ConexaoFB or on a given connection string. Queries and saves share that context, so an entity
 * edited for Atualizar must have been loaded through the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class IndicacaoZALLELOR
    {

        IBEnts db;

        public IndicacaoZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public IndicacaoZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public List<LaudosData.quabetro.Indicacao> listar()
        {
            return db.Indicacaos.OrderBy(i => i.NOME).ToList();
        }

        public List<LaudosData.quabetro.Indicacao> listarPorNome(string nome)
        {
            // An empty nome satisfies nome.Length == 0 and returns every row. Any other value is
            // matched ignoring case, so "sil" finds "Silva".
            return db.Indicacaos.Where(i => i.NOME.ToLower().Contains(nome.ToLower()) || nome.Length == 0).OrderBy(i => i.NOME).ToList();
        }

        public List<LaudosData.quabetro.Indicacao> listaPorUsuarioSenha(string usuario,string senha)
        {
            return db.Indicacaos.Where(i => i.LOGON == usuario && i.SENHA == senha).ToList();
        }

        public Indicacao getItem(int id)
        {
            // Returns null when no row has the id.
            return db.Indicacaos.Where(i => i.ID == id).SingleOrDefault();
        }

        public List<Indicacao> getItemId(int id)
        {
            return db.Indicacaos.Where(p => p.ID == id).ToList();
        }

        public void Inserir(Indicacao reg)
        {
            db.Add(reg);
            db.SaveChanges();
        }

        public void Atualizar(Indicacao reg)
        {
            db.SaveChanges();
        }
    }
}
