/*
 * Wraps its own CnUsuarios context to find, list, add, update and delete Clinica records, saving
 * after each write, with listings sorted by NomeFantasia. Atualiza takes no entity, so it only
 * saves edits made to clinics loaded through this same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyveRo.BLL
{
    public class ClinicasBLL
    {
        private CnUsuarios db;

        public ClinicasBLL()
        {
            db = new CnUsuarios();
        }

        public Clinica getItem(int id)
        {
            // SingleOrDefault gives null when no clinic has the id and throws if more than one
            // does.
            return db.Clinicas.Where(c => c.Id == id).SingleOrDefault();
        }

        public List<Clinica> Listar()
        {
            return db.Clinicas.OrderBy(c => c.NomeFantasia).ToList();
        }

        public List<Clinica> ListarPorNomeFantasia(string nome)
        {
            if (nome != "")
            {
                // The name filter ignores case, so "sor" matches "Sorriso"; an empty string skips
                // the filter and returns every clinic.
                return db.Clinicas.Where(c => c.NomeFantasia.ToLower().Contains(nome.ToLower())).OrderBy(c => c.NomeFantasia).ToList();
            }
            else 
            {
                return db.Clinicas.OrderBy(c => c.NomeFantasia).ToList();
            }
        }

        public void Insere(Clinica cli)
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
            Clinica c = this.getItem(id);
            db.Delete(c);
            db.SaveChanges();
        }
    }
}
