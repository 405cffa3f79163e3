/*
 * Lists Complementos rows sorted by COMPLEMENTO through an IBEnts context opened from the
 * configured ConexaoFB or a given connection string.
 */
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public  class ComplementoZALLELOR
    {

        IBEnts db;
        public ComplementoZALLELOR()
        {
            this.db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }
        public ComplementoZALLELOR(string conexao)
        {
            this.db = new IBEnts(conexao);
        }
         public List<Complementos> listar()
        {
            return db.Complementos.OrderBy(c=>c.COMPLEMENTO).ToList();
        }
    }
}
