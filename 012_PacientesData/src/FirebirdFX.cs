/*
 * Sets up a Telerik OpenAccess context for a Firebird database. Static fields build one backend
 * configuration and load the mapping metadata from the embedded "EntityDiagrams1.rlinq" resource.
 * Each constructor replaces some of these defaults with caller-supplied values, and the properties
 * expose the mapped entity sets as queries.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.Linq;

namespace PacientesData
{
    public class FirebirdFX : OpenAccessContext
    {
        private static string connectionStringName = "firebirdFX";
        /// <summary>
        /// Static initializers run in textual order, so this is set before any constructor runs.
        /// Contexts built without their own configuration share this one object.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq");

        public FirebirdFX() 
            : 
                base(connectionStringName, backend, metadataSource)
        {
        }

		public FirebirdFX(string connection) 
            : 
                base(connection, backend, metadataSource)
        {
        }

        public FirebirdFX(BackendConfiguration backendConfiguration) 
            : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }

		/// <summary>
		/// The parameter hides the static field, so the caller's metadata is passed on while the
		/// shared backend is kept.
		/// </summary>
		public FirebirdFX(string connection, MetadataSource metadataSource) 
            : 
                base(connection, backend, metadataSource)
        {
        }

		public FirebirdFX(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// GetAll returns a query that runs only when enumerated.
        /// </summary>
        public IQueryable<FXARQ032> FXARQ032
        {
            get
            {
                return this.GetAll<FXARQ032>();
            }
        }

        public IQueryable<FXARQ005> FXARQ005
        {
            get
            {
                return this.GetAll<FXARQ005>();
            }
        }

        public IQueryable<FXARQ039> FXARQ039
        {
            get
            {
                return this.GetAll<FXARQ039>();
            }
        }

        public IQueryable<FXARQ042> FXARQ042
        {
            get
            {
                return this.GetAll<FXARQ042>();
            }
        }

        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            // This string selects the Firebird backend.
            backend.Backend = "firebird";
			return backend;
        }

    }
}
