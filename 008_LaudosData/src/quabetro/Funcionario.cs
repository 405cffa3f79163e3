/*
 * Defines the persistent Funcionario record for the Telerik OpenAccess runtime. Each public
 * virtual property forwards to a static helper. The helper either reads or writes the private
 * backing field directly, or, once a StateManager is attached and the flags allow it, passes the
 * access to that manager by slot number. The runtime attaches a manager through
 * ReplaceStateManager, copies flags with ReplaceFlags, and moves values in and out with
 * ReplaceField and ProvideField. The static constructor registers all 57 fields, the IntIdentity
 * key type and a factory. A field's registry index, its helper slot and its switch case must all
 * name the same field.
 */
namespace LaudosData.quabetro {
    
    
    /// <summary>
    /// Implements PersistenceCapable so the runtime can create, fill and track instances. Each
    /// persistent value lives in a private field. The field's slot is its index in the registry
    /// array built by the static constructor, not its declaration position here. The declarations
    /// below run roughly in reverse of the slot order, with the three collections declared after
    /// the properties.
    /// </summary>
    public class Funcionario : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

		/// <summary>
		/// Slot 56, the highest slot. It is a string, so managed access uses GetStringField and
		/// SetStringField.
		/// </summary>
		private string zONA;

		/// <summary>
		/// Slot 55. It is a nullable decimal, so managed access uses the decimal form of
		/// GetNullableField and SetNullableField.
		/// </summary>
		private System.Nullable<decimal> vALORADICIONAL;

		/// <summary>
		/// Slot 54, one below vALORADICIONAL. It is a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> vALETRANSPORTE;

		/// <summary>
		/// Slot 53. It is a nullable int, read through GetNullableField&lt;int&gt; when its slot is
		/// not loaded.
		/// </summary>
		private System.Nullable<int> tOLERANCIA;

		/// <summary>
		/// Slot 52. It is the only string among the three fields that start with t.
		/// </summary>
		private string tITULOELEITOR;

		/// <summary>
		/// Slot 51, below tITULOELEITOR because slots follow the ordinal order of the field names.
		/// It is a nullable int.
		/// </summary>
		private System.Nullable<int> tEMPOTOLERANCIA;

		/// <summary>
		/// Slot 50. It sorts after sERIECARTEIRATRABALHO because an uppercase S follows an
		/// uppercase E in ordinal order.
		/// </summary>
		private string sSP;

		/// <summary>
		/// Slot 49, a string.
		/// </summary>
		private string sERIECARTEIRATRABALHO;

		/// <summary>
		/// Slot 48, a string. No helper shown transforms it, so it is stored exactly as assigned.
		/// </summary>
		private string sENHA;

		/// <summary>
		/// Slot 47. It is one of the four nullable char fields, and all four use
		/// GetNullableField&lt;char&gt; and SetNullableField&lt;char&gt;.
		/// </summary>
		private System.Nullable<char> sALINSS;

		/// <summary>
		/// Slot 46, a nullable char.
		/// </summary>
		private System.Nullable<char> sALFGTS;

		/// <summary>
		/// Slot 45, a nullable char. It follows both sALARIO fields because "sALA" sorts before
		/// "sALB".
		/// </summary>
		private System.Nullable<char> sALBASE;

		/// <summary>
		/// Slot 44, a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> sALARIOLIQ;

		/// <summary>
		/// Slot 43, a nullable decimal. It is the lowest slot among the fields starting with s.
		/// </summary>
		private System.Nullable<decimal> sALARIOBASE;

		/// <summary>
		/// Slot 42, a string.
		/// </summary>
		private string rG;

		/// <summary>
		/// Slot 41, a string. It sorts before rG because an uppercase E precedes an uppercase G.
		/// </summary>
		private string rESERVISTA;

		/// <summary>
		/// Slot 40, a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> pORCENTAGEMVALE;

		/// <summary>
		/// Slot 39, a string.
		/// </summary>
		private string pIS;

		/// <summary>
		/// Slot 38, a string.
		/// </summary>
		private string oBSERVACOES;

		/// <summary>
		/// Slot 37, a nullable int.
		/// </summary>
		private System.Nullable<int> nUMERORECIBO;

		/// <summary>
		/// Slot 36, a string.
		/// </summary>
		private string nUMCARTEIRATRABALHO;

		/// <summary>
		/// Slot 35, a string.
		/// </summary>
		private string nOMEPAI;

		/// <summary>
		/// Slot 34, a string.
		/// </summary>
		private string nOMEMAE;

		/// <summary>
		/// Slot 33, a string.
		/// </summary>
		private string nOMECONJUGE;

		/// <summary>
		/// Slot 32, a string. It precedes the other nOME fields because a name that is a prefix of
		/// another sorts first.
		/// </summary>
		private string nOME;

		/// <summary>
		/// Slot 31, a string.
		/// </summary>
		private string lOCALTRABALHOCONJUGE;

		/// <summary>
		/// Slot 30, a string.
		/// </summary>
		private string lOCAL;

		/// <summary>
		/// Slot 29, a nullable int.
		/// </summary>
		private System.Nullable<int> iDCIDADENATURAL;

		/// <summary>
		/// Slot 28, a nullable int. It sorts directly after iD, whose name is its prefix.
		/// </summary>
		private System.Nullable<int> iDCIDADE;

		/// <summary>
		/// Slot 27, the identity key and the only field that is a plain int rather than a nullable
		/// type. Its getter never consults the manager. CopyKeyFieldsFromObjectId copies it from an
		/// IntIdentity, and it is the only registry entry whose first flag is true.
		/// </summary>
		private int iD;

		/// <summary>
		/// Slot 26, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> hORINTERSAIDA;

		/// <summary>
		/// Slot 25, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> hORINTERENTRADA;

		/// <summary>
		/// Slot 24. It is a nullable int that sits between the two groups of DateTime slots.
		/// </summary>
		private System.Nullable<int> hORASMES;

		/// <summary>
		/// Slot 23, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> hORASAIDA;

		/// <summary>
		/// Slot 22, the first of the DateTime slots after the funcionarioLaudos collection at 21.
		/// </summary>
		private System.Nullable<System.DateTime> hORAENTRADA;

		/// <summary>
		/// Slot 20, a string.
		/// </summary>
		private string eSTADOCIVIL;

		/// <summary>
		/// Slot 19, a string.
		/// </summary>
		private string eNDERECO;

		/// <summary>
		/// Slot 18, a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> eNCARGOS;

		/// <summary>
		/// Slot 17, a nullable char.
		/// </summary>
		private System.Nullable<char> eMITERECIBO;

		/// <summary>
		/// Slot 16, a string.
		/// </summary>
		private string dEPARTAMENTO;

		/// <summary>
		/// Slot 15, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> dATANASCIMENTO;

		/// <summary>
		/// Slot 14, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> dATADEMISSAO;

		/// <summary>
		/// Slot 13, a nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> dATACADASTRO;

		/// <summary>
		/// Slot 12, a nullable DateTime that directly follows the controleProcessos collection at
		/// slot 11.
		/// </summary>
		private System.Nullable<System.DateTime> dATAADMISSAO;

		/// <summary>
		/// Slot 10, a string. The collection controleProcessos comes next at 11 because an
		/// uppercase P sorts before a lowercase o.
		/// </summary>
		private string cPF;

		/// <summary>
		/// Slot 9, a nullable int.
		/// </summary>
		private System.Nullable<int> cONFIGURACAO;

		/// <summary>
		/// Slot 8, a string.
		/// </summary>
		private string cOMPLEMENTO;

		/// <summary>
		/// Slot 7, a string.
		/// </summary>
		private string cEP;

		/// <summary>
		/// Slot 6, a string.
		/// </summary>
		private string cBO;

		/// <summary>
		/// Slot 5, a string.
		/// </summary>
		private string cARGO;

		/// <summary>
		/// Slot 4, a nullable int.
		/// </summary>
		private System.Nullable<int> cARGAHORARIO;

		/// <summary>
		/// Slot 3, a nullable int.
		/// </summary>
		private System.Nullable<int> cAIXAPADRAO;

		/// <summary>
		/// Slot 1, a nullable int. The collection atendimento_Agendamentos takes slot 2 because
		/// ordinal comparison puts an uppercase T before a lowercase t.
		/// </summary>
		private System.Nullable<int> aTIVO;

		/// <summary>
		/// Slot 0, the lowest slot, so its helpers compute 0 +
		/// OpenAccessEnhancedInheritedFieldCount.
		/// </summary>
		private string aCESSO;

        /// <summary>
        /// It is private, and neither its declaration nor the static constructor assigns it, so it
        /// keeps its default of 0. Each slot therefore equals its offset; for example, zONA is 56 +
        /// 0 = 56. For the same reason, the switch value in ReplaceField and ProvideField equals
        /// fieldNumber.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// It is null until ReplaceStateManager runs. Every helper and state query tests it before
        /// use, but ReplaceField and ProvideField call it directly. It is marked NonSerialized, so
        /// a serialized copy comes back with no manager and uses plain field access.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the manager by ReplaceFlags. Scalar getters consult the manager only when
        /// this is positive; scalar setters do so whenever it is nonzero. At 0, both go straight to
        /// the field: this covers a new object and a deserialized one, since the attribute skips
        /// this field.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 57 in the static constructor, the same number as the registry array length and
        /// the switch cases 0 through 56.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Slot 56. With flags at 0 it returns whatever was last assigned to zONA. With positive
        /// flags and slot 56 unloaded, the value comes from the manager's GetStringField.
        /// </summary>
        public virtual string ZONA {
            get {
                return OpenAccessEnhancedGetzONA(this);
            }
            set {
                OpenAccessEnhancedSetzONA(this, value);
            }
        }

