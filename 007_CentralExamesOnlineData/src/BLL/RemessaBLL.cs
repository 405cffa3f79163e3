using GalteVan;
using ZALLELOR = GalteVan.ZALLELOR;
using ConfigTORTEZA = CentralExamesOnlineData.ConfigCDT;
using CentralExamesOnlineData.DAL;
using PacientesData.quabetro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CentralExamesOnlineData.BLL
{
    /// <summary>
    /// Classe que controla as acções de remessa
    /// </summary>
    public class RemessaBLL : PSTE, ZALLELOR.IPST<Remessa>
    {
        private List<Remessa> lista;
        private const int VERSION = 1;
        /// <summary>
        /// Variavel auxiliar
        /// </summary>
        private Remessa remessaAtual;
        private ConfigTORTEZA cfg;

        /// <summary>
        /// Construtor básico
        /// </summary>
        public RemessaBLL()
        {
            cfg = ConfigTORTEZA.ativo;
            lista = new List<Remessa>();
            // The list must exist before setaCaminho runs, because setaCaminho hands this same
            // list to the base class along with the "rem" extension.
            this.setaCaminho(cfg.CaminhoDados);
        }

        /// <summary>
        /// Construtor que define o caminho
        /// </summary>
        /// <param name="caminho"></param>
        public RemessaBLL(string caminho)
        {
            lista = new List<Remessa>();
            this.setaCaminho(caminho);
        }

        /// <summary>
        /// Metodo que carrega uma remessa
        /// </summary>
        /// <param name="fileName">caminho completo do arquivo</param>
        /// <returns>um objeto remessa</returns>
        public Remessa Carregar(string fileName)
        {
            return (Remessa)base.Carregar(fileName, VERSION);
        }

        /// <summary>
        /// Método que retorna um remessa vazio, para ser preenchido
        /// </summary>
        public Remessa Criar()
        {
            Remessa remessa = new Remessa();
            return remessa;
        }

        /// <summary>
        /// Retorna a lista de remessa
        /// </summary>
        /// <returns>lista de objetos do tipo remessa</returns>
        public List<Remessa> listar()
        {
            return lista;
        }
        /// <summary>
        /// Lista todos os atendimentos que estao nas remessas
        /// </summary>
        /// <returns>retorna uma lista de Atendimentos</returns>
        public List<Atendimento> listaAtendimentos()
        {
            List<Atendimento> atendimentos = new List<Atendimento>();
            // Exams come in remessa order, then patient order. An exam listed in two remessas
            // appears twice.
            foreach (Remessa remessa in lista)
            {
                foreach (Atendimento atd in remessa.Pacientes)
                {
                    atendimentos.Add(atd);

                    // This only changes the in-memory status to 'L' when a "p0.laudo" file is
                    // present. It is not saved, so the remessa file keeps its old status until
                    // something calls Salvar.
                    string caminho = ConfigTORTEZA.ativo.ImagensAtendimento(atd.SeqAtend, false);
                    if (File.Exists(caminho + "p0.laudo"))
                        atd.STATUS = 'L';

                }
            }
            return atendimentos;
        }
        /// <summary>
        /// Lista os atendimentos por status
        /// </summary>
        /// <param name="status">status para seleção</param>
        /// <returns>lista de atendimentos com os status requisitados</returns>
        public List<Atendimento> listaAtendimentosPorStatus(string status)
        {
            return this.listaAtendimentosPorStatus(status, "");
        }
        /// <summary>
        /// Same status rules as the other overload, but filtered by radiologist. Passing "" gives
        /// every radiologist.
        /// </summary>
        public List<Atendimento> listaAtendimentosPorStatus(string status,string idRadiologista)
        {
            List<Atendimento> atendimentos = new List<Atendimento>();
            foreach (Remessa remessa in lista)
            {
                // An empty idRadiologista selects every remessa. A null one matches only remessas
                // whose IdProfissional is also null.
                if (idRadiologista == "" || remessa.IdProfissional == idRadiologista)
                    atendimentos.AddRange(remessa.Pacientes);
                
            }
            // "C" also returns exams in 'S'. Any other status also returns exams in 'L'. For
            // example, "P" gives both P and L exams, sorted by PREVISAOENTREGA.
            if ((status ?? "") == "C")
            {
                return atendimentos.Where(p => (p.STATUS.ToString() ?? "") == status || (p.STATUS.ToString() ?? "") == "S").OrderBy(p => p.PREVISAOENTREGA).ToList();
            }
            return atendimentos.Where(p => (p.STATUS.ToString() ?? "") == status || (p.STATUS.ToString() ?? "") == "L").OrderBy(p => p.PREVISAOENTREGA).ToList();
            
        }
        /// <summary>
        /// Lista os atendimentos por status e data
        /// </summary>
        /// <param name="status">status para seleção</param>
        /// <param name="data">data para consulta</param>
        /// <returns>lista de atendimentos com os status e data requeridos</returns>
        public List<Atendimento> ListaPorStatusData(string status,string idRadiologista, DateTime data)
        {
            List<Atendimento> atendimentos = new List<Atendimento>();
            foreach (Remessa remessa in lista)
            {
                if (idRadiologista == "" || remessa.IdProfissional == idRadiologista)
                    atendimentos.AddRange(remessa.Pacientes);
                
            }
            if ((status ?? "") == "C")
            {
                return atendimentos.Where(p => ((p.STATUS.ToString() ?? "") == status || (p.STATUS.ToString() ?? "") == "S") && (p.DATAATEND.Value.Date == data.Date)).OrderBy(p => p.PREVISAOENTREGA).ToList();
            }
            return atendimentos.Where(p => ((p.STATUS.ToString()??"") == status || (p.STATUS.ToString()??"") == "L") && (p.DATAATEND.Value.Date == data.Date)).OrderBy(p => p.PREVISAOENTREGA).ToList();
            
        }
        
        /// <summary>
        /// Busca e atualiza o status do atdendimento para completo
        /// </summary>
        /// <param name="idAtd">id do atendimento</param>
        /// <remarks>Altera o status para C</remarks>
        /// <returns>uma string OK caso tenha sido feito com sucesso ou de erro caso năo exista o atendimento</returns>
        public string AtualizaRemessa(int idAtd, string tipoOdontograma)
        {
            string path = ConfigTORTEZA.ativo.CaminhoCodigo(idAtd);
            string path1 = path + tipoOdontograma + ".doc";
            string path2 = path + tipoOdontograma + ".pt";

            // The report counts as delivered only when both files exist. For example, with
            // tipoOdontograma "X" the code needs path + "X.doc" and path + "X.pt". If either file
            // is missing, nothing changes and nothing is saved.
            if (File.Exists(path1) && File.Exists(path2))
            {
                foreach (Remessa remessa in lista)
                {
                    foreach (Atendimento atd in remessa.Pacientes)
                    {
                        // Only the first exam with this SeqAtend is updated, and only its own
                        // remessa is saved.
                        if (atd.SeqAtend == idAtd)
                        {
                            atd.STATUS = 'C';
                            atd.DATA = DateTime.Now;
                            Salvar(remessa);
                            return "Ok!";
                        }
                    }
                }
                return "Erro: Atendimento não encontrado!";
            }
            return "Erro: Arquivos não enviados!";
        }
        /// <summary>
        /// Busca e atualiza o status do atendimento
        /// </summary>
        /// <param name="idAtd">id (seqatend) do atendimento</param>
        /// <param name="status">status a ser atualizado</param>
        /// <returns>uma string OK caso tenha sido feito com sucesso ou de erro caso năo exista o atendimento</returns>
        public string AtualizaStatus(int idAtd, char status)
        {
            foreach (Remessa remessa in lista)
            {
                foreach (Atendimento atd in remessa.Pacientes)
                {
                    if (atd.SeqAtend == idAtd)
                    {
                        atd.STATUS = status;

                        Salvar(remessa);
                        return "Ok!";
                    }
                }
            }
            return "Erro: Atendimento não encontrado!";
        }
        
        /// <summary>
        /// Deleta um atendimento pelo id
        /// </summary>
        /// <param name="idAtd">id do atendimento a ser deletado</param>
        /// <returns>ok caso tenha sido feito com sucesso ou erro, caso năo tenha sido encontrado</returns>
        public string DeletaAtendimento(int idAtd)
        {
            foreach (Remessa remessa in lista)
            {
                foreach (Atendimento atd in remessa.Pacientes)
                {
                    if (atd.SeqAtend == idAtd)
                    {
                        // The method returns right after Remove, so the foreach over Pacientes
                        // never continues over the changed list. Only the first matching exam is
                        // removed.
                        remessa.Pacientes.Remove(atd);
                        Salvar(remessa);
                        return "Ok!";
                    }
                }
            }
            return "Erro: Atendimento não encontrado!";
        }

        /// <summary>
        /// Salva uma nova remessa ou modifica uma já existente
        /// </summary>
        /// <param name="dados">remessa a ser modificada ou salva</param>
        public void Salvar(Remessa dados)
        {
            // The file name is fixed on the first save from Nome. For example, Nome "Lote1" gives
            // "[dados]\Lote1.rem". Renaming the remessa later still writes to that first file.
            if ((dados._NomeArquivo ?? "") == "")
                dados._NomeArquivo = @"[dados]\" + dados.Nome + ".rem";

            base.Salvar(dados, dados._NomeArquivo);
            if (!lista.Contains(dados))
                lista.Add(dados);
        }

        /// <summary>
        /// Seta o caminho para as remessas
        /// </summary>
        /// <param name="caminho">caminho da pasta</param>
        public void setaCaminho(string caminho)
        {
            // Carregar and Salvar read and write files with the "rem" extension in this folder.
            base.setaCaminho<Remessa>(caminho, lista, "rem");
        }

        /// <summary>
        /// Seta o objeto atual
        /// </summary>
        /// <param name="rem">objeto a ser atribuido</param>
        public void setaObjeto(Remessa rem)
        {
            remessaAtual = rem;
        }

        /// <summary>
        /// Verifica se existe o atendimento
        /// </summary>
        /// <param name="seqAtend">seqatend a ser buscado</param>
        /// <returns>se o atendimento existir o metodo retorna true caso contrário retorna false</returns>
        public bool existeAtd(int seqAtend)
        {
            // Checks every remessa in lista, so the answer reflects whatever was last loaded into
            // the list.
            foreach (Remessa rem in lista)
            {
                if (rem.Pacientes.Where(a => a.SeqAtend == seqAtend).Count() > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
