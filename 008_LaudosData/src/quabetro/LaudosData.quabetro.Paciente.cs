/*
 * Maps a record of 44 persistent fields onto Telerik OpenAccess by implementing PersistenceCapable
 * by hand. Each private field gets a fixed slot number, and each public property goes through a
 * static Get/Set pair that either uses the field directly or hands the slot to the attached
 * StateManager. Whether the StateManager is asked depends on OpenAccessEnhancedStateManager being
 * non-null and, for string and value slots, on OpenAccessEnhancedFlags; reference and collection
 * slots skip the flags test. In the other direction the StateManager drives
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField, which switch on the same slot
 * numbers. The static constructor registers the field list, an IntIdentity key type and a factory
 * with PersistentClassesRegistry, and OpenAccessEnhancedNewInstance attaches the StateManager,
 * then reads flags, then copies the key. Slot numbers, registry indexes and the count 44 must stay
 * aligned across all of these members.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using System.Reflection;
namespace LaudosData.quabetro
{
    /// <summary>
    /// Each persistent slot is an offset from 0 to 43 added to
    /// OpenAccessEnhancedInheritedFieldCount. The offsets follow the ordinal, case-sensitive order
    /// of the private field names, not their declaration order: aTIVIDADE is 0, atendimentos is 4
    /// because uppercase letters sort before lowercase, iD is 25 and sEXO is 43. A new field needs
    /// one offset used identically in its accessors, in both switches and in the registry array.
    /// Keeping the ordinal order means renumbering every later slot in all four places.
    /// </summary>
    public class Paciente : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field at slot 25. OpenAccessEnhancedGetiD reads it directly in every state, and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it without going through the
        /// StateManager.
        /// </summary>
        private int iD;
        /// <summary>
        /// Slot 35, a string read and written through NOME.
        /// </summary>
        private string nOME;
        /// <summary>
        /// Slot 16, a nullable DateTime, so it is loaded and handed over through the nullable
        /// replace and provide calls rather than the string ones.
        /// </summary>
        private System.Nullable<System.DateTime> dATANASC;
        /// <summary>
        /// Slot 11, a nullable int.
        /// </summary>
        private System.Nullable<int> cODIGORACA;
        /// <summary>
        /// Slot 26, a string.
        /// </summary>
        private string iNICIAISNOME;
        /// <summary>
        /// Slot 33, a string.
        /// </summary>
        private string nATURALIDADE;
        /// <summary>
        /// Slot 34, which sorts after nATURALIDADE because 'S' follows 'I'.
        /// </summary>
        private string nATURALSIGLA;
        /// <summary>
        /// Slot 0, the first offset in both switches and the registry array.
        /// </summary>
        private string aTIVIDADE;
        /// <summary>
        /// Slot 19, a string.
        /// </summary>
        private string eNDERECO;
        /// <summary>
        /// Slot 9, a nullable int kept apart from the cidade1 reference at slot 14. No code in this
        /// class copies one into the other, so setting Cidade1 leaves CIDADE unchanged.
        /// </summary>
        private System.Nullable<int> cIDADE;
        /// <summary>
        /// Slot 5, a string.
        /// </summary>
        private string bAIRRO;
        /// <summary>
        /// Slot 7, a string.
        /// </summary>
        private string cEP;
        /// <summary>
        /// Slot 8, a string.
        /// </summary>
        private string cGCCPF;
        /// <summary>
        /// Slot 29, a string.
        /// </summary>
        private string lOCALTRABALHO;
        /// <summary>
        /// Slot 12, a string.
        /// </summary>
        private string cONJUGE;
        /// <summary>
        /// Slot 31, which follows lOCALTRABALHOPAI because 'C' sorts after 'A' at the first
        /// differing position.
        /// </summary>
        private string lOCALTRABCONJUGE;
        /// <summary>
        /// Slot 1, a string.
        /// </summary>
        private string aTIVIDADECONJUGE;
        /// <summary>
        /// Slot 42, a string.
        /// </summary>
        private string rESPONSAVEL;
        /// <summary>
        /// Slot 38, a string.
        /// </summary>
        private string nOMEPAI;
        /// <summary>
        /// Slot 30, a string.
        /// </summary>
        private string lOCALTRABALHOPAI;
        /// <summary>
        /// Slot 3, a string.
        /// </summary>
        private string aTIVIDADEPAI;
        /// <summary>
        /// Slot 37, a string.
        /// </summary>
        private string nOMEMAE;
        /// <summary>
        /// Slot 32, a string.
        /// </summary>
        private string lOCALTRABMAE;
        /// <summary>
        /// Slot 2, a string.
        /// </summary>
        private string aTIVIDADEMAE;
        /// <summary>
        /// Slot 17, a nullable int stored independently of the string nOMEDENTISTA at slot 36.
        /// </summary>
        private System.Nullable<int> dENTISTA;
        /// <summary>
        /// Slot 20, a string.
        /// </summary>
        private string eSCOLA;
        /// <summary>
        /// Slot 13, a string.
        /// </summary>
        private string cURSO;
        /// <summary>
        /// Slot 23, a string.
        /// </summary>
        private string hORARIO;
        /// <summary>
        /// Slot 21, a string.
        /// </summary>
        private string eSPORTEHOBBY;
        /// <summary>
        /// Slot 18, a string.
        /// </summary>
        private string dIAS;
        /// <summary>
        /// Slot 24, placed right after hORARIO because that name is its prefix.
        /// </summary>
        private string hORARIOE;
        /// <summary>
        /// Slot 22, a string.
        /// </summary>
        private string eSTADOCIVIL;
        /// <summary>
        /// Slot 10, a nullable int.
        /// </summary>
        private System.Nullable<int> cODIGOBARRAS;
        /// <summary>
        /// Slot 15, a nullable DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> dATACADASTRO;
        /// <summary>
        /// Slot 40, a string.
        /// </summary>
        private string oBSERVACOESCENTRO;
        /// <summary>
        /// Slot 43, the last offset. It is a nullable char, so it uses the char form of the
        /// nullable replace and provide calls.
        /// </summary>
        private System.Nullable<char> sEXO;
        /// <summary>
        /// Slot 39, a string.
        /// </summary>
        private string nUMERO;
        /// <summary>
        /// Slot 27, a string.
        /// </summary>
        private string iNSCREST;
        /// <summary>
        /// Slot 36, a string.
        /// </summary>
        private string nOMEDENTISTA;
        /// <summary>
        /// Slot 6. It is registered under the property name CELULAR_SMS, which has an underscore
        /// that the field name lacks.
        /// </summary>
        private string cELULARSMS;
        /// <summary>
        /// Slot 28, a reference to another persistent type. Its accessors ask the StateManager
        /// whenever one is attached, without the flags test used for string and value slots.
        /// </summary>
        private Indicacao indicacao1;
        /// <summary>
        /// Slot 14, a reference with the same access path as indicacao1.
        /// </summary>
        private Cidade cidade1;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// An auto-property outside the 44 registered slots. No accessor, switch case or registry
        /// entry refers to it, so this class never passes its value to the StateManager.
        /// </summary>
        public string Prontuario { get; set; }
        
        /// <summary>
        /// Virtual, like every mapped property here, so an override that touches the backing field
        /// itself would bypass the static accessors and the StateManager. The ID getter never asks
        /// the StateManager, while the setter does whenever one is attached, regardless of flags.
        /// </summary>
        public virtual int ID
        {
            get { return OpenAccessEnhancedGetiD(this); }
            set { OpenAccessEnhancedSetiD(this, value); }
        }
        
        /// <summary>
        /// Slot 35. Reads are answered by the StateManager only for an unloaded slot with positive
        /// flags; writes are routed whenever flags are nonzero and a StateManager exists.
        /// </summary>
        public virtual string NOME
        {
            get { return OpenAccessEnhancedGetnOME(this); }
            set { OpenAccessEnhancedSetnOME(this, value); }
        }
        
        /// <summary>
        /// Slot 16. It returns null when nothing is stored, not DateTime.MinValue, because the
        /// field is nullable in every branch.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATANASC
        {
            get { return OpenAccessEnhancedGetdATANASC(this); }
            set { OpenAccessEnhancedSetdATANASC(this, value); }
        }
        
        /// <summary>
        /// Slot 11, nullable int, using the GetNullableField and SetNullableField path.
        /// </summary>
        public virtual System.Nullable<int> CODIGORACA
        {
            get { return OpenAccessEnhancedGetcODIGORACA(this); }
            set { OpenAccessEnhancedSetcODIGORACA(this, value); }
        }
        
        /// <summary>
        /// Slot 26 through the string accessors.
        /// </summary>
        public virtual string INICIAISNOME
        {
            get { return OpenAccessEnhancedGetiNICIAISNOME(this); }
            set { OpenAccessEnhancedSetiNICIAISNOME(this, value); }
        }
        
        /// <summary>
        /// Slot 33 through the string accessors.
        /// </summary>
        public virtual string NATURALIDADE
        {
            get { return OpenAccessEnhancedGetnATURALIDADE(this); }
            set { OpenAccessEnhancedSetnATURALIDADE(this, value); }
        }
        
        /// <summary>
        /// Slot 34 through the string accessors.
        /// </summary>
        public virtual string NATURALSIGLA
        {
            get { return OpenAccessEnhancedGetnATURALSIGLA(this); }
            set { OpenAccessEnhancedSetnATURALSIGLA(this, value); }
        }
        
        /// <summary>
        /// Slot 0. The full flags and IsLoaded logic is described at
        /// OpenAccessEnhancedGetaTIVIDADE.
        /// </summary>
        public virtual string ATIVIDADE
        {
            get { return OpenAccessEnhancedGetaTIVIDADE(this); }
            set { OpenAccessEnhancedSetaTIVIDADE(this, value); }
        }
        
        /// <summary>
        /// Slot 19 through the string accessors.
        /// </summary>
        public virtual string ENDERECO
        {
            get { return OpenAccessEnhancedGeteNDERECO(this); }
            set { OpenAccessEnhancedSeteNDERECO(this, value); }
        }
        
        /// <summary>
        /// Slot 9, nullable int. It is independent of Cidade1, so the two can disagree unless
        /// callers set both.
        /// </summary>
        public virtual System.Nullable<int> CIDADE
        {
            get { return OpenAccessEnhancedGetcIDADE(this); }
            set { OpenAccessEnhancedSetcIDADE(this, value); }
        }
        
        /// <summary>
        /// Slot 5 through the string accessors.
        /// </summary>
        public virtual string BAIRRO
        {
            get { return OpenAccessEnhancedGetbAIRRO(this); }
            set { OpenAccessEnhancedSetbAIRRO(this, value); }
        }
        
        /// <summary>
        /// Slot 7 through the string accessors.
        /// </summary>
        public virtual string CEP
        {
            get { return OpenAccessEnhancedGetcEP(this); }
            set { OpenAccessEnhancedSetcEP(this, value); }
        }
        
        /// <summary>
        /// Slot 8 through the string accessors.
        /// </summary>
        public virtual string CGCCPF
        {
            get { return OpenAccessEnhancedGetcGCCPF(this); }
            set { OpenAccessEnhancedSetcGCCPF(this, value); }
        }

        /// <summary>
        /// Slot 29 through the string accessors.
        /// </summary>
        public virtual string LOCALTRABALHO
        {
            get { return OpenAccessEnhancedGetlOCALTRABALHO(this); }
            set { OpenAccessEnhancedSetlOCALTRABALHO(this, value); }
        }
        
        /// <summary>
        /// Slot 12 through the string accessors.
        /// </summary>
        public virtual string CONJUGE
        {
            get { return OpenAccessEnhancedGetcONJUGE(this); }
            set { OpenAccessEnhancedSetcONJUGE(this, value); }
        }
        
        /// <summary>
        /// Slot 31 through the string accessors.
        /// </summary>
        public virtual string LOCALTRABCONJUGE
        {
            get { return OpenAccessEnhancedGetlOCALTRABCONJUGE(this); }
            set { OpenAccessEnhancedSetlOCALTRABCONJUGE(this, value); }
        }
        
        /// <summary>
        /// Slot 1 through the string accessors.
        /// </summary>
        public virtual string ATIVIDADECONJUGE
        {
            get { return OpenAccessEnhancedGetaTIVIDADECONJUGE(this); }
            set { OpenAccessEnhancedSetaTIVIDADECONJUGE(this, value); }
        }
        
        /// <summary>
        /// Slot 42 through the string accessors.
        /// </summary>
        public virtual string RESPONSAVEL
        {
            get { return OpenAccessEnhancedGetrESPONSAVEL(this); }
            set { OpenAccessEnhancedSetrESPONSAVEL(this, value); }
        }
        
        /// <summary>
        /// Slot 38 through the string accessors.
        /// </summary>
        public virtual string NOMEPAI
        {
            get { return OpenAccessEnhancedGetnOMEPAI(this); }
            set { OpenAccessEnhancedSetnOMEPAI(this, value); }
        }
        
        /// <summary>
        /// Slot 30 through the string accessors.
        /// </summary>
        public virtual string LOCALTRABALHOPAI
        {
            get { return OpenAccessEnhancedGetlOCALTRABALHOPAI(this); }
            set { OpenAccessEnhancedSetlOCALTRABALHOPAI(this, value); }
        }
        
        /// <summary>
        /// Slot 3 through the string accessors.
        /// </summary>
        public virtual string ATIVIDADEPAI
        {
            get { return OpenAccessEnhancedGetaTIVIDADEPAI(this); }
            set { OpenAccessEnhancedSetaTIVIDADEPAI(this, value); }
        }
        
        /// <summary>
        /// Slot 37 through the string accessors.
        /// </summary>
        public virtual string NOMEMAE
        {
            get { return OpenAccessEnhancedGetnOMEMAE(this); }
            set { OpenAccessEnhancedSetnOMEMAE(this, value); }
        }
        
        /// <summary>
        /// Slot 32 through the string accessors.
        /// </summary>
        public virtual string LOCALTRABMAE
        {
            get { return OpenAccessEnhancedGetlOCALTRABMAE(this); }
            set { OpenAccessEnhancedSetlOCALTRABMAE(this, value); }
        }
        
        /// <summary>
        /// Slot 2 through the string accessors.
        /// </summary>
        public virtual string ATIVIDADEMAE
        {
            get { return OpenAccessEnhancedGetaTIVIDADEMAE(this); }
            set { OpenAccessEnhancedSetaTIVIDADEMAE(this, value); }
        }
        
        /// <summary>
        /// Slot 17, nullable int, stored separately from NOMEDENTISTA.
        /// </summary>
        public virtual System.Nullable<int> DENTISTA
        {
            get { return OpenAccessEnhancedGetdENTISTA(this); }
            set { OpenAccessEnhancedSetdENTISTA(this, value); }
        }
        
        /// <summary>
        /// Slot 20 through the string accessors.
        /// </summary>
        public virtual string ESCOLA
        {
            get { return OpenAccessEnhancedGeteSCOLA(this); }
            set { OpenAccessEnhancedSeteSCOLA(this, value); }
        }
        
        /// <summary>
        /// Slot 13 through the string accessors.
        /// </summary>
        public virtual string CURSO
        {
            get { return OpenAccessEnhancedGetcURSO(this); }
            set { OpenAccessEnhancedSetcURSO(this, value); }
        }
        
        /// <summary>
        /// Slot 23 through the string accessors.
        /// </summary>
        public virtual string HORARIO
        {
            get { return OpenAccessEnhancedGethORARIO(this); }
            set { OpenAccessEnhancedSethORARIO(this, value); }
        }
        
        /// <summary>
        /// Slot 21 through the string accessors.
        /// </summary>
        public virtual string ESPORTEHOBBY
        {
            get { return OpenAccessEnhancedGeteSPORTEHOBBY(this); }
            set { OpenAccessEnhancedSeteSPORTEHOBBY(this, value); }
        }
        
        /// <summary>
        /// Slot 18 through the string accessors.
        /// </summary>
        public virtual string DIAS
        {
            get { return OpenAccessEnhancedGetdIAS(this); }
            set { OpenAccessEnhancedSetdIAS(this, value); }
        }
        
        /// <summary>
        /// Slot 24 through the string accessors.
        /// </summary>
        public virtual string HORARIOE
        {
            get { return OpenAccessEnhancedGethORARIOE(this); }
            set { OpenAccessEnhancedSethORARIOE(this, value); }
        }
        
        /// <summary>
        /// Slot 22 through the string accessors.
        /// </summary>
        public virtual string ESTADOCIVIL
        {
            get { return OpenAccessEnhancedGeteSTADOCIVIL(this); }
            set { OpenAccessEnhancedSeteSTADOCIVIL(this, value); }
        }
        
        /// <summary>
        /// Slot 10, nullable int through the nullable accessors.
        /// </summary>
        public virtual System.Nullable<int> CODIGOBARRAS
        {
            get { return OpenAccessEnhancedGetcODIGOBARRAS(this); }
            set { OpenAccessEnhancedSetcODIGOBARRAS(this, value); }
        }
        
        /// <summary>
        /// Slot 15, nullable DateTime through the nullable accessors.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATACADASTRO
        {
            get { return OpenAccessEnhancedGetdATACADASTRO(this); }
            set { OpenAccessEnhancedSetdATACADASTRO(this, value); }
        }
        
        /// <summary>
        /// Slot 40 through the string accessors.
        /// </summary>
        public virtual string OBSERVACOESCENTRO
        {
            get { return OpenAccessEnhancedGetoBSERVACOESCENTRO(this); }
            set { OpenAccessEnhancedSetoBSERVACOESCENTRO(this, value); }
        }
        
        /// <summary>
        /// Slot 43. A nullable char, so null and any single character are both accepted unchecked.
        /// </summary>
        public virtual System.Nullable<char> SEXO
        {
            get { return OpenAccessEnhancedGetsEXO(this); }
            set { OpenAccessEnhancedSetsEXO(this, value); }
        }
        
        /// <summary>
        /// Slot 39 through the string accessors.
        /// </summary>
        public virtual string NUMERO
        {
            get { return OpenAccessEnhancedGetnUMERO(this); }
            set { OpenAccessEnhancedSetnUMERO(this, value); }
        }
        
        /// <summary>
        /// Slot 27 through the string accessors.
        /// </summary>
        public virtual string INSCREST
        {
            get { return OpenAccessEnhancedGetiNSCREST(this); }
            set { OpenAccessEnhancedSetiNSCREST(this, value); }
        }
        
        /// <summary>
        /// Slot 36 through the string accessors.
        /// </summary>
        public virtual string NOMEDENTISTA
        {
            get { return OpenAccessEnhancedGetnOMEDENTISTA(this); }
            set { OpenAccessEnhancedSetnOMEDENTISTA(this, value); }
        }
        
        /// <summary>
        /// Slot 6. The property name has an underscore that the field cELULARSMS lacks, and the
        /// registry records this property name.
        /// </summary>
        public virtual string CELULAR_SMS
        {
            get { return OpenAccessEnhancedGetcELULARSMS(this); }
            set { OpenAccessEnhancedSetcELULARSMS(this, value); }
        }
        
        /// <summary>
        /// Slot 28. It is a reference, so both directions consult an attached StateManager
        /// regardless of flags.
        /// </summary>
        public virtual Indicacao Indicacao1
        {
            get { return OpenAccessEnhancedGetindicacao1(this); }
            set { OpenAccessEnhancedSetindicacao1(this, value); }
        }
        
        /// <summary>
        /// Slot 14 reference. Assigning it does not update the CIDADE number.
        /// </summary>
        public virtual Cidade Cidade1
        {
            get { return OpenAccessEnhancedGetcidade1(this); }
            set { OpenAccessEnhancedSetcidade1(this, value); }
        }
        
        /// <summary>
        /// Slot 4, read-only. Callers change the contents of the returned list; replacing the list
        /// itself is possible only through the static setter or OpenAccessEnhancedReplaceField.
        /// </summary>
        public virtual System.Collections.Generic.IList<Atendimento> Atendimentos
        {
            get { return OpenAccessEnhancedGetatendimentos(this); }
        }
        
        /// <summary>
        /// Slot 41, read-only, with the same rules as Atendimentos.
        /// </summary>
        public virtual System.Collections.Generic.IList<PacienteContato> PacienteContatos
        {
            get { return OpenAccessEnhancedGetpacienteContatos(this); }
        }
        
        #region Class Code
        /// <summary>
        /// These initializers run on every construction, including through
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance, so a detached object
        /// starts with empty lists rather than null. OpenAccessEnhancedReplaceField can later
        /// overwrite them.
        /// </summary>
        private IList<Atendimento> atendimentos = new List<Atendimento>();
        private IList<PacienteContato> pacienteContatos = new List<PacienteContato>();
        #endregion Class Code
        
        #region OpenAccess-Persistence-Code       
        
        /// <summary>
        /// Parameterless and empty. Both factory paths below rely on it and then attach state
        /// themselves; an object built here has no StateManager and flags 0.
        /// </summary>
        public Paciente()
        {
        }

        /// <summary>
        /// Returns false for a transient object with no StateManager; otherwise the attached
        /// StateManager's IsPersistent decides.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        /// <summary>
        /// Returns false without a StateManager; otherwise it forwards to IsTransactional of the
        /// attached one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        /// <summary>
        /// An object created with new Paciente() and never attached reports false here, because the
        /// null check answers before any StateManager is asked.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// Takes a field name, not a slot number as the accessors do. It returns false when
        /// transient, whatever the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        /// <summary>
        /// Returns false when transient; otherwise the StateManager's IsDeleted answers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Marks a field, by name, as changed. It does nothing when no StateManager is attached, so
        /// on a transient object the call is dropped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null rather than throwing when transient, so callers must check the result
        /// before using it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns the object id held by the StateManager, or null when transient.
        /// OpenAccessEnhancedNewObjectIdInstance, by contrast, builds an id from iD without any
        /// StateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }   

        #region Generated Code
        /// <summary>
        /// Reads slot 0. The StateManager is asked only when flags are greater than 0 and one is
        /// attached; then IsLoaded decides. A loaded slot returns aTIVIDADE directly, and an
        /// unloaded one returns whatever GetStringField gives back when handed the current
        /// aTIVIDADE. This method never writes the field; only OpenAccessEnhancedReplaceField does.
        /// On an object from new Paciente(), flags are 0, so the field is returned at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaTIVIDADE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 0 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.aTIVIDADE);
                    }
                }
            }
            return owner.aTIVIDADE;
        }
        
        /// <summary>
        /// Writes slot 0. With nonzero flags and a StateManager, SetStringField receives the old
        /// and new values and the method returns without assigning the field. Flags of 0, as on a
        /// freshly constructed object, or a missing StateManager assign directly. Because this test
        /// is != 0 while the getter's is &gt; 0, negative flags route writes but not reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaTIVIDADE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.aTIVIDADE, value);
                    return;
                }
            }
            owner.aTIVIDADE = value;
        }
        /// <summary>
        /// Reads slot 1. GetStringField answers only in the one case where flags are above 0, a
        /// StateManager is attached and the slot is unloaded; any other combination returns
        /// aTIVIDADECONJUGE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaTIVIDADECONJUGE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 1 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.aTIVIDADECONJUGE);
                    }
                }
            }
            return owner.aTIVIDADECONJUGE;
        }
        
        /// <summary>
        /// Writes slot 1. It is routed to SetStringField with the old and new text when flags are
        /// nonzero and a StateManager exists; otherwise the value is stored in aTIVIDADECONJUGE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaTIVIDADECONJUGE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.aTIVIDADECONJUGE, value);
                    return;
                }
            }
            owner.aTIVIDADECONJUGE = value;
        }
        /// <summary>
        /// Reads slot 2. When the StateManager answers, the current aTIVIDADEMAE is only passed to
        /// it and is not overwritten here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaTIVIDADEMAE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 2 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.aTIVIDADEMAE);
                    }
                }
            }
            return owner.aTIVIDADEMAE;
        }
        
        /// <summary>
        /// Writes slot 2. The routed branch returns early, so aTIVIDADEMAE in this object changes
        /// only if OpenAccessEnhancedReplaceField is later called for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaTIVIDADEMAE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.aTIVIDADEMAE, value);
                    return;
                }
            }
            owner.aTIVIDADEMAE = value;
        }
        /// <summary>
        /// Reads slot 3. With the inherited count at 0, the absolute number 3 + 0 = 3 is what
        /// IsLoaded and GetStringField receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaTIVIDADEPAI(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 3 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.aTIVIDADEPAI);
                    }
                }
            }
            return owner.aTIVIDADEPAI;
        }
        
        /// <summary>
        /// Writes slot 3. The absolute number is computed inline in the SetStringField call rather
        /// than in a local, but it equals the getter's.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaTIVIDADEPAI(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.aTIVIDADEPAI, value);
                    return;
                }
            }
            owner.aTIVIDADEPAI = value;
        }
        /// <summary>
        /// Reads the collection at slot 4 without any flags test. If a StateManager is attached and
        /// the slot is unloaded, GetObjectField is given the current list and its result is cast to
        /// IList&lt;Atendimento&gt;. A null result passes the cast, while any other type throws
        /// InvalidCastException. Without a StateManager the list from the field initializer is
        /// returned, so a new object yields an empty list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<Atendimento> OpenAccessEnhancedGetatendimentos(Paciente owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                int field = 4 + OpenAccessEnhancedInheritedFieldCount; 
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    return (System.Collections.Generic.IList<Atendimento>)OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.atendimentos);
                }
            }
            return owner.atendimentos;
        }
        
        /// <summary>
        /// Replaces the whole list at slot 4. Like the other reference slots, it ignores flags and
        /// calls SetObjectField whenever a StateManager is attached. The Atendimentos property has
        /// no setter, so only this method and OpenAccessEnhancedReplaceField swap the list object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetatendimentos(Paciente owner, IList<Atendimento> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.atendimentos, (object)value);
                return;
            }
            owner.atendimentos = value;
        }
        /// <summary>
        /// Reads slot 5. It follows the string pattern: an answer comes from the StateManager only
        /// for an unloaded slot under positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbAIRRO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 5 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.bAIRRO);
                    }
                }
            }
            return owner.bAIRRO;
        }
        
        /// <summary>
        /// Writes slot 5. A null value is passed or stored like any other string, with no check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbAIRRO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.bAIRRO, value);
                    return;
                }
            }
            owner.bAIRRO = value;
        }
        /// <summary>
        /// Reads slot 6. The field is cELULARSMS, while the property and the registry both use
        /// CELULAR_SMS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcELULARSMS(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 6 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.cELULARSMS);
                    }
                }
            }
            return owner.cELULARSMS;
        }
        
        /// <summary>
        /// Writes slot 6. It is routed only when flags are nonzero and a StateManager exists;
        /// otherwise cELULARSMS is assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcELULARSMS(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.cELULARSMS, value);
                    return;
                }
            }
            owner.cELULARSMS = value;
        }
        /// <summary>
        /// Reads slot 7, which sits before cGCCPF because ordinal 'E' precedes 'G'.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcEP(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 7 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.cEP);
                    }
                }
            }
            return owner.cEP;
        }
        
        /// <summary>
        /// Writes slot 7. SetStringField receives both the previous cEP and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcEP(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.cEP, value);
                    return;
                }
            }
            owner.cEP = value;
        }
        /// <summary>
        /// Reads slot 8, falling back to cGCCPF whenever flags are not positive or the slot is
        /// loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcGCCPF(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 8 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.cGCCPF);
                    }
                }
            }
            return owner.cGCCPF;
        }
        
        /// <summary>
        /// Writes slot 8, assigning cGCCPF directly when flags are 0 or no StateManager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcGCCPF(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.cGCCPF, value);
                    return;
                }
            }
            owner.cGCCPF = value;
        }
        /// <summary>
        /// Nullable reader for slot 9. GetNullableField returns the int? type of the field, so no
        /// cast is needed here, unlike the object slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcIDADE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 9 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.cIDADE);
                    }
                }
            }
            return owner.cIDADE;
        }
        
        /// <summary>
        /// Writes slot 9 through SetNullableField. Null is a legal value and is passed or stored
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcIDADE(Paciente owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.cIDADE, value);
                    return;
                }
            }
            owner.cIDADE = value;
        }
        /// <summary>
        /// Reads nullable slot 10. The current cODIGOBARRAS is handed to GetNullableField only when
        /// the slot is unloaded under positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcODIGOBARRAS(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 10 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.cODIGOBARRAS);
                    }
                }
            }
            return owner.cODIGOBARRAS;
        }
        
        /// <summary>
        /// Writes nullable slot 10, routed to SetNullableField under nonzero flags and an attached
        /// StateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcODIGOBARRAS(Paciente owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.cODIGOBARRAS, value);
                    return;
                }
            }
            owner.cODIGOBARRAS = value;
        }
        /// <summary>
        /// Reads nullable slot 11, the last of the three int? slots that sort under 'c'.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetcODIGORACA(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 11 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.cODIGORACA);
                    }
                }
            }
            return owner.cODIGORACA;
        }
        
        /// <summary>
        /// Writes nullable slot 11; the direct branch stores the int? as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcODIGORACA(Paciente owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.cODIGORACA, value);
                    return;
                }
            }
            owner.cODIGORACA = value;
        }
        /// <summary>
        /// Reads slot 12 for cONJUGE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcONJUGE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 12 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.cONJUGE);
                    }
                }
            }
            return owner.cONJUGE;
        }
        
        /// <summary>
        /// Writes slot 12 for cONJUGE, with the old value passed alongside the new one when routed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcONJUGE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner.cONJUGE, value);
                    return;
                }
            }
            owner.cONJUGE = value;
        }
        /// <summary>
        /// Reads slot 13. cURSO sorts before cidade1 because uppercase 'U' precedes lowercase 'i'
        /// in ordinal order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcURSO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 13 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.cURSO);
                    }
                }
            }
            return owner.cURSO;
        }
        
        /// <summary>
        /// Writes slot 13 for cURSO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcURSO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.cURSO, value);
                    return;
                }
            }
            owner.cURSO = value;
        }
        /// <summary>
        /// Reads the reference at slot 14. It ignores flags, asks GetObjectField when a
        /// StateManager is attached and the slot is unloaded, and casts the result to Cidade, which
        /// throws InvalidCastException for any other non-null type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Cidade OpenAccessEnhancedGetcidade1(Paciente owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                int field = 14 + OpenAccessEnhancedInheritedFieldCount; 
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    return (Cidade)OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.cidade1);
                }
            }
            return owner.cidade1;
        }
        
        /// <summary>
        /// Writes the reference at slot 14. The value is boxed to object for SetObjectField, and
        /// cIDADE at slot 9 is not touched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcidade1(Paciente owner, Cidade value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner.cidade1, (object)value);
                return;
            }
            owner.cidade1 = value;
        }
        /// <summary>
        /// Reads nullable DateTime slot 15 through GetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATACADASTRO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 15 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.dATACADASTRO);
                    }
                }
            }
            return owner.dATACADASTRO;
        }
        
        /// <summary>
        /// Writes nullable DateTime slot 15. Null passes through both branches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATACADASTRO(Paciente owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner.dATACADASTRO, value);
                    return;
                }
            }
            owner.dATACADASTRO = value;
        }
        /// <summary>
        /// Reads nullable DateTime slot 16 for dATANASC.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATANASC(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 16 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.dATANASC);
                    }
                }
            }
            return owner.dATANASC;
        }
        
        /// <summary>
        /// Writes slot 16, routed when flags are nonzero and a StateManager exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATANASC(Paciente owner, System.Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner.dATANASC, value);
                    return;
                }
            }
            owner.dATANASC = value;
        }
        /// <summary>
        /// Reads nullable int slot 17 for dENTISTA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGetdENTISTA(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 17 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.dENTISTA);
                    }
                }
            }
            return owner.dENTISTA;
        }
        
        /// <summary>
        /// Writes nullable int slot 17. No link to nOMEDENTISTA is kept here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdENTISTA(Paciente owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner.dENTISTA, value);
                    return;
                }
            }
            owner.dENTISTA = value;
        }
        /// <summary>
        /// Reads slot 18 for dIAS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdIAS(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 18 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.dIAS);
                    }
                }
            }
            return owner.dIAS;
        }
        
        /// <summary>
        /// Writes slot 18 for dIAS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdIAS(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner.dIAS, value);
                    return;
                }
            }
            owner.dIAS = value;
        }
        /// <summary>
        /// Reads slot 19 for eNDERECO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteNDERECO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 19 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.eNDERECO);
                    }
                }
            }
            return owner.eNDERECO;
        }
        
        /// <summary>
        /// Writes slot 19 for eNDERECO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteNDERECO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner.eNDERECO, value);
                    return;
                }
            }
            owner.eNDERECO = value;
        }
        /// <summary>
        /// Reads slot 20 for eSCOLA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteSCOLA(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 20 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.eSCOLA);
                    }
                }
            }
            return owner.eSCOLA;
        }
        
        /// <summary>
        /// Writes slot 20 for eSCOLA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteSCOLA(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner.eSCOLA, value);
                    return;
                }
            }
            owner.eSCOLA = value;
        }
        /// <summary>
        /// Reads slot 21 for eSPORTEHOBBY.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteSPORTEHOBBY(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 21 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.eSPORTEHOBBY);
                    }
                }
            }
            return owner.eSPORTEHOBBY;
        }
        
        /// <summary>
        /// Writes slot 21 for eSPORTEHOBBY.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteSPORTEHOBBY(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner.eSPORTEHOBBY, value);
                    return;
                }
            }
            owner.eSPORTEHOBBY = value;
        }
        /// <summary>
        /// Reads slot 22 for eSTADOCIVIL.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteSTADOCIVIL(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 22 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.eSTADOCIVIL);
                    }
                }
            }
            return owner.eSTADOCIVIL;
        }
        
        /// <summary>
        /// Writes slot 22 for eSTADOCIVIL.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteSTADOCIVIL(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner.eSTADOCIVIL, value);
                    return;
                }
            }
            owner.eSTADOCIVIL = value;
        }
        /// <summary>
        /// Reads slot 23 for hORARIO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethORARIO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 23 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.hORARIO);
                    }
                }
            }
            return owner.hORARIO;
        }
        
        /// <summary>
        /// Writes slot 23 for hORARIO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORARIO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner.hORARIO, value);
                    return;
                }
            }
            owner.hORARIO = value;
        }
        /// <summary>
        /// Reads slot 24 for hORARIOE, one offset after hORARIO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethORARIOE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 24 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.hORARIOE);
                    }
                }
            }
            return owner.hORARIOE;
        }
        
        /// <summary>
        /// Writes slot 24 for hORARIOE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethORARIOE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner.hORARIOE, value);
                    return;
                }
            }
            owner.hORARIOE = value;
        }
        /// <summary>
        /// Returns iD in every state. Reading the key therefore never calls IsLoaded or any other
        /// StateManager method, even for an unloaded object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetiD(Paciente owner)
        {
            return owner.iD;
        }
        
        /// <summary>
        /// Writes key slot 25. There is no flags test, and it uses the plain generic SetField
        /// rather than a string or nullable variant, because iD is a non-nullable int. Without a
        /// StateManager the field is set directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Paciente owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.SetField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner.iD, value);
                return;
            }
            owner.iD = value;
        }
        /// <summary>
        /// Reads slot 26 for iNICIAISNOME.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNICIAISNOME(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 26 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.iNICIAISNOME);
                    }
                }
            }
            return owner.iNICIAISNOME;
        }
        
        /// <summary>
        /// Writes slot 26 for iNICIAISNOME.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNICIAISNOME(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner.iNICIAISNOME, value);
                    return;
                }
            }
            owner.iNICIAISNOME = value;
        }
        /// <summary>
        /// Reads slot 27 for iNSCREST.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNSCREST(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 27 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.iNSCREST);
                    }
                }
            }
            return owner.iNSCREST;
        }
        
        /// <summary>
        /// Writes slot 27 for iNSCREST.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNSCREST(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner.iNSCREST, value);
                    return;
                }
            }
            owner.iNSCREST = value;
        }
        /// <summary>
        /// Reads the reference at slot 28. It has no flags test, and the GetObjectField result is
        /// cast to Indicacao, so a null result stays null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Indicacao OpenAccessEnhancedGetindicacao1(Paciente owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                int field = 28 + OpenAccessEnhancedInheritedFieldCount; 
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    return (Indicacao)OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.indicacao1);
                }
            }
            return owner.indicacao1;
        }
        
        /// <summary>
        /// Writes the reference at slot 28 through SetObjectField whenever a StateManager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindicacao1(Paciente owner, Indicacao value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner.indicacao1, (object)value);
                return;
            }
            owner.indicacao1 = value;
        }
        /// <summary>
        /// Reads slot 29 for lOCALTRABALHO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCALTRABALHO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 29 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.lOCALTRABALHO);
                    }
                }
            }
            return owner.lOCALTRABALHO;
        }
        
        /// <summary>
        /// Writes slot 29 for lOCALTRABALHO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCALTRABALHO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner.lOCALTRABALHO, value);
                    return;
                }
            }
            owner.lOCALTRABALHO = value;
        }
        /// <summary>
        /// Reads slot 30 for lOCALTRABALHOPAI.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCALTRABALHOPAI(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 30 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.lOCALTRABALHOPAI);
                    }
                }
            }
            return owner.lOCALTRABALHOPAI;
        }
        
        /// <summary>
        /// Writes slot 30 for lOCALTRABALHOPAI.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCALTRABALHOPAI(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner.lOCALTRABALHOPAI, value);
                    return;
                }
            }
            owner.lOCALTRABALHOPAI = value;
        }
        /// <summary>
        /// Reads slot 31 for lOCALTRABCONJUGE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCALTRABCONJUGE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 31 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.lOCALTRABCONJUGE);
                    }
                }
            }
            return owner.lOCALTRABCONJUGE;
        }
        
        /// <summary>
        /// Writes slot 31 for lOCALTRABCONJUGE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCALTRABCONJUGE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner.lOCALTRABCONJUGE, value);
                    return;
                }
            }
            owner.lOCALTRABCONJUGE = value;
        }
        /// <summary>
        /// Reads slot 32 for lOCALTRABMAE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlOCALTRABMAE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 32 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.lOCALTRABMAE);
                    }
                }
            }
            return owner.lOCALTRABMAE;
        }
        
        /// <summary>
        /// Writes slot 32 for lOCALTRABMAE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlOCALTRABMAE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner.lOCALTRABMAE, value);
                    return;
                }
            }
            owner.lOCALTRABMAE = value;
        }
        /// <summary>
        /// Reads slot 33 for nATURALIDADE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnATURALIDADE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 33 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nATURALIDADE);
                    }
                }
            }
            return owner.nATURALIDADE;
        }
        
        /// <summary>
        /// Writes slot 33 for nATURALIDADE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnATURALIDADE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner.nATURALIDADE, value);
                    return;
                }
            }
            owner.nATURALIDADE = value;
        }
        /// <summary>
        /// Reads slot 34 for nATURALSIGLA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnATURALSIGLA(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 34 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nATURALSIGLA);
                    }
                }
            }
            return owner.nATURALSIGLA;
        }
        
        /// <summary>
        /// Writes slot 34 for nATURALSIGLA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnATURALSIGLA(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner.nATURALSIGLA, value);
                    return;
                }
            }
            owner.nATURALSIGLA = value;
        }
        /// <summary>
        /// Reads slot 35. GetStringField is called with 35 + 0 = 35 and the current nOME when the
        /// slot is unloaded under positive flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOME(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 35 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nOME);
                    }
                }
            }
            return owner.nOME;
        }
        
        /// <summary>
        /// Writes slot 35. SetStringField gets the old nOME and the new value, and the field itself
        /// is left alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOME(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner.nOME, value);
                    return;
                }
            }
            owner.nOME = value;
        }
        /// <summary>
        /// Reads slot 36 for nOMEDENTISTA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMEDENTISTA(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 36 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nOMEDENTISTA);
                    }
                }
            }
            return owner.nOMEDENTISTA;
        }
        
        /// <summary>
        /// Writes slot 36 for nOMEDENTISTA.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMEDENTISTA(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner.nOMEDENTISTA, value);
                    return;
                }
            }
            owner.nOMEDENTISTA = value;
        }
        /// <summary>
        /// Reads slot 37 for nOMEMAE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMEMAE(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 37 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nOMEMAE);
                    }
                }
            }
            return owner.nOMEMAE;
        }
        
        /// <summary>
        /// Writes slot 37 for nOMEMAE.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMEMAE(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner.nOMEMAE, value);
                    return;
                }
            }
            owner.nOMEMAE = value;
        }
        /// <summary>
        /// Reads slot 38 for nOMEPAI.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnOMEPAI(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 38 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nOMEPAI);
                    }
                }
            }
            return owner.nOMEPAI;
        }
        
        /// <summary>
        /// Writes slot 38 for nOMEPAI.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOMEPAI(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner.nOMEPAI, value);
                    return;
                }
            }
            owner.nOMEPAI = value;
        }
        /// <summary>
        /// Reads slot 39 for nUMERO, a string even though other counters in this class are ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnUMERO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 39 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.nUMERO);
                    }
                }
            }
            return owner.nUMERO;
        }
        
        /// <summary>
        /// Writes slot 39 for nUMERO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnUMERO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner.nUMERO, value);
                    return;
                }
            }
            owner.nUMERO = value;
        }
        /// <summary>
        /// Reads slot 40 for oBSERVACOESCENTRO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetoBSERVACOESCENTRO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 40 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.oBSERVACOESCENTRO);
                    }
                }
            }
            return owner.oBSERVACOESCENTRO;
        }
        
        /// <summary>
        /// Writes slot 40 for oBSERVACOESCENTRO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoBSERVACOESCENTRO(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner.oBSERVACOESCENTRO, value);
                    return;
                }
            }
            owner.oBSERVACOESCENTRO = value;
        }
        /// <summary>
        /// Reads the collection at slot 41 with the same rules as atendimentos. There is no flags
        /// test, the result is cast to IList&lt;PacienteContato&gt;, and a detached object gets its
        /// initializer-created empty list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<PacienteContato> OpenAccessEnhancedGetpacienteContatos(Paciente owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                int field = 41 + OpenAccessEnhancedInheritedFieldCount; 
                if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                {
                    return (System.Collections.Generic.IList<PacienteContato>)OpenAccessEnhancedStateManager.GetObjectField(owner, field, owner.pacienteContatos);
                }
            }
            return owner.pacienteContatos;
        }
        
        /// <summary>
        /// Replaces the list at slot 41. There is no public setter, so this method and
        /// OpenAccessEnhancedReplaceField are the only ways to swap it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpacienteContatos(Paciente owner, IList<PacienteContato> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.SetObjectField(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner.pacienteContatos, (object)value);
                return;
            }
            owner.pacienteContatos = value;
        }
        /// <summary>
        /// Reads slot 42 for rESPONSAVEL.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrESPONSAVEL(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 42 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetStringField(owner, field, owner.rESPONSAVEL);
                    }
                }
            }
            return owner.rESPONSAVEL;
        }
        
        /// <summary>
        /// Writes slot 42 for rESPONSAVEL.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrESPONSAVEL(Paciente owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetStringField(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner.rESPONSAVEL, value);
                    return;
                }
            }
            owner.rESPONSAVEL = value;
        }
        /// <summary>
        /// Reads the last slot, 43. GetNullableField returns a char? matching sEXO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGetsEXO(Paciente owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    int field = 43 + OpenAccessEnhancedInheritedFieldCount; 
                    if (!OpenAccessEnhancedStateManager.IsLoaded(owner, field))
                    {
                        return OpenAccessEnhancedStateManager.GetNullableField(owner, field, owner.sEXO);
                    }
                }
            }
            return owner.sEXO;
        }
        
        /// <summary>
        /// Writes slot 43. Any char or null is accepted without a range check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsEXO(Paciente owner, System.Nullable<char> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null)
                {
                    OpenAccessEnhancedStateManager.SetNullableField(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner.sEXO, value);
                    return;
                }
            }
            owner.sEXO = value;
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Attaches or swaps the StateManager. If one is already attached, its
        /// ReplacingStateManager is asked what the new one should be and that return value is
        /// stored, so the current manager decides. Only a detached object takes the argument as
        /// given, null included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Loads one slot from the StateManager straight into its backing field, bypassing the Set
        /// accessors, so no Set call goes back to the StateManager. fieldNumber is absolute, and
        /// the inherited count is subtracted to get the case. For example, fieldNumber 35 gives
        /// case 35 and nOME = ReplacingStringField(this, 35). A StateManager must be attached, or a
        /// valid case throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.aTIVIDADE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.aTIVIDADECONJUGE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.aTIVIDADEMAE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this.aTIVIDADEPAI = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Collections and references come from ReplacingObjectField and are cast. A result
                // of another type throws InvalidCastException and leaves the field unchanged.
                case 4:
                    this.atendimentos = (System.Collections.Generic.IList<Atendimento>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this.bAIRRO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this.cELULARSMS = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this.cEP = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this.cGCCPF = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Nullable slots use the generic ReplacingNullableField instantiated with the
                // underlying type, int here and DateTime or char below.
                case 9:
                    this.cIDADE = (Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 10:
                    this.cODIGOBARRAS = (Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 11:
                    this.cODIGORACA = (Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 12:
                    this.cONJUGE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    this.cURSO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this.cidade1 = (Cidade)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 15:
                    this.dATACADASTRO = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 16:
                    this.dATANASC = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 17:
                    this.dENTISTA = (Nullable<int>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 18:
                    this.dIAS = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 19:
                    this.eNDERECO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 20:
                    this.eSCOLA = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 21:
                    this.eSPORTEHOBBY = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 22:
                    this.eSTADOCIVIL = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 23:
                    this.hORARIO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 24:
                    this.hORARIOE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // The key uses ReplacingField<int> with no cast, matching the SetField call in its
                // setter.
                case 25:
                    this.iD = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 26:
                    this.iNICIAISNOME = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 27:
                    this.iNSCREST = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 28:
                    this.indicacao1 = (Indicacao)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 29:
                    this.lOCALTRABALHO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 30:
                    this.lOCALTRABALHOPAI = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 31:
                    this.lOCALTRABCONJUGE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 32:
                    this.lOCALTRABMAE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 33:
                    this.nATURALIDADE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 34:
                    this.nATURALSIGLA = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 35:
                    this.nOME = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 36:
                    this.nOMEDENTISTA = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 37:
                    this.nOMEMAE = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 38:
                    this.nOMEPAI = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 39:
                    this.nUMERO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 40:
                    this.oBSERVACOESCENTRO = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 41:
                    this.pacienteContatos = (System.Collections.Generic.IList<PacienteContato>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 42:
                    this.rESPONSAVEL = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 43:
                    this.sEXO = (Nullable<char>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<char>(this, fieldNumber);
                    break;
                // Any offset without a case, negative ones included, ends here with
                // MemberAccessException before the StateManager is touched.
                default:
                    throw (new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"));
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: reads one backing field and passes its
        /// current value to the StateManager. It skips the Get accessors, so no IsLoaded check runs
        /// and this object's fields stay as they are. For example, fieldNumber 4 passes the
        /// atendimentos list itself, boxed to object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aTIVIDADE);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aTIVIDADECONJUGE);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aTIVIDADEMAE);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.aTIVIDADEPAI);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.atendimentos);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.bAIRRO);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cELULARSMS);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cEP);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cGCCPF);
                    break;
                // The explicit Nullable<int> cast does not change the value, and a null field is
                // passed as null.
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, (Nullable<int>)this.cIDADE);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, (Nullable<int>)this.cODIGOBARRAS);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, (Nullable<int>)this.cODIGORACA);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cONJUGE);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cURSO);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.cidade1);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, (Nullable<System.DateTime>)this.dATACADASTRO);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, (Nullable<System.DateTime>)this.dATANASC);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, (Nullable<int>)this.dENTISTA);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.dIAS);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eNDERECO);
                    break;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eSCOLA);
                    break;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eSPORTEHOBBY);
                    break;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.eSTADOCIVIL);
                    break;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.hORARIO);
                    break;
                case 24:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.hORARIOE);
                    break;
                // The key is provided through ProvidedField<int>, the same non-nullable generic
                // form used to replace it.
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.iD);
                    break;
                case 26:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.iNICIAISNOME);
                    break;
                case 27:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.iNSCREST);
                    break;
                case 28:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.indicacao1);
                    break;
                case 29:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCALTRABALHO);
                    break;
                case 30:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCALTRABALHOPAI);
                    break;
                case 31:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCALTRABCONJUGE);
                    break;
                case 32:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.lOCALTRABMAE);
                    break;
                case 33:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nATURALIDADE);
                    break;
                case 34:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nATURALSIGLA);
                    break;
                case 35:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOME);
                    break;
                case 36:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMEDENTISTA);
                    break;
                case 37:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMEMAE);
                    break;
                case 38:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nOMEPAI);
                    break;
                case 39:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.nUMERO);
                    break;
                case 40:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.oBSERVACOESCENTRO);
                    break;
                case 41:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.pacienteContatos);
                    break;
                case 42:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.rESPONSAVEL);
                    break;
                case 43:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<char>(this, fieldNumber, (Nullable<char>)this.sEXO);
                    break;
                // Offsets outside 0 to 43 throw MemberAccessException here without calling the
                // StateManager.
                default:
                    throw (new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"));
            }
        }
        
        /// <summary>
        /// Lets the attached StateManager act on the object before serialization. A transient
        /// object skips this, and the StateManager and flags fields are NonSerialized in either
        /// case.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// The only member here that changes flags, taking the value from ReplacingFlags. It does
        /// nothing without a StateManager, so it has effect only after
        /// OpenAccessEnhancedReplaceStateManager has attached one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, a duplicate
        /// number is replaced twice, and a null array throws NullReferenceException at Length. If
        /// one number throws, the slots before it in the array have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            int num = 0;
            while (num < fieldNumbers.Length)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[num]);
                num++;
            }
        }
        
        /// <summary>
        /// Provides each listed slot in array order, with the same handling of empty, duplicate and
        /// null input as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            int num = 0;
            while (num < fieldNumbers.Length)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[num]);
                num++;
            }
        }
        
        /// <summary>
        /// Factory handed to RegisterType as a CreateInstance delegate. It returns a detached
        /// object with flags 0 and empty lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Paciente();
        }
        
        /// <summary>
        /// Runs once, before the class is first used, and registers the type with
        /// PersistentClassesRegistry, so the runtime receives its 44 slots, its key type and its
        /// factory in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static Paciente()
        {
            // Must equal the registry array length, the highest switch case plus one and the value
            // from OpenAccessEnhancedGetManagedFieldCount; all four change together.
            OpenAccessEnhancedSlotCount = 44;
            // The index in this array is the slot offset, so entry n must describe the same field
            // as case n in both switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[44];
            // Each entry holds the private field found by name through reflection, three booleans
            // and the public property name. GetField returns null if the name string no longer
            // matches a field. String and nullable slots all use false, true, false.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("aTIVIDADE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ATIVIDADE");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("aTIVIDADECONJUGE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ATIVIDADECONJUGE");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("aTIVIDADEMAE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ATIVIDADEMAE");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("aTIVIDADEPAI", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ATIVIDADEPAI");
            // A collection slot. Its second boolean is false, as for cidade1, indicacao1 and
            // pacienteContatos, and these four are exactly the slots whose accessors skip the
            // flags test.
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("atendimentos", BindingFlags.NonPublic | BindingFlags.Instance),false,false, false,"Atendimentos");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("bAIRRO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"BAIRRO");
            // The last argument is the property name CELULAR_SMS, not the field name cELULARSMS.
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cELULARSMS", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CELULAR_SMS");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cEP", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CEP");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cGCCPF", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CGCCPF");
            registryFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cIDADE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CIDADE");
            registryFieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cODIGOBARRAS", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CODIGOBARRAS");
            registryFieldInfos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cODIGORACA", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CODIGORACA");
            registryFieldInfos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cONJUGE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CONJUGE");
            registryFieldInfos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cURSO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"CURSO");
            // The reference slot cidade1 is registered under its property name Cidade1, with the
            // second boolean false.
            registryFieldInfos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("cidade1", BindingFlags.NonPublic | BindingFlags.Instance),false,false, false,"Cidade1");
            registryFieldInfos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("dATACADASTRO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"DATACADASTRO");
            registryFieldInfos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("dATANASC", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"DATANASC");
            registryFieldInfos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("dENTISTA", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"DENTISTA");
            registryFieldInfos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("dIAS", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"DIAS");
            registryFieldInfos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("eNDERECO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ENDERECO");
            registryFieldInfos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("eSCOLA", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ESCOLA");
            registryFieldInfos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("eSPORTEHOBBY", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ESPORTEHOBBY");
            registryFieldInfos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("eSTADOCIVIL", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"ESTADOCIVIL");
            registryFieldInfos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("hORARIO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"HORARIO");
            registryFieldInfos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("hORARIOE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"HORARIOE");
            // iD is the only entry whose first boolean is true, and the only one besides the four
            // reference slots whose second boolean is false.
            registryFieldInfos[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("iD", BindingFlags.NonPublic | BindingFlags.Instance),true,false, false,"ID");
            registryFieldInfos[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("iNICIAISNOME", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"INICIAISNOME");
            registryFieldInfos[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("iNSCREST", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"INSCREST");
            // The reference slot indicacao1 uses the same boolean pattern as cidade1.
            registryFieldInfos[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("indicacao1", BindingFlags.NonPublic | BindingFlags.Instance),false,false, false,"Indicacao1");
            registryFieldInfos[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("lOCALTRABALHO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"LOCALTRABALHO");
            registryFieldInfos[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("lOCALTRABALHOPAI", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"LOCALTRABALHOPAI");
            registryFieldInfos[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("lOCALTRABCONJUGE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"LOCALTRABCONJUGE");
            registryFieldInfos[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("lOCALTRABMAE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"LOCALTRABMAE");
            registryFieldInfos[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nATURALIDADE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NATURALIDADE");
            registryFieldInfos[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nATURALSIGLA", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NATURALSIGLA");
            registryFieldInfos[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nOME", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NOME");
            registryFieldInfos[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nOMEDENTISTA", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NOMEDENTISTA");
            registryFieldInfos[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nOMEMAE", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NOMEMAE");
            registryFieldInfos[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nOMEPAI", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NOMEPAI");
            registryFieldInfos[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("nUMERO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"NUMERO");
            registryFieldInfos[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("oBSERVACOESCENTRO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"OBSERVACOESCENTRO");
            // The second collection slot, matching the pattern of entry 4.
            registryFieldInfos[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("pacienteContatos", BindingFlags.NonPublic | BindingFlags.Instance),false,false, false,"PacienteContatos");
            registryFieldInfos[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("rESPONSAVEL", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"RESPONSAVEL");
            registryFieldInfos[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Paciente).GetField("sEXO", BindingFlags.NonPublic | BindingFlags.Instance),false,true, false,"SEXO");
            // Passed to RegisterType as null.
            System.Type fieldsWithAccessors = null;
            // IntIdentity is the id type that OpenAccessEnhancedCopyKeyFieldsFromObjectId casts to
            // and that both OpenAccessEnhancedNewObjectIdInstance overloads create, so the three
            // must change together.
            System.Type idClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, id class, field table, the null type and the factory delegate in
            // one call.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Paciente),idClass,registryFieldInfos,fieldsWithAccessors,new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Paciente.OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Returns the total slot count as seen by the runtime: 44 + 0 = 44 here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 44 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws. This class supports moving the key only from an id into iD and building a
        /// new id from iD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// Casts the id to IntIdentity, which throws InvalidCastException for other id types; a
        /// null id passes the cast and then fails at getKey. The key is written straight to iD
        /// without the setter, so the StateManager is not told.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this.iD = identity.getKey();
        }
        
        /// <summary>
        /// Builds an id from the current iD, tagged with the Paciente type, without needing a
        /// StateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Paciente), this.iD);
        }
        
        /// <summary>
        /// Builds an id from text. Any parsing or rejection of the string is left to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Paciente), idString);
        }
        
        /// <summary>
        /// Builds an attached object for a known id. Order matters: OpenAccessEnhancedReplaceFlags
        /// returns early without a StateManager, so it must follow
        /// OpenAccessEnhancedReplaceStateManager, and the key is copied last, straight into iD. The
        /// public constructor runs first, so both lists start empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Paciente instance = new Paciente();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the id overload but without copying a key, so iD keeps the int default after
        /// construction.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Paciente instance = new Paciente();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
