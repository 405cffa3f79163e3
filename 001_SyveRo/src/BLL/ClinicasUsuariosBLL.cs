/*
 * Manages ClinicasUsuario link rows through a private CnUsuarios context: it lists a user's rows
 * by IdUsuarioWeb in Id order and saves right after each insert or delete. Atualiza only saves
 * edits to rows loaded through this instance.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyveRo.BLL
{
    public class ClinicasUsuariosBLL
    {
        private CnUsuarios db;

        public ClinicasUsuariosBLL()
        {
            db = new CnUsuarios();
        }

        public List<ClinicasUsuario> ListaPorUsuario(int id)
        {
            return db.ClinicasUsuarios.Where(c => c.IdUsuarioWeb == id).OrderBy(c => c.Id).ToList();
        }

        public ClinicasUsuario getItem(int id)
        {
            // SingleOrDefault returns null when no row has the id and throws when more than one
            // does.
            return db.ClinicasUsuarios.Where(c => c.Id == id).OrderBy(c => c.Id).SingleOrDefault();
 
        }
        
        public void Insere(ClinicasUsuario cli)
        {
            db.Add(cli);
            db.SaveChanges();
        }

        public void Atualiza()
        {
            db.SaveChanges();
        }

        public void Deleta(int id)
        {
            ClinicasUsuario c = this.getItem(id);
            db.Delete(c);
            db.SaveChanges();
        }
    }
}
