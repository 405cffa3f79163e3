/*
 * Lists the Remessas rows whose Idprofissional equals the given string, oldest Data first, and
 * inserts new rows, saving each at once through its own CnUsuarios context.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyveRo.BLL
{
    public class RemessasBLL
    {
        private CnUsuarios db;

        public RemessasBLL()
        {
            db = new CnUsuarios();
        }

        public List<Remessas> ListaPorIdProfissional(string idProf)
        {
            return db.Remessas.Where(p => p.Idprofissional == idProf).OrderBy(p => p.Data).ToList();
        }
 
        public void Insere(Remessas rem)
        {
            db.Add(rem);
            db.SaveChanges();
        }
    }
}