        /// <summary>
        /// On a managed object with nonzero flags, setting this hands the old and new values to
        /// SetNullableField&lt;decimal&gt; at slot 55. The setter itself leaves vALORADICIONAL
        /// unchanged.
        /// </summary>
        public virtual System.Nullable<decimal> VALORADICIONAL {
            get {
                return OpenAccessEnhancedGetvALORADICIONAL(this);
            }
            set {
                OpenAccessEnhancedSetvALORADICIONAL(this, value);
            }
        }

        /// <summary>
        /// Assigning null is accepted, since the type is a nullable decimal and no helper checks
        /// the value. In the plain branch, null is simply stored in vALETRANSPORTE.
        /// </summary>
        public virtual System.Nullable<decimal> VALETRANSPORTE {
            get {
                return OpenAccessEnhancedGetvALETRANSPORTE(this);
            }
            set {
                OpenAccessEnhancedSetvALETRANSPORTE(this, value);
            }
        }

        /// <summary>
        /// Slot 53. Like every property here it is virtual, so an override that skips the helper
        /// would also skip the state manager.
        /// </summary>
        public virtual System.Nullable<int> TOLERANCIA {
            get {
                return OpenAccessEnhancedGettOLERANCIA(this);
            }
            set {
                OpenAccessEnhancedSettOLERANCIA(this, value);
            }
        }

        /// <summary>
        /// No checking or trimming happens on the way in. The string reaches tITULOELEITOR, or
        /// SetStringField at slot 52, exactly as passed.
        /// </summary>
        public virtual string TITULOELEITOR {
            get {
                return OpenAccessEnhancedGettITULOELEITOR(this);
            }
            set {
                OpenAccessEnhancedSettITULOELEITOR(this, value);
            }
        }

        /// <summary>
        /// Kept apart from TOLERANCIA. Each passes its own slot to the manager, 51 here and 53
        /// there, so one can be loaded or set without the other.
        /// </summary>
        public virtual System.Nullable<int> TEMPOTOLERANCIA {
            get {
                return OpenAccessEnhancedGettEMPOTOLERANCIA(this);
            }
            set {
                OpenAccessEnhancedSettEMPOTOLERANCIA(this, value);
            }
        }

        /// <summary>
        /// Slot 50. A read on a detached object (no manager) never calls IsLoaded; it just returns
        /// sSP.
        /// </summary>
        public virtual string SSP {
            get {
                return OpenAccessEnhancedGetsSP(this);
            }
            set {
                OpenAccessEnhancedSetsSP(this, value);
            }
        }

        /// <summary>
        /// Slot 49. Getting and setting use the same slot expression, 49 +
        /// OpenAccessEnhancedInheritedFieldCount, so they always address the same managed field.
        /// </summary>
        public virtual string SERIECARTEIRATRABALHO {
            get {
                return OpenAccessEnhancedGetsERIECARTEIRATRABALHO(this);
            }
            set {
                OpenAccessEnhancedSetsERIECARTEIRATRABALHO(this, value);
            }
        }

        /// <summary>
        /// The string passes through unchanged in both directions. The manager's SetStringField at
        /// slot 48 receives it exactly as given.
        /// </summary>
        public virtual string SENHA {
            get {
                return OpenAccessEnhancedGetsENHA(this);
            }
            set {
                OpenAccessEnhancedSetsENHA(this, value);
            }
        }

        /// <summary>
        /// Slot 47, a nullable char. Null and any single character are both accepted without
        /// checks.
        /// </summary>
        public virtual System.Nullable<char> SALINSS {
            get {
                return OpenAccessEnhancedGetsALINSS(this);
            }
            set {
                OpenAccessEnhancedSetsALINSS(this, value);
            }
        }

        /// <summary>
        /// Slot 46. Like the other char flags here, it has no default, so a fresh object reports
        /// null.
        /// </summary>
        public virtual System.Nullable<char> SALFGTS {
            get {
                return OpenAccessEnhancedGetsALFGTS(this);
            }
            set {
                OpenAccessEnhancedSetsALFGTS(this, value);
            }
        }

        /// <summary>
        /// Slot 45. It has a different slot from SALARIOBASE (43), despite the similar name, so the
        /// two are independent values.
        /// </summary>
        public virtual System.Nullable<char> SALBASE {
            get {
                return OpenAccessEnhancedGetsALBASE(this);
            }
            set {
                OpenAccessEnhancedSetsALBASE(this, value);
            }
        }

        /// <summary>
        /// Slot 44. No property derives it from SALARIOBASE or ENCARGOS; it holds only what was
        /// stored or loaded.
        /// </summary>
        public virtual System.Nullable<decimal> SALARIOLIQ {
            get {
                return OpenAccessEnhancedGetsALARIOLIQ(this);
            }
            set {
                OpenAccessEnhancedSetsALARIOLIQ(this, value);
            }
        }

        /// <summary>
        /// Slot 43. A fresh object returns null here because the backing nullable decimal starts
        /// unassigned.
        /// </summary>
        public virtual System.Nullable<decimal> SALARIOBASE {
            get {
                return OpenAccessEnhancedGetsALARIOBASE(this);
            }
            set {
                OpenAccessEnhancedSetsALARIOBASE(this, value);
            }
        }

        /// <summary>
        /// Slot 42. Reads on a managed object with the slot already loaded return rG without asking
        /// the manager.
        /// </summary>
        public virtual string RG {
            get {
                return OpenAccessEnhancedGetrG(this);
            }
            set {
                OpenAccessEnhancedSetrG(this, value);
            }
        }

        /// <summary>
        /// Slot 41, a plain string pass-through.
        /// </summary>
        public virtual string RESERVISTA {
            get {
                return OpenAccessEnhancedGetrESERVISTA(this);
            }
            set {
                OpenAccessEnhancedSetrESERVISTA(this, value);
            }
        }

        /// <summary>
        /// Slot 40. It is stored as a nullable decimal with no range check, so values such as 150
        /// or -5 are kept as given.
        /// </summary>
        public virtual System.Nullable<decimal> PORCENTAGEMVALE {
            get {
                return OpenAccessEnhancedGetpORCENTAGEMVALE(this);
            }
            set {
                OpenAccessEnhancedSetpORCENTAGEMVALE(this, value);
            }
        }

        /// <summary>
        /// Slot 39, a string.
        /// </summary>
        public virtual string PIS {
            get {
                return OpenAccessEnhancedGetpIS(this);
            }
            set {
                OpenAccessEnhancedSetpIS(this, value);
            }
        }

        /// <summary>
        /// Slot 38. There is no length limit in this class; any limit would come from the mapping
        /// or the database.
        /// </summary>
        public virtual string OBSERVACOES {
            get {
                return OpenAccessEnhancedGetoBSERVACOES(this);
            }
            set {
                OpenAccessEnhancedSetoBSERVACOES(this, value);
            }
        }

        /// <summary>
        /// Slot 37. It is a nullable int, so 0 and null are different stored values.
        /// </summary>
        public virtual System.Nullable<int> NUMERORECIBO {
            get {
                return OpenAccessEnhancedGetnUMERORECIBO(this);
            }
            set {
                OpenAccessEnhancedSetnUMERORECIBO(this, value);
            }
        }

        /// <summary>
        /// Slot 36. SERIECARTEIRATRABALHO is a separate string at slot 49 and is not kept in step
        /// with this one.
        /// </summary>
        public virtual string NUMCARTEIRATRABALHO {
            get {
                return OpenAccessEnhancedGetnUMCARTEIRATRABALHO(this);
            }
            set {
                OpenAccessEnhancedSetnUMCARTEIRATRABALHO(this, value);
            }
        }

        /// <summary>
        /// Slot 35, a string.
        /// </summary>
        public virtual string NOMEPAI {
            get {
                return OpenAccessEnhancedGetnOMEPAI(this);
            }
            set {
                OpenAccessEnhancedSetnOMEPAI(this, value);
            }
        }

        /// <summary>
        /// Slot 34, a string.
        /// </summary>
        public virtual string NOMEMAE {
            get {
                return OpenAccessEnhancedGetnOMEMAE(this);
            }
            set {
                OpenAccessEnhancedSetnOMEMAE(this, value);
            }
        }

        /// <summary>
        /// Slot 33, a string.
        /// </summary>
        public virtual string NOMECONJUGE {
            get {
                return OpenAccessEnhancedGetnOMECONJUGE(this);
            }
            set {
                OpenAccessEnhancedSetnOMECONJUGE(this, value);
            }
        }

        /// <summary>
        /// Slot 32. It is read and written like every other string property, with no special role
        /// in identity, which rests only on ID.
        /// </summary>
        public virtual string NOME {
            get {
                return OpenAccessEnhancedGetnOME(this);
            }
            set {
                OpenAccessEnhancedSetnOME(this, value);
            }
        }

