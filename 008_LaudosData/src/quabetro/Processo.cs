/*
 * Telerik OpenAccess persistent entity for a Processo row, holding five scalar values (ID, NOME,
 * TEMPO, TIPO, TIPOTEMPO) and a list of ControleProcesso, each in a private field that the
 * OpenAccess runtime addresses by slot number 0 to 5. The public properties forward to static
 * get/set helpers. While no StateManager is attached, or the flags allow it, those helpers touch
 * the field directly; otherwise they route through the StateManager so it can load missing values
 * and record changes. The static constructor registers the field list, the identity type and a
 * factory with PersistentClassesRegistry. NewInstance then builds objects by attaching the
 * StateManager, reading flags and copying the key, in that order.
 */
using Telerik.OpenAccess;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Implementing PersistenceCapable is what lets the OpenAccess runtime call the
    /// OpenAccessEnhanced members below to attach itself, move field values in and out by slot
    /// number, and build identities.
    /// </summary>
    public class Processo : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Primary key, slot 1, registered with IntIdentity as the identity type; it is filled from
        /// an object id by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private int iD;
        
        /// <summary>
        /// Slot 2. The slot order is set by the registration in the static constructor, not by the
        /// order of these declarations.
        /// </summary>
        private string nOME;
        
        /// <summary>
        /// Slot 5, even though it is declared before tEMPO and tIPO.
        /// </summary>
        private System.Nullable<System.Int32> tIPOTEMPO;
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        private System.Nullable<System.Int32> tEMPO;
        
        /// <summary>
        /// Slot 4.
        /// </summary>
        private System.Nullable<System.Int16> tIPO;

        /// <summary>
        /// No code in this class assigns this static readonly field, so it keeps its default of 0
        /// and every "n + OpenAccessEnhancedInheritedFieldCount" slot number equals n.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs, and NonSerialized, so a
        /// deserialized copy starts detached; every instance helper tests for null and then falls
        /// back to the plain field or to false/null.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Getters read the field directly when it is 0
        /// or negative; setters write directly only when it is exactly 0. A negative value
        /// therefore skips the StateManager on reads but not on writes.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 6 in the static constructor, matching the six RegistryFieldInfo entries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Slot 0. It starts as an empty list, so a detached instance never returns null here; the
        /// runtime may swap it for its own list through OpenAccessEnhancedReplaceField.
        /// </summary>
        private System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso> controleProcessos = new System.Collections.Generic.List<LaudosData.quabetro.ControleProcesso>();

        public Processo()
        {
        }
        
        /// <summary>
        /// Read-only: callers change the relationship by editing the returned list, since the only
        /// setter is the static OpenAccessEnhancedSetcontroleProcessos.
        /// </summary>
        public virtual System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso> ControleProcessos
        {
            get
            {
                return Processo.OpenAccessEnhancedGetcontroleProcessos(this);
            }
        }

        /// <summary>
        /// Reads go straight to the field through OpenAccessEnhancedGetiD, while writes go through
        /// the StateManager when one is attached.
        /// </summary>
        public virtual int ID
        {
            get
            {
                return Processo.OpenAccessEnhancedGetiD(this);
            }
            set
            {
                Processo.OpenAccessEnhancedSetiD(this, value);
            }
        }
        
        public virtual string NOME
        {
            get
            {
                return Processo.OpenAccessEnhancedGetnOME(this);
            }
            set
            {
                Processo.OpenAccessEnhancedSetnOME(this, value);
            }
        }
        
        public virtual System.Nullable<System.Int32> TEMPO
        {
            get
            {
                return Processo.OpenAccessEnhancedGettEMPO(this);
            }
            set
            {
                Processo.OpenAccessEnhancedSettEMPO(this, value);
            }
        }
        
        public virtual System.Nullable<System.Int16> TIPO
        {
            get
            {
                return Processo.OpenAccessEnhancedGettIPO(this);
            }
            set
            {
                Processo.OpenAccessEnhancedSettIPO(this, value);
            }
        }
        
        public virtual System.Nullable<System.Int32> TIPOTEMPO
        {
            get
            {
                return Processo.OpenAccessEnhancedGettIPOTEMPO(this);
            }
            set
            {
                Processo.OpenAccessEnhancedSettIPOTEMPO(this, value);
            }
        }

        /// <summary>
        /// This and the following state queries all answer false or null for a detached object
        /// instead of throwing, so they can be called on a freshly constructed Processo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// fieldName is passed unchanged to the StateManager; this method does not check it against
        /// the registered names.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Silently does nothing when detached, so marking a field dirty before the object is
        /// attached has no lasting effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached, so callers must handle a null manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached; once attached, the id comes from the StateManager rather
        /// than from OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Unlike the scalar getters, this one does not check OpenAccessEnhancedFlags. When
        /// attached and slot 0 is not loaded, it returns what GetObjectField returns, passing the
        /// current list as the existing value. In every other case it returns the field itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso> OpenAccessEnhancedGetcontroleProcessos(Processo owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    if (!stateManager.IsLoaded(owner, 0 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)) return (System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso>)stateManager.GetObjectField(owner, 0 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.controleProcessos);			return owner.controleProcessos;
		}
		
		/// <summary>
		/// When attached, the StateManager receives both the old list and the new one and is left
		/// to store the value in slot 0; the field is assigned here only when detached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontroleProcessos(Processo owner, System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetObjectField(owner, 0 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.controleProcessos, value);
			else
			    owner.controleProcessos = value;
		}
		
		/// <summary>
		/// The key getter never consults the StateManager, so it always returns whatever was last
		/// written to iD directly, by ReplaceField or by CopyKeyFieldsFromObjectId.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetiD(Processo owner)
		{
			return owner.iD;
		}
		
		/// <summary>
		/// When attached, the old and new key values go to SetField&lt;int&gt; for slot 1 instead
		/// of being written here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(Processo owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetField<int>(owner, 1 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.iD, value);
			else
			    owner.iD = value;
		}
		
		/// <summary>
		/// Example: with Flags 0 the field is returned at once. With Flags 1, an attached manager
		/// and slot 2 not loaded, GetStringField supplies the value. With Flags 1 and slot 2
		/// already loaded, the field is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnOME(Processo owner)
		{
			if (owner.OpenAccessEnhancedFlags <= 0)
			    return owner.nOME;
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    if (!stateManager.IsLoaded(owner, 2 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)) return (System.String)stateManager.GetStringField(owner, 2 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.nOME);			return owner.nOME;
		}
		
		/// <summary>
		/// Flags exactly 0 means a direct write; any other value hands old and new strings to
		/// SetStringField when attached, or writes the field when detached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnOME(Processo owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
			    owner.nOME = value;
			    return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetStringField(owner, 2 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.nOME, value);
			else
			    owner.nOME = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern as NOME, for slot 3 through GetNullableField&lt;int&gt;; a null
		/// tEMPO is passed through as the current value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGettEMPO(Processo owner)
		{
			if (owner.OpenAccessEnhancedFlags <= 0)
			    return owner.tEMPO;
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    if (!stateManager.IsLoaded(owner, 3 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)) return (System.Nullable<System.Int32>)stateManager.GetNullableField<int>(owner, 3 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tEMPO);			return owner.tEMPO;
		}
		
		/// <summary>
		/// Same write pattern as NOME, for slot 3 through SetNullableField&lt;int&gt;.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettEMPO(Processo owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
			    owner.tEMPO = value;
			    return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetNullableField<int>(owner, 3 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tEMPO, value);
			else
			    owner.tEMPO = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern for slot 4; it uses GetNullableField&lt;short&gt; because TIPO is
		/// a nullable Int16.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGettIPO(Processo owner)
		{
			if (owner.OpenAccessEnhancedFlags <= 0)
			    return owner.tIPO;
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    if (!stateManager.IsLoaded(owner, 4 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)) return (System.Nullable<System.Int16>)stateManager.GetNullableField<short>(owner, 4 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tIPO);			return owner.tIPO;
		}
		
		/// <summary>
		/// Same write pattern for slot 4 with SetNullableField&lt;short&gt;.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettIPO(Processo owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
			    owner.tIPO = value;
			    return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetNullableField<short>(owner, 4 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tIPO, value);
			else
			    owner.tIPO = value;
		}
		
		/// <summary>
		/// Same lazy-read pattern for slot 5; TIPOTEMPO is the last registered slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGettIPOTEMPO(Processo owner)
		{
			if (owner.OpenAccessEnhancedFlags <= 0)
			    return owner.tIPOTEMPO;
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    if (!stateManager.IsLoaded(owner, 5 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)) return (System.Nullable<System.Int32>)stateManager.GetNullableField<int>(owner, 5 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tIPOTEMPO);			return owner.tIPOTEMPO;
		}
		
		/// <summary>
		/// Same write pattern for slot 5 with SetNullableField&lt;int&gt;.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettIPOTEMPO(Processo owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags == 0)
			{
			    owner.tIPOTEMPO = value;
			    return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			    stateManager.SetNullableField<int>(owner, 5 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount, owner.tIPOTEMPO, value);
			else
			    owner.tIPOTEMPO = value;
		}

		/// <summary>
		/// If a manager is already attached, the current one is asked through ReplacingStateManager
		/// which manager to keep; a detached object simply takes the one given.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			    this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
			    this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the StateManager into the matching private field. Example:
		/// fieldNumber 2 minus 0 gives case 2, so nOME becomes ReplacingStringField's result. Any
		/// number outside 0 to 5 after the subtraction throws MemberAccessException.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
			switch (fieldNumber - LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)
			{
			    case 0:
			        this.controleProcessos = (System.Collections.Generic.IList<LaudosData.quabetro.ControleProcesso>)stateManager.ReplacingObjectField(this, fieldNumber);
			        break;
			    case 1:
			        this.iD = stateManager.ReplacingField<int>(this, fieldNumber);
			        break;
			    case 2:
			        this.nOME = stateManager.ReplacingStringField(this, fieldNumber);
			        break;
			    case 3:
			        this.tEMPO = stateManager.ReplacingNullableField<int>(this, fieldNumber);
			        break;
			    case 4:
			        this.tIPO = stateManager.ReplacingNullableField<short>(this, fieldNumber);
			        break;
			    case 5:
			        this.tIPOTEMPO = stateManager.ReplacingNullableField<int>(this, fieldNumber);
			        break;
			    default:
			        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Mirror of ReplaceField that pushes the current field value to the StateManager under the
		/// same slot numbers, with the same exception for an unknown slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
			switch (fieldNumber - LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount)
			{
			    case 0:
			        stateManager.ProvidedObjectField(this, fieldNumber, this.controleProcessos);
			        break;
			    case 1:
			        stateManager.ProvidedField<int>(this, fieldNumber, this.iD);
			        break;
			    case 2:
			        stateManager.ProvidedStringField(this, fieldNumber, this.nOME);
			        break;
			    case 3:
			        stateManager.ProvidedNullableField<int>(this, fieldNumber, this.tEMPO);
			        break;
			    case 4:
			        stateManager.ProvidedNullableField<short>(this, fieldNumber, this.tIPO);
			        break;
			    case 5:
			        stateManager.ProvidedNullableField<int>(this, fieldNumber, this.tIPOTEMPO);
			        break;
			    default:
			        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached; otherwise it lets the StateManager act on the object before
		/// serialization.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			    this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Flags change only when a manager is attached, so OpenAccessEnhancedNewInstance must call
		/// this after OpenAccessEnhancedReplaceStateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			    this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// An empty array does nothing. Slots are replaced in array order, so an invalid number
		/// throws after the earlier slots have already been replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			foreach (int fieldNumber in fieldNumbers)
			    this.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		/// <summary>
		/// Same order and partial-failure behaviour as OpenAccessEnhancedReplaceFields, but it
		/// provides values instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			foreach (int fieldNumber in fieldNumbers)
			    this.OpenAccessEnhancedProvideField(fieldNumber);
		}

		/// <summary>
		/// Factory handed to PersistentClassesRegistry.RegisterType so the registry can build a
		/// detached Processo.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Processo();
		}

		/// <summary>
		/// Runs once before first use of the type; besides registration it only sets
		/// OpenAccessEnhancedSlotCount.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static Processo()
		{
			OpenAccessEnhancedSlotCount = 6;
			System.Reflection.BindingFlags fieldFlags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			System.Type type = typeof(Processo);
			// The array index is the slot number, so these entries must stay in step with the slot
			// numbers in the accessors, ReplaceField and ProvideField.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			// Each entry pairs the private field, found by name through reflection, with its
			// property name; the boolean arguments are passed exactly as written here.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("controleProcessos", fieldFlags), false, false, false, "ControleProcessos");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("iD", fieldFlags), true, false, false, "ID");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("nOME", fieldFlags), false, true, false, "NOME");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("tEMPO", fieldFlags), false, true, false, "TEMPO");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("tIPO", fieldFlags), false, true, false, "TIPO");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("tIPOTEMPO", fieldFlags), false, true, false, "TIPOTEMPO");
			// A null supertype registers Processo with no persistent base class, consistent with
			// an inherited field count of 0.
			System.Type superType = null;
			// IntIdentity makes the key a single int, which is why CopyKeyFieldsFromObjectId and
			// NewObjectIdInstance work with iD alone.
			System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(type, identityType, fields, superType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Returns 6 + 0 = 6, one per registered slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + LaudosData.quabetro.Processo.OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws; this class does not copy its key into an id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
		/// written straight to iD, bypassing the StateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this.iD = identity.getKey();
		}

		/// <summary>
		/// Builds the id from the current iD, so on a new object it reflects whatever key has been
		/// set so far, 0 if none.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Processo), this.iD);
		}

		/// <summary>
		/// The id is built from the string by the IntIdentity constructor; this method does not
		/// check the string.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Processo), idString);
		}

		/// <summary>
		/// The order matters: ReplaceFlags reads from the manager attached on the previous line,
		/// and the key is copied last from the given id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			Processo instance = new Processo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same as the overload above without copying a key, so iD stays 0 until a value is set or
		/// replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Processo instance = new Processo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
}
