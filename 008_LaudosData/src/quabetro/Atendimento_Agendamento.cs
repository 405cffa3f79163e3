/*
 * Holds one persistent scheduling entry with fourteen managed fields and exposes display helpers
 * that read through its Atendimento1 link to the patient, the referral record (Indicacao1) and the
 * service lines. Each public property delegates to a static get/set pair that goes through the
 * attached StateManager when one is present and otherwise uses the private field directly. That
 * lets the same object work both detached and under persistence control. The static constructor
 * registers the field table, the identity type and a factory with the persistence registry. The
 * state manager then uses ReplaceField and ProvideField with the same slot numbers to move values
 * in and out. getDicionario and getDicionario2 flatten the entry and its related records into
 * string-keyed dictionaries, and both can write DATAATEND as a side effect.
 */
using LaudosData;
using PacientesData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


#pragma warning disable 1591

namespace LaudosData.quabetro
{
	/// <summary>
	/// No documentation available.
	/// </summary>
	public class Atendimento_Agendamento : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing fields for the managed values. They are read and written only through the static
		/// accessor pairs below, plus ReplaceField and ProvideField. The persistence layer
		/// identifies each one by a slot number fixed in the static constructor, not by declaration
		/// order.
		/// </summary>
		private int iD;
		private Nullable<int> aTENDIMENTO;
		private Nullable<DateTime> dATA;
		private Nullable<int> aTENDENTE;
		private Nullable<char> sTATUS;
		private string oBS;
		private Nullable<int> sALA;
		private int sEQATEND;
		private Nullable<DateTime> dATAATEND;
		private Nullable<char> lAUDO;
		private Nullable<DateTime> dATALAUDO;
		private Nullable<int> uSUARIOLAUDO;
		/// <summary>
		/// These two are object references rather than scalars, so their accessors skip the flag
		/// check and consult the state manager whenever one is attached.
		/// </summary>
		private Atendimento atendimento1;
		private Funcionario funcionario;
		
		/// <summary>
		/// Offset added to every local slot number. Nothing in this class assigns it, so it stays 0
		/// and the slot numbers 0 to 13 are used as they are.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Attached persistence context. When it is null, every accessor falls back to the plain
		/// field and the utility queries return false or null. It is excluded from serialization.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Scalar getters consult
		/// the manager only when it is positive, and scalar setters only when it is nonzero. While
		/// it stays 0, scalar reads and writes hit the fields directly even when a manager is
		/// attached.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Int16 OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 14 in the static constructor, matching the size of the registered field table.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		

		/// <summary>
		/// Any exception along the chain, such as a null Atendimento1 or Indicacao1, is swallowed
		/// and turned into an empty string. The same pattern is used for NomePaciente.
		/// </summary>
		public string NomeIndicacao { get { try { return this.Atendimento1.Indicacao1.NOME; } catch { return ""; } } }
		public string NomePaciente { get { try { return this.Atendimento1.Paciente1.NOME; } catch { return ""; } } }

		/// <summary>
		/// Returns IDADE from the linked record, with null mapped to "" and any exception while
		/// navigating also giving "".
		/// </summary>
		public string Idade { get { try { return this.Atendimento1.IDADE ?? ""; } catch (Exception) { return ""; } } }

		/// <summary>
		/// Name shown as the last user. The source depends on the configured application id: when
		/// ConfigCDT.ativo.AppID equals "63" it is this entry's own Funcionario; otherwise it is
		/// the Funcionario of the last element in Atendimento1.FuncionarioLaudos. An empty
		/// collection, a missing link or any exception yields "".
		/// </summary>
		public string UltimoUsuario
		{
			get
			{
				try
				{
					if (ConfigCDT.ativo.AppID == "63")
					{
						if (this.Funcionario != null)
							return this.Funcionario.NOME;
						else
							return "";
					}
					else
					{
						// Last() takes whichever element the collection enumerates last, so the
						// result follows the collection's order and not any date field.
						if (this.Atendimento1.FuncionarioLaudos.Count > 0)
							return this.Atendimento1.FuncionarioLaudos.Last().Funcionario.NOME;
						else
							return "";
					}
				}
				catch
				{
					return "";
				}
			}
		}
		/// <summary>
		/// Status text for the report. A LAUDO of 'C' or 'L' is returned as that letter. For any
		/// other value, including null, the result is "Obs" when some FuncionarioLaudos entry has a
		/// non-empty OBSERVACAO. Otherwise the LAUDO text is returned.
		/// </summary>
		public string StatusLaudo
		{
			get
			{
				try
				{
					// Nullable<char>.ToString gives "" when there is no value. A null LAUDO
					// therefore takes this branch as "", which is not "C" or "L". For example,
					// with null LAUDO and one observation "x", the getter returns "Obs".
					if ((this.LAUDO.ToString() ?? "") != "C" && (this.LAUDO.ToString() ?? "") != "L")
					{
						if (this.Atendimento1.FuncionarioLaudos.Where(f => (f.OBSERVACAO ?? "") != "").Count() > 0)
							return "Obs";
					}

					return this.LAUDO.ToString() ?? "";
				}
				catch
				{
					// If reading the related observations throws, the getter still returns the
					// plain LAUDO text instead of failing.
					return this.LAUDO.ToString() ?? "";
				}
			}
		}

