/*
 * Looks up KitConvenio rows by ID through an IBEnts context that each instance opens on ConexaoFB
 * or on a given connection string.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public class KitConvenioZALLELOR
    {
        IBEnts db;

        public KitConvenioZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public KitConvenioZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public List<KitConvenio> getItem(int id)
        {
            return db.KitConvenios.Where(a => a.ID == id).ToList();
        }
    }
}
