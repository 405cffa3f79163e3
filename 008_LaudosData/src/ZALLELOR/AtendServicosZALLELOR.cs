/*
 * Reads AtendServico rows through an IBEnts context, opened from the active configuration's
 * ConexaoFB or from a given connection string. Each method runs its query at once and returns a
 * list of either every row or the rows of one ATENDIMENTO.
 */
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public class AtendServicosZALLELOR
    {
        IBEnts db;
        public AtendServicosZALLELOR()
        {
            this.db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }
        public AtendServicosZALLELOR(string conexao)
        {
            this.db = new IBEnts(conexao);
        }
         public List<AtendServico> listar()
        {
            return db.AtendServicos.Select(a => a).ToList();
        }
        public List<AtendServico> listarPorAtendimento(int id)
        {
            return db.AtendServicos.Where(a => a.ATENDIMENTO == id).ToList();
        }
    }
}