		/// <summary>
		/// Builds a string map of patient, referral, code, dates, photo paths and service columns.
		/// There is no outer try, so a null Atendimento1 or Paciente1 makes the first Add throw.
		/// Dictionary.Add throws on a repeated key, so each key is added at most once along any
		/// path.
		/// </summary>
		public Dictionary<string, string> getDicionario()
		{
			Dictionary<string, string> d = new Dictionary<string, string>();

			d.Add("Nome", this.Atendimento1.Paciente1.NOME);
			// Joins TRATAMENTO and NOME with a space. A null TRATAMENTO concatenates as empty,
			// leaving a leading space.
			d.Add("Indicacao", this.Atendimento1.Indicacao1.TRATAMENTO + " " + this.Atendimento1.Indicacao1.NOME);

			// Stored as is, so the value can be null even though the key is always present.
			d.Add("Idade", this.Atendimento1.IDADE);

			// Concatenating with "" gives the plain decimal text of SEQATEND, for example 1234
			// becomes "1234".
			d.Add("Codigo", this.SEQATEND + "");
			// Pads to at least six digits, then drops the first three characters. For example,
			// 1234 becomes "001234" and then "234", and 1234567 becomes "1234567" and then "4567".
			d.Add("FinalCodigo", this.SEQATEND.ToString("000000").Substring(3));

            // DataNasc is added only when a birth date exists, so callers must not assume the key
            // is present.
            if (this.Atendimento1.Paciente1.DATANASC != null)
				d.Add("DataNasc", this.Atendimento1.Paciente1.DATANASC.Value.ToString("dd/MM/yyyy"));

			try
			{
				// Any SEXO equal to 70 is written as "Feminino"; any other value, including null
				// (coalesced to 0), is written as "Masculino".
				d.Add("Sexo", (this.Atendimento1.Paciente1.SEXO ?? 0) == 70 ? "Feminino" : "Masculino");
			}
			catch (Exception)
			{

				// The catch runs only if evaluating the expression above threw before Add
				// completed. It then stores the raw SEXO text, so the key is still added once.
				d.Add("Sexo", this.Atendimento1.Paciente1.SEXO + "");
			}
			
			// Fills a missing DATAATEND with the current time before formatting. This goes through
			// the property setter, so on a managed instance the new value is handed to the state
			// manager and not only to the field. Both keys below are therefore always present.
			if (this.DATAATEND == null)
				this.DATAATEND = DateTime.Now;

			
			// Formats the date day first. For example, 5 March 2024 at 14:07 gives "05/03/2024"
			// here and "14:07" for HoraAtend.
			d.Add("DataAtendimento", this.DATAATEND.Value.ToString("dd/MM/yyyy"));
			d.Add("HoraAtend", this.DATAATEND.Value.ToString("HH:mm"));
			
			
			// Null initials become "" so the key always has a non-null value.
			d.Add("Iniciais", this.Atendimento1.Paciente1.INICIAISNOME ?? "");

			// The photo path uses the first three digits of the six-digit padded PACIENTE as the
			// folder and the full padded number as the file stem. For example, 4521 gives
			// "[imagens]\ftcad\004\004521pac.jpg". A null PACIENTE yields "". The bracketed prefix
			// is kept literally.
			if (this.Atendimento1.PACIENTE != null)
				d.Add("FotoPaciente", string.Format(@"[imagens]\ftcad\{0}\{1}pac.jpg", this.Atendimento1.PACIENTE.Value.ToString("000000").Substring(0, 3), this.Atendimento1.PACIENTE.Value.ToString("000000")));
			else
				d.Add("FotoPaciente", "");

			// Same folder scheme as the patient photo, keyed by INDICACAO with the "indic.jpg"
			// suffix. For example, 12 gives "[imagens]\ftcad\000\000012indic.jpg".
			if (this.Atendimento1.INDICACAO != null)
				d.Add("FotoDentista", string.Format(@"[imagens]\ftcad\{0}\{1}indic.jpg", this.Atendimento1.INDICACAO.Value.ToString("000000").Substring(0, 3), this.Atendimento1.INDICACAO.Value.ToString("000000")));
			else
				d.Add("FotoDentista", "");

			// PrevEntrega is added only when a forecast delivery date exists.
			if (this.Atendimento1.PREVISAOENTREGA != null)
				d.Add("PrevEntrega", this.Atendimento1.PREVISAOENTREGA.Value.ToString("dd/MM/yyyy"));

			// Three parallel column texts, one line per service, so the same index in each column
			// refers to the same AtendServico.
			string c = "";
			string q = "";
			string s = "";
			foreach (AtendServico ase in this.Atendimento1.AtendServicos)
			{
				// PadRight(20) followed by Substring(0, 20) forces exactly 20 characters. "ABC"
				// gains 17 trailing spaces, and a 25-character name is cut to its first 20.
				c += ase.NomeConvenio.PadRight(20).Substring(0, 20) + "\n";
				// The quantity is right-aligned in three characters, so 5 becomes "  5". Values of
				// more than three digits are not cut.
				q += ase.QTD.ToString().PadLeft(3) + "\n";
				s += ase.NomeServico.PadRight(20).Substring(0, 20) + "\n";
			}
			// With no services, all three columns are added as empty strings.
			d.Add("convenio", c);
			d.Add("qtd", q);
			d.Add("servico", s);


			return d;
		}