        /// <summary>
        /// Slot 31, a string.
        /// </summary>
        public virtual string LOCALTRABALHOCONJUGE {
            get {
                return OpenAccessEnhancedGetlOCALTRABALHOCONJUGE(this);
            }
            set {
                OpenAccessEnhancedSetlOCALTRABALHOCONJUGE(this, value);
            }
        }

        /// <summary>
        /// Slot 30, a string.
        /// </summary>
        public virtual string LOCAL {
            get {
                return OpenAccessEnhancedGetlOCAL(this);
            }
            set {
                OpenAccessEnhancedSetlOCAL(this, value);
            }
        }

        /// <summary>
        /// Slot 29. It is a nullable int that this class holds as a bare number, not as a reference
        /// to another persistent object.
        /// </summary>
        public virtual System.Nullable<int> IDCIDADENATURAL {
            get {
                return OpenAccessEnhancedGetiDCIDADENATURAL(this);
            }
            set {
                OpenAccessEnhancedSetiDCIDADENATURAL(this, value);
            }
        }

        /// <summary>
        /// Slot 28. Like IDCIDADENATURAL, it is a plain nullable int, so nothing here loads a
        /// related record from it.
        /// </summary>
        public virtual System.Nullable<int> IDCIDADE {
            get {
                return OpenAccessEnhancedGetiDCIDADE(this);
            }
            set {
                OpenAccessEnhancedSetiDCIDADE(this, value);
            }
        }

        /// <summary>
        /// The identity key, slot 27. The getter never goes through the manager. The setter hands
        /// the change to an attached manager regardless of flags. For a detached object, the value
        /// set here is what NewObjectIdInstance() turns into an IntIdentity.
        /// </summary>
        public virtual int ID {
            get {
                return OpenAccessEnhancedGetiD(this);
            }
            set {
                OpenAccessEnhancedSetiD(this, value);
            }
        }

