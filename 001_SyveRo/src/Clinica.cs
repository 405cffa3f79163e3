/*
 * Holds one clinic record for the Telerik OpenAccess mapping: seven scalar values plus lists of
 * related ClinicasUsuario, Remessas and ATENDIMENTO rows. Compiler warning 1591 (missing XML doc
 * comments) is switched off for the class and restored after it.
 */
#pragma warning disable 1591
namespace SyveRo {   
	using System.Collections;
	using System.Collections.Generic;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	    
	
	public partial class Clinica
	{
		#region Default Constructor
		public Clinica()
		{
		}
		#endregion
		#region Primitive Properties
        
		public virtual int Id
		{
			get;
			set;
		}
		
		public virtual string RazaoSocial
		{
			get;
			set;
		}
		
		public virtual string NomeFantasia
		{
			get;
			set;
		}
		
		public virtual string EMail
		{
			get;
			set;
		}
		
		public virtual string Telefone
		{
			get;
			set;
		}
		
		public virtual string NomePastaConfig
		{
			get;
			set;
		}
		
		public virtual string Contato
		{
			get;
			set;
		}
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// Created with the object and exposed without a setter, so callers add or remove related
		/// rows through the list rather than replace it; it starts empty, not null.
		/// </summary>
		private IList<ClinicasUsuario> clinicasUsuarios = new List<ClinicasUsuario>();
		public virtual IList<ClinicasUsuario> ClinicasUsuarios
		{
			get { return this.clinicasUsuarios; }
		}
		
		private IList<Remessas> remessas = new List<Remessas>();
		public virtual IList<Remessas> Remessas
		{
			get { return this.remessas; }
		}
		
		private IList<ATENDIMENTO> aTENDIMENTOs = new List<ATENDIMENTO>();
		public virtual IList<ATENDIMENTO> ATENDIMENTOs
		{
			get { return this.aTENDIMENTOs; }
		}
		#endregion
	}
}
#pragma warning restore 1591
