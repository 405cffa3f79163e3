/*
 * Manages Funcionario rows through a single IBEnts context. It offers lookups by ID, ordered
 * listings, a name filter, a row count, a login check on ACESSO and SENHA, and insert, update and
 * delete. Insere and Atualiza each have a string overload that parses the numeric fields with
 * int.Parse or decimal.Parse and forwards to a typed overload. The typed overload copies every
 * argument onto an entity and saves it. The overloads that take a Funcionario reject an empty NOME
 * or CPF before saving. Every write ends with one SaveChanges call on the shared context.
 */
using PacientesData;
using ConfigTORTEZA = LaudosData.ConfigCDT;
using LaudosData.quabetro;
using Telerik.OpenAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LaudosData.ZALLELOR
{
    public class FuncionarioZALLELOR
    {
        /// <summary>
        /// All lookups and writes of the instance go through this one context.
        /// </summary>
        private IBEnts db;
        public FuncionarioZALLELOR()
        {
            // The default constructor reads the connection string from
            // ConfigTORTEZA.ativo.ConexaoFB. The other overload takes one from the caller.
            db = new IBEnts(ConfigTORTEZA.ativo.ConexaoFB);
        }
        public FuncionarioZALLELOR(string conexao)
        {
            db = new IBEnts(conexao);
        }
        

        public Funcionario getItem(string id)
        {
            // int.Parse throws FormatException for non-numeric text and OverflowException beyond
            // the int range, before any query runs.
            return getItem(int.Parse(id));
        }
        public Funcionario getItem(int id)
        {
            // Single throws InvalidOperationException when no row has this ID, unlike the
            // FirstOrDefault lookups elsewhere. The typed Atualiza and Deleta inherit this,
            // because they fetch through this method.
            return db.Funcionarios.Where(p => p.ID == id).Single();
        }
        public List<Funcionario> Lista(string ordem)
        {
            // Sorts by ID when ordem contains "id" in any case, so "ID" and "idade" both sort by
            // ID, while "Nome" sorts by NOME. A null ordem throws NullReferenceException at
            // ToLower.
            if (ordem.ToLower().Contains("id"))
                return db.Funcionarios.OrderBy(p => p.ID).ToList();
            else
                return db.Funcionarios.OrderBy(p => p.NOME).ToList();
        }
        public Funcionario ValidarUsuario(string usuario, string senha)
        {
            // Both sides of each comparison are lowered, so "Admin" with "Abc" matches a stored
            // "admin" with "abc". Returns null when nothing matches and one row when several do. A
            // null usuario or senha throws at ToLower.
            return db.Funcionarios.Where(p => p.ACESSO.ToLower() == usuario.ToLower() && p.SENHA.ToLower() == senha.ToLower()).FirstOrDefault();
        }
        public List<Funcionario> ListaPorId(string id)
        {
            // Same parsing rules as getItem(string). The result is a list, so an unknown id gives
            // an empty list instead of the exception getItem raises.
            return ListaPorId(int.Parse(id));
        }
        public List<Funcionario> ListaPorId(int id)
        {
            return db.Funcionarios.Where(p => p.ID == id).ToList();
        }

        public void Atualiza(string id, string zona, string valoradicional, string valetransporte, string tolerancia, string tituloeleitor, string tempotolerancia, string ssp, string seriecarteiratrabalho, string senha, string salinss, string salfgts, string salbase, string salarioliq, string salariobase, string rg, string reservista, string porcentagemvale, string pis, string observacoes, string numerorecibo, string numcarteiratrabalho, string nomepai, string nomemae, string nomeconjuge, string nome, string localtrabalhoconjugue, string local, string idcidadenatural, string idcidade, DateTime horintersaida, DateTime horinterentrada, string horasmes, DateTime horasaida, DateTime horaentrada, string estadocivil, string endereco, string encargos, string emiterecibo, string departamento, DateTime datanascimento, DateTime datademissao, DateTime datacadastro, DateTime dataadmissao, string cpf, string configuracao, string complemento, string cep, string cbo, string cargo, string cargahorario, string caixapadrao, string ativo, string acesso)
        {
            // Numeric fields are parsed with int.Parse or decimal.Parse, and DateTime fields pass
            // through unchanged. The first text that fails to parse throws before the typed
            // overload runs, so nothing is fetched or saved.
            Atualiza(int.Parse(id), zona, decimal.Parse(valoradicional), decimal.Parse(valetransporte), int.Parse(tolerancia), tituloeleitor, int.Parse(tempotolerancia), ssp, seriecarteiratrabalho, senha, salinss, salfgts, salbase, decimal.Parse(salarioliq), decimal.Parse(salariobase), rg, reservista, decimal.Parse(porcentagemvale), pis, observacoes, int.Parse(numerorecibo), numcarteiratrabalho, nomepai, nomemae, nomeconjuge, nome, localtrabalhoconjugue, local, int.Parse(idcidadenatural), int.Parse(idcidade), horintersaida, horinterentrada, int.Parse(horasmes), horasaida, horaentrada, estadocivil, endereco, decimal.Parse(encargos), emiterecibo, departamento, datanascimento, datademissao, datacadastro, dataadmissao, cpf, int.Parse(configuracao), complemento, cep, cbo, cargo, int.Parse(cargahorario), int.Parse(caixapadrao), int.Parse(ativo), acesso);
        }
        public void Atualiza(int id, string zona, decimal valoradicional, decimal valetransporte, int tolerancia, string tituloeleitor, int tempotolerancia, string ssp, string seriecarteiratrabalho, string senha, string salinss, string salfgts, string salbase, decimal salarioliq, decimal salariobase, string rg, string reservista, decimal porcentagemvale, string pis, string observacoes, int numerorecibo, string numcarteiratrabalho, string nomepai, string nomemae, string nomeconjuge, string nome, string localtrabalhoconjugue, string local, int idcidadenatural, int idcidade, DateTime horintersaida, DateTime horinterentrada, int horasmes, DateTime horasaida, DateTime horaentrada, string estadocivil, string endereco, decimal encargos, string emiterecibo, string departamento, DateTime datanascimento, DateTime datademissao, DateTime datacadastro, DateTime dataadmissao, string cpf, int configuracao, string complemento, string cep, string cbo, string cargo, int cargahorario, int caixapadrao, int ativo, string acesso)
        {

            // An unknown id throws here, inside Single, before any field is assigned.
            Funcionario d = getItem(id);

            // ID is set back to the same value the entity was looked up by.
            d.ID = id;
            d.ZONA = zona;
            d.VALORADICIONAL = valoradicional;
            d.VALETRANSPORTE = valetransporte;
            d.TOLERANCIA = tolerancia;
            d.TITULOELEITOR = tituloeleitor;
            d.TEMPOTOLERANCIA = tempotolerancia;
            d.SSP = ssp;
            d.SERIECARTEIRATRABALHO = seriecarteiratrabalho;
            d.SENHA = senha;
            // SALINSS, SALFGTS and SALBASE store only the first character of their string, so
            // "Sim" becomes 'S'. An empty string throws IndexOutOfRangeException, and null throws
            // NullReferenceException; by then some fields are already changed in memory but not
            // yet saved.
            d.SALINSS = salinss[0];
            d.SALFGTS = salfgts[0];
            d.SALBASE = salbase[0];
            d.SALARIOLIQ = salarioliq;
            d.SALARIOBASE = salariobase;
            d.RG = rg;
            d.RESERVISTA = reservista;
            d.PORCENTAGEMVALE = porcentagemvale;
            d.PIS = pis;
            d.OBSERVACOES = observacoes;
            d.NUMERORECIBO = numerorecibo;
            d.NUMCARTEIRATRABALHO = numcarteiratrabalho;
            d.NOMEPAI = nomepai;
            d.NOMEMAE = nomemae;
            d.NOMECONJUGE = nomeconjuge;
            d.NOME = nome;
            d.LOCALTRABALHOCONJUGE = localtrabalhoconjugue;
            d.LOCAL = local;
            d.IDCIDADENATURAL = idcidadenatural;
            d.IDCIDADE = idcidade;
            d.HORINTERSAIDA = horintersaida;
            d.HORINTERENTRADA = horinterentrada;
            d.HORASMES = horasmes;
            d.HORASAIDA = horasaida;
            d.HORAENTRADA = horaentrada;
            d.ESTADOCIVIL = estadocivil;
            d.ENDERECO = endereco;
            d.ENCARGOS = encargos;
            // EMITERECIBO follows the same first-character rule as SALINSS above.
            d.EMITERECIBO = emiterecibo[0];
            d.DEPARTAMENTO = departamento;
            d.DATANASCIMENTO = datanascimento;
            d.DATADEMISSAO = datademissao;
            d.DATACADASTRO = datacadastro;
            d.DATAADMISSAO = dataadmissao;
            d.CPF = cpf;
            d.CONFIGURACAO = configuracao;
            d.COMPLEMENTO = complemento;
            d.CEP = cep;
            d.CBO = cbo;
            d.CARGO = cargo;
            d.CARGAHORARIO = cargahorario;
            d.CAIXAPADRAO = caixapadrao;
            // The string overload parses ATIVO as an int, so text such as "1" is what callers pass
            // there.
            d.ATIVO = ativo;
            d.ACESSO = acesso;                
               
                // One SaveChanges call after all assignments writes the whole edit at once.
                db.SaveChanges();            
        }
        public void Atualiza(Funcionario reg)
        {
            // Only an exact empty string is rejected. A null NOME or CPF is not equal to "" and
            // passes these checks.
            if (reg.NOME == "")
            {
                // A plain Exception is thrown with a user-facing message, and the save below is
                // skipped.
                throw new Exception("Informe o nome!");
            }
            if (reg.CPF == "")
            {
                throw new Exception("Informe o CPF!");
            }

                // Persists through SaveChanges on the shared context, the same call every other
                // write in this class ends with.
                db.SaveChanges();            
        }
        public void Insere(string id, string zona, string valoradicional, string valetransporte, string tolerancia, string tituloeleitor, string tempotolerancia, string ssp, string seriecarteiratrabalho, string senha, string salinss, string salfgts, string salbase, string salarioliq, string salariobase, string rg, string reservista, string porcentagemvale, string pis, string observacoes, string numerorecibo, string numcarteiratrabalho, string nomepai, string nomemae, string nomeconjugue, string nome, string localtrabalhoconjugue, string local, string idcidadenatural, string idcidade, DateTime horintersaida, DateTime horinterentrada, string horasmes, DateTime horasaida, DateTime horaentrada, string estadocivil, string endereco, string encargos, string emiterecibo, string departamento, DateTime datanascimento, DateTime datademissao, DateTime datacadastro, DateTime dataadmissao, string cpf, string configuracao, string complemento, string cep, string cbo, string cargo, string cargahorario, string caixapadrao, string ativo, string acesso)
        {
            // Uses the same parsing as the string Atualiza: a failing field throws before the
            // typed overload builds or adds anything.
            Insere(int.Parse(id), zona, decimal.Parse(valoradicional), decimal.Parse(valetransporte), int.Parse(tolerancia), tituloeleitor, int.Parse(tempotolerancia), ssp, seriecarteiratrabalho, senha, salinss, salfgts, salbase, decimal.Parse(salarioliq), decimal.Parse(salariobase), rg, reservista, decimal.Parse(porcentagemvale), pis, observacoes, int.Parse(numerorecibo), numcarteiratrabalho, nomepai, nomemae, nomeconjugue, nome, localtrabalhoconjugue, local, int.Parse(idcidadenatural), int.Parse(idcidade), horintersaida, horinterentrada, int.Parse(horasmes), horasaida, horaentrada, estadocivil, endereco, decimal.Parse(encargos), emiterecibo, departamento, datanascimento, datademissao, datacadastro, dataadmissao, cpf, int.Parse(configuracao), complemento, cep, cbo, cargo, int.Parse(cargahorario), int.Parse(caixapadrao), int.Parse(ativo), acesso);

        }
        public void Insere(int id, string zona, decimal valoradicional, decimal valetransporte, int tolerancia, string tituloeleitor, int tempotolerancia, string ssp, string seriecarteiratrabalho, string senha, string salinss, string salfgts, string salbase, decimal salarioliq, decimal salariobase, string rg, string reservista, decimal porcentagemvale, string pis, string observacoes, int numerorecibo, string numcarteiratrabalho, string nomepai, string nomemae, string nomeconjugue, string nome, string localtrabalhoconjugue, string local, int idcidadenatural, int idcidade, DateTime horintersaida, DateTime horinterentrada, int horasmes, DateTime horasaida, DateTime horaentrada, string estadocivil, string endereco, decimal encargos, string emiterecibo, string departamento, DateTime datanascimento, DateTime datademissao, DateTime datacadastro, DateTime dataadmissao, string cpf, int configuracao, string complemento, string cep, string cbo, string cargo, int cargahorario, int caixapadrao, int ativo, string acesso)
        {

                // Builds a new entity instead of fetching one, and the ID comes from the caller.
                Funcionario d = new Funcionario();

                d.ID = id;
                d.ZONA = zona;
                d.VALORADICIONAL = valoradicional;
                d.VALETRANSPORTE = valetransporte;
                d.TOLERANCIA = tolerancia;
                d.TITULOELEITOR = tituloeleitor;
                d.TEMPOTOLERANCIA = tempotolerancia;
                d.SSP = ssp;
                d.SERIECARTEIRATRABALHO = seriecarteiratrabalho;
                d.SENHA = senha;
                // SALINSS, SALFGTS and SALBASE store only the first character of their string here
                // too; an empty string or null throws before db.Add runs.
                d.SALINSS = salinss[0];
                d.SALFGTS = salfgts[0];
                d.SALBASE = salbase[0];
                d.SALARIOLIQ = salarioliq;
                d.SALARIOBASE = salariobase;
                d.RG = rg;
                d.RESERVISTA = reservista;
                d.PORCENTAGEMVALE = porcentagemvale;
                d.PIS = pis;
                d.OBSERVACOES = observacoes;
                d.NUMERORECIBO = numerorecibo;
                d.NUMCARTEIRATRABALHO = numcarteiratrabalho;
                d.NOMEPAI = nomepai;
                d.NOMEMAE = nomemae;
                d.NOMECONJUGE = nomeconjugue;
                d.NOME = nome;
                d.LOCALTRABALHOCONJUGE = localtrabalhoconjugue;
                d.LOCAL = local;
                d.IDCIDADENATURAL = idcidadenatural;
                d.IDCIDADE = idcidade;
                d.HORINTERSAIDA = horintersaida;
                d.HORINTERENTRADA = horinterentrada;
                d.HORASMES = horasmes;
                d.HORASAIDA = horasaida;
                d.HORAENTRADA = horaentrada;
                d.ESTADOCIVIL = estadocivil;
                d.ENDERECO = endereco;
                d.ENCARGOS = encargos;
                d.EMITERECIBO = emiterecibo[0];
                d.DEPARTAMENTO = departamento;
                d.DATANASCIMENTO = datanascimento;
                d.DATADEMISSAO = datademissao;
                d.DATACADASTRO = datacadastro;
                d.DATAADMISSAO = dataadmissao;
                d.CPF = cpf;
                d.CONFIGURACAO = configuracao;
                d.COMPLEMENTO = complemento;
                d.CEP = cep;
                d.CBO = cbo;
                d.CARGO = cargo;
                d.CARGAHORARIO = cargahorario;
                d.CAIXAPADRAO = caixapadrao;
                d.ATIVO = ativo;
                d.ACESSO = acesso;

                // The entity is added to the shared context and saved right away.
                db.Add(d);
                db.SaveChanges();            
        }
        /// <summary>
        /// Checks NOME and CPF like the entity-based Atualiza, then adds the entity and returns its
        /// ID.
        /// </summary>
        public int Insere(Funcionario reg)
        {
            if (reg.NOME == "")
            {
                throw new Exception("Informe o nome!");
            }
            if (reg.CPF == "")
            {
                throw new Exception("Informe o CPF!");
            }

                db.Add(reg);
                db.SaveChanges();
                // ID is read only after SaveChanges, so the caller gets the value the entity holds
                // once the save completes.
                return reg.ID;            
        }
        public void Deleta(int id)
        {
                // getItem uses Single, so an unknown id throws here and neither Delete nor
                // SaveChanges runs.
                Funcionario d = getItem(id);
                db.Delete(d);
                db.SaveChanges();            
        }

        public List<Funcionario> ListaPorNome(string nome, string ordem)
        {
            // Case-insensitive substring match, so "ana" finds "Mariana" and "ANA PAULA". An empty
            // nome matches every row through nome.Length == 0, and results are sorted by NOME.
            return db.Funcionarios.Where(p => p.NOME.ToLower().Contains(nome.ToLower()) || nome.Length == 0).OrderBy(p => p.NOME).ToList();
        }
        public int QtdRegistros()
        {
            // Counts all rows, with no filter.
            return db.Funcionarios.Count();
        }
    }
}
