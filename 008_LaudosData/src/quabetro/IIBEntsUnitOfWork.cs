/*
 * Declares a Telerik OpenAccess unit of work that adds one read-only IQueryable property per
 * entity type to the base IUnitOfWork. Callers compose LINQ queries over these sets. The queries
 * are translated and run by whatever class implements the interface.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;

namespace LaudosData.quabetro
{
  public interface IIBEntsUnitOfWork : IUnitOfWork
  {
    IQueryable<Indicacao> Indicacaos { get; }

    IQueryable<Convenio> Convenios { get; }

    IQueryable<Servico> Servicos { get; }

    /// <summary>
    /// Unlike most sets here, this property has the same name as its element type, with no plural
    /// suffix.
    /// </summary>
    IQueryable<ConvenioServicos> ConvenioServicos { get; }

    IQueryable<Paciente> Pacientes { get; }

    IQueryable<Atendimento> Atendimentos { get; }

    IQueryable<AtendServico> AtendServicos { get; }

    IQueryable<Atendimento_Agendamento> Atendimento_Agendamentos { get; }

    IQueryable<Complementos> Complementos { get; }

    IQueryable<PacienteContato> PacienteContatos { get; }

    IQueryable<FormaEntregaExame> FormaEntregaExames { get; }

    IQueryable<Cidade> Cidades { get; }

    IQueryable<Funcionario> Funcionarios { get; }

    IQueryable<KitConvenio> KitConvenios { get; }

    IQueryable<Impressora> Impressoras { get; }

    IQueryable<FuncionarioLaudo> FuncionarioLaudos { get; }

    IQueryable<Processo> Processos { get; }

    IQueryable<ControleProcesso> ControleProcessos { get; }
  }
}
