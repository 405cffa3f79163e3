/*
 * Reads printer records through an IBEnts context that each instance opens, either on the
 * configured ConexaoFB connection or on a given connection string, and returns them sorted by
 * DESCRICAO.
 */
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class ImpressoraZALLELOR
    {
                
        IBEnts db;

        public ImpressoraZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public ImpressoraZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public List<LaudosData.quabetro.Impressora> listar()
        {
            return db.Impressoras.OrderBy(i => i.DESCRICAO).ToList();
        }                        

    }
}
