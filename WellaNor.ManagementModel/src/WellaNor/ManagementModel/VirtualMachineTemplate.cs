/*
 * Holds one VirtualMachineTemplate entity for an Entity Framework ObjectContext model, deriving
 * from EntityObject so the change tracker, relationship manager and serializers can work with it.
 * Each scalar property keeps a private field and runs a change through a Changing partial hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and a Changed
 * hook, in that order. Navigation properties hold no fields of their own; each asks the
 * RelationshipManager for the related end named by a relationship string and a role string.
 * CreateVirtualMachineTemplate fills the required columns through those same setters. DataContract
 * IsReference=true lets the self-referencing template links serialize as references instead of
 * recursing.
 */
using System;

namespace WellaNor.ManagementModel {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineTemplate")]
    public partial class VirtualMachineTemplate : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new VirtualMachineTemplate object.
        /// </summary>
        /// <param name="virtualMachineTemplateID">Initial value of the VirtualMachineTemplateID property.</param>
        /// <param name="virtualMachineTemplateName">Initial value of the VirtualMachineTemplateName property.</param>
        /// <param name="expireDays">Initial value of the ExpireDays property.</param>
        /// <param name="leaseDays">Initial value of the LeaseDays property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="requiresApproval">Initial value of the RequiresApproval property.</param>
        /// <param name="master">Initial value of the Master property.</param>
        /// <param name="isGlobal">Initial value of the IsGlobal property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="isReconfigureAllowed">Initial value of the IsReconfigureAllowed property.</param>
        /// <param name="enableStoragePolicy">Initial value of the EnableStoragePolicy property.</param>
        /// <param name="interfaceTypeId">Initial value of the InterfaceTypeId property.</param>
        /// <param name="isComponentOnly">Initial value of the IsComponentOnly property.</param>
        public static VirtualMachineTemplate CreateVirtualMachineTemplate(global::System.Guid virtualMachineTemplateID, string virtualMachineTemplateName, int expireDays, int leaseDays, bool enabled, bool requiresApproval, bool master, bool isGlobal, byte blueprintType, byte machineType, bool isReconfigureAllowed, bool enableStoragePolicy, string interfaceTypeId, bool isComponentOnly) {
            // Builds a detached entity with every non-nullable scalar set, so it can be added to a
            // context without a required column left empty. Each assignment goes through the
            // public setter, so the partial hooks and change notices fire and the required strings
            // are checked. All nullable properties, such as VirtualMachineTemplateDescription,
            // MemoryMB or DisplayIconId, stay null until set separately, and no relationship is
            // set, so references such as InterfaceType and ApprovalPolicy start empty.
            VirtualMachineTemplate virtualMachineTemplate = new VirtualMachineTemplate();
            // The key goes in first. The backing field starts at Guid.Empty and the key setter
            // skips equal values, so passing Guid.Empty here raises no hooks and no change
            // notices, while passing any other Guid, say one from Guid.NewGuid(), runs the full
            // setter sequence.
            virtualMachineTemplate.VirtualMachineTemplateID = virtualMachineTemplateID;
            // The name column is required, so a null name makes SetValidValue throw a
            // ConstraintException and the factory returns nothing.
            virtualMachineTemplate.VirtualMachineTemplateName = virtualMachineTemplateName;
            // ExpireDays and LeaseDays are stored exactly as given; no range check runs, so zero
            // or negative day counts are accepted.
            virtualMachineTemplate.ExpireDays = expireDays;
            virtualMachineTemplate.LeaseDays = leaseDays;
            virtualMachineTemplate.Enabled = enabled;
            virtualMachineTemplate.RequiresApproval = requiresApproval;
            virtualMachineTemplate.Master = master;
            virtualMachineTemplate.IsGlobal = isGlobal;
            // BlueprintType and MachineType are single bytes, so an argument must fit 0 to 255 and
            // an int variable needs an explicit cast; no further check on the value is made.
            virtualMachineTemplate.BlueprintType = blueprintType;
            virtualMachineTemplate.MachineType = machineType;
            virtualMachineTemplate.IsReconfigureAllowed = isReconfigureAllowed;
            virtualMachineTemplate.EnableStoragePolicy = enableStoragePolicy;
            // InterfaceTypeId is the second required string; a null throws a ConstraintException
            // here, after the twelve values before it have already been assigned and reported on
            // the object that is then discarded.
            virtualMachineTemplate.InterfaceTypeId = interfaceTypeId;
            virtualMachineTemplate.IsComponentOnly = isComponentOnly;
            // The object belongs to no context yet; the caller must add it to one, for example
            // through AddObject, before a save will insert it.
            return virtualMachineTemplate;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid VirtualMachineTemplateID {
            get {
                return _VirtualMachineTemplateID;
            }
            set {
                // Only this setter compares before acting: assigning the value already held
                // returns at once with no hooks and no notices. The other scalar setters in this
                // class run their full sequence on every assignment, even of an unchanged value.
                if (_VirtualMachineTemplateID != value) {
                    // The Changing hook runs before the change tracker is told, so an
                    // implementation in another part of this partial class can throw to reject the
                    // new value while nothing has been recorded yet.
                    OnVirtualMachineTemplateIDChanging(value);
                    // EntityKeyProperty=true makes this the entity key; for an entity tracked in a
                    // context and not in the Added state, the change tracker rejects the edit here
                    // by throwing, before the field is touched.
                    ReportPropertyChanging("VirtualMachineTemplateID");
                    // For a non-nullable value type such as Guid, SetValidValue returns the value
                    // unchanged, so in this class only the required string setters can fail at
                    // this step.
                    _VirtualMachineTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged comes only after the field holds the new value, so the
                    // change tracker and any PropertyChanged subscriber read the updated key; the
                    // Changed hook then runs last.
                    ReportPropertyChanged("VirtualMachineTemplateID");
                    OnVirtualMachineTemplateIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; its default is Guid.Empty, which is what the setter's
        /// equality check compares against on a fresh object.
        /// </summary>
        private global::System.Guid _VirtualMachineTemplateID;
        /// <summary>
        /// Declaring-only partial methods: a call to one that no part of the class implements is
        /// dropped, so these hooks cost nothing until another part of VirtualMachineTemplate gives
        /// them a body. Each scalar property below has the same Changing and Changed pair.
        /// </summary>
        partial void OnVirtualMachineTemplateIDChanging(global::System.Guid value);
        partial void OnVirtualMachineTemplateIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string VirtualMachineTemplateName {
            get {
                return _VirtualMachineTemplateName;
            }
            set {
                // Unlike the key setter, this runs the whole sequence on every assignment, so
                // setting the same name twice reports two changes.
                OnVirtualMachineTemplateNameChanging(value);
                ReportPropertyChanging("VirtualMachineTemplateName");
                // Passing false marks the column required: a null makes SetValidValue throw a
                // ConstraintException. By then OnVirtualMachineTemplateNameChanging and
                // ReportPropertyChanging have already run, so the Changing steps happen without
                // the matching Changed steps, and the field keeps its old value.
                _VirtualMachineTemplateName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VirtualMachineTemplateName");
                OnVirtualMachineTemplateNameChanged();
            }
        }
        private string _VirtualMachineTemplateName;
        partial void OnVirtualMachineTemplateNameChanging(string value);
        partial void OnVirtualMachineTemplateNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string VirtualMachineTemplateDescription {
            get {
                return _VirtualMachineTemplateDescription;
            }
            set {
                OnVirtualMachineTemplateDescriptionChanging(value);
                ReportPropertyChanging("VirtualMachineTemplateDescription");
                // Passing true lets null through, matching IsNullable=true, so the description can
                // be cleared by assigning null; no length is checked here.
                _VirtualMachineTemplateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VirtualMachineTemplateDescription");
                OnVirtualMachineTemplateDescriptionChanged();
            }
        }
        private string _VirtualMachineTemplateDescription;
        partial void OnVirtualMachineTemplateDescriptionChanging(string value);
        partial void OnVirtualMachineTemplateDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ExpireDays {
            get {
                return _ExpireDays;
            }
            set {
                // ExpireDays is a required int with no range check in the setter, so 0, negative
                // or very large values are all stored as given.
                OnExpireDaysChanging(value);
                ReportPropertyChanging("ExpireDays");
                _ExpireDays = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpireDays");
                OnExpireDaysChanged();
            }
        }
        private int _ExpireDays;
        partial void OnExpireDaysChanging(int value);
        partial void OnExpireDaysChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int LeaseDays {
            get {
                return _LeaseDays;
            }
            set {
                // LeaseDays is stored without being compared to LeaseDaysMax, so for example
                // LeaseDays 30 with LeaseDaysMax 10 is accepted on this object.
                OnLeaseDaysChanging(value);
                ReportPropertyChanging("LeaseDays");
                _LeaseDays = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LeaseDays");
                OnLeaseDaysChanged();
            }
        }
        private int _LeaseDays;
        partial void OnLeaseDaysChanging(int value);
        partial void OnLeaseDaysChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                // Boolean columns such as Enabled have no null state; an object built with new and
                // never passed through the factory holds false here.
                OnEnabledChanging(value);
                ReportPropertyChanging("Enabled");
                _Enabled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
                OnEnabledChanged();
            }
        }
        private bool _Enabled;
        partial void OnEnabledChanging(bool value);
        partial void OnEnabledChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool RequiresApproval {
            get {
                return _RequiresApproval;
            }
            set {
                // This flag is stored apart from the ApprovalPolicy reference further down;
                // setting one never changes the other within this class.
                OnRequiresApprovalChanging(value);
                ReportPropertyChanging("RequiresApproval");
                _RequiresApproval = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequiresApproval");
                OnRequiresApprovalChanged();
            }
        }
        private bool _RequiresApproval;
        partial void OnRequiresApprovalChanging(bool value);
        partial void OnRequiresApprovalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Master {
            get {
                return _Master;
            }
            set {
                // Master is a plain required flag; its setter changes no other property and no
                // relationship.
                OnMasterChanging(value);
                ReportPropertyChanging("Master");
                _Master = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Master");
                OnMasterChanged();
            }
        }
        private bool _Master;
        partial void OnMasterChanging(bool value);
        partial void OnMasterChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> MemoryMB {
            get {
                return _MemoryMB;
            }
            set {
                // A Nullable<long> keeps null as a distinct value from 0; SetValidValue passes
                // both through, so null and 0 are stored differently.
                OnMemoryMBChanging(value);
                ReportPropertyChanging("MemoryMB");
                _MemoryMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryMB");
                OnMemoryMBChanged();
            }
        }
        private Nullable<long> _MemoryMB;
        partial void OnMemoryMBChanging(Nullable<long> value);
        partial void OnMemoryMBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> MemoryMaxMB {
            get {
                return _MemoryMaxMB;
            }
            set {
                // No cross-check with MemoryMB is made: MemoryMB 4096 with MemoryMaxMB 2048, or
                // with MemoryMaxMB left null, is stored as set.
                OnMemoryMaxMBChanging(value);
                ReportPropertyChanging("MemoryMaxMB");
                _MemoryMaxMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryMaxMB");
                OnMemoryMaxMBChanged();
            }
        }
        private Nullable<long> _MemoryMaxMB;
        partial void OnMemoryMaxMBChanging(Nullable<long> value);
        partial void OnMemoryMaxMBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> DiskSize0GB {
            get {
                return _DiskSize0GB;
            }
            set {
                // DiskSize0GB is a nullable long stored as given, with no lower or upper bound
                // applied in this class.
                OnDiskSize0GBChanging(value);
                ReportPropertyChanging("DiskSize0GB");
                _DiskSize0GB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskSize0GB");
                OnDiskSize0GBChanged();
            }
        }
        private Nullable<long> _DiskSize0GB;
        partial void OnDiskSize0GBChanging(Nullable<long> value);
        partial void OnDiskSize0GBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> DiskSizeMaxGB {
            get {
                return _DiskSizeMaxGB;
            }
            set {
                // Like MemoryMaxMB, this value is not compared with DiskSize0GB, so any code that
                // needs the maximum to be at least the size must check that itself.
                OnDiskSizeMaxGBChanging(value);
                ReportPropertyChanging("DiskSizeMaxGB");
                _DiskSizeMaxGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskSizeMaxGB");
                OnDiskSizeMaxGBChanged();
            }
        }
        private Nullable<long> _DiskSizeMaxGB;
        partial void OnDiskSizeMaxGBChanging(Nullable<long> value);
        partial void OnDiskSizeMaxGBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CPUCount {
            get {
                return _CPUCount;
            }
            set {
                // CPUCount may be left null, and a value of 0 or below is also accepted by this
                // setter.
                OnCPUCountChanging(value);
                ReportPropertyChanging("CPUCount");
                _CPUCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPUCount");
                OnCPUCountChanged();
            }
        }
        private Nullable<int> _CPUCount;
        partial void OnCPUCountChanging(Nullable<int> value);
        partial void OnCPUCountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CPUCountMax {
            get {
                return _CPUCountMax;
            }
            set {
                // CPUCountMax is stored without reference to CPUCount; for example CPUCount 4 with
                // CPUCountMax null keeps the maximum null rather than taking 4.
                OnCPUCountMaxChanging(value);
                ReportPropertyChanging("CPUCountMax");
                _CPUCountMax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPUCountMax");
                OnCPUCountMaxChanged();
            }
        }
        private Nullable<int> _CPUCountMax;
        partial void OnCPUCountMaxChanging(Nullable<int> value);
        partial void OnCPUCountMaxChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MachinePrefix {
            get {
                return _MachinePrefix;
            }
            set {
                OnMachinePrefixChanging(value);
                ReportPropertyChanging("MachinePrefix");
                // Optional string: SetValidValue with true lets null through, and no character or
                // length check runs in this class.
                _MachinePrefix = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MachinePrefix");
                OnMachinePrefixChanged();
            }
        }
        private string _MachinePrefix;
        partial void OnMachinePrefixChanging(string value);
        partial void OnMachinePrefixChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> Cost {
            get {
                return _Cost;
            }
            set {
                OnCostChanging(value);
                ReportPropertyChanging("Cost");
                // Nullable<decimal> keeps exact decimal fractions, so a value such as 12.50 is
                // held without binary rounding; null is kept as null.
                _Cost = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cost");
                OnCostChanged();
            }
        }
        private Nullable<decimal> _Cost;
        partial void OnCostChanging(Nullable<decimal> value);
        partial void OnCostChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> Flags {
            get {
                return _Flags;
            }
            set {
                OnFlagsChanging(value);
                ReportPropertyChanging("Flags");
                // Flags is held as one nullable long; this class reads no individual bits from it
                // and stores whatever value it is given.
                _Flags = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
                OnFlagsChanged();
            }
        }
        private Nullable<long> _Flags;
        partial void OnFlagsChanging(Nullable<long> value);
        partial void OnFlagsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Text1 {
            get {
                return _Text1;
            }
            set {
                OnText1Changing(value);
                ReportPropertyChanging("Text1");
                // Text1 and Text2 are optional strings with identical setters; null is allowed and
                // passed through unchanged.
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
                OnText1Changed();
            }
        }
        private string _Text1;
        partial void OnText1Changing(string value);
        partial void OnText1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Text2 {
            get {
                return _Text2;
            }
            set {
                OnText2Changing(value);
                ReportPropertyChanging("Text2");
                // Text2 is a separate field from Text1; setting one never touches the other.
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
                OnText2Changed();
            }
        }
        private string _Text2;
        partial void OnText2Changing(string value);
        partial void OnText2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> MaxVMsPerUser {
            get {
                return _MaxVMsPerUser;
            }
            set {
                OnMaxVMsPerUserChanging(value);
                ReportPropertyChanging("MaxVMsPerUser");
                // MaxVMsPerUser is a nullable int stored as given; nothing in this class counts
                // machines or compares a count with this number.
                _MaxVMsPerUser = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxVMsPerUser");
                OnMaxVMsPerUserChanged();
            }
        }
        private Nullable<int> _MaxVMsPerUser;
        partial void OnMaxVMsPerUserChanging(Nullable<int> value);
        partial void OnMaxVMsPerUserChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsGlobal {
            get {
                return _IsGlobal;
            }
            set {
                OnIsGlobalChanging(value);
                ReportPropertyChanging("IsGlobal");
                // IsGlobal is a required flag; its setter has no link to the GlobalProfiles
                // collection, so changing it adds or removes no profiles.
                _IsGlobal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsGlobal");
                OnIsGlobalChanged();
            }
        }
        private bool _IsGlobal;
        partial void OnIsGlobalChanging(bool value);
        partial void OnIsGlobalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> RecCreationTime {
            get {
                return _RecCreationTime;
            }
            set {
                OnRecCreationTimeChanging(value);
                ReportPropertyChanging("RecCreationTime");
                // The setter stores exactly the DateTime it receives and never stamps the current
                // time itself, so code that creates a record must assign RecCreationTime if it
                // wants one.
                _RecCreationTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecCreationTime");
                OnRecCreationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecCreationTime;
        partial void OnRecCreationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecCreationTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> RecDeleteTime {
            get {
                return _RecDeleteTime;
            }
            set {
                OnRecDeleteTimeChanging(value);
                ReportPropertyChanging("RecDeleteTime");
                // Assigning a time here only changes this column; it neither deletes the entity
                // from the context nor removes any of its relationships.
                _RecDeleteTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecDeleteTime");
                OnRecDeleteTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecDeleteTime;
        partial void OnRecDeleteTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecDeleteTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> RecUpdateTime {
            get {
                return _RecUpdateTime;
            }
            set {
                OnRecUpdateTimeChanging(value);
                ReportPropertyChanging("RecUpdateTime");
                // Nothing in this class refreshes RecUpdateTime when other properties change; each
                // setter touches only its own field.
                _RecUpdateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecUpdateTime");
                OnRecUpdateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecUpdateTime;
        partial void OnRecUpdateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecUpdateTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Guid> id {
            get {
                return _id;
            }
            set {
                OnidChanging(value);
                ReportPropertyChanging("id");
                // id is a nullable Guid separate from the VirtualMachineTemplateID key: it is not
                // marked as a key property, its setter has no equality check, and changing it
                // leaves the entity key as it was.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private Nullable<global::System.Guid> _id;
        partial void OnidChanging(Nullable<global::System.Guid> value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> LeaseDaysMax {
            get {
                return _LeaseDaysMax;
            }
            set {
                OnLeaseDaysMaxChanging(value);
                ReportPropertyChanging("LeaseDaysMax");
                // LeaseDaysMax is a nullable int kept independently of LeaseDays, with no
                // comparison between the two in either setter.
                _LeaseDaysMax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LeaseDaysMax");
                OnLeaseDaysMaxChanged();
            }
        }
        private Nullable<int> _LeaseDaysMax;
        partial void OnLeaseDaysMaxChanging(Nullable<int> value);
        partial void OnLeaseDaysMaxChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte BlueprintType {
            get {
                return _BlueprintType;
            }
            set {
                OnBlueprintTypeChanging(value);
                ReportPropertyChanging("BlueprintType");
                // BlueprintType is a required byte; this class attaches no names to its values and
                // accepts any byte from 0 to 255.
                _BlueprintType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlueprintType");
                OnBlueprintTypeChanged();
            }
        }
        private byte _BlueprintType;
        partial void OnBlueprintTypeChanging(byte value);
        partial void OnBlueprintTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte MachineType {
            get {
                return _MachineType;
            }
            set {
                OnMachineTypeChanging(value);
                ReportPropertyChanging("MachineType");
                // MachineType follows the same required-byte path as BlueprintType, and neither
                // setter checks one against the other.
                _MachineType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineType");
                OnMachineTypeChanged();
            }
        }
        private byte _MachineType;
        partial void OnMachineTypeChanging(byte value);
        partial void OnMachineTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ReconfigureMaxDisks {
            get {
                return _ReconfigureMaxDisks;
            }
            set {
                OnReconfigureMaxDisksChanging(value);
                ReportPropertyChanging("ReconfigureMaxDisks");
                // ReconfigureMaxDisks is stored as given; the setter does not read
                // IsReconfigureAllowed, so a limit can be held even while that flag is false.
                _ReconfigureMaxDisks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReconfigureMaxDisks");
                OnReconfigureMaxDisksChanged();
            }
        }
        private Nullable<int> _ReconfigureMaxDisks;
        partial void OnReconfigureMaxDisksChanging(Nullable<int> value);
        partial void OnReconfigureMaxDisksChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ReconfigureMaxNetworks {
            get {
                return _ReconfigureMaxNetworks;
            }
            set {
                OnReconfigureMaxNetworksChanging(value);
                ReportPropertyChanging("ReconfigureMaxNetworks");
                // Same nullable-int path as ReconfigureMaxDisks, with no count of networks checked
                // against it anywhere in this class.
                _ReconfigureMaxNetworks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReconfigureMaxNetworks");
                OnReconfigureMaxNetworksChanged();
            }
        }
        private Nullable<int> _ReconfigureMaxNetworks;
        partial void OnReconfigureMaxNetworksChanging(Nullable<int> value);
        partial void OnReconfigureMaxNetworksChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsReconfigureAllowed {
            get {
                return _IsReconfigureAllowed;
            }
            set {
                OnIsReconfigureAllowedChanging(value);
                ReportPropertyChanging("IsReconfigureAllowed");
                // IsReconfigureAllowed is a required flag; none of the Reconfigure setters in this
                // class reads it, so it gates nothing here.
                _IsReconfigureAllowed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsReconfigureAllowed");
                OnIsReconfigureAllowedChanged();
            }
        }
        private bool _IsReconfigureAllowed;
        partial void OnIsReconfigureAllowedChanging(bool value);
        partial void OnIsReconfigureAllowedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> ReconfigureForceShutdown {
            get {
                return _ReconfigureForceShutdown;
            }
            set {
                OnReconfigureForceShutdownChanging(value);
                ReportPropertyChanging("ReconfigureForceShutdown");
                // A Nullable<byte> rather than a bool, so it can hold null or any of 256 values;
                // the setter stores it without mapping it to a meaning.
                _ReconfigureForceShutdown = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReconfigureForceShutdown");
                OnReconfigureForceShutdownChanged();
            }
        }
        private Nullable<byte> _ReconfigureForceShutdown;
        partial void OnReconfigureForceShutdownChanging(Nullable<byte> value);
        partial void OnReconfigureForceShutdownChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> ReconfigureExecutionSelector {
            get {
                return _ReconfigureExecutionSelector;
            }
            set {
                OnReconfigureExecutionSelectorChanging(value);
                ReportPropertyChanging("ReconfigureExecutionSelector");
                // ReconfigureExecutionSelector takes the same plain nullable-byte path as
                // ReconfigureForceShutdown; no value is checked or translated here.
                _ReconfigureExecutionSelector = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReconfigureExecutionSelector");
                OnReconfigureExecutionSelectorChanged();
            }
        }
        private Nullable<byte> _ReconfigureExecutionSelector;
        partial void OnReconfigureExecutionSelectorChanging(Nullable<byte> value);
        partial void OnReconfigureExecutionSelectorChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool EnableStoragePolicy {
            get {
                return _EnableStoragePolicy;
            }
            set {
                OnEnableStoragePolicyChanging(value);
                ReportPropertyChanging("EnableStoragePolicy");
                // EnableStoragePolicy is a required flag stored as given.
                _EnableStoragePolicy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableStoragePolicy");
                OnEnableStoragePolicyChanged();
            }
        }
        private bool _EnableStoragePolicy;
        partial void OnEnableStoragePolicyChanging(bool value);
        partial void OnEnableStoragePolicyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Guid> DisplayIconId {
            get {
                return _DisplayIconId;
            }
            set {
                OnDisplayIconIdChanging(value);
                ReportPropertyChanging("DisplayIconId");
                // DisplayIconId is a nullable Guid kept as a plain column; no navigation property
                // in this class resolves it to another entity.
                _DisplayIconId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DisplayIconId");
                OnDisplayIconIdChanged();
            }
        }
        private Nullable<global::System.Guid> _DisplayIconId;
        partial void OnDisplayIconIdChanging(Nullable<global::System.Guid> value);
        partial void OnDisplayIconIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string InterfaceTypeId {
            get {
                return _InterfaceTypeId;
            }
            set {
                OnInterfaceTypeIdChanging(value);
                ReportPropertyChanging("InterfaceTypeId");
                // InterfaceTypeId is required, so a null throws a ConstraintException after the
                // Changing steps have run, as with VirtualMachineTemplateName.
                _InterfaceTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("InterfaceTypeId");
                OnInterfaceTypeIdChanged();
            }
        }
        private string _InterfaceTypeId;
        partial void OnInterfaceTypeIdChanging(string value);
        partial void OnInterfaceTypeIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsComponentOnly {
            get {
                return _IsComponentOnly;
            }
            set {
                OnIsComponentOnlyChanging(value);
                ReportPropertyChanging("IsComponentOnly");
                // IsComponentOnly is the last required column the factory fills; like the other
                // flags it holds false on an object built without the factory.
                _IsComponentOnly = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsComponentOnly");
                OnIsComponentOnlyChanged();
            }
        }
        private bool _IsComponentOnly;
        partial void OnIsComponentOnlyChanging(bool value);
        partial void OnIsComponentOnlyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachine" +
            "Template1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate> VirtualMachineTemplates1 {
            get {
                // The relationship and role strings name the self-referencing association and its
                // collection-side role; GetRelatedCollection returns the EntityCollection for that
                // role, creating it on first request and returning that same instance afterwards.
                // Because both ends are VirtualMachineTemplate, a template placed in this
                // collection gets this template as its VirtualMachineTemplates2, as the
                // relationship manager keeps both ends in step.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                        "VirtualMachineTemplate1");
            }
            set {
                // Null is ignored rather than clearing the relationship; a non-null collection,
                // such as one produced while deserializing, is handed to
                // InitializeRelatedCollection. Its strings must match the getter's exactly, or the
                // two reach different ends.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                            "VirtualMachineTemplate1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachine" +
            "Template")]
        public global::WellaNor.ManagementModel.VirtualMachineTemplate VirtualMachineTemplates2 {
            get {
                // GetRelatedReference returns the single-valued end of the same self-association,
                // so a template has at most one template here while VirtualMachineTemplates1 can
                // hold many; Value is null when none is related or it has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                        "VirtualMachineTemplate").Value;
            }
            // Assigning through Value changes the relationship itself: a template links the two,
            // and null removes the link, which also takes this template out of the other
            // template's VirtualMachineTemplates1 collection.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                        "VirtualMachineTemplate").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.VirtualMachineTemplate> VirtualMachineTemplates2Reference {
            // Exposes the EntityReference behind VirtualMachineTemplates2, which carries Load,
            // IsLoaded and EntityKey that the plain Value property cannot; Browsable(false) keeps
            // it out of designer property grids.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                        "VirtualMachineTemplate");
            }
            set {
                // As with the collection setters, null is ignored and a non-null reference is
                // installed through InitializeRelatedReference, the path used when a reference is
                // deserialized.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate", 
                            "VirtualMachineTemplate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "WorkflowInfo_VirtualMachineTemplate", "WorkflowInfo" +
            "")]
        public global::WellaNor.ManagementModel.WorkflowInfo WorkflowInfo {
            // Reads the WorkflowInfo end of the WorkflowInfo_VirtualMachineTemplate association;
            // the result is null when no WorkflowInfo is related or loaded, so callers must check
            // it before use.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", 
                        "WorkflowInfo").Value;
            }
            // Setting a WorkflowInfo links it and setting null unlinks it; the relationship and
            // role strings must stay identical to those in the getter and in
            // WorkflowInfoReference.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", 
                        "WorkflowInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.WorkflowInfo> WorkflowInfoReference {
            // Same association as WorkflowInfo, but returns the EntityReference, so callers can
            // test IsLoaded or call Load when the related object was not brought in with the
            // query.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", 
                        "WorkflowInfo");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", 
                            "WorkflowInfo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "TemplateToGlobalProfiles", "GlobalProfile")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.GlobalProfile> GlobalProfiles {
            // Returns the GlobalProfile collection of the TemplateToGlobalProfiles association; it
            // is never null, and an empty collection can mean either no related profiles or none
            // loaded yet, which IsLoaded tells apart.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.GlobalProfile>("WellaNor.ManagementModel.TemplateToGlobalProfiles", "GlobalProfile");
            }
            set {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection
                // for the GlobalProfile role.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.GlobalProfile>("WellaNor.ManagementModel.TemplateToGlobalProfiles", "GlobalProfile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachine" +
            "")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.VirtualMachine> VirtualMachines {
            // The constant pieces joined with + form the single role name VirtualMachine, so a
            // rename must change the joined text in both getter and setter and keep it equal to
            // the role in the EdmRelationshipNavigationPropertyAttribute above.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "Virt" +
                        "ualMachine");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "Virt" +
                            "ualMachine", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_Request", "Request")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.Request> Requests {
            // Collection end of VirtualMachineTemplate_Request; adding a Request relates it to
            // this template, and if this template is tracked by a context, a detached Request
            // added here is brought into that context as added.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.Request>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", 
                        "Request");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.Request>("WellaNor.ManagementModel.VirtualMachineTemplate_Request", 
                            "Request", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservationPolicy_VirtualMachineTemplate", "HostRese" +
            "rvationPolicy")]
        public global::WellaNor.ManagementModel.HostReservationPolicy HostReservationPolicy {
            // Null when this template has no related HostReservationPolicy or it has not been
            // loaded; reading Value does not query the store unless lazy loading is enabled on the
            // context.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", 
                        "HostReservationPolicy").Value;
            }
            // Setting null here removes the relationship; it does not delete the
            // HostReservationPolicy entity.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", 
                        "HostReservationPolicy").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.HostReservationPolicy> HostReservationPolicyReference {
            get {
                // Use this EntityReference form to call Load explicitly or to read the related
                // EntityKey without loading the policy object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", 
                        "HostReservationPolicy");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", 
                            "HostReservationPolicy", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "GroupToTemplate1", "ProvisioningGroup")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.ProvisioningGroup> ProvisioningGroups {
            get {
                // Collection of ProvisioningGroup entities on the GroupToTemplate1 association;
                // the two constant pieces join into ProvisioningGroup, which must match the role
                // in the attribute above for the lookup to succeed.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.GroupToTemplate1", "Provisi" +
                        "oningGroup");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.GroupToTemplate1", "Provisi" +
                            "oningGroup", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ApprovalPolicy_VirtualMachineTemplate", "ApprovalPol" +
            "icy")]
        public global::WellaNor.ManagementModel.ApprovalPolicy ApprovalPolicy {
            get {
                // Reference end of ApprovalPolicy_VirtualMachineTemplate; it is read and written
                // independently of the RequiresApproval flag, so each must be set on its own.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ApprovalPolicy>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", 
                        "ApprovalPolicy").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ApprovalPolicy>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", 
                        "ApprovalPolicy").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.ApprovalPolicy> ApprovalPolicyReference {
            get {
                // EntityReference form of ApprovalPolicy, for explicit Load or IsLoaded checks on
                // the same association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.ApprovalPolicy>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", 
                        "ApprovalPolicy");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.ApprovalPolicy>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", 
                            "ApprovalPolicy", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplateProperties_VirtualMachineTemp" +
            "late", "VirtualMachineTemplateProperty")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.VirtualMachineTemplateProperty> VirtualMachineTemplateProperties {
            get {
                // Collection of VirtualMachineTemplateProperty entities; the relationship name
                // here is split at a different point than in the attribute, but both join to the
                // same text.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplateProperty>("WellaNor.ManagementModel.FK_VirtualMachineTemplatePro" +
                        "perties_VirtualMachineTemplate", "VirtualMachineTemplateProperty");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.VirtualMachineTemplateProperty>("WellaNor.ManagementModel.FK_VirtualMachineTemplatePro" +
                            "perties_VirtualMachineTemplate", "VirtualMachineTemplateProperty", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "MachineOperationVirtualMachineTemplate", "MachineOpera" +
            "tion")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.MachineOperation> MachineOperations {
            get {
                // Enumerating this collection yields only the MachineOperation entities already
                // loaded or added; call Load on it, or include it in the query, to bring in the
                // rest.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.MachineOperation>("WellaNor.ManagementModel.MachineOperationVirtualMachineTemplate", 
                        "MachineOperation");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.MachineOperation>("WellaNor.ManagementModel.MachineOperationVirtualMachineTemplate", 
                            "MachineOperation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplates_AppServiceComponentTempla" +
            "tes_VirtualMachineTemplateId", "AppServiceComponentTemplate")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.AppServiceComponentTemplate> AppServiceComponentTemplates {
            get {
                // The role name is joined from pieces into AppServiceComponentTemplate; getter and
                // setter split it at different points, but both results match the attribute's
                // role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppSe" +
                        "rviceComponentTemplates_VirtualMachineTemplateId", "AppServiceComponentTemplat" +
                        "e");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplates_AppSe" +
                            "rviceComponentTemplates_VirtualMachineTemplateId", "AppServiceComponentTempla" +
                            "te", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_VirtualMachineTemplates_AppSe" +
            "rviceTemplateId", "AppServiceTemplate")]
        public global::WellaNor.ManagementModel.AppServiceTemplate AppServiceTemplate {
            get {
                // Single-valued end of the
                // FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId association,
                // so a template relates to at most one AppServiceTemplate here, while
                // AppServiceComponentTemplates above can hold many entries.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTempla" +
                        "tes_AppServiceTemplateId", "AppServiceTemplate").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTempla" +
                        "tes_AppServiceTemplateId", "AppServiceTemplate").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.AppServiceTemplate> AppServiceTemplateReference {
            get {
                // EntityReference form of AppServiceTemplate, used to Load it or read its
                // EntityKey without touching Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTempla" +
                        "tes_AppServiceTemplateId", "AppServiceTemplate");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.AppServiceTemplate>("WellaNor.ManagementModel.FK_AppServiceTemplates_VirtualMachineTempla" +
                            "tes_AppServiceTemplateId", "AppServiceTemplate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_InterfaceType", "InterfaceType" +
            "")]
        public global::WellaNor.ManagementModel.InterfaceType InterfaceType {
            get {
                // Reference to the InterfaceType entity; this getter reads only the relationship
                // and never the InterfaceTypeId string column.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.InterfaceType>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", 
                        "InterfaceType").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.InterfaceType>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", 
                        "InterfaceType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.InterfaceType> InterfaceTypeReference {
            get {
                // EntityReference form of InterfaceType, through which Load fetches it when it was
                // not included in the query that returned this template.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.InterfaceType>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", 
                        "InterfaceType");
            }
            set {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference for the InterfaceType role.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.InterfaceType>("WellaNor.ManagementModel.VirtualMachineTemplate_InterfaceType", 
                            "InterfaceType", value);
                }
            }
        }
        }
}
