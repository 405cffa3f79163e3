/*
 * Reads and writes FuncionarioLaudo rows through one IBEnts context per instance. Rows can be
 * looked up by ID, by IDATEND, or by the USUARIO and IDATEND pair. Insere and Deleta stage their
 * change and then call SaveChanges on that same context.
 */
using PacientesData;
using ConfigTORTEZA = LaudosData.ConfigCDT;
using LaudosData.quabetro;
using Telerik.OpenAccess;
using System.Collections.Generic;
using System.Linq;

namespace LaudosData.ZALLELOR
{
    public class FuncionarioLaudoZALLELOR        
    {
        /// <summary>
        /// Every method of the instance queries and saves through this one context.
        /// </summary>
        private IBEnts db;
        public FuncionarioLaudoZALLELOR()
        {
            // The default constructor takes the connection string from
            // ConfigTORTEZA.ativo.ConexaoFB. The other overload lets the caller pass its own.
            db = new IBEnts(ConfigTORTEZA.ativo.ConexaoFB);
        }
        public FuncionarioLaudoZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public FuncionarioLaudo GetItem(int id)
        {
            // Returns null when no row has this ID.
            return db.FuncionarioLaudos.Where(p => p.ID == id).FirstOrDefault();
        }

        public List<FuncionarioLaudo> listar()
        {
            return db.FuncionarioLaudos.Select(a => a).ToList();
        }

        public List<FuncionarioLaudo> listarPorAtendimento(int id)
        {
            // Returns the rows for one IDATEND in ascending ID order, or an empty list when none
            // match.
            return db.FuncionarioLaudos.Where(a => a.IDATEND == id).OrderBy(a=> a.ID).ToList();            
        }

        public FuncionarioLaudo GetFuncAtend(int funcionario, int atd)
        {
            // If several rows share the USUARIO/IDATEND pair, only one is returned. Returns null
            // if there is no match.
            return db.FuncionarioLaudos.Where(a => a.USUARIO == funcionario && a.IDATEND == atd).FirstOrDefault();
        }

        public void Insere(FuncionarioLaudo reg)
        {
            db.Add(reg);
            SaveChanges();
        }

        public void Atualiza(FuncionarioLaudo reg)
        {
            db.SaveChanges();
        }

        public void Deleta(int id)
        {
            // GetItem returns null for an unknown id, and that null is what reaches db.Delete.
            FuncionarioLaudo d = GetItem(id);
            db.Delete(d);
            SaveChanges();
        }

        public void SaveChanges()
        {
            db.SaveChanges();
        }
    }
}
