/*
 * An OpenAccess ORM context for a Firebird database, described by the IbEnts.rlinq mapping
 * embedded in the assembly. Three static fields hold the default connection name, backend settings
 * and metadata. Each constructor passes these defaults to the base context, replacing whichever
 * ones the caller supplies. Each IQueryable property opens a query over one mapped entity type
 * through GetAll. The IIBEntsUnitOfWork interface declares the same set of queries. Callers
 * holding only that interface, or IUnitOfWork, reach add, delete, save and lookup through explicit
 * implementations that forward to the base context.
 */
using System.Data;
using System.Linq;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Extensibility;
using Telerik.OpenAccess.Extensibility.Annotations;

namespace LaudosData.quabetro
{
	/// <summary>
	/// An OpenAccessContext derived class for the IBEnts in LaudosData.quabetro namespace.
	/// </summary>
	public class IBEnts : OpenAccessContext, IIBEntsUnitOfWork
	{
		/// <summary>
		/// Name of the connection-string entry the parameterless and backend-only constructors
		/// resolve; the other constructors take their own connection instead.
		/// </summary>
		private static string connectionStringName = "IBEnts";
		/// <summary>
		/// Static initializers run in textual order before any constructor, so the backend is built
		/// once here and shared by every instance not given its own configuration; an exception in
		/// GetBackendConfiguration would make the type unusable.
		/// </summary>
		private static BackendConfiguration backend = GetBackendConfiguration( );
		/// <summary>
		/// Loaded once from the embedded IbEnts.rlinq resource; the resource name must match the
		/// embedded file, or type initialization fails.
		/// </summary>
		private static Telerik.OpenAccess.Metadata.MetadataSource metadataSource = Telerik.OpenAccess.Metadata.XmlMetadataSource.FromAssemblyResource("IbEnts.rlinq");

        /// <summary>
        /// Uses all three static defaults.
        /// </summary>
        public IBEnts( )
			: base(connectionStringName, backend, metadataSource)
		{
		}
		
        /// <summary>
        /// The connection argument replaces the default connection name; backend and metadata stay
        /// the shared static ones.
        /// </summary>
        public IBEnts(string connection)
			: base(connection, backend, metadataSource)
		{
		}
		
        /// <summary>
        /// Keeps the default connection and metadata but swaps in a caller-built backend, for
        /// example one with a different isolation level.
        /// </summary>
        public IBEnts(BackendConfiguration backendConfiguration)
			: base(connectionStringName, backendConfiguration, metadataSource)
		{
		}
		
        /// <summary>
        /// The metadataSource parameter shadows the static field of the same name, so the caller's
        /// metadata reaches the base, not the embedded rlinq.
        /// </summary>
        public IBEnts(string connection, Telerik.OpenAccess.Metadata.MetadataSource metadataSource)
			: base(connection, backend, metadataSource)
		{
		}
		
        /// <summary>
        /// Bypasses every static default.
        /// </summary>
        public IBEnts(string connection, BackendConfiguration backendConfiguration, Telerik.OpenAccess.Metadata.MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource)
		{
		}
		
