/*
 * Gives Telerik OpenAccess access to a PostgreSQL database through the Npgsql provider, with the
 * mapping read from an embedded rlinq resource. Each constructor passes a connection, backend
 * settings and metadata to the base context, and static fields fill in any part the caller leaves
 * out. Queryable properties expose the mapped entity sets, and explicit IUnitOfWork members
 * forward add, delete, save, clear and key lookups to the base context.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace SyveRo
{
    public class CnUsuarios : OpenAccessContext, ICnUsuariosUnitOfWork
    {
        public CnUsuarios()
            : base(connectionStringName, backend, metadataSource)
        {
        }
        public CnUsuarios(string connection)
            : base(connection, backend, metadataSource)
        {
        }
        public CnUsuarios(BackendConfiguration backendConfiguration)
			: base(connectionStringName, backendConfiguration, metadataSource)
		{
		}
        /// <summary>
        /// The metadataSource parameter hides the static field of the same name, so the caller's
        /// metadata is used here, while the backend still comes from the shared static
        /// configuration.
        /// </summary>
        public CnUsuarios(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource)
        {
        }
        public CnUsuarios(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource)
		{
		}

        /// <summary>
        /// Each get asks the context for a fresh query over the entity type, and callers compose
        /// filters on it before it runs.
        /// </summary>
        public IQueryable<Clinica> Clinicas
        {
            get
            {
                return this.GetAll<Clinica>();
            }
        }

        public IQueryable<ClinicasUsuario> ClinicasUsuarios
        {
            get
            {
                return this.GetAll<ClinicasUsuario>();
            }
        }

        public IQueryable<Remessas> Remessas
        {
            get
            {
                return this.GetAll<Remessas>();
            }
        }

        public IQueryable<UsuariosWeb> UsuariosWebs
        {
            get
            {
                return this.GetAll<UsuariosWeb>();
            }
        }

        public IQueryable<ATENDIMENTO> ATENDIMENTOs
        {
            get
            {
                return this.GetAll<ATENDIMENTO>();
            }
        }

		private static string connectionStringName = "cnUsuarios";
        /// <summary>
        /// Built once when the type is initialized, so every constructor without a
        /// BackendConfiguration argument shares this one instance.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("TORTEZAUsuarios.rlinq");

        /// <summary>
        /// Creates a new object on each call, so changing a returned configuration leaves the
        /// shared static one untouched.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "postgresql";
            backend.ProviderName = "Npgsql";
            return backend;
        }
        /// <summary>
        /// Explicit implementations are reachable only through an interface reference, and each
        /// forwards unchanged to the base context.
        /// </summary>
        void IUnitOfWork.Delete(object entity)
        {
            base.Delete(entity);
        }

        void IUnitOfWork.SaveChanges()
        {
            base.SaveChanges();
        }

        void IUnitOfWork.ClearChanges()
        {
            base.ClearChanges();
        }

        void IUnitOfWork.Add(object entity)
        {
            base.Add(entity);
        }

        IQueryable<T> IUnitOfWork.GetAll<T>()
        {
            return base.GetAll<T>();
        }

        T IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
            return base.GetObjectByKey<T>(key);
        }
    }
}
