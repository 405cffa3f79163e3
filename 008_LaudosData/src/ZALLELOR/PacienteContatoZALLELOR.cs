/*
 * Reads PacienteContato rows through an IBEnts context that each instance owns. It returns either
 * every row, unsorted, or only the rows whose PACIENTE column equals a given patient id.
 */
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class PacienteContatoZALLELOR
    {

        IBEnts db;

        public PacienteContatoZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public PacienteContatoZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }

        public List<PacienteContato> listar()
        {
            return db.PacienteContatos.Select(a => a).ToList();
        }

        public List<PacienteContato> listarPorPaciente(int id)
        {
            // Returns an empty list when the patient has no contacts.
            return db.PacienteContatos.Where(a => a.PACIENTE == id).ToList();
        }
    }
}
