/*
 * Loads, lists, inserts, updates and deletes Paciente rows through one IBEnts context per
 * instance, opened on ConexaoFB or on a given connection string. Entities returned by the getters
 * stay tracked by that context, so Atualizar saves edits made to them, and Deleta removes a row it
 * finds through getItem. The string overload of Insere parses its text fields and passes them to
 * the typed overload, which builds the entity, stamps DATACADASTRO and saves it. Single-row
 * lookups use Single, so a missing id throws an exception rather than returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LaudosData.quabetro;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class PacienteZALLELOR
    {

        IBEnts db;

        public PacienteZALLELOR()
        {
            db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
        }

        public PacienteZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }        

        public Paciente getItem(int id)
        {            
            // Throws InvalidOperationException when no row has the id. A caller that may pass a
            // missing id can use getItemId instead, which returns an empty list.
            return db.Pacientes.Where(p => p.ID == id).Single();
        }

        public List<Paciente> getItemId(int id)
        {
            return db.Pacientes.Where(p => p.ID == id).ToList();
        }
                
        public List<Paciente> Lista(string ordem)
        {
            // The test is a substring check on the lowered text. So "ID", "id_asc" and even
            // "valid" sort by ID, and anything else, including "", sorts by NOME. A null ordem
            // throws NullReferenceException.
            if (ordem.ToLower().Contains("id"))
                return db.Pacientes.OrderBy(p => p.ID).ToList();
            else
                return db.Pacientes.OrderBy(p => p.NOME).ToList();
        }

        public List<Paciente> ListaPorNome(string nome, string ordem) 
        {
            // Always sorted by NOME, whatever ordem holds. An empty nome returns every patient;
            // any other value is matched ignoring case.
            return db.Pacientes.Where(p => p.NOME.ToLower().Contains(nome.ToLower()) || nome.Length == 0).OrderBy(p => p.NOME).ToList();
        }


        public Paciente DetalhePorId(int id)
        {
            return db.Pacientes.Where(p => p.ID == id).Single();
        }

        public List<Paciente> ListaPorId(string id, string ordem)
        {
            // Int32.Parse throws FormatException for text such as "12a" or "" before any query
            // runs.
            return ListaPorId(Int32.Parse(id), ordem);
        }

        public List<Paciente> ListaPorId(int id, string ordem)
        {        
            // Returns an empty list when no row matches, and the rows are not sorted.
            return db.Pacientes.Where(p => p.ID == id).ToList();
        }

        public void Atualizar(Paciente reg)
        {
            // First commits the pending changes. It then reloads the tracked entities with
            // OverwriteChangesFromStore, so the values in the database replace the ones held in
            // memory.
            db.SaveChanges();            
            db.Refresh(RefreshMode.OverwriteChangesFromStore);
        }

        public int Insere(string id,string sexo,string responsavel,string observasoescentro,
        string numero,string nomepai,string nomemae, string nomedentista, string nome, string naturalsigla,
        string naturalidade, string localtrabmae, string localtrabconjuge, string localtrabalhopai,
        string localtrabalho, string inscrest, string iniciaisnome, string horarioe, string horario,
        string estadocivel, string esportehobby, string escola, string endereco, string dias, string dentista,
        DateTime datanasc, string curso, string conjuge, string codigoraca, string codigobarras, string cidade,
        string cgccpf, string cep, string celularsms, string bairro, string atividadepai, string atividademae,
        string atividadeconjuge, string atividade)
        {
            // Only an exact empty string is rejected; a null nome passes this check.
            if (nome == "") throw new Exception("O Nome não pode estar em branco");

            // id, dentista, codigoraca, codigobarras and cidade go through int.Parse, and sexo
            // goes through char.Parse. An empty or non-numeric number field, or a sexo that is not
            // exactly one character such as "M", therefore throws before anything is saved.
            return Insere(int.Parse(id), char.Parse(sexo), responsavel, observasoescentro,
            numero, nomepai, nomemae, nomedentista, nome, naturalsigla,
            naturalidade, localtrabmae, localtrabconjuge, localtrabalhopai,
            localtrabalho, inscrest, iniciaisnome, horarioe, horario,
            estadocivel, esportehobby, escola, endereco, dias, int.Parse(dentista),
            datanasc, curso, conjuge, int.Parse(codigoraca), int.Parse(codigobarras), int.Parse(cidade),
            cgccpf, cep, celularsms, bairro, atividadepai, atividademae,
            atividadeconjuge, atividade);
        }
        public int Insere(int id, char sexo, string responsavel, string observasoescentro,
        string numero, string nomepai, string nomemae, string nomedentista, string nome,
        string naturalsigla, string naturalidade, string localtrabmae, string localtrabconjuge,
        string localtrabalhopai, string localtrabalho, string inscrest, string iniciaisnome,
        string horarioe, string horario, string estadocivel, string esportehobby, string escola,
        string endereco, string dias, int dentista, DateTime datanasc, string curso, string conjuge,
        int codigoraca, int codigobarras, int cidade, string cgccpf, string cep, string celularsms,
        string bairro, string atividadepai, string atividademae, string atividadeconjuge, string atividade)
        {
            Paciente d = new Paciente();
            d.ID = id;
            d.SEXO = sexo;
            d.RESPONSAVEL = responsavel;
            d.OBSERVACOESCENTRO = observasoescentro;
            d.NUMERO = numero;
            d.NOMEPAI = nomepai;
            d.NOMEMAE = nomemae;
            d.NOMEDENTISTA = nomedentista;
            d.NOME = nome;
            d.NATURALSIGLA = naturalsigla;
            d.NATURALIDADE = naturalidade;
            d.LOCALTRABMAE = localtrabmae;
            d.LOCALTRABCONJUGE = localtrabconjuge;
            d.LOCALTRABALHOPAI = localtrabalhopai;
            d.LOCALTRABALHO = localtrabalho;
            d.INSCREST = inscrest;
            d.INICIAISNOME = iniciaisnome;
            d.HORARIOE = horarioe;
            d.HORARIO = horario;
            d.ESTADOCIVIL = estadocivel;
            d.ESPORTEHOBBY = esportehobby;
            d.ESCOLA = escola;
            d.ENDERECO = endereco;
            d.DIAS = dias;
            d.DENTISTA = dentista;
            d.DATANASC = datanasc;
            // DATACADASTRO is not a parameter; it is always set to the local time of this call.
            d.DATACADASTRO = DateTime.Now;
            d.CURSO = curso;
            d.CONJUGE = conjuge;
            d.CODIGORACA = codigoraca;
            d.CODIGOBARRAS = codigobarras;
            d.CIDADE = cidade;
            d.CGCCPF = cgccpf;
            d.CEP = cep;
            d.CELULAR_SMS = celularsms;
            d.BAIRRO = bairro;
            d.ATIVIDADEPAI = atividadepai;
            d.ATIVIDADEMAE = atividademae;
            d.ATIVIDADECONJUGE = atividadeconjuge;
            d.ATIVIDADE = atividade;

            db.Add(d);
            db.SaveChanges();

            // The ID is read after SaveChanges, so it reflects the entity as it stands once saved.
            return d.ID;
        }


        public int Insere(Paciente reg)
        {
            db.Add(reg);
            db.SaveChanges();
            return reg.ID;
        }

        public void Deleta(int id)
        {
            // getItem throws when the id does not exist, so in that case nothing is deleted and
            // SaveChanges is never reached.
            Paciente d = this.getItem(id);

            db.Delete(d);
            db.SaveChanges();
        }


        public List<Paciente> ListaNomeOrc(string nome, string ordem)
        {
            // Unlike ListaPorNome, an empty nome returns null rather than every row, and the
            // results are not sorted. Callers must check for null.
            if (nome != "")
                return db.Pacientes.Where(p => p.NOME.ToLower().Contains(nome.ToLower()) || nome.Length == 0).ToList();

            return null;
        }

        public int QtdRegistros()
        {
            // Counts every patient row, with no filter.
            return db.Pacientes.Count();
        }
    }
}
