/*
 * Maps one attendance record onto a Telerik OpenAccess persistent class. There are 48 managed
 * slots: scalar columns, the patient, referral and delivery-form references, and three child
 * collections. Each slot reaches its private field through a static get/set pair that consults the
 * attached state manager before touching the field. A static constructor registers the slot table,
 * the IntIdentity key type and a factory with the OpenAccess class registry. The ReplaceField and
 * ProvideField switches let the state manager copy values in and out by slot number. Three derived
 * properties add the referral name, the first scheduling sequence and a time-stamped code built
 * from the patient ID and that sequence.
 */
namespace LaudosData.quabetro
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.RT.OID;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	using System.Linq.Expressions;

	/// <summary>
	/// Implements PersistenceCapable, so the OpenAccess runtime creates, fills and tracks instances
	/// through the OpenAccessEnhanced* members. Ordinary code goes through the public properties,
	/// which forward to those static accessors, so every read and write follows the same
	/// managed-or-direct rule.
	/// </summary>
	public class Atendimento : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Primary key, slot 26. It is copied from and into IntIdentity object ids, and its static
		/// getter never consults the state manager, unlike every other slot.
		/// </summary>
		private int iD;
		/// <summary>
		/// Slot 35, a plain column value kept apart from the paciente1 reference in slot 37;
		/// nothing in this class keeps the two consistent.
		/// </summary>
		private Nullable<int> pACIENTE;
		/// <summary>
		/// Slot 29, the referral column; NomeIndicacao reads the indicacao1 reference (slot 30)
		/// instead of this number.
		/// </summary>
		private Nullable<int> iNDICACAO;
		private Nullable<int> aGENDAMENTO;
		private Nullable<int> aNOS;
		private Nullable<int> aTENDORIGEM;
		private Nullable<int> mESES;
		private Nullable<int> dURACAO;
		private Nullable<int> cIDADEENTREGA;
		private Nullable<int> fORMAENTREGEXAM;
		private Nullable<int> iDENDERECOINDICACAO;
		private Nullable<int> aTENDDEST;
		private Nullable<int> fPGTO;
		private Nullable<int> eNDERECOINDICACAO;
		/// <summary>
		/// The six VALOR* decimals occupy slots 41 to 46 in name order; they, JUROS (31) and TROCO
		/// (39) are stored and returned without any arithmetic in this class.
		/// </summary>
		private Nullable<decimal> vALORMATERIAIS;
		private Nullable<decimal> vALORSERVICOS;
		private Nullable<decimal> vALORACRESCIMOS;
		private Nullable<decimal> vALORDESCONTOS;
		private Nullable<decimal> vALORCARTAO;
		private Nullable<decimal> jUROS;
		private Nullable<decimal> tROCO;
		/// <summary>
		/// Date slots: DATA 11, DATAATEND 12, DATAENTREGA 13, PREVISAOENTREGA 36; each is read and
		/// written on its own.
		/// </summary>
		private Nullable<DateTime> dATA;
		private Nullable<DateTime> dATAATEND;
		private Nullable<DateTime> pREVISAOENTREGA;
		private Nullable<DateTime> dATAENTREGA;
		/// <summary>
		/// Single-character columns: URGENTE 40, ENVIOEMAIL 19, ATESTADO 4, STATUS 38, all moved
		/// through the nullable char variants of the manager calls.
		/// </summary>
		private Nullable<char> uRGENTE;
		private Nullable<char> eNVIOEMAIL;
		private Nullable<char> aTESTADO;
		private Nullable<char> sTATUS;
		/// <summary>
		/// String columns use the GetStringField/SetStringField family rather than the nullable
		/// ones; a null string passes through unchanged.
		/// </summary>
		private string iDADE;
		private string cEPENTREGA;
		private string bAIRROENTREGA;
		private string eMAILENTREGA;
		private string eNDERECOENTREGA;
		private string eSTAGIOTRATAMENTO;
		private string oBSERVACOES;
		private string oBSFINANCEIRA;
		/// <summary>
		/// Declared after the strings but numbered by ordinal field-name order, so VALORPAGOPACGUIA
		/// is slot 45, WEB 47, DATA_RETORNO 14, HORA_RETORNO 25 and CONVENIO_WEB 10.
		/// </summary>
		private Nullable<decimal> vALORPAGOPACGUIA;
		private Nullable<char> wEB;
		private Nullable<DateTime> dATARETORNO;
		private Nullable<DateTime> hORARETORNO;
		private Nullable<char> cONVENIOWEB;
		
		/// <summary>
		/// Slot 5. The initializer gives a new detached object an empty list, so AtendServicos is
		/// not null before the runtime attaches a manager.
		/// </summary>
		private IList<AtendServico> atendServicos = new List<AtendServico>();
		/// <summary>
		/// Slot 6, the scheduling rows; SeqAtend reads only index 0 of this list.
		/// </summary>
		private IList<Atendimento_Agendamento> atendimentoAgendamentos = new List<Atendimento_Agendamento>();
		/// <summary>
		/// Slot 37. SS dereferences this reference without a null check, so an attendance without a
		/// patient makes SS throw.
		/// </summary>
		private Paciente paciente1;
		
		/// <summary>
		/// Slot 30, the reference NomeIndicacao reads its NOME from.
		/// </summary>
		private Indicacao indicacao1;
		
		/// <summary>
		/// Slot 23, the delivery-form object; it is separate from the fORMAENTREGEXAM number in
		/// slot 21, and setting one leaves the other as it was.
		/// </summary>
		private FormaEntregaExame formaEntregaExame1;
		
		/// <summary>
		/// Slot 24, started as an empty list for the same reason as the other two collections.
		/// </summary>
		private IList<FuncionarioLaudo> funcionarioLaudos = new List<FuncionarioLaudo>();
		
		/// <summary>
		/// Returns the NOME of the referenced Indicacao, read through the lazy-loading Indicacao1
		/// property.
		/// </summary>
		public string NomeIndicacao
		{
			get
			{
				// The bare catch turns a null Indicacao1, and any exception raised while the
				// manager loads it, into an empty string instead of propagating.
				try
				{
					return Indicacao1.NOME;
				}
				catch
				{
					return "";
				}
			}
		}
		
		/// <summary>
		/// First scheduling sequence number, or 0 when there is none.
		/// </summary>
		public int SeqAtend
		{
			get
			{
				try
				{
					// Only index 0 is read, in whatever order the loaded list holds. With two
					// scheduling rows the second is ignored, and an empty list gives 0.
					return Atendimento_Agendamentos.Count > 0 ? Atendimento_Agendamentos[0].SEQATEND : 0;
				}
				catch
				{
					// A failure while loading the collection also yields 0, so a caller cannot
					// tell "no scheduling row" from "load failed".
					return 0;
				}
			}
		}
		
		/// <summary>
		/// Builds the time-stamped code from Paciente1.ID and SeqAtend. There is no try block here,
		/// unlike the two properties above, so a null Paciente1 raises NullReferenceException.
		/// </summary>
		public string SS
		{
			get
			{
				return geraAtendSeguro(Paciente1.ID, SeqAtend);
			}
		}
		
		/// <summary>
		/// Builds a 45-character string: three 12-digit groups, each followed by two clock digits
		/// and separated by dots, ending in G. Example at 14:07:42 with pacid 15 and seq 3:
		/// pacientePart=(15+7)*2=44, seqPart=(3+42)*2=90, check=|44-90+14|=32. That gives
		/// 00000000003242.00000000009007.00000000004414G. The result depends on the local clock, so
		/// two calls a second apart give different strings.
		/// </summary>
		public static string geraAtendSeguro(int pacid, int seq)
		{
			// DateTime.Now is read once, so the hour, minute and second embedded in the text are
			// the same ones used in the arithmetic. Separate reads could straddle a second or
			// minute boundary.
			DateTime now = DateTime.Now;
			// Doubling keeps both parts even. If pacid plus the minute is negative, the custom
			// format prints a leading minus sign, which makes that group one character longer.
			int pacientePart = (pacid + now.Minute) * 2;
			int seqPart = (seq + now.Second) * 2;
			// Math.Abs keeps the first group unsigned. It throws OverflowException only when its
			// argument is exactly int.MinValue.
			int check = Math.Abs(pacientePart - seqPart + now.Hour);
			// An int has at most 10 digits, so the "000000000000" pattern always zero-pads each
			// non-negative group to exactly 12. Second, minute and hour are padded to two digits
			// (00-59, 00-23), giving the fixed 45-character length.
			return check.ToString("000000000000") + now.Second.ToString("00")
				+ "." + seqPart.ToString("000000000000") + now.Minute.ToString("00")
				+ "." + pacientePart.ToString("000000000000") + now.Hour.ToString("00")
				+ "G";
		}
		
		/// <summary>
		/// Key property. Reads bypass the manager entirely; writes go through SetField whenever a
		/// manager is attached, regardless of flags.
		/// </summary>
		public virtual int ID
		{
			get { return OpenAccessEnhancedGetiD(this); }
			set { OpenAccessEnhancedSetiD(this, value); }
		}
		
		/// <summary>
		/// Column counterpart of Paciente1; assigning it does not change the reference, and vice
		/// versa.
		/// </summary>
		public virtual Nullable<int> PACIENTE
		{
			get { return OpenAccessEnhancedGetpACIENTE(this); }
			set { OpenAccessEnhancedSetpACIENTE(this, value); }
		}
		
		public virtual Nullable<int> INDICACAO
		{
			get { return OpenAccessEnhancedGetiNDICACAO(this); }
			set { OpenAccessEnhancedSetiNDICACAO(this, value); }
		}
		
		public virtual Nullable<int> AGENDAMENTO
		{
			get { return OpenAccessEnhancedGetaGENDAMENTO(this); }
			set { OpenAccessEnhancedSetaGENDAMENTO(this, value); }
		}
		
		public virtual Nullable<int> ANOS
		{
			get { return OpenAccessEnhancedGetaNOS(this); }
			set { OpenAccessEnhancedSetaNOS(this, value); }
		}
		
		public virtual Nullable<int> ATEND_ORIGEM
		{
			get { return OpenAccessEnhancedGetaTENDORIGEM(this); }
			set { OpenAccessEnhancedSetaTENDORIGEM(this, value); }
		}
		
		public virtual Nullable<int> MESES
		{
			get { return OpenAccessEnhancedGetmESES(this); }
			set { OpenAccessEnhancedSetmESES(this, value); }
		}
		
		public virtual Nullable<int> DURACAO
		{
			get { return OpenAccessEnhancedGetdURACAO(this); }
			set { OpenAccessEnhancedSetdURACAO(this, value); }
		}
		
		public virtual Nullable<int> CIDADE_ENTREGA
		{
			get { return OpenAccessEnhancedGetcIDADEENTREGA(this); }
			set { OpenAccessEnhancedSetcIDADEENTREGA(this, value); }
		}
		
		/// <summary>
		/// Numeric column beside the FormaEntregaExame1 reference; the two are separate slots (21
		/// and 23).
		/// </summary>
		public virtual Nullable<int> FORMAENTREGEXAM
		{
			get { return OpenAccessEnhancedGetfORMAENTREGEXAM(this); }
			set { OpenAccessEnhancedSetfORMAENTREGEXAM(this, value); }
		}
		
		public virtual Nullable<int> IDENDERECO_INDICACAO
		{
			get { return OpenAccessEnhancedGetiDENDERECOINDICACAO(this); }
			set { OpenAccessEnhancedSetiDENDERECOINDICACAO(this, value); }
		}
		
		public virtual Nullable<int> ATEND_DEST
		{
			get { return OpenAccessEnhancedGetaTENDDEST(this); }
			set { OpenAccessEnhancedSetaTENDDEST(this, value); }
		}
		
		public virtual Nullable<int> FPGTO
		{
			get { return OpenAccessEnhancedGetfPGTO(this); }
			set { OpenAccessEnhancedSetfPGTO(this, value); }
		}
		
		public virtual Nullable<int> ENDERECO_INDICACAO
		{
			get { return OpenAccessEnhancedGeteNDERECOINDICACAO(this); }
			set { OpenAccessEnhancedSeteNDERECOINDICACAO(this, value); }
		}
		
		/// <summary>
		/// The decimal properties all forward to nullable-decimal accessors, so null means "no
		/// value stored", not zero.
		/// </summary>
		public virtual Nullable<decimal> VALORMATERIAIS
		{
			get { return OpenAccessEnhancedGetvALORMATERIAIS(this); }
			set { OpenAccessEnhancedSetvALORMATERIAIS(this, value); }
		}
		
		public virtual Nullable<decimal> VALORSERVICOS
		{
			get { return OpenAccessEnhancedGetvALORSERVICOS(this); }
			set { OpenAccessEnhancedSetvALORSERVICOS(this, value); }
		}
		
		public virtual Nullable<decimal> VALORACRESCIMOS
		{
			get { return OpenAccessEnhancedGetvALORACRESCIMOS(this); }
			set { OpenAccessEnhancedSetvALORACRESCIMOS(this, value); }
		}
		
		public virtual Nullable<decimal> VALORDESCONTOS
		{
			get { return OpenAccessEnhancedGetvALORDESCONTOS(this); }
			set { OpenAccessEnhancedSetvALORDESCONTOS(this, value); }
		}
		
		public virtual Nullable<decimal> VALORCARTAO
		{
			get { return OpenAccessEnhancedGetvALORCARTAO(this); }
			set { OpenAccessEnhancedSetvALORCARTAO(this, value); }
		}
		
		public virtual Nullable<decimal> JUROS
		{
			get { return OpenAccessEnhancedGetjUROS(this); }
			set { OpenAccessEnhancedSetjUROS(this, value); }
		}
		
		public virtual Nullable<decimal> TROCO
		{
			get { return OpenAccessEnhancedGettROCO(this); }
			set { OpenAccessEnhancedSettROCO(this, value); }
		}
		
		/// <summary>
		/// DateTime values pass through with whatever Kind they were given; no time-zone conversion
		/// happens in this class.
		/// </summary>
		public virtual Nullable<DateTime> DATA
		{
			get { return OpenAccessEnhancedGetdATA(this); }
			set { OpenAccessEnhancedSetdATA(this, value); }
		}
		
		public virtual Nullable<DateTime> DATAATEND
		{
			get { return OpenAccessEnhancedGetdATAATEND(this); }
			set { OpenAccessEnhancedSetdATAATEND(this, value); }
		}
		
		public virtual Nullable<DateTime> PREVISAOENTREGA
		{
			get { return OpenAccessEnhancedGetpREVISAOENTREGA(this); }
			set { OpenAccessEnhancedSetpREVISAOENTREGA(this, value); }
		}
		
		public virtual Nullable<DateTime> DATAENTREGA
		{
			get { return OpenAccessEnhancedGetdATAENTREGA(this); }
			set { OpenAccessEnhancedSetdATAENTREGA(this, value); }
		}
		
		/// <summary>
		/// Nullable char flags: null and any particular character are stored alike, and no allowed
		/// set of values is checked here.
		/// </summary>
		public virtual Nullable<char> URGENTE
		{
			get { return OpenAccessEnhancedGetuRGENTE(this); }
			set { OpenAccessEnhancedSetuRGENTE(this, value); }
		}
		
		public virtual Nullable<char> ENVIOEMAIL
		{
			get { return OpenAccessEnhancedGeteNVIOEMAIL(this); }
			set { OpenAccessEnhancedSeteNVIOEMAIL(this, value); }
		}
		
		public virtual Nullable<char> ATESTADO
		{
			get { return OpenAccessEnhancedGetaTESTADO(this); }
			set { OpenAccessEnhancedSetaTESTADO(this, value); }
		}
		
		public virtual Nullable<char> STATUS
		{
			get { return OpenAccessEnhancedGetsTATUS(this); }
			set { OpenAccessEnhancedSetsTATUS(this, value); }
		}
		
		/// <summary>
		/// Age is kept as text, separate from the numeric ANOS and MESES slots; nothing derives one
		/// from the others.
		/// </summary>
		public virtual string IDADE
		{
			get { return OpenAccessEnhancedGetiDADE(this); }
			set { OpenAccessEnhancedSetiDADE(this, value); }
		}
		
		public virtual string CEP_ENTREGA
		{
			get { return OpenAccessEnhancedGetcEPENTREGA(this); }
			set { OpenAccessEnhancedSetcEPENTREGA(this, value); }
		}
		
		public virtual string BAIRRO_ENTREGA
		{
			get { return OpenAccessEnhancedGetbAIRROENTREGA(this); }
			set { OpenAccessEnhancedSetbAIRROENTREGA(this, value); }
		}
		
		public virtual string EMAIL_ENTREGA
		{
			get { return OpenAccessEnhancedGeteMAILENTREGA(this); }
			set { OpenAccessEnhancedSeteMAILENTREGA(this, value); }
		}
		
		public virtual string ENDERECO_ENTREGA
		{
			get { return OpenAccessEnhancedGeteNDERECOENTREGA(this); }
			set { OpenAccessEnhancedSeteNDERECOENTREGA(this, value); }
		}
		
		public virtual string ESTAGIO_TRATAMENTO
		{
			get { return OpenAccessEnhancedGeteSTAGIOTRATAMENTO(this); }
			set { OpenAccessEnhancedSeteSTAGIOTRATAMENTO(this, value); }
		}
		
		public virtual string OBSERVACOES
		{
			get { return OpenAccessEnhancedGetoBSERVACOES(this); }
			set { OpenAccessEnhancedSetoBSERVACOES(this, value); }
		}
		
		public virtual string OBSFINANCEIRA
		{
			get { return OpenAccessEnhancedGetoBSFINANCEIRA(this); }
			set { OpenAccessEnhancedSetoBSFINANCEIRA(this, value); }
		}
		
		public virtual Nullable<decimal> VALORPAGOPACGUIA
		{
			get { return OpenAccessEnhancedGetvALORPAGOPACGUIA(this); }
			set { OpenAccessEnhancedSetvALORPAGOPACGUIA(this, value); }
		}
		
		public virtual Nullable<char> WEB
		{
			get { return OpenAccessEnhancedGetwEB(this); }
			set { OpenAccessEnhancedSetwEB(this, value); }
		}
		
		/// <summary>
		/// DATA_RETORNO and HORA_RETORNO are both full DateTime values in separate slots (14 and
		/// 25), each read independently.
		/// </summary>
		public virtual Nullable<DateTime> DATA_RETORNO
		{
			get { return OpenAccessEnhancedGetdATARETORNO(this); }
			set { OpenAccessEnhancedSetdATARETORNO(this, value); }
		}
		
		public virtual Nullable<DateTime> HORA_RETORNO
		{
			get { return OpenAccessEnhancedGethORARETORNO(this); }
			set { OpenAccessEnhancedSethORARETORNO(this, value); }
		}
		
		public virtual Nullable<char> CONVENIO_WEB
		{
			get { return OpenAccessEnhancedGetcONVENIOWEB(this); }
			set { OpenAccessEnhancedSetcONVENIOWEB(this, value); }
		}
		
		/// <summary>
		/// Reads through the lazy object path, so the first access on a managed, unloaded object
		/// can trigger a load by the state manager.
		/// </summary>
		public virtual Paciente Paciente1
		{
			get { return OpenAccessEnhancedGetpaciente1(this); }
			set { OpenAccessEnhancedSetpaciente1(this, value); }
		}
		
		/// <summary>
		/// Reference read by NomeIndicacao; the lazy path casts the manager's result to Indicacao.
		/// </summary>
		public virtual Indicacao Indicacao1
		{
			get { return OpenAccessEnhancedGetindicacao1(this); }
			set { OpenAccessEnhancedSetindicacao1(this, value); }
		}
		
		/// <summary>
		/// Reference object for the delivery form; setting it leaves FORMAENTREGEXAM unchanged.
		/// </summary>
		public virtual FormaEntregaExame FormaEntregaExame1
		{
			get { return OpenAccessEnhancedGetformaEntregaExame1(this); }
			set { OpenAccessEnhancedSetformaEntregaExame1(this, value); }
		}
		
		/// <summary>
		/// Read-only property: callers change the returned list itself. Replacing the whole list is
		/// possible only through the static setter.
		/// </summary>
		public virtual IList<AtendServico> AtendServicos
		{
			get { return OpenAccessEnhancedGetatendServicos(this); }
		}
		
		/// <summary>
		/// Source of SeqAtend; index 0 of this list is what that property reports.
		/// </summary>
		public virtual IList<Atendimento_Agendamento> Atendimento_Agendamentos
		{
			get { return OpenAccessEnhancedGetatendimentoAgendamentos(this); }
		}
		
		/// <summary>
		/// Read-only collection like the other two; detached, it returns the list created by the
		/// field initializer.
		/// </summary>
		public virtual IList<FuncionarioLaudo> FuncionarioLaudos
		{
			get { return OpenAccessEnhancedGetfuncionarioLaudos(this); }
		}
		
		/// <summary>
		/// Leaves the object detached: no state manager, flags 0, empty lists, every nullable slot
		/// null and iD 0.
		/// </summary>
		public Atendimento(){}
		
		/// <summary>
		/// This class never assigns it, so it keeps the default 0. Every "n +
		/// OpenAccessEnhancedInheritedFieldCount" below therefore equals n, and
		/// ReplaceField/ProvideField subtract it back out to recover the slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the object is detached, and every accessor tests it first. [NonSerialized]
        /// means a deserialized copy starts without one, so its accessors work on the plain fields.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
        /// <summary>
        /// Copied from the manager by ReplaceFlags. Scalar getters consult the manager only when
        /// this is above 0, scalar setters whenever it is non-zero. Key, reference and collection
        /// accessors ignore it.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Detached objects report false without any runtime call; otherwise the manager's answer
        /// is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return OpenAccessEnhancedStateManager.IsPersistent(this);
			}
		}
		
        /// <summary>
        /// Same pattern: false when no manager is attached, else the manager decides whether the
        /// object is in a transaction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return OpenAccessEnhancedStateManager.IsTransactional(this);
			}
		}
		
        /// <summary>
        /// A brand-new object that was never attached reports false here, because there is no
        /// manager to ask.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return OpenAccessEnhancedStateManager.IsNew(this);
			}
		}
		
        /// <summary>
        /// The field name is passed to the manager as given, with no check that it names one of the
        /// 48 slots; detached objects always answer false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
			}
		}
		
        /// <summary>
        /// False when detached; otherwise the manager reports whether the object is marked for
        /// deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return false;
			}
			else
			{
				return OpenAccessEnhancedStateManager.IsDeleted(this);
			}
		}
		
        /// <summary>
        /// Silently does nothing on a detached object. Marking a field dirty only has an effect
        /// once a manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			else
			{
				OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
			}
		}
		
        /// <summary>
        /// Returns null for a detached object, so callers must handle null before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
			}
		}
		
        /// <summary>
        /// Null when detached; an attached object gets its id from the manager rather than from
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return OpenAccessEnhancedStateManager.GetObjectId(this);
			}
		}
		
        /// <summary>
        /// Reads slot 0 (column AGENDAMENTO). The manager is asked only when three things hold: the
        /// flags are positive, a manager is attached, and IsLoaded reports the slot unloaded.
        /// GetNullableField then receives the current field value and its result is returned. In
        /// every other case, including a new detached object, the private field is returned
        /// directly. The number 0 must match case 0 of both switches and index 0 of the registry
        /// array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaGENDAMENTO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				// The inherited count is 0, so fieldNumber is 0 here; the same sum appears in the
				// setter and must stay identical.
				int fieldNumber = (0 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					// The only branch that can return something other than the private field.
					return state.GetNullableField<int>(owner, fieldNumber, owner.aGENDAMENTO);
				}
			}
			return owner.aGENDAMENTO;
		}
		
        /// <summary>
        /// Writes slot 0. With non-zero flags and an attached manager, the write goes to
        /// SetNullableField with both the old and the new value, and the method returns without
        /// assigning the field itself. The field is assigned directly only on a detached object or
        /// with flags 0. Because the getter tests flags &gt; 0, a negative flag value routes writes
        /// through the manager while reads skip it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaGENDAMENTO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (0 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.aGENDAMENTO, value);
				return;
			}
			owner.aGENDAMENTO = value;
			return;
		}
		
        /// <summary>
        /// Slot 1 (ANOS), a nullable int read by the same three-part test as slot 0; it is case 1
        /// in both switches and registry index 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaNOS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (1 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.aNOS);
				}
			}
			return owner.aNOS;
		}
		
        /// <summary>
        /// Slot 1 write. SetNullableField&lt;int&gt; receives the old and new value when flags are
        /// non-zero and a manager is attached; otherwise the value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaNOS(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (1 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.aNOS, value);
				return;
			}
			owner.aNOS = value;
			return;
		}
		
        /// <summary>
        /// Slot 2 holds aTENDDEST, registered and exposed as ATEND_DEST. Ordinal order of the
        /// private names puts it before aTENDORIGEM in slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaTENDDEST(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (2 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.aTENDDEST);
				}
			}
			return owner.aTENDDEST;
		}
		
        /// <summary>
        /// Slot 2 write; the literal 2 here must equal the getter's and case 2 in ReplaceField and
        /// ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaTENDDEST(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (2 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.aTENDDEST, value);
				return;
			}
			owner.aTENDDEST = value;
			return;
		}
		
        /// <summary>
        /// Slot 3, ATEND_ORIGEM, nullable int, behind the ATEND_ORIGEM property.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetaTENDORIGEM(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (3 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.aTENDORIGEM);
				}
			}
			return owner.aTENDORIGEM;
		}
		
        /// <summary>
        /// Slot 3 write, with the rule shared by all scalar setters: non-zero flags plus a manager
        /// means SetNullableField, otherwise plain assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaTENDORIGEM(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (3 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.aTENDORIGEM, value);
				return;
			}
			owner.aTENDORIGEM = value;
			return;
		}
		
        /// <summary>
        /// Slot 4, ATESTADO, a nullable char. The lazy path uses GetNullableField&lt;char&gt;, so
        /// the type argument has to follow the field's type if that changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetaTESTADO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (4 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.aTESTADO);
				}
			}
			return owner.aTESTADO;
		}
		
        /// <summary>
        /// Slot 4 write with SetNullableField&lt;char&gt;; on a detached object a null value is
        /// stored as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaTESTADO(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (4 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.aTESTADO, value);
				return;
			}
			owner.aTESTADO = value;
			return;
		}
		
        /// <summary>
        /// Slot 5, the AtendServicos collection. Unlike the scalar getters, this checks only for an
        /// attached manager, not the flags. The object from GetObjectField is cast to
        /// IList&lt;AtendServico&gt;, and any other type would throw InvalidCastException.
        /// Detached, it returns the initializer's list, so the property is null only if the static
        /// setter stored null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<AtendServico> OpenAccessEnhancedGetatendServicos(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (5 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((IList<AtendServico>)(state.GetObjectField(owner, fieldNumber, owner.atendServicos)));
				}
			}
			return owner.atendServicos;
		}
		
        /// <summary>
        /// Slot 5 write. AtendServicos has no public setter, so this static method is the only way
        /// to replace the list. With a manager attached, SetObjectField receives the old and new
        /// list whatever the flags are.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetatendServicos(Atendimento owner, IList<AtendServico> value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (5 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.atendServicos, value);
				return;
			}
			owner.atendServicos = value;
			return;
		}
		
        /// <summary>
        /// Slot 6, the scheduling collection SeqAtend reads. Like slot 5 it ignores the flags and
        /// casts the object returned for an unloaded slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<Atendimento_Agendamento> OpenAccessEnhancedGetatendimentoAgendamentos(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (6 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((IList<Atendimento_Agendamento>)(state.GetObjectField(owner, fieldNumber, owner.atendimentoAgendamentos)));
				}
			}
			return owner.atendimentoAgendamentos;
		}
		
        /// <summary>
        /// Slot 6 write, using the manager-only test shared by every reference and collection slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetatendimentoAgendamentos(Atendimento owner, IList<Atendimento_Agendamento> value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (6 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.atendimentoAgendamentos, value);
				return;
			}
			owner.atendimentoAgendamentos = value;
			return;
		}
		
        /// <summary>
        /// Slot 7, BAIRRO_ENTREGA, string. Strings use GetStringField rather than the nullable or
        /// object variants; on the direct path a null is returned unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbAIRROENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (7 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.bAIRROENTREGA);
				}
			}
			return owner.bAIRROENTREGA;
		}
		
        /// <summary>
        /// Slot 7 write through SetStringField when flags are non-zero and a manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbAIRROENTREGA(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (7 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.bAIRROENTREGA, value);
				return;
			}
			owner.bAIRROENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 8, CEP_ENTREGA, held as a string; no format or length check happens in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcEPENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (8 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.cEPENTREGA);
				}
			}
			return owner.cEPENTREGA;
		}
		
        /// <summary>
        /// Slot 8 write; the text is stored as given, with no trimming.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcEPENTREGA(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (8 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.cEPENTREGA, value);
				return;
			}
			owner.cEPENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 9, CIDADE_ENTREGA, a nullable int, not an object reference, so reading it never
        /// loads a related object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetcIDADEENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (9 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.cIDADEENTREGA);
				}
			}
			return owner.cIDADEENTREGA;
		}
		
        /// <summary>
        /// Slot 9 write via SetNullableField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcIDADEENTREGA(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (9 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.cIDADEENTREGA, value);
				return;
			}
			owner.cIDADEENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 10, CONVENIO_WEB, nullable char. It is the last "c" name in ordinal order, which is
        /// why it follows cIDADEENTREGA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetcONVENIOWEB(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (10 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.cONVENIOWEB);
				}
			}
			return owner.cONVENIOWEB;
		}
		
        /// <summary>
        /// Slot 10 write; it leaves WEB (slot 47) untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcONVENIOWEB(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (10 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.cONVENIOWEB, value);
				return;
			}
			owner.cONVENIOWEB = value;
			return;
		}
		
        /// <summary>
        /// Slot 11, DATA, nullable DateTime, returned without conversion of its Kind.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (11 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.dATA);
				}
			}
			return owner.dATA;
		}
		
        /// <summary>
        /// Slot 11 write; the DateTime is stored without rounding or conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATA(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (11 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.dATA, value);
				return;
			}
			owner.dATA = value;
			return;
		}
		
        /// <summary>
        /// Slot 12, DATAATEND, separate from DATA in slot 11; nothing here keeps the two in step.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATAATEND(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (12 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.dATAATEND);
				}
			}
			return owner.dATAATEND;
		}
		
        /// <summary>
        /// Slot 12 write through SetNullableField&lt;DateTime&gt; when managed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATAATEND(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (12 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.dATAATEND, value);
				return;
			}
			owner.dATAATEND = value;
			return;
		}
		
        /// <summary>
        /// Slot 13, DATAENTREGA; PREVISAOENTREGA is a distinct slot (36) with its own accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATAENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (13 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.dATAENTREGA);
				}
			}
			return owner.dATAENTREGA;
		}
		
        /// <summary>
        /// Slot 13 write; setting it does not touch PREVISAOENTREGA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATAENTREGA(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (13 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.dATAENTREGA, value);
				return;
			}
			owner.dATAENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 14, DATA_RETORNO. Its time partner HORA_RETORNO is slot 25, and both are read
        /// independently.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetdATARETORNO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (14 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.dATARETORNO);
				}
			}
			return owner.dATARETORNO;
		}
		
        /// <summary>
        /// Slot 14 write; HORA_RETORNO is not changed with it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATARETORNO(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (14 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.dATARETORNO, value);
				return;
			}
			owner.dATARETORNO = value;
			return;
		}
		
        /// <summary>
        /// Slot 15, DURACAO, nullable int, case 15 in both switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetdURACAO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (15 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.dURACAO);
				}
			}
			return owner.dURACAO;
		}
		
        /// <summary>
        /// Slot 15 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdURACAO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (15 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.dURACAO, value);
				return;
			}
			owner.dURACAO = value;
			return;
		}
		
        /// <summary>
        /// Slot 16, EMAIL_ENTREGA, string; ENVIOEMAIL is a separate char slot (19).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteMAILENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (16 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.eMAILENTREGA);
				}
			}
			return owner.eMAILENTREGA;
		}
		
        /// <summary>
        /// Slot 16 write; the address is stored as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteMAILENTREGA(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (16 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.eMAILENTREGA, value);
				return;
			}
			owner.eMAILENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 17, ENDERECO_ENTREGA, string, returned unchanged when the manager is not consulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteNDERECOENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (17 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.eNDERECOENTREGA);
				}
			}
			return owner.eNDERECOENTREGA;
		}
		
        /// <summary>
        /// Slot 17 write through SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDERECOENTREGA(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (17 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.eNDERECOENTREGA, value);
				return;
			}
			owner.eNDERECOENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 18, ENDERECO_INDICACAO, nullable int. The similarly named iDENDERECOINDICACAO is
        /// slot 28, with its own accessors and registry entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGeteNDERECOINDICACAO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (18 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.eNDERECOINDICACAO);
				}
			}
			return owner.eNDERECOINDICACAO;
		}
		
        /// <summary>
        /// Slot 18 write; slot 28 is unaffected.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDERECOINDICACAO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (18 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.eNDERECOINDICACAO, value);
				return;
			}
			owner.eNDERECOINDICACAO = value;
			return;
		}
		
        /// <summary>
        /// Slot 19, ENVIOEMAIL, nullable char.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGeteNVIOEMAIL(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (19 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.eNVIOEMAIL);
				}
			}
			return owner.eNVIOEMAIL;
		}
		
        /// <summary>
        /// Slot 19 write via SetNullableField&lt;char&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNVIOEMAIL(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (19 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.eNVIOEMAIL, value);
				return;
			}
			owner.eNVIOEMAIL = value;
			return;
		}
		
        /// <summary>
        /// Slot 20, ESTAGIO_TRATAMENTO, string, the last "e" field in ordinal order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteSTAGIOTRATAMENTO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (20 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.eSTAGIOTRATAMENTO);
				}
			}
			return owner.eSTAGIOTRATAMENTO;
		}
		
        /// <summary>
        /// Slot 20 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteSTAGIOTRATAMENTO(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (20 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.eSTAGIOTRATAMENTO, value);
				return;
			}
			owner.eSTAGIOTRATAMENTO = value;
			return;
		}
		
        /// <summary>
        /// Slot 21, FORMAENTREGEXAM, the numeric column. The related object lives in slot 23, and
        /// reading one does not load the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetfORMAENTREGEXAM(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (21 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.fORMAENTREGEXAM);
				}
			}
			return owner.fORMAENTREGEXAM;
		}
		
        /// <summary>
        /// Slot 21 write; FormaEntregaExame1 keeps its value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfORMAENTREGEXAM(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (21 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.fORMAENTREGEXAM, value);
				return;
			}
			owner.fORMAENTREGEXAM = value;
			return;
		}
		
        /// <summary>
        /// Slot 22, FPGTO, nullable int. Uppercase P sorts before lowercase o, so fPGTO comes
        /// before formaEntregaExame1 in slot order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetfPGTO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (22 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.fPGTO);
				}
			}
			return owner.fPGTO;
		}
		
        /// <summary>
        /// Slot 22 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfPGTO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (22 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.fPGTO, value);
				return;
			}
			owner.fPGTO = value;
			return;
		}
		
        /// <summary>
        /// Slot 23, the FormaEntregaExame1 reference. Only the manager is tested, the flags are
        /// not, and the lazy result is cast to FormaEntregaExame.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static FormaEntregaExame OpenAccessEnhancedGetformaEntregaExame1(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (23 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((FormaEntregaExame)(state.GetObjectField(owner, fieldNumber, owner.formaEntregaExame1)));
				}
			}
			return owner.formaEntregaExame1;
		}
		
        /// <summary>
        /// Slot 23 write via SetObjectField, which gets the old and new reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetformaEntregaExame1(Atendimento owner, FormaEntregaExame value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (23 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.formaEntregaExame1, value);
				return;
			}
			owner.formaEntregaExame1 = value;
			return;
		}
		
        /// <summary>
        /// Slot 24, the FuncionarioLaudos collection; when detached it returns the initializer's
        /// empty list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<FuncionarioLaudo> OpenAccessEnhancedGetfuncionarioLaudos(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (24 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((IList<FuncionarioLaudo>)(state.GetObjectField(owner, fieldNumber, owner.funcionarioLaudos)));
				}
			}
			return owner.funcionarioLaudos;
		}
		
        /// <summary>
        /// Slot 24 write; there is no public setter, so replacing the list goes only through here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfuncionarioLaudos(Atendimento owner, IList<FuncionarioLaudo> value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (24 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.funcionarioLaudos, value);
				return;
			}
			owner.funcionarioLaudos = value;
			return;
		}
		
        /// <summary>
        /// Slot 25, HORA_RETORNO, a nullable DateTime paired with slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGethORARETORNO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (25 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.hORARETORNO);
				}
			}
			return owner.hORARETORNO;
		}
		
        /// <summary>
        /// Slot 25 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethORARETORNO(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (25 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.hORARETORNO, value);
				return;
			}
			owner.hORARETORNO = value;
			return;
		}
		
        /// <summary>
        /// Slot 26, the key. It returns the field with no manager call, so the key is never lazily
        /// fetched. It is filled from the object id by CopyKeyFieldsFromObjectId or by ReplaceField
        /// case 26.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetiD(Atendimento owner)
		{
			return owner.iD;
		}
		
        /// <summary>
        /// Slot 26 write. Whenever a manager is attached it goes through SetField (the non-nullable
        /// variant) regardless of flags. When detached, it assigns iD, which NewObjectIdInstance()
        /// then wraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(Atendimento owner, int value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetField(owner, (26 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.iD, value);
				return;
			}
			owner.iD = value;
			return;
		}
		
        /// <summary>
        /// Slot 27, IDADE, a string even though ANOS (slot 1) and MESES (slot 32) are ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDADE(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (27 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.iDADE);
				}
			}
			return owner.iDADE;
		}
		
        /// <summary>
        /// Slot 27 write through SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDADE(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (27 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.iDADE, value);
				return;
			}
			owner.iDADE = value;
			return;
		}
		
        /// <summary>
        /// Slot 28, IDENDERECO_INDICACAO, nullable int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetiDENDERECOINDICACAO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (28 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.iDENDERECOINDICACAO);
				}
			}
			return owner.iDENDERECOINDICACAO;
		}
		
        /// <summary>
        /// Slot 28 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDENDERECOINDICACAO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (28 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.iDENDERECOINDICACAO, value);
				return;
			}
			owner.iDENDERECOINDICACAO = value;
			return;
		}
		
        /// <summary>
        /// Slot 29, INDICACAO, nullable int; NomeIndicacao uses the reference in slot 30, not this
        /// column.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetiNDICACAO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (29 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.iNDICACAO);
				}
			}
			return owner.iNDICACAO;
		}
		
        /// <summary>
        /// Slot 29 write; Indicacao1 is not changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiNDICACAO(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (29 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.iNDICACAO, value);
				return;
			}
			owner.iNDICACAO = value;
			return;
		}
		
        /// <summary>
        /// Slot 30, the Indicacao1 reference. When read through the property, a failed load or cast
        /// here ends up in NomeIndicacao's catch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Indicacao OpenAccessEnhancedGetindicacao1(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (30 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((Indicacao)(state.GetObjectField(owner, fieldNumber, owner.indicacao1)));
				}
			}
			return owner.indicacao1;
		}
		
        /// <summary>
        /// Slot 30 write via SetObjectField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetindicacao1(Atendimento owner, Indicacao value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (30 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.indicacao1, value);
				return;
			}
			owner.indicacao1 = value;
			return;
		}
		
        /// <summary>
        /// Slot 31, JUROS, nullable decimal; the value passes through with no calculation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetjUROS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (31 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.jUROS);
				}
			}
			return owner.jUROS;
		}
		
        /// <summary>
        /// Slot 31 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetjUROS(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (31 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.jUROS, value);
				return;
			}
			owner.jUROS = value;
			return;
		}
		
        /// <summary>
        /// Slot 32, MESES, nullable int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetmESES(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (32 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.mESES);
				}
			}
			return owner.mESES;
		}
		
        /// <summary>
        /// Slot 32 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmESES(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (32 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.mESES, value);
				return;
			}
			owner.mESES = value;
			return;
		}
		
        /// <summary>
        /// Slot 33, OBSERVACOES, string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetoBSERVACOES(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (33 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.oBSERVACOES);
				}
			}
			return owner.oBSERVACOES;
		}
		
        /// <summary>
        /// Slot 33 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoBSERVACOES(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (33 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.oBSERVACOES, value);
				return;
			}
			owner.oBSERVACOES = value;
			return;
		}
		
        /// <summary>
        /// Slot 34, OBSFINANCEIRA, string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetoBSFINANCEIRA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (34 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetStringField(owner, fieldNumber, owner.oBSFINANCEIRA);
				}
			}
			return owner.oBSFINANCEIRA;
		}
		
        /// <summary>
        /// Slot 34 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoBSFINANCEIRA(Atendimento owner, string value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetStringField(owner, (34 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.oBSFINANCEIRA, value);
				return;
			}
			owner.oBSFINANCEIRA = value;
			return;
		}
		
        /// <summary>
        /// Slot 35, PACIENTE, nullable int; SS takes the ID from Paciente1 (slot 37), not from this
        /// column.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGetpACIENTE(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (35 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<int>(owner, fieldNumber, owner.pACIENTE);
				}
			}
			return owner.pACIENTE;
		}
		
        /// <summary>
        /// Slot 35 write; Paciente1 is not updated with it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpACIENTE(Atendimento owner, Nullable<int> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<int>(owner, (35 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.pACIENTE, value);
				return;
			}
			owner.pACIENTE = value;
			return;
		}
		
        /// <summary>
        /// Slot 36, PREVISAOENTREGA, nullable DateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetpREVISAOENTREGA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (36 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<DateTime>(owner, fieldNumber, owner.pREVISAOENTREGA);
				}
			}
			return owner.pREVISAOENTREGA;
		}
		
        /// <summary>
        /// Slot 36 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpREVISAOENTREGA(Atendimento owner, Nullable<DateTime> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<DateTime>(owner, (36 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.pREVISAOENTREGA, value);
				return;
			}
			owner.pREVISAOENTREGA = value;
			return;
		}
		
        /// <summary>
        /// Slot 37, the Paciente1 reference, obtained through GetObjectField and cast to Paciente
        /// when unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Paciente OpenAccessEnhancedGetpaciente1(Atendimento owner)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (37 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return ((Paciente)(state.GetObjectField(owner, fieldNumber, owner.paciente1)));
				}
			}
			return owner.paciente1;
		}
		
        /// <summary>
        /// Slot 37 write; the PACIENTE column in slot 35 keeps its value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpaciente1(Atendimento owner, Paciente value)
		{
			if ((owner.OpenAccessEnhancedStateManager != null))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetObjectField(owner, (37 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.paciente1, value);
				return;
			}
			owner.paciente1 = value;
			return;
		}
		
        /// <summary>
        /// Slot 38, STATUS, nullable char; the class attaches no meaning to any particular
        /// character.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetsTATUS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (38 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.sTATUS);
				}
			}
			return owner.sTATUS;
		}
		
        /// <summary>
        /// Slot 38 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsTATUS(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (38 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.sTATUS, value);
				return;
			}
			owner.sTATUS = value;
			return;
		}
		
        /// <summary>
        /// Slot 39, TROCO, nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGettROCO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (39 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.tROCO);
				}
			}
			return owner.tROCO;
		}
		
        /// <summary>
        /// Slot 39 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettROCO(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (39 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.tROCO, value);
				return;
			}
			owner.tROCO = value;
			return;
		}
		
        /// <summary>
        /// Slot 40, URGENTE, nullable char.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetuRGENTE(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (40 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.uRGENTE);
				}
			}
			return owner.uRGENTE;
		}
		
        /// <summary>
        /// Slot 40 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuRGENTE(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (40 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.uRGENTE, value);
				return;
			}
			owner.uRGENTE = value;
			return;
		}
		
        /// <summary>
        /// Slots 41 to 46 are the six decimal VALOR* columns in name order; this is slot 41,
        /// VALORACRESCIMOS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORACRESCIMOS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (41 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORACRESCIMOS);
				}
			}
			return owner.vALORACRESCIMOS;
		}
		
        /// <summary>
        /// Slot 41 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORACRESCIMOS(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (41 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORACRESCIMOS, value);
				return;
			}
			owner.vALORACRESCIMOS = value;
			return;
		}
		
        /// <summary>
        /// Slot 42, VALORCARTAO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORCARTAO(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (42 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORCARTAO);
				}
			}
			return owner.vALORCARTAO;
		}
		
        /// <summary>
        /// Slot 42 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORCARTAO(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (42 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORCARTAO, value);
				return;
			}
			owner.vALORCARTAO = value;
			return;
		}
		
        /// <summary>
        /// Slot 43, VALORDESCONTOS; nothing here checks it against VALORSERVICOS or VALORMATERIAIS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORDESCONTOS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (43 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORDESCONTOS);
				}
			}
			return owner.vALORDESCONTOS;
		}
		
        /// <summary>
        /// Slot 43 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORDESCONTOS(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (43 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORDESCONTOS, value);
				return;
			}
			owner.vALORDESCONTOS = value;
			return;
		}
		
        /// <summary>
        /// Slot 44, VALORMATERIAIS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORMATERIAIS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (44 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORMATERIAIS);
				}
			}
			return owner.vALORMATERIAIS;
		}
		
        /// <summary>
        /// Slot 44 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORMATERIAIS(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (44 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORMATERIAIS, value);
				return;
			}
			owner.vALORMATERIAIS = value;
			return;
		}
		
        /// <summary>
        /// Slot 45, VALORPAGOPACGUIA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORPAGOPACGUIA(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (45 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORPAGOPACGUIA);
				}
			}
			return owner.vALORPAGOPACGUIA;
		}
		
        /// <summary>
        /// Slot 45 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORPAGOPACGUIA(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (45 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORPAGOPACGUIA, value);
				return;
			}
			owner.vALORPAGOPACGUIA = value;
			return;
		}
		
        /// <summary>
        /// Slot 46, VALORSERVICOS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<decimal> OpenAccessEnhancedGetvALORSERVICOS(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (46 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<decimal>(owner, fieldNumber, owner.vALORSERVICOS);
				}
			}
			return owner.vALORSERVICOS;
		}
		
        /// <summary>
        /// Slot 46 write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvALORSERVICOS(Atendimento owner, Nullable<decimal> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<decimal>(owner, (46 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.vALORSERVICOS, value);
				return;
			}
			owner.vALORSERVICOS = value;
			return;
		}
		
        /// <summary>
        /// Slot 47, WEB, nullable char, the last slot. 47 + 1 gives the count of 48 used in the
        /// static constructor and GetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<char> OpenAccessEnhancedGetwEB(Atendimento owner)
		{
			if (((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.OpenAccessEnhancedStateManager;
				int fieldNumber = (47 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
				if ((state.IsLoaded(owner, fieldNumber) == false))
				{
					return state.GetNullableField<char>(owner, fieldNumber, owner.wEB);
				}
			}
			return owner.wEB;
		}
		
        /// <summary>
        /// Slot 47 write; CONVENIO_WEB in slot 10 is unaffected.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwEB(Atendimento owner, Nullable<char> value)
		{
			if (((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null)))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				localSM.SetNullableField<char>(owner, (47 + Atendimento.OpenAccessEnhancedInheritedFieldCount), owner.wEB, value);
				return;
			}
			owner.wEB = value;
			return;
		}
		
        /// <summary>
        /// Attaches a state manager. If one is already attached, that manager's
        /// ReplacingStateManager decides what ends up stored. A detached object simply takes sm.
        /// NewInstance calls this before ReplaceFlags, which returns early without a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, sm);
				return;
			}
			OpenAccessEnhancedStateManager = sm;
			return;
		}
		
        /// <summary>
        /// Lets the attached manager overwrite one slot. Each case pulls the value from the
        /// Replacing* method matching the field's kind and assigns the private field directly,
        /// skipping the public setters and their routing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// The slot is fieldIndex minus the inherited count (0 here), so fieldIndex 35 writes
			// pACIENTE. The manager is dereferenced without a null check, so this is valid only
			// while one is attached.
			switch ((fieldIndex - Atendimento.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.aGENDAMENTO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 1:
					this.aNOS = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 2:
					this.aTENDDEST = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 3:
					this.aTENDORIGEM = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 4:
					this.aTESTADO = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				case 5:
					// Collection and reference slots come back as object and are cast; a value of
					// the wrong type throws InvalidCastException at that case.
					this.atendServicos = ((IList<AtendServico>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 6:
					this.atendimentoAgendamentos = ((IList<Atendimento_Agendamento>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 7:
					this.bAIRROENTREGA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 8:
					this.cEPENTREGA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 9:
					this.cIDADEENTREGA = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 10:
					this.cONVENIOWEB = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				case 11:
					this.dATA = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 12:
					this.dATAATEND = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 13:
					this.dATAENTREGA = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 14:
					this.dATARETORNO = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 15:
					this.dURACAO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 16:
					this.eMAILENTREGA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 17:
					this.eNDERECOENTREGA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 18:
					this.eNDERECOINDICACAO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 19:
					this.eNVIOEMAIL = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				case 20:
					this.eSTAGIOTRATAMENTO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 21:
					this.fORMAENTREGEXAM = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 22:
					this.fPGTO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 23:
					this.formaEntregaExame1 = ((FormaEntregaExame)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 24:
					this.funcionarioLaudos = ((IList<FuncionarioLaudo>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 25:
					this.hORARETORNO = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 26:
					// The key is the only slot read through ReplacingField<int>, the non-nullable
					// variant, matching SetField in its setter.
					this.iD = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldIndex);
					break;
				case 27:
					this.iDADE = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 28:
					this.iDENDERECOINDICACAO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 29:
					this.iNDICACAO = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 30:
					this.indicacao1 = ((Indicacao)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 31:
					this.jUROS = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 32:
					this.mESES = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 33:
					this.oBSERVACOES = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 34:
					this.oBSFINANCEIRA = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldIndex);
					break;
				case 35:
					this.pACIENTE = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldIndex);
					break;
				case 36:
					this.pREVISAOENTREGA = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldIndex);
					break;
				case 37:
					this.paciente1 = ((Paciente)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldIndex)));
					break;
				case 38:
					this.sTATUS = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				case 39:
					this.tROCO = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 40:
					this.uRGENTE = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				case 41:
					this.vALORACRESCIMOS = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 42:
					this.vALORCARTAO = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 43:
					this.vALORDESCONTOS = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 44:
					this.vALORMATERIAIS = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 45:
					this.vALORPAGOPACGUIA = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 46:
					this.vALORSERVICOS = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldIndex);
					break;
				case 47:
					this.wEB = OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldIndex);
					break;
				// Any index outside 0..47 after subtraction throws MemberAccessException. The
				// message text is fixed and does not contain the index actually passed.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
        /// <summary>
        /// The reverse direction: hands the current private value of one slot to the matching
        /// Provided* method. It goes straight to the field, not through the getters, so nothing is
        /// lazily loaded while providing. It also needs an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			switch ((fieldIndex - Atendimento.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.aGENDAMENTO);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.aNOS);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.aTENDDEST);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.aTENDORIGEM);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.aTESTADO);
					break;
				case 5:
					// Lists are handed over as the same object reference through
					// ProvidedObjectField.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.atendServicos);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.atendimentoAgendamentos);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.bAIRROENTREGA);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.cEPENTREGA);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.cIDADEENTREGA);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.cONVENIOWEB);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.dATA);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.dATAATEND);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.dATAENTREGA);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.dATARETORNO);
					break;
				case 15:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.dURACAO);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.eMAILENTREGA);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.eNDERECOENTREGA);
					break;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.eNDERECOINDICACAO);
					break;
				case 19:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.eNVIOEMAIL);
					break;
				case 20:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.eSTAGIOTRATAMENTO);
					break;
				case 21:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.fORMAENTREGEXAM);
					break;
				case 22:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.fPGTO);
					break;
				case 23:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.formaEntregaExame1);
					break;
				case 24:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.funcionarioLaudos);
					break;
				case 25:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.hORARETORNO);
					break;
				case 26:
					// The key is provided through ProvidedField<int>, mirroring
					// ReplacingField<int> in ReplaceField.
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldIndex, this.iD);
					break;
				case 27:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.iDADE);
					break;
				case 28:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.iDENDERECOINDICACAO);
					break;
				case 29:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.iNDICACAO);
					break;
				case 30:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.indicacao1);
					break;
				case 31:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.jUROS);
					break;
				case 32:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.mESES);
					break;
				case 33:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.oBSERVACOES);
					break;
				case 34:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldIndex, this.oBSFINANCEIRA);
					break;
				case 35:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldIndex, this.pACIENTE);
					break;
				case 36:
					OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldIndex, this.pREVISAOENTREGA);
					break;
				case 37:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldIndex, this.paciente1);
					break;
				case 38:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.sTATUS);
					break;
				case 39:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.tROCO);
					break;
				case 40:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.uRGENTE);
					break;
				case 41:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORACRESCIMOS);
					break;
				case 42:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORCARTAO);
					break;
				case 43:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORDESCONTOS);
					break;
				case 44:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORMATERIAIS);
					break;
				case 45:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORPAGOPACGUIA);
					break;
				case 46:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldIndex, this.vALORSERVICOS);
					break;
				case 47:
					OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldIndex, this.wEB);
					break;
				// Same guard as in ReplaceField: an index that maps outside 0..47 throws.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
        /// <summary>
        /// Lets an attached manager act on this object before it is serialized; detached objects
        /// skip it, which fits the [NonSerialized] manager field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			OpenAccessEnhancedStateManager.PreSerialize(this);
			return;
		}
		
        /// <summary>
        /// Pulls the flag value from the manager. A detached object keeps whatever flags it had, 0
        /// for a new one, so its scalar accessors stay on the direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
			return;
		}
		
        /// <summary>
        /// Applies ReplaceField to each index in array order. A bad index throws after the earlier
        /// slots have already been written, and a null array throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
			return;
		}
		
        /// <summary>
        /// Applies ProvideField to each index in order; the same partial-progress and null-array
        /// behaviour as ReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
			return;
		}
		
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate; it returns a detached
        /// object with empty collections.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Atendimento();
		}
		
        /// <summary>
        /// Set to 48 in the static constructor, equal to the registry array length and to the 48
        /// cases (0..47) in each switch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
        /// <summary>
        /// Runs once before the class is first used. It describes the 48 slots by reflection,
        /// registers the class with IntIdentity as key type and the factory, and then registers the
        /// 18 persistent types listed at the end.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Atendimento()
		{
			Type type = null;
			Type openAccessTempKeyType = null;
			Atendimento.OpenAccessEnhancedSlotCount = 48;
			// Each entry's array index is the slot number used by the accessors and both switches.
			// Each GetField finds the private field by its exact name, so renaming a field means
			// changing its string here too.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[48];
			// The flag triple is (false, true, false) for every scalar column, (true, false,
			// false) only for iD at index 26, and (false, false, false) for the six reference and
			// collection slots 5, 6, 23, 24, 30 and 37. The last argument is always the public
			// property name.
			registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("aGENDAMENTO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "AGENDAMENTO");
			registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("aNOS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ANOS");
			registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("aTENDDEST", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ATEND_DEST");
			registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("aTENDORIGEM", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ATEND_ORIGEM");
			registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("aTESTADO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ATESTADO");
			registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("atendServicos", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "AtendServicos");
			registryFieldInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("atendimentoAgendamentos", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "Atendimento_Agendamentos");
			registryFieldInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("bAIRROENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "BAIRRO_ENTREGA");
			registryFieldInfo[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("cEPENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "CEP_ENTREGA");
			registryFieldInfo[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("cIDADEENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "CIDADE_ENTREGA");
			registryFieldInfo[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("cONVENIOWEB", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "CONVENIO_WEB");
			registryFieldInfo[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("dATA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "DATA");
			registryFieldInfo[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("dATAATEND", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "DATAATEND");
			registryFieldInfo[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("dATAENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "DATAENTREGA");
			registryFieldInfo[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("dATARETORNO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "DATA_RETORNO");
			registryFieldInfo[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("dURACAO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "DURACAO");
			registryFieldInfo[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("eMAILENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "EMAIL_ENTREGA");
			registryFieldInfo[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("eNDERECOENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ENDERECO_ENTREGA");
			registryFieldInfo[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("eNDERECOINDICACAO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ENDERECO_INDICACAO");
			registryFieldInfo[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("eNVIOEMAIL", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ENVIOEMAIL");
			registryFieldInfo[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("eSTAGIOTRATAMENTO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "ESTAGIO_TRATAMENTO");
			registryFieldInfo[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("fORMAENTREGEXAM", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "FORMAENTREGEXAM");
			registryFieldInfo[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("fPGTO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "FPGTO");
			registryFieldInfo[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("formaEntregaExame1", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "FormaEntregaExame1");
			registryFieldInfo[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("funcionarioLaudos", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "FuncionarioLaudos");
			registryFieldInfo[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("hORARETORNO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "HORA_RETORNO");
			// Index 26 is the only entry whose first flag is true; this iD field is the value
			// IntIdentity carries.
			registryFieldInfo[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("iD", (BindingFlags.NonPublic | BindingFlags.Instance)), true, false, false, "ID");
			registryFieldInfo[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("iDADE", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "IDADE");
			registryFieldInfo[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("iDENDERECOINDICACAO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "IDENDERECO_INDICACAO");
			registryFieldInfo[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("iNDICACAO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "INDICACAO");
			registryFieldInfo[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("indicacao1", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "Indicacao1");
			registryFieldInfo[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("jUROS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "JUROS");
			registryFieldInfo[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("mESES", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "MESES");
			registryFieldInfo[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("oBSERVACOES", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "OBSERVACOES");
			registryFieldInfo[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("oBSFINANCEIRA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "OBSFINANCEIRA");
			registryFieldInfo[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("pACIENTE", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "PACIENTE");
			registryFieldInfo[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("pREVISAOENTREGA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "PREVISAOENTREGA");
			registryFieldInfo[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("paciente1", (BindingFlags.NonPublic | BindingFlags.Instance)), false, false, false, "Paciente1");
			registryFieldInfo[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("sTATUS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "STATUS");
			registryFieldInfo[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("tROCO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "TROCO");
			registryFieldInfo[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("uRGENTE", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "URGENTE");
			registryFieldInfo[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORACRESCIMOS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORACRESCIMOS");
			registryFieldInfo[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORCARTAO", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORCARTAO");
			registryFieldInfo[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORDESCONTOS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORDESCONTOS");
			registryFieldInfo[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORMATERIAIS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORMATERIAIS");
			registryFieldInfo[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORPAGOPACGUIA", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORPAGOPACGUIA");
			registryFieldInfo[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("vALORSERVICOS", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "VALORSERVICOS");
			registryFieldInfo[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Atendimento).GetField("wEB", (BindingFlags.NonPublic | BindingFlags.Instance)), false, true, false, "WEB");
			type = null;
			// IntIdentity matches the single int key: CopyKeyFieldsFromObjectId casts to it and
			// NewObjectIdInstance builds one from iD.
			openAccessTempKeyType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// The delegate lets the registry create instances through
			// OpenAccessEnhancedCreateInstance even though that method is private.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Atendimento), openAccessTempKeyType, registryFieldInfo, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Atendimento.OpenAccessEnhancedCreateInstance));
			// Registers all 18 listed types in a single call made from this class's static
			// constructor.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new Type[] {
                    typeof(Atendimento),
                    typeof(Atendimento_Agendamento),
                    typeof(AtendServico),
                    typeof(Cidade),
                    typeof(Complementos),
                    typeof(ControleProcesso),
                    typeof(Convenio),
                    typeof(ConvenioServicos),
                    typeof(FormaEntregaExame),
                    typeof(Funcionario),
                    typeof(FuncionarioLaudo),
                    typeof(Impressora),
                    typeof(Indicacao),
                    typeof(KitConvenio),
                    typeof(Paciente),
                    typeof(PacienteContato),
                    typeof(Processo),
                    typeof(Servico)});
		}
		
        /// <summary>
        /// 48 own slots plus the inherited count of 0, so this returns 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (48 + Atendimento.OpenAccessEnhancedInheritedFieldCount);
		}
		
        /// <summary>
        /// Always throws: with a single int key the id is built from iD by NewObjectIdInstance
        /// instead of being filled field by field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId oid)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
        /// <summary>
        /// Casts oid to IntIdentity and stores its key in iD directly, bypassing the setter and the
        /// manager. Another id type throws InvalidCastException, and a null oid throws
        /// NullReferenceException at getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId oid)
		{
			IntIdentity identity = ((IntIdentity)(oid));
			this.iD = identity.getKey();
			return;
		}
		
        /// <summary>
        /// Wraps the current iD in a new IntIdentity tagged with this type; a new detached object
        /// gives key 0 unless ID was set first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new IntIdentity(typeof(Atendimento), this.iD);
		}
		
        /// <summary>
        /// Builds the id from its string form; parsing is left to the IntIdentity constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new IntIdentity(typeof(Atendimento), idString);
		}
		
        /// <summary>
        /// Creates an object for an existing id in three ordered steps. The manager is attached
        /// first, then the flags are copied from it (ReplaceFlags does nothing without a manager),
        /// and last iD is set from oid. The key goes straight into the field, so the manager is not
        /// told of a key change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Telerik.OpenAccess.IObjectId oid)
		{
			Atendimento result = new Atendimento();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		
        /// <summary>
        /// Same steps without an id, so iD stays 0 until ReplaceField case 26 or the ID setter
        /// gives it a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			Atendimento result = new Atendimento();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