        /// <summary>
        /// Like every entity property below, this returns GetAll's IQueryable; LINQ operators added
        /// by callers are composed onto it, and the database is queried when the result is
        /// enumerated.
        /// </summary>
        public IQueryable<LaudosData.quabetro.Indicacao> Indicacaos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Indicacao>();
			}
        }

        public IQueryable<LaudosData.quabetro.Convenio> Convenios
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Convenio>();
			}
        }

        public IQueryable<LaudosData.quabetro.Servico> Servicos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Servico>();
			}
        }

        public IQueryable<LaudosData.quabetro.ConvenioServicos> ConvenioServicos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.ConvenioServicos>();
			}
        }

        public IQueryable<LaudosData.quabetro.Paciente> Pacientes
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Paciente>();
			}
        }

        public IQueryable<LaudosData.quabetro.Atendimento> Atendimentos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Atendimento>();
			}
        }

        public IQueryable<LaudosData.quabetro.AtendServico> AtendServicos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.AtendServico>();
			}
        }

        public IQueryable<LaudosData.quabetro.Atendimento_Agendamento> Atendimento_Agendamentos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Atendimento_Agendamento>();
			}
        }

        public IQueryable<LaudosData.quabetro.Complementos> Complementos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Complementos>();
			}
        }

        public IQueryable<LaudosData.quabetro.PacienteContato> PacienteContatos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.PacienteContato>();
			}
        }

        public IQueryable<LaudosData.quabetro.FormaEntregaExame> FormaEntregaExames
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.FormaEntregaExame>();
			}
        }

        public IQueryable<LaudosData.quabetro.Cidade> Cidades
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Cidade>();
			}
        }

        public IQueryable<LaudosData.quabetro.Funcionario> Funcionarios
        {
			get
			{
			    return this.GetAll<Funcionario>();
			}
        }

        public IQueryable<LaudosData.quabetro.KitConvenio> KitConvenios
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.KitConvenio>();
			}
        }

        public IQueryable<LaudosData.quabetro.Impressora> Impressoras
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Impressora>();
			}
        }

        public IQueryable<LaudosData.quabetro.FuncionarioLaudo> FuncionarioLaudos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.FuncionarioLaudo>();
			}
        }

        public IQueryable<LaudosData.quabetro.Processo> Processos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.Processo>();
			}
        }

        public IQueryable<LaudosData.quabetro.ControleProcesso> ControleProcessos
        {
			get
			{
				return  this.GetAll<LaudosData.quabetro.ControleProcesso>();
			}
        }

        /// <summary>
        /// Specifies the Telerik OpenAccess ORM backend configuration for this context.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            // Builds a fresh configuration on each call; the static field above calls it once, and
            // callers may call it again and adjust the copy before passing it to a constructor.
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "firebird";
            backend.ProviderName = @"FirebirdSql.Data.FirebirdClient";
            // ReadUncommitted lets pooled connections read rows other transactions have changed
            // but not yet committed, so results can include data later rolled back.
            backend.ConnectionPool.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
            return backend;
        }


        #region IUnitOfWork implementations

        /// <summary>
        /// These explicit implementations only forward to the base context, so a call made through
        /// the interface behaves exactly like the same call on the context.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.Delete(object entity)
        {
            base.Delete(entity);
        }

        void Telerik.OpenAccess.IUnitOfWork.SaveChanges()
        {
            base.SaveChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.ClearChanges()
        {
            base.ClearChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.Add(object entity)
        {
            base.Add(entity);
        }

        /// <summary>
        /// Generic retrieval through the interface; the typed properties are shortcuts over the
        /// same GetAll.
        /// </summary>
        IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
        {
            return base.GetAll<T>();
        }

        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
            return base.GetObjectByKey<T>(key);
        }

        #endregion
    }

	#region IIBEntsUnitOfWork

        /// <summary>
	/// Defines the interface that a IBEnts UnitOfWork should implement.
	/// </summary>
	public interface IIBEntsUnitOfWork : IUnitOfWork
	{
        /// <summary>
        /// Each member here mirrors one IBEnts property of the same name, so code written against
        /// the interface can be given any implementation exposing these queries.
        /// </summary>
        IQueryable<LaudosData.quabetro.Indicacao> Indicacaos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Convenio> Convenios
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Servico> Servicos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.ConvenioServicos> ConvenioServicos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Paciente> Pacientes
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Atendimento> Atendimentos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.AtendServico> AtendServicos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Atendimento_Agendamento> Atendimento_Agendamentos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Complementos> Complementos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.PacienteContato> PacienteContatos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.FormaEntregaExame> FormaEntregaExames
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Cidade> Cidades
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Funcionario> Funcionarios
        {
			get;
        }

        IQueryable<LaudosData.quabetro.KitConvenio> KitConvenios
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Impressora> Impressoras
        {
			get;
        }

        IQueryable<LaudosData.quabetro.FuncionarioLaudo> FuncionarioLaudos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.Processo> Processos
        {
			get;
        }

        IQueryable<LaudosData.quabetro.ControleProcesso> ControleProcessos
        {
			get;
        }
    }

	#endregion
}