		/// <summary>
		/// Variant map sharing most keys with getDicionario. It omits FinalCodigo and both photo
		/// paths, and adds contact fields that are wrapped in try blocks, so those keys may be
		/// missing. Like getDicionario, it fills a null DATAATEND with DateTime.Now through the
		/// property setter.
		/// </summary>
		public Dictionary<string, string> getDicionario2()
		{
			Dictionary<string, string> d = new Dictionary<string, string>();

			d.Add("Nome", this.Atendimento1.Paciente1.NOME);
			d.Add("Indicacao", this.Atendimento1.Indicacao1.TRATAMENTO + " " + this.Atendimento1.Indicacao1.NOME);

			// As in getDicionario, the value may be null.
			d.Add("Idade", this.Atendimento1.IDADE);


			// DataNasc is optional here too.
			if (this.Atendimento1.Paciente1.DATANASC != null)
				d.Add("DataNasc", this.Atendimento1.Paciente1.DATANASC.Value.ToString("dd/MM/yyyy"));

			try
			{
				// Same rule as getDicionario: only 70 maps to "Feminino", and an exception falls
				// back to the raw SEXO text.
				d.Add("Sexo", (this.Atendimento1.Paciente1.SEXO ?? 0) == 70 ? "Feminino" : "Masculino");
			}
			catch (Exception)
			{

				d.Add("Sexo", this.Atendimento1.Paciente1.SEXO + "");
			}
			
			// Same side effect as in getDicionario: a missing attendance time is set to now before
			// formatting.
			if (this.DATAATEND == null)
				this.DATAATEND = DateTime.Now;

			
			d.Add("DataAtendimento", this.DATAATEND.Value.ToString("dd/MM/yyyy"));
			d.Add("HoraAtend", this.DATAATEND.Value.ToString("HH:mm"));
			
			
			d.Add("Iniciais", this.Atendimento1.Paciente1.INICIAISNOME ?? "");

			// If the referral link is missing, the exception is swallowed and EnderecoIndicacao is
			// simply not added.
			try
			{
				d.Add("EnderecoIndicacao", this.Atendimento1.Indicacao1.ENDERECO + " " + this.Atendimento1.Indicacao1.BAIRRO);
			}
			catch (Exception)
			{				
			}

			try
			{
				// First() throws on an empty contact list. The catch then leaves TelPaciente out
				// of the map instead of adding an empty value.
				d.Add("TelPaciente", this.Atendimento1.Paciente1.PacienteContatos.First().FONERAMAL);				
			}
			catch (Exception)
			{
			}
			
			try
			{
				// Always the literal "-". The Add cannot collide with an earlier key.
				d.Add("TelDentista", "-");
			}
			catch (Exception)
			{

			}

			
			// Unlike getDicionario, there is no FinalCodigo entry here.
			d.Add("Codigo", this.SEQATEND + "");

			// PrevEntrega is added only when the forecast date is set.
			if (this.Atendimento1.PREVISAOENTREGA != null)
				d.Add("PrevEntrega", this.Atendimento1.PREVISAOENTREGA.Value.ToString("dd/MM/yyyy"));			


			string c = "";
			string q = "";
			string s = "";			
			// Same fixed-width column building as getDicionario: 20-character names and a
			// 3-character right-aligned quantity, each line ending in "\n".
			foreach (AtendServico ase in this.Atendimento1.AtendServicos)
			{
				c += ase.NomeConvenio.PadRight(20).Substring(0, 20) + "\n";
				q += ase.QTD.ToString().PadLeft(3) + "\n";
				s += ase.NomeServico.PadRight(20).Substring(0, 20) + "\n";
			}
			d.Add("convenio", c);
			d.Add("qtd", q);
			d.Add("servico", s);


			return d;
		}