        /// <summary>
        /// Slot 26. The full DateTime is kept, date part included; nothing here strips it to a time
        /// of day.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HORINTERSAIDA {
            get {
                return OpenAccessEnhancedGethORINTERSAIDA(this);
            }
            set {
                OpenAccessEnhancedSethORINTERSAIDA(this, value);
            }
        }

        /// <summary>
        /// Slot 25, a nullable DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HORINTERENTRADA {
            get {
                return OpenAccessEnhancedGethORINTERENTRADA(this);
            }
            set {
                OpenAccessEnhancedSethORINTERENTRADA(this, value);
            }
        }

        /// <summary>
        /// Slot 24. It is an independent nullable int; nothing here computes it from the entry and
        /// exit times.
        /// </summary>
        public virtual System.Nullable<int> HORASMES {
            get {
                return OpenAccessEnhancedGethORASMES(this);
            }
            set {
                OpenAccessEnhancedSethORASMES(this, value);
            }
        }

        /// <summary>
        /// Slot 23, a nullable DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HORASAIDA {
            get {
                return OpenAccessEnhancedGethORASAIDA(this);
            }
            set {
                OpenAccessEnhancedSethORASAIDA(this, value);
            }
        }

        /// <summary>
        /// Slot 22. Nothing compares it with HORASAIDA, so an entry later than the exit is stored
        /// as given.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HORAENTRADA {
            get {
                return OpenAccessEnhancedGethORAENTRADA(this);
            }
            set {
                OpenAccessEnhancedSethORAENTRADA(this, value);
            }
        }

        /// <summary>
        /// Slot 20, a string.
        /// </summary>
        public virtual string ESTADOCIVIL {
            get {
                return OpenAccessEnhancedGeteSTADOCIVIL(this);
            }
            set {
                OpenAccessEnhancedSeteSTADOCIVIL(this, value);
            }
        }

        /// <summary>
        /// Slot 19, a string.
        /// </summary>
        public virtual string ENDERECO {
            get {
                return OpenAccessEnhancedGeteNDERECO(this);
            }
            set {
                OpenAccessEnhancedSeteNDERECO(this, value);
            }
        }

        /// <summary>
        /// Slot 18, a nullable decimal.
        /// </summary>
        public virtual System.Nullable<decimal> ENCARGOS {
            get {
                return OpenAccessEnhancedGeteNCARGOS(this);
            }
            set {
                OpenAccessEnhancedSeteNCARGOS(this, value);
            }
        }

        /// <summary>
        /// Slot 17, a nullable char.
        /// </summary>
        public virtual System.Nullable<char> EMITERECIBO {
            get {
                return OpenAccessEnhancedGeteMITERECIBO(this);
            }
            set {
                OpenAccessEnhancedSeteMITERECIBO(this, value);
            }
        }

        /// <summary>
        /// Slot 16. It is a free string, not a link to another persistent type.
        /// </summary>
        public virtual string DEPARTAMENTO {
            get {
                return OpenAccessEnhancedGetdEPARTAMENTO(this);
            }
            set {
                OpenAccessEnhancedSetdEPARTAMENTO(this, value);
            }
        }

        /// <summary>
        /// Slot 15, a nullable DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATANASCIMENTO {
            get {
                return OpenAccessEnhancedGetdATANASCIMENTO(this);
            }
            set {
                OpenAccessEnhancedSetdATANASCIMENTO(this, value);
            }
        }

        /// <summary>
        /// Slot 14. It stays null until assigned or loaded, and nothing checks it against
        /// DATAADMISSAO.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATADEMISSAO {
            get {
                return OpenAccessEnhancedGetdATADEMISSAO(this);
            }
            set {
                OpenAccessEnhancedSetdATADEMISSAO(this, value);
            }
        }

        /// <summary>
        /// Slot 13. The constructor does not fill it, so a new object reports null until it is set.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATACADASTRO {
            get {
                return OpenAccessEnhancedGetdATACADASTRO(this);
            }
            set {
                OpenAccessEnhancedSetdATACADASTRO(this, value);
            }
        }

        /// <summary>
        /// Slot 12, a nullable DateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATAADMISSAO {
            get {
                return OpenAccessEnhancedGetdATAADMISSAO(this);
            }
            set {
                OpenAccessEnhancedSetdATAADMISSAO(this, value);
            }
        }

        /// <summary>
        /// Slot 10. It is stored as a string, so formatting such as punctuation is kept exactly as
        /// given.
        /// </summary>
        public virtual string CPF {
            get {
                return OpenAccessEnhancedGetcPF(this);
            }
            set {
                OpenAccessEnhancedSetcPF(this, value);
            }
        }

        /// <summary>
        /// Slot 9, a nullable int.
        /// </summary>
        public virtual System.Nullable<int> CONFIGURACAO {
            get {
                return OpenAccessEnhancedGetcONFIGURACAO(this);
            }
            set {
                OpenAccessEnhancedSetcONFIGURACAO(this, value);
            }
        }

        /// <summary>
        /// Slot 8, a string.
        /// </summary>
        public virtual string COMPLEMENTO {
            get {
                return OpenAccessEnhancedGetcOMPLEMENTO(this);
            }
            set {
                OpenAccessEnhancedSetcOMPLEMENTO(this, value);
            }
        }

        /// <summary>
        /// Slot 7. It is a string, so leading zeros survive.
        /// </summary>
        public virtual string CEP {
            get {
                return OpenAccessEnhancedGetcEP(this);
            }
            set {
                OpenAccessEnhancedSetcEP(this, value);
            }
        }

        /// <summary>
        /// Slot 6, a string.
        /// </summary>
        public virtual string CBO {
            get {
                return OpenAccessEnhancedGetcBO(this);
            }
            set {
                OpenAccessEnhancedSetcBO(this, value);
            }
        }

        /// <summary>
        /// Slot 5, a string.
        /// </summary>
        public virtual string CARGO {
            get {
                return OpenAccessEnhancedGetcARGO(this);
            }
            set {
                OpenAccessEnhancedSetcARGO(this, value);
            }
        }

        /// <summary>
        /// Slot 4, a nullable int.
        /// </summary>
        public virtual System.Nullable<int> CARGAHORARIO {
            get {
                return OpenAccessEnhancedGetcARGAHORARIO(this);
            }
            set {
                OpenAccessEnhancedSetcARGAHORARIO(this, value);
            }
        }

        /// <summary>
        /// Slot 3, a nullable int.
        /// </summary>
        public virtual System.Nullable<int> CAIXAPADRAO {
            get {
                return OpenAccessEnhancedGetcAIXAPADRAO(this);
            }
            set {
                OpenAccessEnhancedSetcAIXAPADRAO(this, value);
            }
        }

        /// <summary>
        /// Slot 1. It is a nullable int rather than a bool, so callers must treat null, 0 and other
        /// numbers themselves.
        /// </summary>
        public virtual System.Nullable<int> ATIVO {
            get {
                return OpenAccessEnhancedGetaTIVO(this);
            }
            set {
                OpenAccessEnhancedSetaTIVO(this, value);
            }
        }

        /// <summary>
        /// Slot 0, a string. It is the first case in both ReplaceField and ProvideField.
        /// </summary>
        public virtual string ACESSO {
            get {
                return OpenAccessEnhancedGetaCESSO(this);
            }
            set {
                OpenAccessEnhancedSetaCESSO(this, value);
            }
        }

        /// <summary>
        /// Starts as an empty List, so a new detached instance returns an empty list rather than
        /// null. It is slot 21. Once the object is managed, a read of an unloaded slot returns
        /// whatever GetObjectField supplies, cast to IList&lt;FuncionarioLaudo&gt;.
        /// </summary>
        private System.Collections.Generic.IList<FuncionarioLaudo> funcionarioLaudos = new System.Collections.Generic.List<FuncionarioLaudo>();

        /// <summary>
        /// Read-only property: callers change the returned list's contents. Replacing the list
        /// object itself needs OpenAccessEnhancedSetfuncionarioLaudos. The collection helpers
        /// ignore the flags and only check whether a manager is attached.
        /// </summary>
        public virtual System.Collections.Generic.IList<FuncionarioLaudo> FuncionarioLaudos {
            get {
                return OpenAccessEnhancedGetfuncionarioLaudos(this);
            }
        }

        /// <summary>
        /// Slot 11. It is initialised to an empty List so detached reads never see null from the
        /// start.
        /// </summary>
        private System.Collections.Generic.IList<ControleProcesso> controleProcessos = new System.Collections.Generic.List<ControleProcesso>();

        /// <summary>
        /// Read-only like the other collections. A managed read with slot 11 unloaded replaces the
        /// empty default with the manager's object, cast to IList&lt;ControleProcesso&gt;.
        /// </summary>
        public virtual System.Collections.Generic.IList<ControleProcesso> ControleProcessos {
            get {
                return OpenAccessEnhancedGetcontroleProcessos(this);
            }
        }

		/// <summary>
		/// Slot 2. It starts as an empty List and is replaced only through its Set helper or
		/// ReplaceField case 2.
		/// </summary>
		private System.Collections.Generic.IList<Atendimento_Agendamento> atendimento_Agendamentos = new System.Collections.Generic.List<Atendimento_Agendamento>();

        /// <summary>
        /// Unlike the scalar properties, this read checks no flags. Any attached manager with slot
        /// 2 unloaded is asked for the list.
        /// </summary>
        public virtual System.Collections.Generic.IList<Atendimento_Agendamento> Atendimento_Agendamentos {
            get {
                return OpenAccessEnhancedGetatendimento_Agendamentos(this);
            }
        }

        /// <summary>
        /// Leaves every field at its initial value: three empty lists, null for each nullable or
        /// string field, and 0 for iD. No manager is attached, so all properties act on plain
        /// fields. The same constructor backs OpenAccessEnhancedCreateInstance and both NewInstance
        /// overloads.
        /// </summary>
        public Funcionario() {
        }

        /// <summary>
        /// The state queries below share one rule: with no manager they answer false. A freshly
        /// constructed object therefore reports itself as not persistent, not new, not dirty and
        /// not deleted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }

        /// <summary>
        /// Same null guard. Otherwise the manager decides for this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }

        /// <summary>
        /// Without a manager this is false, even for an object just created with new Funcionario().
        /// "New" here is the manager's status, not the constructor's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
        }

        /// <summary>
        /// fieldName goes to the manager unchanged. Without a manager, every name gives false,
        /// including names that match no field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }

        /// <summary>
        /// Detached objects report false; deletion status exists only through an attached manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            else {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }

        /// <summary>
        /// A no-op when detached, so calling it before the object is attached leaves no mark here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// A null result means no manager is attached, not an error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }

        /// <summary>
        /// Null while detached. By contrast, NewObjectIdInstance() builds an IntIdentity from iD
        /// whether or not a manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            else {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }

        /// <summary>
        /// Read path shared by every scalar getter below. The stored field is returned unless the
        /// object is managed, its flags are positive and the slot is not yet loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaCESSO(Funcionario owner) {
            // A positive value is required. Zero and negative flag values both skip the manager
            // and return aCESSO as stored.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                // Copied to a local so the null test and the calls below use one reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // With OpenAccessEnhancedInheritedFieldCount at 0 this is slot 0, which
                    // matches fields[0] and case 0 in both switches.
                    int slot = (0 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    // A loaded slot means the field already holds the current value, so the
                    // manager is asked only for slots not yet loaded.
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        // The cached aCESSO is passed along with the request. The string the
                        // manager returns is handed back to the caller but not stored in the field
                        // by this method.
                        return sm.GetStringField(owner, slot, owner.aCESSO);
                    }
                }
            }
            // Reached when detached, when flags are zero or negative, or when slot 0 is already
            // loaded.
            return owner.aCESSO;
        }

        /// <summary>
        /// Write path shared by the scalar setters. When a manager is attached and the flags are
        /// nonzero, the manager receives the old and new values in place of a direct assignment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaCESSO(Funcionario owner, string value) {
            // Uses != 0 where the getter uses > 0, so a negative flag value still sends writes to
            // the manager while reads go straight to the field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Both the current aCESSO and the new value go to the manager. On this path
                    // the method does not assign the field, which keeps its old value until
                    // something such as ReplaceField case 0 overwrites it.
                    sm.SetStringField(owner, (0 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.aCESSO, value);
                    // Returning here stops the plain assignment below from also running.
                    return;
                }
            }
            // Detached or zero-flag objects store the value directly; nothing records the change.
            owner.aCESSO = value;
        }

        /// <summary>
        /// Slot 1, read through GetNullableField&lt;int&gt;. Otherwise it follows the aCESSO
        /// getter's flag, manager and IsLoaded checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetaTIVO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (1 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.aTIVO);
                    }
                }
            }
            return owner.aTIVO;
        }

        /// <summary>
        /// Slot 1. On the plain branch a null value is stored as null, with no special meaning of
        /// "no change".
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaTIVO(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (1 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.aTIVO, value);
                    return;
                }
            }
            owner.aTIVO = value;
        }

        /// <summary>
        /// Collection getter for slot 2. Unlike the scalar getters, it ignores
        /// OpenAccessEnhancedFlags and checks only that a manager is attached and whether the slot
        /// is loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Atendimento_Agendamento> OpenAccessEnhancedGetatendimento_Agendamentos(Funcionario owner) {
            // No flag test here. A zero-flag object with a manager still has its unloaded list
            // supplied by the manager.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int slot = (2 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false)) {
                    // GetObjectField returns an object, so the cast to
                    // IList<Atendimento_Agendamento> throws InvalidCastException for any other
                    // type. A null result passes through the cast as null.
                    return ((System.Collections.Generic.IList<Atendimento_Agendamento>)(sm.GetObjectField(owner, slot, owner.atendimento_Agendamentos)));
                }
            }
            // Detached objects get the list from the field initializer, or whatever the Set helper
            // or ReplaceField last stored.
            return owner.atendimento_Agendamentos;
        }

        /// <summary>
        /// No property setter reaches this method. It swaps the whole list, and any attached
        /// manager receives the old and new lists whatever the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetatendimento_Agendamentos(Funcionario owner, System.Collections.Generic.IList<Atendimento_Agendamento> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (2 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.atendimento_Agendamentos, value);
                return;
            }
            // Without a manager the new list, null included, simply replaces the old reference.
            owner.atendimento_Agendamentos = value;
        }

        /// <summary>
        /// Slot 3 = 3 + 0, read as a nullable int. ReplaceField case 3 is the other writer of
        /// cAIXAPADRAO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcAIXAPADRAO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (3 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.cAIXAPADRAO);
                    }
                }
            }
            return owner.cAIXAPADRAO;
        }

        /// <summary>
        /// Slot 3 write. SetNullableField&lt;int&gt; gets the current cAIXAPADRAO and the new
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcAIXAPADRAO(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (3 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cAIXAPADRAO, value);
                    return;
                }
            }
            owner.cAIXAPADRAO = value;
        }

        /// <summary>
        /// Slot 4, read through GetNullableField&lt;int&gt; only while that slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcARGAHORARIO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (4 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.cARGAHORARIO);
                    }
                }
            }
            return owner.cARGAHORARIO;
        }

        /// <summary>
        /// Slot 4 write. With flags of 0, the value goes straight into cARGAHORARIO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcARGAHORARIO(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (4 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cARGAHORARIO, value);
                    return;
                }
            }
            owner.cARGAHORARIO = value;
        }

        /// <summary>
        /// Slot 5. A string read that falls back to cARGO when detached or already loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcARGO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (5 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.cARGO);
                    }
                }
            }
            return owner.cARGO;
        }

        /// <summary>
        /// Slot 5. SetStringField receives old cARGO and the new string together.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcARGO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (5 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cARGO, value);
                    return;
                }
            }
            owner.cARGO = value;
        }

        /// <summary>
        /// Slot 6, a string. The slot is recomputed on every call as 6 +
        /// OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcBO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (6 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.cBO);
                    }
                }
            }
            return owner.cBO;
        }

        /// <summary>
        /// Slot 6 write, the same shape as the aCESSO setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcBO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (6 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cBO, value);
                    return;
                }
            }
            owner.cBO = value;
        }

        /// <summary>
        /// Slot 7, a string. A loaded slot returns cEP without asking the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcEP(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (7 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.cEP);
                    }
                }
            }
            return owner.cEP;
        }

        /// <summary>
        /// Slot 7. With a manager attached but flags at 0, this still writes cEP directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcEP(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (7 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cEP, value);
                    return;
                }
            }
            owner.cEP = value;
        }

        /// <summary>
        /// Slot 8, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcOMPLEMENTO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (8 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.cOMPLEMENTO);
                    }
                }
            }
            return owner.cOMPLEMENTO;
        }

        /// <summary>
        /// Slot 8, a string write through SetStringField when managed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcOMPLEMENTO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (8 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cOMPLEMENTO, value);
                    return;
                }
            }
            owner.cOMPLEMENTO = value;
        }

        /// <summary>
        /// Slot 9, a nullable int. Case 9 in ProvideField hands the same field back to the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcONFIGURACAO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (9 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.cONFIGURACAO);
                    }
                }
            }
            return owner.cONFIGURACAO;
        }

        /// <summary>
        /// Slot 9 write through SetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcONFIGURACAO(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (9 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cONFIGURACAO, value);
                    return;
                }
            }
            owner.cONFIGURACAO = value;
        }

        /// <summary>
        /// Slot 10. A string read that returns cPF unchanged on the plain path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcPF(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (10 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.cPF);
                    }
                }
            }
            return owner.cPF;
        }

        /// <summary>
        /// Slot 10 write. On the managed path cPF itself is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcPF(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (10 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.cPF, value);
                    return;
                }
            }
            owner.cPF = value;
        }

        /// <summary>
        /// Collection getter for slot 11. Flags are ignored, and the manager supplies the list
        /// whenever one is attached and the slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ControleProcesso> OpenAccessEnhancedGetcontroleProcessos(Funcionario owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int slot = (11 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false)) {
                    // Cast from object to IList<ControleProcesso>. A wrong type throws
                    // InvalidCastException; null comes back as null.
                    return ((System.Collections.Generic.IList<ControleProcesso>)(sm.GetObjectField(owner, slot, owner.controleProcessos)));
                }
            }
            return owner.controleProcessos;
        }

        /// <summary>
        /// Replaces the slot 11 list reference. An attached manager receives it even when the flags
        /// are 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontroleProcessos(Funcionario owner, System.Collections.Generic.IList<ControleProcesso> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (11 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.controleProcessos, value);
                return;
            }
            owner.controleProcessos = value;
        }

        /// <summary>
        /// Slot 12, the first nullable DateTime slot, read through
        /// GetNullableField&lt;System.DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATAADMISSAO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (12 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.dATAADMISSAO);
                    }
                }
            }
            return owner.dATAADMISSAO;
        }

        /// <summary>
        /// Slot 12 write through SetNullableField&lt;System.DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATAADMISSAO(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (12 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.dATAADMISSAO, value);
                    return;
                }
            }
            owner.dATAADMISSAO = value;
        }

        /// <summary>
        /// Slot 13, a nullable DateTime. A fresh object returns null because nothing assigns it at
        /// construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATACADASTRO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (13 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.dATACADASTRO);
                    }
                }
            }
            return owner.dATACADASTRO;
        }

        /// <summary>
        /// Slot 13 write. The plain branch stores the value as given, with no date check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATACADASTRO(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (13 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.dATACADASTRO, value);
                    return;
                }
            }
            owner.dATACADASTRO = value;
        }

        /// <summary>
        /// Slot 14, read the same way as the other DateTime slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATADEMISSAO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (14 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.dATADEMISSAO);
                    }
                }
            }
            return owner.dATADEMISSAO;
        }

        /// <summary>
        /// Slot 14 write. Null is a valid value and is stored or forwarded like any other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATADEMISSAO(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (14 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.dATADEMISSAO, value);
                    return;
                }
            }
            owner.dATADEMISSAO = value;
        }

        /// <summary>
        /// Slot 15, the last DateTime slot before the string at 16.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATANASCIMENTO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (15 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.dATANASCIMENTO);
                    }
                }
            }
            return owner.dATANASCIMENTO;
        }

        /// <summary>
        /// Slot 15 write through SetNullableField&lt;System.DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATANASCIMENTO(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (15 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.dATANASCIMENTO, value);
                    return;
                }
            }
            owner.dATANASCIMENTO = value;
        }

        /// <summary>
        /// Slot 16, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdEPARTAMENTO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (16 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.dEPARTAMENTO);
                    }
                }
            }
            return owner.dEPARTAMENTO;
        }

        /// <summary>
        /// Slot 16 write. On the managed path, old dEPARTAMENTO and the new value both go to
        /// SetStringField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdEPARTAMENTO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (16 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.dEPARTAMENTO, value);
                    return;
                }
            }
            owner.dEPARTAMENTO = value;
        }

        /// <summary>
        /// Slot 17, the first nullable char slot, read through GetNullableField&lt;char&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGeteMITERECIBO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (17 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<char>(owner, slot, owner.eMITERECIBO);
                    }
                }
            }
            return owner.eMITERECIBO;
        }

        /// <summary>
        /// Slot 17 write through SetNullableField&lt;char&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteMITERECIBO(Funcionario owner, System.Nullable<char> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<char>(owner, (17 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.eMITERECIBO, value);
                    return;
                }
            }
            owner.eMITERECIBO = value;
        }

        /// <summary>
        /// Slot 18, a nullable decimal read through GetNullableField&lt;decimal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGeteNCARGOS(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (18 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.eNCARGOS);
                    }
                }
            }
            return owner.eNCARGOS;
        }

        /// <summary>
        /// Slot 18 write through SetNullableField&lt;decimal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteNCARGOS(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (18 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.eNCARGOS, value);
                    return;
                }
            }
            owner.eNCARGOS = value;
        }

        /// <summary>
        /// Slot 19, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteNDERECO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (19 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.eNDERECO);
                    }
                }
            }
            return owner.eNDERECO;
        }

        /// <summary>
        /// Slot 19, a string write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteNDERECO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (19 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.eNDERECO, value);
                    return;
                }
            }
            owner.eNDERECO = value;
        }

        /// <summary>
        /// Slot 20, the last slot before the funcionarioLaudos collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteSTADOCIVIL(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (20 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.eSTADOCIVIL);
                    }
                }
            }
            return owner.eSTADOCIVIL;
        }

        /// <summary>
        /// Slot 20 write through SetStringField when managed with nonzero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteSTADOCIVIL(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (20 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.eSTADOCIVIL, value);
                    return;
                }
            }
            owner.eSTADOCIVIL = value;
        }

        /// <summary>
        /// Collection getter for slot 21. Like the other two collection getters, it checks the
        /// manager but not the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<FuncionarioLaudo> OpenAccessEnhancedGetfuncionarioLaudos(Funcionario owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int slot = (21 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false)) {
                    // The manager's object is cast to IList<FuncionarioLaudo>; a mismatched type
                    // throws here.
                    return ((System.Collections.Generic.IList<FuncionarioLaudo>)(sm.GetObjectField(owner, slot, owner.funcionarioLaudos)));
                }
            }
            return owner.funcionarioLaudos;
        }

        /// <summary>
        /// Swaps the slot 21 list. It is the only helper, besides ReplaceField case 21, that can
        /// replace the initial empty list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfuncionarioLaudos(Funcionario owner, System.Collections.Generic.IList<FuncionarioLaudo> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (21 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.funcionarioLaudos, value);
                return;
            }
            owner.funcionarioLaudos = value;
        }

        /// <summary>
        /// Slot 22, a nullable DateTime read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGethORAENTRADA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (22 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.hORAENTRADA);
                    }
                }
            }
            return owner.hORAENTRADA;
        }

        /// <summary>
        /// Slot 22 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORAENTRADA(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (22 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.hORAENTRADA, value);
                    return;
                }
            }
            owner.hORAENTRADA = value;
        }

        /// <summary>
        /// Slot 23, a nullable DateTime read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGethORASAIDA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (23 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.hORASAIDA);
                    }
                }
            }
            return owner.hORASAIDA;
        }

        /// <summary>
        /// Slot 23 write. It has its own slot, so setting it does not touch hORAENTRADA at 22.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORASAIDA(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (23 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.hORASAIDA, value);
                    return;
                }
            }
            owner.hORASAIDA = value;
        }

        /// <summary>
        /// Slot 24, a nullable int read through GetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGethORASMES(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (24 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.hORASMES);
                    }
                }
            }
            return owner.hORASMES;
        }

        /// <summary>
        /// Slot 24 write through SetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORASMES(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (24 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.hORASMES, value);
                    return;
                }
            }
            owner.hORASMES = value;
        }

        /// <summary>
        /// Slot 25, a nullable DateTime read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGethORINTERENTRADA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (25 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.hORINTERENTRADA);
                    }
                }
            }
            return owner.hORINTERENTRADA;
        }

        /// <summary>
        /// Slot 25 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORINTERENTRADA(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (25 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.hORINTERENTRADA, value);
                    return;
                }
            }
            owner.hORINTERENTRADA = value;
        }

        /// <summary>
        /// Slot 26, the last DateTime slot, directly before the key at 27.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGethORINTERSAIDA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (26 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<System.DateTime>(owner, slot, owner.hORINTERSAIDA);
                    }
                }
            }
            return owner.hORINTERSAIDA;
        }

        /// <summary>
        /// Slot 26 write through SetNullableField&lt;System.DateTime&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORINTERSAIDA(Funcionario owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.DateTime>(owner, (26 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.hORINTERSAIDA, value);
                    return;
                }
            }
            owner.hORINTERSAIDA = value;
        }

        /// <summary>
        /// Unlike every other getter, the key is read straight from iD with no flag, manager or
        /// IsLoaded check, so this read never asks the manager for a value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetiD(Funcionario owner) {
            return owner.iD;
        }

        /// <summary>
        /// The key setter ignores the flags, as the collection setters do. It uses
        /// SetField&lt;int&gt; rather than the nullable form because iD is a plain int; slot 27.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Funcionario owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField<int>(owner, (27 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.iD, value);
                return;
            }
            // For a detached object, this assignment is what NewObjectIdInstance() later reads
            // back as the IntIdentity key.
            owner.iD = value;
        }

        /// <summary>
        /// Slot 28, a nullable int read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetiDCIDADE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (28 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.iDCIDADE);
                    }
                }
            }
            return owner.iDCIDADE;
        }

        /// <summary>
        /// Slot 28 write through SetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDCIDADE(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (28 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.iDCIDADE, value);
                    return;
                }
            }
            owner.iDCIDADE = value;
        }

        /// <summary>
        /// Slot 29, a nullable int read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetiDCIDADENATURAL(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (29 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.iDCIDADENATURAL);
                    }
                }
            }
            return owner.iDCIDADENATURAL;
        }

        /// <summary>
        /// Slot 29 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDCIDADENATURAL(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (29 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.iDCIDADENATURAL, value);
                    return;
                }
            }
            owner.iDCIDADENATURAL = value;
        }

        /// <summary>
        /// Slot 30, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCAL(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (30 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.lOCAL);
                    }
                }
            }
            return owner.lOCAL;
        }

        /// <summary>
        /// Slot 30 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCAL(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (30 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.lOCAL, value);
                    return;
                }
            }
            owner.lOCAL = value;
        }

        /// <summary>
        /// Slot 31, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCALTRABALHOCONJUGE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (31 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.lOCALTRABALHOCONJUGE);
                    }
                }
            }
            return owner.lOCALTRABALHOCONJUGE;
        }

        /// <summary>
        /// Slot 31 write through SetStringField when managed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCALTRABALHOCONJUGE(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (31 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.lOCALTRABALHOCONJUGE, value);
                    return;
                }
            }
            owner.lOCALTRABALHOCONJUGE = value;
        }

        /// <summary>
        /// Slot 32, a string read. For example, a managed object with flags 1 and slot 32 unloaded
        /// gets its value from GetStringField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOME(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (32 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.nOME);
                    }
                }
            }
            return owner.nOME;
        }

        /// <summary>
        /// Slot 32 write. A detached object just stores the new string in nOME.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOME(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (32 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nOME, value);
                    return;
                }
            }
            owner.nOME = value;
        }

        /// <summary>
        /// Slot 33, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMECONJUGE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (33 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.nOMECONJUGE);
                    }
                }
            }
            return owner.nOMECONJUGE;
        }

        /// <summary>
        /// Slot 33 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMECONJUGE(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (33 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nOMECONJUGE, value);
                    return;
                }
            }
            owner.nOMECONJUGE = value;
        }

        /// <summary>
        /// Slot 34, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMEMAE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (34 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.nOMEMAE);
                    }
                }
            }
            return owner.nOMEMAE;
        }

        /// <summary>
        /// Slot 34 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMEMAE(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (34 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nOMEMAE, value);
                    return;
                }
            }
            owner.nOMEMAE = value;
        }

        /// <summary>
        /// Slot 35, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMEPAI(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (35 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.nOMEPAI);
                    }
                }
            }
            return owner.nOMEPAI;
        }

        /// <summary>
        /// Slot 35 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMEPAI(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (35 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nOMEPAI, value);
                    return;
                }
            }
            owner.nOMEPAI = value;
        }

        /// <summary>
        /// Slot 36, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnUMCARTEIRATRABALHO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (36 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.nUMCARTEIRATRABALHO);
                    }
                }
            }
            return owner.nUMCARTEIRATRABALHO;
        }

        /// <summary>
        /// Slot 36 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnUMCARTEIRATRABALHO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (36 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nUMCARTEIRATRABALHO, value);
                    return;
                }
            }
            owner.nUMCARTEIRATRABALHO = value;
        }

        /// <summary>
        /// Slot 37, a nullable int read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetnUMERORECIBO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (37 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.nUMERORECIBO);
                    }
                }
            }
            return owner.nUMERORECIBO;
        }

        /// <summary>
        /// Slot 37 write through SetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnUMERORECIBO(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (37 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.nUMERORECIBO, value);
                    return;
                }
            }
            owner.nUMERORECIBO = value;
        }

        /// <summary>
        /// Slot 38, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetoBSERVACOES(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (38 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.oBSERVACOES);
                    }
                }
            }
            return owner.oBSERVACOES;
        }

        /// <summary>
        /// Slot 38 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoBSERVACOES(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (38 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.oBSERVACOES, value);
                    return;
                }
            }
            owner.oBSERVACOES = value;
        }

        /// <summary>
        /// Slot 39, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpIS(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (39 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.pIS);
                    }
                }
            }
            return owner.pIS;
        }

        /// <summary>
        /// Slot 39 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpIS(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (39 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.pIS, value);
                    return;
                }
            }
            owner.pIS = value;
        }

        /// <summary>
        /// Slot 40, a nullable decimal read through GetNullableField&lt;decimal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGetpORCENTAGEMVALE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (40 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.pORCENTAGEMVALE);
                    }
                }
            }
            return owner.pORCENTAGEMVALE;
        }

        /// <summary>
        /// Slot 40 write. No range is enforced, so the plain branch stores any decimal or null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpORCENTAGEMVALE(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (40 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.pORCENTAGEMVALE, value);
                    return;
                }
            }
            owner.pORCENTAGEMVALE = value;
        }

        /// <summary>
        /// Slot 41, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrESERVISTA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (41 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.rESERVISTA);
                    }
                }
            }
            return owner.rESERVISTA;
        }

        /// <summary>
        /// Slot 41 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrESERVISTA(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (41 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.rESERVISTA, value);
                    return;
                }
            }
            owner.rESERVISTA = value;
        }

        /// <summary>
        /// Slot 42, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrG(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (42 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.rG);
                    }
                }
            }
            return owner.rG;
        }

        /// <summary>
        /// Slot 42 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrG(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (42 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.rG, value);
                    return;
                }
            }
            owner.rG = value;
        }

        /// <summary>
        /// Slot 43, a nullable decimal read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGetsALARIOBASE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (43 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.sALARIOBASE);
                    }
                }
            }
            return owner.sALARIOBASE;
        }

        /// <summary>
        /// Slot 43 write through SetNullableField&lt;decimal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsALARIOBASE(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (43 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sALARIOBASE, value);
                    return;
                }
            }
            owner.sALARIOBASE = value;
        }

        /// <summary>
        /// Slot 44, a nullable decimal read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGetsALARIOLIQ(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (44 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.sALARIOLIQ);
                    }
                }
            }
            return owner.sALARIOLIQ;
        }

        /// <summary>
        /// Slot 44 write. Nothing here recomputes it when slot 43 changes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsALARIOLIQ(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (44 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sALARIOLIQ, value);
                    return;
                }
            }
            owner.sALARIOLIQ = value;
        }

        /// <summary>
        /// Slot 45, a nullable char read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGetsALBASE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (45 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<char>(owner, slot, owner.sALBASE);
                    }
                }
            }
            return owner.sALBASE;
        }

        /// <summary>
        /// Slot 45 write through SetNullableField&lt;char&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsALBASE(Funcionario owner, System.Nullable<char> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<char>(owner, (45 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sALBASE, value);
                    return;
                }
            }
            owner.sALBASE = value;
        }

        /// <summary>
        /// Slot 46, a nullable char read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGetsALFGTS(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (46 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<char>(owner, slot, owner.sALFGTS);
                    }
                }
            }
            return owner.sALFGTS;
        }

        /// <summary>
        /// Slot 46 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsALFGTS(Funcionario owner, System.Nullable<char> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<char>(owner, (46 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sALFGTS, value);
                    return;
                }
            }
            owner.sALFGTS = value;
        }

        /// <summary>
        /// Slot 47, the last nullable char slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGetsALINSS(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (47 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<char>(owner, slot, owner.sALINSS);
                    }
                }
            }
            return owner.sALINSS;
        }

        /// <summary>
        /// Slot 47 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsALINSS(Funcionario owner, System.Nullable<char> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<char>(owner, (47 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sALINSS, value);
                    return;
                }
            }
            owner.sALINSS = value;
        }

        /// <summary>
        /// Slot 48, a string read. The value is returned exactly as stored or as supplied by the
        /// manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsENHA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (48 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.sENHA);
                    }
                }
            }
            return owner.sENHA;
        }

        /// <summary>
        /// Slot 48 write. No hashing or other change happens in this helper; the string reaches the
        /// field or SetStringField as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsENHA(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (48 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sENHA, value);
                    return;
                }
            }
            owner.sENHA = value;
        }

        /// <summary>
        /// Slot 49, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsERIECARTEIRATRABALHO(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (49 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.sERIECARTEIRATRABALHO);
                    }
                }
            }
            return owner.sERIECARTEIRATRABALHO;
        }

        /// <summary>
        /// Slot 49 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsERIECARTEIRATRABALHO(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (49 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sERIECARTEIRATRABALHO, value);
                    return;
                }
            }
            owner.sERIECARTEIRATRABALHO = value;
        }

        /// <summary>
        /// Slot 50, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsSP(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (50 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.sSP);
                    }
                }
            }
            return owner.sSP;
        }

        /// <summary>
        /// Slot 50 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsSP(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (50 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.sSP, value);
                    return;
                }
            }
            owner.sSP = value;
        }

        /// <summary>
        /// Slot 51, a nullable int read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGettEMPOTOLERANCIA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (51 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.tEMPOTOLERANCIA);
                    }
                }
            }
            return owner.tEMPOTOLERANCIA;
        }

        /// <summary>
        /// Slot 51 write through SetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettEMPOTOLERANCIA(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (51 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.tEMPOTOLERANCIA, value);
                    return;
                }
            }
            owner.tEMPOTOLERANCIA = value;
        }

        /// <summary>
        /// Slot 52, a string read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettITULOELEITOR(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (52 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.tITULOELEITOR);
                    }
                }
            }
            return owner.tITULOELEITOR;
        }

        /// <summary>
        /// Slot 52 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettITULOELEITOR(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (52 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.tITULOELEITOR, value);
                    return;
                }
            }
            owner.tITULOELEITOR = value;
        }

        /// <summary>
        /// Slot 53, a nullable int read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGettOLERANCIA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (53 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<int>(owner, slot, owner.tOLERANCIA);
                    }
                }
            }
            return owner.tOLERANCIA;
        }

        /// <summary>
        /// Slot 53 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettOLERANCIA(Funcionario owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<int>(owner, (53 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.tOLERANCIA, value);
                    return;
                }
            }
            owner.tOLERANCIA = value;
        }

        /// <summary>
        /// Slot 54, a nullable decimal read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGetvALETRANSPORTE(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (54 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.vALETRANSPORTE);
                    }
                }
            }
            return owner.vALETRANSPORTE;
        }

        /// <summary>
        /// Slot 54 write through SetNullableField&lt;decimal&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvALETRANSPORTE(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (54 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.vALETRANSPORTE, value);
                    return;
                }
            }
            owner.vALETRANSPORTE = value;
        }

        /// <summary>
        /// Slot 55, a nullable decimal read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGetvALORADICIONAL(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (55 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetNullableField<decimal>(owner, slot, owner.vALORADICIONAL);
                    }
                }
            }
            return owner.vALORADICIONAL;
        }

        /// <summary>
        /// Slot 55 write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvALORADICIONAL(Funcionario owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<decimal>(owner, (55 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.vALORADICIONAL, value);
                    return;
                }
            }
            owner.vALORADICIONAL = value;
        }

        /// <summary>
        /// Slot 56, the highest slot. Adding a field after it would need slot 57 here, a new case
        /// in both switches, a larger registry array and new counts of 58.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetzONA(Funcionario owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int slot = (56 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, slot) == false)) {
                        return sm.GetStringField(owner, slot, owner.zONA);
                    }
                }
            }
            return owner.zONA;
        }

        /// <summary>
        /// Slot 56 write through SetStringField when managed with nonzero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetzONA(Funcionario owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (56 + Funcionario.OpenAccessEnhancedInheritedFieldCount), owner.zONA, value);
                    return;
                }
            }
            owner.zONA = value;
        }

        /// <summary>
        /// If a manager is already attached, that manager decides its successor, and the result of
        /// ReplacingStateManager is stored rather than the argument. Otherwise the argument is
        /// taken as it is, and passing null leaves the object detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                // The old manager sees both this object and the proposed manager before the switch
                // takes effect.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                // First attachment: no existing manager to consult.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one value from the manager into its backing field, chosen by absolute field
        /// number. A manager must be attached, because it is called without a null test.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting OpenAccessEnhancedInheritedFieldCount (0 here) turns the absolute number
            // into the local slot. For example, fieldNumber 32 selects nOME.
            switch ((fieldNumber - Funcionario.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                // Strings use ReplacingStringField, matching the Get/Set string helpers for the
                // same slot.
                this.aCESSO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 1:
                // Nullable ints use the int form, as do cases 3, 4, 9, 24, 28, 29, 37, 51 and 53.
                this.aTIVO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 2:
                // Collections arrive as object and are cast. A wrong type throws
                // InvalidCastException, and null is stored as null.
                this.atendimento_Agendamentos = ((System.Collections.Generic.IList<Atendimento_Agendamento>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                break;
                case 3:
                this.cAIXAPADRAO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 4:
                this.cARGAHORARIO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 5:
                this.cARGO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 6:
                this.cBO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 7:
                this.cEP = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 8:
                this.cOMPLEMENTO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 9:
                this.cONFIGURACAO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 10:
                this.cPF = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 11:
                // Slot 11 replaces the whole controleProcessos list reference.
                this.controleProcessos = ((System.Collections.Generic.IList<ControleProcesso>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                break;
                case 12:
                // The DateTime cases, 12 to 15 and 22, 23, 25 and 26, all use
                // ReplacingNullableField<System.DateTime>.
                this.dATAADMISSAO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 13:
                this.dATACADASTRO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 14:
                this.dATADEMISSAO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 15:
                this.dATANASCIMENTO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 16:
                this.dEPARTAMENTO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 17:
                // Nullable char cases are 17 and 45 to 47.
                this.eMITERECIBO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
                break;
                case 18:
                // Nullable decimal cases are 18, 40, 43, 44, 54 and 55.
                this.eNCARGOS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 19:
                this.eNDERECO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 20:
                this.eSTADOCIVIL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 21:
                // Slot 21 replaces the funcionarioLaudos list reference, overwriting the initial
                // empty list.
                this.funcionarioLaudos = ((System.Collections.Generic.IList<FuncionarioLaudo>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                break;
                case 22:
                this.hORAENTRADA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 23:
                this.hORASAIDA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 24:
                this.hORASMES = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 25:
                this.hORINTERENTRADA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 26:
                this.hORINTERSAIDA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                break;
                case 27:
                // iD is the only field read with ReplacingField<int>, matching its plain int type
                // and its SetField<int> setter.
                this.iD = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                break;
                case 28:
                this.iDCIDADE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 29:
                this.iDCIDADENATURAL = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 30:
                this.lOCAL = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 31:
                this.lOCALTRABALHOCONJUGE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 32:
                this.nOME = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 33:
                this.nOMECONJUGE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 34:
                this.nOMEMAE = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 35:
                this.nOMEPAI = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 36:
                this.nUMCARTEIRATRABALHO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 37:
                this.nUMERORECIBO = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 38:
                this.oBSERVACOES = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 39:
                this.pIS = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 40:
                this.pORCENTAGEMVALE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 41:
                this.rESERVISTA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 42:
                this.rG = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 43:
                this.sALARIOBASE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 44:
                this.sALARIOLIQ = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 45:
                this.sALBASE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
                break;
                case 46:
                this.sALFGTS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
                break;
                case 47:
                this.sALINSS = this.OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
                break;
                case 48:
                this.sENHA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 49:
                this.sERIECARTEIRATRABALHO = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 50:
                this.sSP = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 51:
                this.tEMPOTOLERANCIA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 52:
                this.tITULOELEITOR = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                case 53:
                this.tOLERANCIA = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                break;
                case 54:
                this.vALETRANSPORTE = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 55:
                this.vALORADICIONAL = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                break;
                case 56:
                // Last valid case. Its number, 56, must stay equal to the zONA helpers' slot and
                // fields[56].
                this.zONA = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
                default:
                // Any number outside 0 to 56 after the offset, such as 57 or -1, ends here. The
                // message text is fixed and does not contain the number actually passed.
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of ReplaceField: pushes the current backing field value to the manager for an
        /// absolute field number, using the same case layout. A new field needs matching cases in
        /// both switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Same offset rule as ReplaceField. With the inherited count at 0, fieldNumber 10
            // provides cPF.
            switch ((fieldNumber - Funcionario.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                // The stored aCESSO is sent without going through its getter, so no load is
                // triggered for slot 0.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aCESSO);
                break;
                case 1:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.aTIVO);
                break;
                case 2:
                // The list reference held in the field is passed as it is, empty or not.
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.atendimento_Agendamentos);
                break;
                case 3:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.cAIXAPADRAO);
                break;
                case 4:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.cARGAHORARIO);
                break;
                case 5:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cARGO);
                break;
                case 6:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cBO);
                break;
                case 7:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cEP);
                break;
                case 8:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cOMPLEMENTO);
                break;
                case 9:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.cONFIGURACAO);
                break;
                case 10:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cPF);
                break;
                case 11:
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.controleProcessos);
                break;
                case 12:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.dATAADMISSAO);
                break;
                case 13:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.dATACADASTRO);
                break;
                case 14:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.dATADEMISSAO);
                break;
                case 15:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.dATANASCIMENTO);
                break;
                case 16:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.dEPARTAMENTO);
                break;
                case 17:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, this.eMITERECIBO);
                break;
                case 18:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.eNCARGOS);
                break;
                case 19:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eNDERECO);
                break;
                case 20:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eSTADOCIVIL);
                break;
                case 21:
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.funcionarioLaudos);
                break;
                case 22:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.hORAENTRADA);
                break;
                case 23:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.hORASAIDA);
                break;
                case 24:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.hORASMES);
                break;
                case 25:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.hORINTERENTRADA);
                break;
                case 26:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this.hORINTERSAIDA);
                break;
                case 27:
                // iD is provided with ProvidedField<int>, the only slot with a plain, non-nullable
                // value type.
                this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.iD);
                break;
                case 28:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.iDCIDADE);
                break;
                case 29:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.iDCIDADENATURAL);
                break;
                case 30:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCAL);
                break;
                case 31:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCALTRABALHOCONJUGE);
                break;
                case 32:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOME);
                break;
                case 33:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMECONJUGE);
                break;
                case 34:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMEMAE);
                break;
                case 35:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMEPAI);
                break;
                case 36:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nUMCARTEIRATRABALHO);
                break;
                case 37:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.nUMERORECIBO);
                break;
                case 38:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.oBSERVACOES);
                break;
                case 39:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.pIS);
                break;
                case 40:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.pORCENTAGEMVALE);
                break;
                case 41:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.rESERVISTA);
                break;
                case 42:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.rG);
                break;
                case 43:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.sALARIOBASE);
                break;
                case 44:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.sALARIOLIQ);
                break;
                case 45:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, this.sALBASE);
                break;
                case 46:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, this.sALFGTS);
                break;
                case 47:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, this.sALINSS);
                break;
                case 48:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sENHA);
                break;
                case 49:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sERIECARTEIRATRABALHO);
                break;
                case 50:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.sSP);
                break;
                case 51:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.tEMPOTOLERANCIA);
                break;
                case 52:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.tITULOELEITOR);
                break;
                case 53:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.tOLERANCIA);
                break;
                case 54:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.vALETRANSPORTE);
                break;
                case 55:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.vALORADICIONAL);
                break;
                case 56:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.zONA);
                break;
                default:
                // Same out-of-range rule as ReplaceField: a field number outside this class's 57
                // slots throws MemberAccessException.
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager act before serialization. Detached objects are serialized with
        /// their fields as stored, and the manager and flags are NonSerialized, so neither is
        /// written.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// Copies the manager's flag value into OpenAccessEnhancedFlags, which then steers every
        /// scalar getter and setter. With no manager the flags keep their current value, which is 0
        /// for a fresh object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            else {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>
        /// Applies ReplaceField to each number in array order. An empty array does nothing and a
        /// null array throws at Length. A duplicate number replaces the same field twice, and an
        /// invalid number throws after earlier fields were already replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Mirror of ReplaceFields for ProvideField, with the same order, empty, null and
        /// partial-failure behavior.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory passed to RegisterType. It returns a bare instance with no manager and no flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Funcionario();
        }

        /// <summary>
        /// Runs once, before Funcionario is first used, and registers the class with the runtime.
        /// The index order of the array below defines the slot numbers that every helper and switch
        /// case relies on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static Funcionario() {
            // 57 matches the array length below, the switch cases 0 to 56, and
            // OpenAccessEnhancedGetManagedFieldCount.
            Funcionario.OpenAccessEnhancedSlotCount = 57;
            // Index i must describe the field that the helpers address as slot i.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[57];
            // Each entry looks up the private instance field by name through reflection and pairs
            // it with the matching property name. Renaming a backing field means changing this
            // string too, or GetField returns null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("aCESSO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ACESSO");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("aTIVO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ATIVO");
            // The collection entries, at indices 2, 11 and 21, take false as their second flag
            // where scalar entries take true. These three are also the slots whose helpers skip
            // the flags check.
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("atendimento_Agendamentos", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Atendimento_Agendamentos");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cAIXAPADRAO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CAIXAPADRAO");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cARGAHORARIO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CARGAHORARIO");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cARGO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CARGO");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cBO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CBO");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cEP", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CEP");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cOMPLEMENTO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "COMPLEMENTO");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cONFIGURACAO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CONFIGURACAO");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("cPF", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "CPF");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("controleProcessos", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ControleProcessos");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("dATAADMISSAO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DATAADMISSAO");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("dATACADASTRO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DATACADASTRO");
            fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("dATADEMISSAO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DATADEMISSAO");
            fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("dATANASCIMENTO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DATANASCIMENTO");
            fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("dEPARTAMENTO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DEPARTAMENTO");
            fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("eMITERECIBO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "EMITERECIBO");
            fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("eNCARGOS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ENCARGOS");
            fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("eNDERECO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ENDERECO");
            fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("eSTADOCIVIL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ESTADOCIVIL");
            fields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("funcionarioLaudos", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "FuncionarioLaudos");
            fields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("hORAENTRADA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HORAENTRADA");
            fields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("hORASAIDA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HORASAIDA");
            fields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("hORASMES", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HORASMES");
            fields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("hORINTERENTRADA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HORINTERENTRADA");
            fields[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("hORINTERSAIDA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HORINTERSAIDA");
            // The key entry is the only one with true as its first flag, and it shares false as
            // its second with the collections. Slot 27 is the int that IntIdentity carries.
            fields[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("iD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "ID");
            fields[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("iDCIDADE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IDCIDADE");
            fields[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("iDCIDADENATURAL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IDCIDADENATURAL");
            fields[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("lOCAL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LOCAL");
            fields[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("lOCALTRABALHOCONJUGE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LOCALTRABALHOCONJUGE");
            fields[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nOME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NOME");
            fields[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nOMECONJUGE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NOMECONJUGE");
            fields[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nOMEMAE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NOMEMAE");
            fields[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nOMEPAI", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NOMEPAI");
            fields[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nUMCARTEIRATRABALHO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMCARTEIRATRABALHO");
            fields[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("nUMERORECIBO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NUMERORECIBO");
            fields[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("oBSERVACOES", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "OBSERVACOES");
            fields[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("pIS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PIS");
            fields[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("pORCENTAGEMVALE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "PORCENTAGEMVALE");
            fields[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("rESERVISTA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "RESERVISTA");
            fields[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("rG", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "RG");
            fields[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sALARIOBASE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALARIOBASE");
            fields[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sALARIOLIQ", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALARIOLIQ");
            fields[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sALBASE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALBASE");
            fields[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sALFGTS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALFGTS");
            fields[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sALINSS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SALINSS");
            fields[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sENHA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SENHA");
            fields[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sERIECARTEIRATRABALHO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SERIECARTEIRATRABALHO");
            fields[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("sSP", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "SSP");
            fields[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("tEMPOTOLERANCIA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TEMPOTOLERANCIA");
            fields[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("tITULOELEITOR", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TITULOELEITOR");
            fields[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("tOLERANCIA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "TOLERANCIA");
            fields[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("vALETRANSPORTE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "VALETRANSPORTE");
            fields[55] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("vALORADICIONAL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "VALORADICIONAL");
            // Last index, 56, pairing zONA with its helpers' slot.
            fields[56] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Funcionario).GetField("zONA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "ZONA");
            // Null means no persistent base class, consistent with
            // OpenAccessEnhancedInheritedFieldCount staying 0.
            System.Type inheritedClass = null;
            // Single-int identity. CopyKeyFieldsFromObjectId and both NewObjectIdInstance
            // overloads build or cast to this type.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Hands over the type, key type, field table, base class and factory in one call,
            // after the whole array has been filled.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Funcionario), idType, fields, inheritedClass, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Returns 57 + 0 = 57, the number of slots this class defines.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (57 + Funcionario.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws MemberAccessException. For this single-int key, the identity is built from
        /// iD by NewObjectIdInstance() instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts id to IntIdentity, so any other IObjectId throws InvalidCastException and null
        /// fails at getKey. It writes iD directly, skipping the key setter and any manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity tid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this.iD = tid.getKey();
        }

        /// <summary>
        /// Builds an IntIdentity from the current iD whether or not a manager is attached. For
        /// example, iD 42 gives an identity for Funcionario with key 42, and a never-set iD gives
        /// key 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Funcionario), this.iD);
        }

        /// <summary>
        /// idString goes to the IntIdentity constructor unchanged; nothing here checks it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Funcionario), idString);
        }

        /// <summary>
        /// Builds a managed instance for a known key. The steps run in a fixed order: attach the
        /// manager, load the flags, then copy the key.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            Funcionario result = new Funcionario();
            // The manager comes first because ReplaceFlags returns early while none is attached.
            // Swapping these two lines would leave the flags at 0, so the getters would read plain
            // fields.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // The key is copied last and written straight into iD, so it is not reported to the
            // manager as a change.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same sequence without a key, so iD keeps its default 0 until it is set or replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Funcionario result = new Funcionario();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are copied only after the manager is in place, for the same reason as in the
            // keyed overload.
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
