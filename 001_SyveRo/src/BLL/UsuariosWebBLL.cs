/*
 * Looks up and maintains UsuariosWeb accounts through a private CnUsuarios context, by Id, by
 * login and password, or by Idprofissional. It also gives filtered listings and saves right after
 * each insert or delete. Text matches lower-case both sides, and Atualiza only saves edits to
 * users loaded through this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyveRo.BLL
{
    public class UsuariosWebBLL
    {
        private CnUsuarios db;

        public UsuariosWebBLL()
        {
            db = new CnUsuarios();
        }

        public UsuariosWeb getItem(int id)
        {
            return db.UsuariosWebs.Where(u => u.Id == id).SingleOrDefault();
        }

        public UsuariosWeb getItem(string login, string senha)
        { 
            // Login and password both match without regard to case, so "Abc"/"XyZ" finds a user
            // stored as "abc"/"xyz". It returns null when no user matches and throws when more
            // than one does.
            return db.UsuariosWebs.Where(u => u.Login.ToLower()==login.ToLower() && u.Senha.ToLower()==senha.ToLower()).SingleOrDefault();
        }

        public UsuariosWeb getIdProf(string id)
        {
            return db.UsuariosWebs.Where(u => u.Idprofissional.ToLower() == id.ToLower()).SingleOrDefault();
        }

        public List<UsuariosWeb> Listar()
        {
                return db.UsuariosWebs.OrderBy(u => u.Login).ToList();
        }

        public List<UsuariosWeb> ListaPorNomeId(string nome, string id)
        {
            // A non-empty nome takes priority over id and is searched inside "nome sobrenome", so
            // "ana s" matches Ana Silva. An id search is ordered by Login, and when both are empty
            // every user is returned.
            if (nome != "")
            {
                return db.UsuariosWebs.Where(u => (u.Nome.ToLower() + " " + u.Sobrenome.ToLower()).Contains(nome.ToLower())).OrderBy(u => u.Nome).ToList();
            }
            else
            {
                if (id != "")
                {
                    return db.UsuariosWebs.Where(u => u.Idprofissional.ToLower().Contains(id.ToLower())).OrderBy(u => u.Login).ToList();
                }
                else
                {
                    return db.UsuariosWebs.OrderBy(u => u.Nome).ToList();
                }
            }
 

        }

        public void Insere(UsuariosWeb user)
        {
            db.Add(user);
            db.SaveChanges();
        }

        public void Atualiza()
        {
            db.SaveChanges();
        }

        public void Deleta(int id)
        {
            UsuariosWeb u = this.getItem(id);
            db.Delete(u);
            db.SaveChanges();
        }
    }
}