		#region Generated Properties for Enhancement

		/// <summary>
		/// ID is slot 7. Its getter reads the field directly without asking the state manager; its
		/// setter goes through the manager whenever one is attached.
		/// </summary>
		public virtual int ID
		{
			get
			{ 
				return OpenAccessEnhancedGetiD(this);
			}
			set
			{ 
				OpenAccessEnhancedSetiD(this, value);
			}
		}
		/// <summary>
		/// Every property below follows one pattern: the getter calls the static Get helper and the
		/// setter calls the static Set helper, passing this as the owner.
		/// </summary>
		public virtual Nullable<int> ATENDIMENTO
		{
			get
			{ 
				return OpenAccessEnhancedGetaTENDIMENTO(this);
			}
			set
			{ 
				OpenAccessEnhancedSetaTENDIMENTO(this, value);
			}
		}
		public virtual Nullable<DateTime> DATA
		{
			get
			{ 
				return OpenAccessEnhancedGetdATA(this);
			}
			set
			{ 
				OpenAccessEnhancedSetdATA(this, value);
			}
		}
		public virtual Nullable<int> ATENDENTE
		{
			get
			{ 
				return OpenAccessEnhancedGetaTENDENTE(this);
			}
			set
			{ 
				OpenAccessEnhancedSetaTENDENTE(this, value);
			}
		}
		public virtual Nullable<char> STATUS
		{
			get
			{ 
				return OpenAccessEnhancedGetsTATUS(this);
			}
			set
			{ 
				OpenAccessEnhancedSetsTATUS(this, value);
			}
		}
		public virtual string OBS
		{
			get
			{ 
				return OpenAccessEnhancedGetoBS(this);
			}
			set
			{ 
				OpenAccessEnhancedSetoBS(this, value);
			}
		}
		public virtual Nullable<int> SALA
		{
			get
			{ 
				return OpenAccessEnhancedGetsALA(this);
			}
			set
			{ 
				OpenAccessEnhancedSetsALA(this, value);
			}
		}
		/// <summary>
		/// Non-nullable int, so reads use GetField and SetField rather than the nullable variants.
		/// </summary>
		public virtual int SEQATEND
		{
			get
			{ 
				return OpenAccessEnhancedGetsEQATEND(this);
			}
			set
			{ 
				OpenAccessEnhancedSetsEQATEND(this, value);
			}
		}
		/// <summary>
		/// Written by getDicionario and getDicionario2 when null, so reading those maps can change
		/// this value.
		/// </summary>
		public virtual Nullable<DateTime> DATAATEND
		{
			get
			{ 
				return OpenAccessEnhancedGetdATAATEND(this);
			}
			set
			{ 
				OpenAccessEnhancedSetdATAATEND(this, value);
			}
		}
		public virtual Nullable<char> LAUDO
		{
			get
			{ 
				return OpenAccessEnhancedGetlAUDO(this);
			}
			set
			{ 
				OpenAccessEnhancedSetlAUDO(this, value);
			}
		}
		public virtual Nullable<DateTime> DATALAUDO
		{
			get
			{ 
				return OpenAccessEnhancedGetdATALAUDO(this);
			}
			set
			{ 
				OpenAccessEnhancedSetdATALAUDO(this, value);
			}
		}
		public virtual Nullable<int> USUARIOLAUDO
		{
			get
			{ 
				return OpenAccessEnhancedGetuSUARIOLAUDO(this);
			}
			set
			{ 
				OpenAccessEnhancedSetuSUARIOLAUDO(this, value);
			}
		}
		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual Atendimento Atendimento1
		{
			// Reference to the parent attendance record, from which most of the display helpers
			// and both dictionaries read their data.
			get
			{ 
				return OpenAccessEnhancedGetatendimento1(this);
			}
			set
			{ 
				OpenAccessEnhancedSetatendimento1(this, value);
			}
		}
		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual Funcionario Funcionario
		{
			// Used by UltimoUsuario when the configured AppID is "63".
			get
			{ 
				return OpenAccessEnhancedGetfuncionario(this);
			}
			set
			{ 
				OpenAccessEnhancedSetfuncionario(this, value);
			}
		}
		
		#endregion

		#region Utility Methods
		
		/// <summary>
		/// Each query in this region delegates to the state manager and returns false or null when
		/// the object is detached, without throwing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.IsPersistent(this);
			}
			return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.IsTransactional(this);
			}
			return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.IsNew(this);
			}
			return false;
		}
		
		/// <summary>
		/// The field name is passed straight to the state manager. A detached object always reports
		/// not dirty.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
			}
			return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.IsDeleted(this);
			}
			return false;
		}
		/// <summary>
		/// Does nothing when detached, so marking a field on a new object before it is attached has
		/// no lasting effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
			}
			return null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if ((object)this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.GetObjectId(this);
			}
			return null;
		}
		#endregion

		#region Non-Public Methods
		/// <summary>
		/// Empty constructor. It is used both by user code and by the factory and NewInstance
		/// methods, which attach state afterwards.
		/// </summary>
		public Atendimento_Agendamento()
			             {
		}

		#endregion

		#region Enhanced members

		/// <summary>
		/// Scalar getter pattern: only when the flags are positive and a manager is attached does
		/// the getter ask whether slot 0 is loaded. If the slot is not loaded, the manager supplies
		/// the value, with the current field passed along. In every other case the private field is
		/// returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaTENDENTE(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 0 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.aTENDENTE);
					}
				}
			}
			return owner.aTENDENTE;
		}

		/// <summary>
		/// Scalar setter pattern: with nonzero flags and an attached manager, the old and new
		/// values go to the state manager and the field is not assigned here. Otherwise the field
		/// is written directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaTENDENTE(Atendimento_Agendamento owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 0 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.aTENDENTE, value);
					return;
				}
			}
			owner.aTENDENTE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaTENDIMENTO(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 1 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.aTENDIMENTO);
					}
				}
			}
			return owner.aTENDIMENTO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaTENDIMENTO(Atendimento_Agendamento owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 1 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.aTENDIMENTO, value);
					return;
				}
			}
			owner.aTENDIMENTO = value;
		}

		/// <summary>
		/// Reference getter: there is no flag check, so an attached manager is always asked whether
		/// slot 2 is loaded. The object it returns is cast back to Atendimento.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Atendimento OpenAccessEnhancedGetatendimento1(Atendimento_Agendamento owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
			if (registry != null)
			{
				int localFieldNumber = 2 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
				if (!registry.IsLoaded(owner, localFieldNumber))
				{
					return (LaudosData.quabetro.Atendimento)registry.GetObjectField(owner, localFieldNumber, owner.atendimento1);
				}
			}
			return owner.atendimento1;
		}

		/// <summary>
		/// Reference setter: with a manager attached, the change always goes through
		/// SetObjectField, whatever the flags are.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetatendimento1(Atendimento_Agendamento owner, Atendimento value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
			if (registry != null)
			{
				registry.SetObjectField(owner, 2 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.atendimento1, value);
				return;
			}
			owner.atendimento1 = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATA(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 3 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.dATA);
					}
				}
			}
			return owner.dATA;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATA(Atendimento_Agendamento owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 3 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.dATA, value);
					return;
				}
			}
			owner.dATA = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATAATEND(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 4 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.dATAATEND);
					}
				}
			}
			return owner.dATAATEND;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATAATEND(Atendimento_Agendamento owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 4 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.dATAATEND, value);
					return;
				}
			}
			owner.dATAATEND = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATALAUDO(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 5 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.dATALAUDO);
					}
				}
			}
			return owner.dATALAUDO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATALAUDO(Atendimento_Agendamento owner, Nullable<DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 5 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.dATALAUDO, value);
					return;
				}
			}
			owner.dATALAUDO = value;
		}

		/// <summary>
		/// Same reference pattern as atendimento1, for slot 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Funcionario OpenAccessEnhancedGetfuncionario(Atendimento_Agendamento owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
			if (registry != null)
			{
				int localFieldNumber = 6 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
				if (!registry.IsLoaded(owner, localFieldNumber))
				{
					return (LaudosData.quabetro.Funcionario)registry.GetObjectField(owner, localFieldNumber, owner.funcionario);
				}
			}
			return owner.funcionario;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfuncionario(Atendimento_Agendamento owner, Funcionario value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
			if (registry != null)
			{
				registry.SetObjectField(owner, 6 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.funcionario, value);
				return;
			}
			owner.funcionario = value;
		}

		/// <summary>
		/// The key is returned straight from the field. Its value comes from the constructor path,
		/// a setter or OpenAccessEnhancedCopyKeyFieldsFromObjectId.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetiD(Atendimento_Agendamento owner)
		{
			return owner.iD;
		}

		/// <summary>
		/// The key setter has no flag check, unlike the other scalars, so any attached manager sees
		/// the change to slot 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(Atendimento_Agendamento owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
			if (registry != null)
			{
				registry.SetField(owner, 7 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.iD, value);
				return;
			}
			owner.iD = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetlAUDO(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 8 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.lAUDO);
					}
				}
			}
			return owner.lAUDO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlAUDO(Atendimento_Agendamento owner, Nullable<char> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 8 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.lAUDO, value);
					return;
				}
			}
			owner.lAUDO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetoBS(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 9 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetStringField(owner, localFieldNumber, owner.oBS);
					}
				}
			}
			return owner.oBS;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoBS(Atendimento_Agendamento owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetStringField(owner, 9 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.oBS, value);
					return;
				}
			}
			owner.oBS = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetsALA(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 10 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.sALA);
					}
				}
			}
			return owner.sALA;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsALA(Atendimento_Agendamento owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 10 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.sALA, value);
					return;
				}
			}
			owner.sALA = value;
		}

		/// <summary>
		/// Slot 11 is a plain int, so the manager is called through GetField instead of
		/// GetNullableField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetsEQATEND(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 11 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetField(owner, localFieldNumber, owner.sEQATEND);
					}
				}
			}
			return owner.sEQATEND;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsEQATEND(Atendimento_Agendamento owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetField(owner, 11 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.sEQATEND, value);
					return;
				}
			}
			owner.sEQATEND = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetsTATUS(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 12 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.sTATUS);
					}
				}
			}
			return owner.sTATUS;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsTATUS(Atendimento_Agendamento owner, Nullable<char> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 12 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.sTATUS, value);
					return;
				}
			}
			owner.sTATUS = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetuSUARIOLAUDO(Atendimento_Agendamento owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					int localFieldNumber = 13 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
					if (!registry.IsLoaded(owner, localFieldNumber))
					{
						return registry.GetNullableField(owner, localFieldNumber, owner.uSUARIOLAUDO);
					}
				}
			}
			return owner.uSUARIOLAUDO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuSUARIOLAUDO(Atendimento_Agendamento owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager registry = owner.OpenAccessEnhancedStateManager;
				if (registry != null)
				{
					registry.SetNullableField(owner, 13 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount, owner.uSUARIOLAUDO, value);
					return;
				}
			}
			owner.uSUARIOLAUDO = value;
		}

		/// <summary>
		/// If a manager is already attached, it is asked to produce the replacement and its answer
		/// is stored. This lets the current manager take part in the handover. Otherwise the new
		/// manager is stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if ((object)OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		/// <summary>
		/// Called by the state manager to push a value for one absolute slot into the matching
		/// field. Slot numbers follow the alphabetical order of the field names registered in the
		/// static constructor, from aTENDENTE at 0 to uSUARIOLAUDO at 13.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.aTENDENTE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 1:
					this.aTENDIMENTO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 2:
					this.atendimento1 = (LaudosData.quabetro.Atendimento)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3:
					this.dATA = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 4:
					this.dATAATEND = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 5:
					this.dATALAUDO = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				case 6:
					this.funcionario = (LaudosData.quabetro.Funcionario)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 7:
					this.iD = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					break;
				case 8:
					this.lAUDO = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
					break;
				case 9:
					this.oBS = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					this.sALA = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 11:
					this.sEQATEND = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
					break;
				case 12:
					this.sTATUS = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
					break;
				case 13:
					this.uSUARIOLAUDO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				// Any slot outside 0 to 13 after subtracting the inherited count throws
				// MemberAccessException.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the current field value for one slot to the state
		/// manager, using the same slot table.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.aTENDENTE);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.aTENDIMENTO);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.atendimento1);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.dATA);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.dATAATEND);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.dATALAUDO);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.funcionario);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.iD);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.lAUDO);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.oBS);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.sALA);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.sEQATEND);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.sTATUS);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.uSUARIOLAUDO);
					break;
				// Unknown slots throw MemberAccessException, just as in ReplaceField.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((object)OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager.PreSerialize(this);
			}
		}

		/// <summary>
		/// Reads the flags from the state manager. A detached object keeps its current flags, which
		/// start at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((object)OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
			}
		}

		/// <summary>
		/// Applies ReplaceField to each slot in array order. A null array throws, and an empty
		/// array does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Factory handed to the registry in the static constructor. It returns a bare instance
		/// with no state manager attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Atendimento_Agendamento();
		}

		/// <summary>
		/// Registers the class once per AppDomain, before first use. The array index of each
		/// RegistryFieldInfo is the slot number used by the accessors and the switch tables, so the
		/// three must stay in step. The last argument names the public property for each field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Atendimento_Agendamento()
		{
			Atendimento_Agendamento.OpenAccessEnhancedSlotCount = 14;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("aTENDENTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ATENDENTE");
fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("aTENDIMENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ATENDIMENTO");
fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("atendimento1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Atendimento1");
fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("dATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DATA");
fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("dATAATEND", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DATAATEND");
fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("dATALAUDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DATALAUDO");
fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("funcionario", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Funcionario");
// iD is the only entry whose first flag is true and whose second flag is false; the two object
// references also have false in the second flag.
fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ID");
fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("lAUDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LAUDO");
fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("oBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OBS");
fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("sALA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SALA");
fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("sEQATEND", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SEQATEND");
fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("sTATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "STATUS");
fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LaudosData.quabetro.Atendimento_Agendamento).GetField("uSUARIOLAUDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "USUARIOLAUDO");

			// A null base class and IntIdentity as the id type mean the identity is the single int
			// field iD, as the object-id methods below expect.
			Type baseClass = null;
			Type idClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LaudosData.quabetro.Atendimento_Agendamento), idClass, fields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Atendimento_Agendamento.OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Returns 14 plus the inherited offset, which is the same count as the registered field
		/// table.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 14 + Atendimento_Agendamento.OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws, so key values can only be read from an id here, never copied into one.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts the id to IntIdentity, so any other id type throws InvalidCastException. The key
		/// is assigned straight into iD without going through the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this.iD = oid.getKey();
		}

		/// <summary>
		/// Builds an id from the current iD. For example, iD 42 gives an IntIdentity for this type
		/// with key 42.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(LaudosData.quabetro.Atendimento_Agendamento), this.iD);
		}

		/// <summary>
		/// Builds an id by parsing the given text, leaving the interpretation to IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(LaudosData.quabetro.Atendimento_Agendamento), idString);
		}

		/// <summary>
		/// Order matters: the manager must be attached before ReplaceFlags can read flags from it.
		/// Copying the key last writes iD directly, so a fresh object carries its identity without
		/// triggering a managed set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			LaudosData.quabetro.Atendimento_Agendamento result = new Atendimento_Agendamento();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above, but it leaves iD at its default of 0 because no id is
		/// supplied.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			LaudosData.quabetro.Atendimento_Agendamento result = new Atendimento_Agendamento();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

	
		#endregion
	}
}
#pragma warning restore 1591
