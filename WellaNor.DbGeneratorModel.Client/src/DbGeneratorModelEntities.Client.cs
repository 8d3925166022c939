namespace WellaNor.DbGeneratorModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.DbGeneratorModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class DbGeneratorModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        public const string DbGeneratorModelEntitiesApplicationName = "DbGeneratorModel";
        /// <summary>
        /// These set names are the strings every query property and AddTo method below passes to
        /// the base context. Changing a value changes which set they address, while the constant
        /// name stays the same.
        /// </summary>
        public const string ProvisioningGroupsEntitySetName = "ProvisioningGroups";
        public const string MachineInstancesEntitySetName = "MachineInstances";
        public const string MachineBlueprintsEntitySetName = "MachineBlueprints";
        public const string MachinesEntitySetName = "Machines";
        public const string MachineReservationsEntitySetName = "MachineReservations";
        public const string BuildProfilesEntitySetName = "BuildProfiles";
        public const string ManagedSystemSchemasEntitySetName = "ManagedSystemSchemas";
        public const string MachineGroupsEntitySetName = "MachineGroups";
        public const string BuildProfilePropertiesEntitySetName = "BuildProfileProperties";
        public const string BuildProfileOperationsEntitySetName = "BuildProfileOperations";
        public const string ManagedSystemSchemaOperationsEntitySetName = "ManagedSystemSchemaOperations";
        public const string TestExecutionResultsEntitySetName = "TestExecutionResults";
        
        /// <summary>
        /// Initialize a new DbGeneratorModelEntities object.
        /// </summary>
        public DbGeneratorModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                // Each read builds a new query bound to this context; nothing is cached, so two
                // reads give two separate query objects.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup>(this, ProvisioningGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public void AddToProvisioningGroups(ProvisioningGroup value)
        {
            // The object is filed by the set-name string, so this call and the ProvisioningGroups
            // query stay paired only while both use the same constant.
            base.AddObject(ProvisioningGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineInstance> MachineInstances
        {
            get
            {
                // Same pattern as ProvisioningGroups: a new query over the MachineInstances set on
                // every read.
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineInstance>(this, MachineInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        public void AddToMachineInstances(MachineInstance value)
        {
            base.AddObject(MachineInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineBlueprints in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineBlueprint>(this, MachineBlueprintsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineBlueprints in the schema.
        /// </summary>
        public void AddToMachineBlueprints(MachineBlueprint value)
        {
            base.AddObject(MachineBlueprintsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Machine> Machines
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Machine>(this, MachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        public void AddToMachines(Machine value)
        {
            base.AddObject(MachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineReservations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineReservation> MachineReservations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineReservation>(this, MachineReservationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineReservations in the schema.
        /// </summary>
        public void AddToMachineReservations(MachineReservation value)
        {
            base.AddObject(MachineReservationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<BuildProfile> BuildProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<BuildProfile>(this, BuildProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        public void AddToBuildProfiles(BuildProfile value)
        {
            base.AddObject(BuildProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagedSystemSchema>(this, ManagedSystemSchemasEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        public void AddToManagedSystemSchemas(ManagedSystemSchema value)
        {
            base.AddObject(ManagedSystemSchemasEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineGroup> MachineGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineGroup>(this, MachineGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineGroups in the schema.
        /// </summary>
        public void AddToMachineGroups(MachineGroup value)
        {
            base.AddObject(MachineGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfileProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<BuildProfileProperty> BuildProfileProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<BuildProfileProperty>(this, BuildProfilePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfileProperties in the schema.
        /// </summary>
        public void AddToBuildProfileProperties(BuildProfileProperty value)
        {
            base.AddObject(BuildProfilePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfileOperations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<BuildProfileOperation> BuildProfileOperations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<BuildProfileOperation>(this, BuildProfileOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfileOperations in the schema.
        /// </summary>
        public void AddToBuildProfileOperations(BuildProfileOperation value)
        {
            base.AddObject(BuildProfileOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemaOperations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagedSystemSchemaOperation>(this, ManagedSystemSchemaOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemaOperations in the schema.
        /// </summary>
        public void AddToManagedSystemSchemaOperations(ManagedSystemSchemaOperation value)
        {
            base.AddObject(ManagedSystemSchemaOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for TestExecutionResults in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<TestExecutionResult> TestExecutionResults
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<TestExecutionResult>(this, TestExecutionResultsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TestExecutionResults in the schema.
        /// </summary>
        public void AddToTestExecutionResults(TestExecutionResult value)
        {
            base.AddObject(TestExecutionResultsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.ProvisioningGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ProvisioningGroupId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ProvisioningGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ProvisioningGroupId is the key. IsReference=true makes DataContract serialization write
        /// a shared instance once and refer back to it. The two-way link with
        /// MachineReservation.ProvisioningGroup needs this, because without it the cycle between
        /// the two would not serialize.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProvisioningGroupName
        {
            get
            {
                return this._ProvisioningGroupName;
            }
            set
            {
                // Store and notify only on a real change. String != compares values ordinally, so
                // assigning an equal string, or null over null, raises no PropertyChanged.
                if (this._ProvisioningGroupName != value)
                {
                    this._ProvisioningGroupName = value;
                    this.OnPropertyChanged("ProvisioningGroupName");
                }
            }
        }
        private string _ProvisioningGroupName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        /// <summary>
        /// Stored as given; nothing here checks the address format or splits several addresses.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdministratorsEmail
        {
            get
            {
                return this._AdministratorsEmail;
            }
            set
            {
                if (this._AdministratorsEmail != value)
                {
                    this._AdministratorsEmail = value;
                    this.OnPropertyChanged("AdministratorsEmail");
                }
            }
        }
        private string _AdministratorsEmail;
        /// <summary>
        /// Key property. The int default 0 is what an object carries until an id is assigned, so
        /// several unsaved groups all share key 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProvisioningGroupId
        {
            get
            {
                return this._ProvisioningGroupId;
            }
            set
            {
                if (this._ProvisioningGroupId != value)
                {
                    this._ProvisioningGroupId = value;
                    this.OnPropertyChanged("ProvisioningGroupId");
                }
            }
        }
        private int _ProvisioningGroupId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// This is the other side of MachineReservation.ProvisioningGroup. Adding a reservation
        /// here does not set that property, and setting that property does not add the reservation
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineReservation> MachineReservations
        {
            get
            {
                return this._MachineReservations;
            }
            set
            {
                // A null assignment is ignored instead of stored. A serializer or caller passing
                // null therefore keeps the existing collection, and the getter keeps returning a
                // usable one.
                if ((value != null))
                {
                    this._MachineReservations = value;
                }
            }
        }

        /// <summary>
        /// Pairs with ManagedSystemSchema.ProvisioningGroups; neither side updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return this._ManagedSystemSchemas;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagedSystemSchemas = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only from the primitive-property setters. Replacing a collection, changing its
        /// items or setting a navigation property raises nothing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copy to a local first so a handler removed on another thread between the null check
            // and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The initializer runs on construction only. DataContractSerializer creates objects
        /// without running it, so after deserialization this holds only what the data supplied.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<MachineReservation> _MachineReservations = new System.Collections.ObjectModel.Collection<MachineReservation>();

        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.MachineInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineInstanceId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineInstance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// MachineInstanceId is the key. An instance points to one MachineBlueprint, one Machine
        /// and one MachineGroup. The blueprint and the group list their instances in
        /// MachineInstances collections, and Machine.MachineInstance is the one-to-one reverse
        /// link.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineInstanceId
        {
            get
            {
                return this._MachineInstanceId;
            }
            set
            {
                if (this._MachineInstanceId != value)
                {
                    this._MachineInstanceId = value;
                    this.OnPropertyChanged("MachineInstanceId");
                }
            }
        }
        private int _MachineInstanceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineInstanceName
        {
            get
            {
                return this._MachineInstanceName;
            }
            set
            {
                if (this._MachineInstanceName != value)
                {
                    this._MachineInstanceName = value;
                    this.OnPropertyChanged("MachineInstanceName");
                }
            }
        }
        private string _MachineInstanceName;
        /// <summary>
        /// Held as free text; no set of allowed states is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                if (this._State != value)
                {
                    this._State = value;
                    this.OnPropertyChanged("State");
                }
            }
        }
        private string _State;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                if (this._Owner != value)
                {
                    this._Owner = value;
                    this.OnPropertyChanged("Owner");
                }
            }
        }
        private string _Owner;
        /// <summary>
        /// MachineBlueprint has a MachineType of its own; the two are separate fields and nothing
        /// here keeps them equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private string _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning the same tick value
                // with a different Kind (Utc, Local, Unspecified) is treated as no change: the old
                // Kind stays and no event is raised.
                if (this._Expires != value)
                {
                    this._Expires = value;
                    this.OnPropertyChanged("Expires");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, the struct default, until a value is assigned.
        /// </summary>
        private System.DateTime _Expires;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Navigation properties are plain auto-properties. Setting one raises no PropertyChanged
        /// and leaves MachineBlueprint.MachineInstances as it was, so callers keep both ends in
        /// step themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineBlueprint MachineBlueprint { get; set; }
        /// <summary>
        /// Machine.MachineInstance is the reverse link and is not touched by this setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Machine Machine { get; set; }
        /// <summary>
        /// The group's MachineInstances collection is likewise left as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineGroup MachineGroup { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local copy as in ProvisioningGroup, for the same reason.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.MachineBlueprint in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineBlueprintId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineBlueprint : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// MachineBlueprintId is the key. A blueprint holds its instances, build profiles and
        /// managed system schemas in collections. BuildProfile.MachineBlueprints and
        /// ManagedSystemSchema.MachineBlueprints list the same links from the other side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlueprintName
        {
            get
            {
                return this._BlueprintName;
            }
            set
            {
                if (this._BlueprintName != value)
                {
                    this._BlueprintName = value;
                    this.OnPropertyChanged("BlueprintName");
                }
            }
        }
        private string _BlueprintName;
        /// <summary>
        /// A bool defaults to false, so a blueprint built here starts disabled until Enabled is
        /// set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private bool _Enabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private string _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private string _MachineType;
        /// <summary>
        /// No range check: zero or a negative day count is stored like any other value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LeaseDays
        {
            get
            {
                return this._LeaseDays;
            }
            set
            {
                if (this._LeaseDays != value)
                {
                    this._LeaseDays = value;
                    this.OnPropertyChanged("LeaseDays");
                }
            }
        }
        private int _LeaseDays;
        /// <summary>
        /// A string, not a number or TimeSpan; it is stored as given without parsing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchiveTime
        {
            get
            {
                return this._ArchiveTime;
            }
            set
            {
                if (this._ArchiveTime != value)
                {
                    this._ArchiveTime = value;
                    this.OnPropertyChanged("ArchiveTime");
                }
            }
        }
        private string _ArchiveTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        /// <summary>
        /// Held as text, so comparing two values as strings puts "10" before "9".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Order
        {
            get
            {
                return this._Order;
            }
            set
            {
                if (this._Order != value)
                {
                    this._Order = value;
                    this.OnPropertyChanged("Order");
                }
            }
        }
        private string _Order;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessorCount
        {
            get
            {
                return this._ProcessorCount;
            }
            set
            {
                if (this._ProcessorCount != value)
                {
                    this._ProcessorCount = value;
                    this.OnPropertyChanged("ProcessorCount");
                }
            }
        }
        private int _ProcessorCount;
        /// <summary>
        /// Units are in the names: 4096 here and 40 in MasterDiskInGB describe 4 GB of memory and a
        /// 40 GB master disk.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB
        {
            get
            {
                return this._MemoryInMB;
            }
            set
            {
                if (this._MemoryInMB != value)
                {
                    this._MemoryInMB = value;
                    this.OnPropertyChanged("MemoryInMB");
                }
            }
        }
        private int _MemoryInMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MasterDiskInGB
        {
            get
            {
                return this._MasterDiskInGB;
            }
            set
            {
                if (this._MasterDiskInGB != value)
                {
                    this._MasterDiskInGB = value;
                    this.OnPropertyChanged("MasterDiskInGB");
                }
            }
        }
        private int _MasterDiskInGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineBlueprintId
        {
            get
            {
                return this._MachineBlueprintId;
            }
            set
            {
                if (this._MachineBlueprintId != value)
                {
                    this._MachineBlueprintId = value;
                    this.OnPropertyChanged("MachineBlueprintId");
                }
            }
        }
        private int _MachineBlueprintId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// This is the other end of MachineInstance.MachineBlueprint. Adding an instance here does
        /// not set that property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineInstance> MachineInstances
        {
            get
            {
                return this._MachineInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineInstances = value;
                }
            }
        }

        /// <summary>
        /// Pairs with BuildProfile.MachineBlueprints; each side has to be filled separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<BuildProfile> BuildProfiles
        {
            get
            {
                return this._BuildProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._BuildProfiles = value;
                }
            }
        }

        /// <summary>
        /// Pairs with ManagedSystemSchema.MachineBlueprints, also filled separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return this._ManagedSystemSchemas;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagedSystemSchemas = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Constructed empty. As with ProvisioningGroup, deserialization fills these only from the
        /// data.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<MachineInstance> _MachineInstances = new System.Collections.ObjectModel.Collection<MachineInstance>();

        private global::System.Collections.ObjectModel.Collection<BuildProfile> _BuildProfiles = new System.Collections.ObjectModel.Collection<BuildProfile>();

        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.Machine in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Machine : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// MachineId is the key. A machine belongs to one MachineReservation, whose Machines
        /// collection lists it. It has at most one MachineInstance, through the one-to-one link
        /// with MachineInstance.Machine.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get
            {
                return this._MachineName;
            }
            set
            {
                if (this._MachineName != value)
                {
                    this._MachineName = value;
                    this.OnPropertyChanged("MachineName");
                }
            }
        }
        private string _MachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessorCount
        {
            get
            {
                return this._ProcessorCount;
            }
            set
            {
                if (this._ProcessorCount != value)
                {
                    this._ProcessorCount = value;
                    this.OnPropertyChanged("ProcessorCount");
                }
            }
        }
        private int _ProcessorCount;
        /// <summary>
        /// Same names and units as on MachineBlueprint. The values are stored separately, and
        /// nothing here copies one into the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB
        {
            get
            {
                return this._MemoryInMB;
            }
            set
            {
                if (this._MemoryInMB != value)
                {
                    this._MemoryInMB = value;
                    this.OnPropertyChanged("MemoryInMB");
                }
            }
        }
        private int _MemoryInMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MasterDiskInGB
        {
            get
            {
                return this._MasterDiskInGB;
            }
            set
            {
                if (this._MasterDiskInGB != value)
                {
                    this._MasterDiskInGB = value;
                    this.OnPropertyChanged("MasterDiskInGB");
                }
            }
        }
        private int _MasterDiskInGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineId
        {
            get
            {
                return this._MachineId;
            }
            set
            {
                if (this._MachineId != value)
                {
                    this._MachineId = value;
                    this.OnPropertyChanged("MachineId");
                }
            }
        }
        private int _MachineId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the machine to MachineReservation.Machines; both ends are kept
        /// by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineReservation MachineReservation { get; set; }
        /// <summary>
        /// Reverse of MachineInstance.Machine; neither setter updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineInstance MachineInstance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.MachineReservation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineReservationId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineReservation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// MachineReservationId is the key. A reservation belongs to one ProvisioningGroup and
        /// lists its machines. ProvisioningGroup.MachineReservations and Machine.MachineReservation
        /// are the other ends.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineReservationName
        {
            get
            {
                return this._MachineReservationName;
            }
            set
            {
                if (this._MachineReservationName != value)
                {
                    this._MachineReservationName = value;
                    this.OnPropertyChanged("MachineReservationName");
                }
            }
        }
        private string _MachineReservationName;
        /// <summary>
        /// Starts false, like MachineBlueprint.Enabled.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private bool _Enabled;
        /// <summary>
        /// Free text; no list of reservation types is checked here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineReservationId
        {
            get
            {
                return this._MachineReservationId;
            }
            set
            {
                if (this._MachineReservationId != value)
                {
                    this._MachineReservationId = value;
                    this.OnPropertyChanged("MachineReservationId");
                }
            }
        }
        private int _MachineReservationId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// This is the other end of Machine.MachineReservation. It is not filled when that property
        /// is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Machine> Machines
        {
            get
            {
                return this._Machines;
            }
            set
            {
                // Null is ignored, as on the other collections.
                if ((value != null))
                {
                    this._Machines = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the reservation to ProvisioningGroup.MachineReservations.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<Machine> _Machines = new System.Collections.ObjectModel.Collection<Machine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.BuildProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("BuildProfileId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class BuildProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// BuildProfileId is the key. A profile owns its properties, keyed by property name plus
        /// profile id, and its operations, keyed by operation name alone. It is shared with
        /// blueprints through the MachineBlueprints collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BuildProfileName
        {
            get
            {
                return this._BuildProfileName;
            }
            set
            {
                if (this._BuildProfileName != value)
                {
                    this._BuildProfileName = value;
                    this.OnPropertyChanged("BuildProfileName");
                }
            }
        }
        private string _BuildProfileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BuildProfileId
        {
            get
            {
                return this._BuildProfileId;
            }
            set
            {
                if (this._BuildProfileId != value)
                {
                    this._BuildProfileId = value;
                    this.OnPropertyChanged("BuildProfileId");
                }
            }
        }
        private int _BuildProfileId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Adding an item here does not copy this BuildProfileId into it. An item's key is
        /// (PropertyName, BuildProfileId), so two new items with the same name and the default id 0
        /// have the same key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<BuildProfileProperty> BuildProfileProperties
        {
            get
            {
                return this._BuildProfileProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._BuildProfileProperties = value;
                }
            }
        }

        /// <summary>
        /// Pairs with MachineBlueprint.BuildProfiles; fill both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return this._MachineBlueprints;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineBlueprints = value;
                }
            }
        }

        /// <summary>
        /// Items are keyed by OperationName alone, so the same name under two profiles is one key
        /// in the BuildProfileOperations set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<BuildProfileOperation> BuildProfileOperations
        {
            get
            {
                return this._BuildProfileOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._BuildProfileOperations = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<BuildProfileProperty> _BuildProfileProperties = new System.Collections.ObjectModel.Collection<BuildProfileProperty>();

        private global::System.Collections.ObjectModel.Collection<MachineBlueprint> _MachineBlueprints = new System.Collections.ObjectModel.Collection<MachineBlueprint>();

        private global::System.Collections.ObjectModel.Collection<BuildProfileOperation> _BuildProfileOperations = new System.Collections.ObjectModel.Collection<BuildProfileOperation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.ManagedSystemSchema in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ManagedSystemSchemaId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagedSystemSchema : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ManagedSystemSchemaId is the key. A schema is linked to machine groups, blueprints, its
        /// operations and provisioning groups. Each link is also listed on the other entity, and
        /// nothing here keeps the two lists in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ManagedSystemSchemaId
        {
            get
            {
                return this._ManagedSystemSchemaId;
            }
            set
            {
                if (this._ManagedSystemSchemaId != value)
                {
                    this._ManagedSystemSchemaId = value;
                    this.OnPropertyChanged("ManagedSystemSchemaId");
                }
            }
        }
        private int _ManagedSystemSchemaId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SchemaName
        {
            get
            {
                return this._SchemaName;
            }
            set
            {
                if (this._SchemaName != value)
                {
                    this._SchemaName = value;
                    this.OnPropertyChanged("SchemaName");
                }
            }
        }
        private string _SchemaName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private bool _Enabled;
        #endregion
        #region Complex Properties

        /// <summary>
        /// This is the other end of MachineGroup.ManagedSystemSchema. One schema may be set on many
        /// groups.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineGroup> MachineGroups
        {
            get
            {
                return this._MachineGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineGroups = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return this._MachineBlueprints;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineBlueprints = value;
                }
            }
        }

        /// <summary>
        /// Pairs with ManagedSystemSchemaOperation.ManagedSystemSchemas, so one operation can
        /// appear under several schemas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get
            {
                return this._ManagedSystemSchemaOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagedSystemSchemaOperations = value;
                }
            }
        }

        /// <summary>
        /// Pairs with ProvisioningGroup.ManagedSystemSchemas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return this._ProvisioningGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._ProvisioningGroups = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<MachineGroup> _MachineGroups = new System.Collections.ObjectModel.Collection<MachineGroup>();

        private global::System.Collections.ObjectModel.Collection<MachineBlueprint> _MachineBlueprints = new System.Collections.ObjectModel.Collection<MachineBlueprint>();

        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> _ManagedSystemSchemaOperations = new System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation>();

        private global::System.Collections.ObjectModel.Collection<ProvisioningGroup> _ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.MachineGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineGroupName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Keyed by MachineGroupName, a string, not by a numeric id. The name is null until set, so
        /// a new group starts with a null key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineGroupName
        {
            get
            {
                return this._MachineGroupName;
            }
            set
            {
                // As the name is the key, renaming here changes the entity's identity as the
                // service sees it, not just a label.
                if (this._MachineGroupName != value)
                {
                    this._MachineGroupName = value;
                    this.OnPropertyChanged("MachineGroupName");
                }
            }
        }
        private string _MachineGroupName;
        #endregion
        #region Complex Properties

        /// <summary>
        /// This is the other end of MachineInstance.MachineGroup.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineInstance> MachineInstances
        {
            get
            {
                return this._MachineInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineInstances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the group to ManagedSystemSchema.MachineGroups.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedSystemSchema ManagedSystemSchema { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<MachineInstance> _MachineInstances = new System.Collections.ObjectModel.Collection<MachineInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.BuildProfileProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PropertyName", "BuildProfileId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class BuildProfileProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Keyed by (PropertyName, BuildProfileId), so a name can occur once per profile. Value and
        /// Type are both free strings, and nothing here checks Value against Type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if (this._PropertyName != value)
                {
                    this._PropertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
        /// <summary>
        /// Part of the key and duplicated by the BuildProfile navigation property. Assigning
        /// BuildProfile leaves this id as it was, so set both together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BuildProfileId
        {
            get
            {
                return this._BuildProfileId;
            }
            set
            {
                if (this._BuildProfileId != value)
                {
                    this._BuildProfileId = value;
                    this.OnPropertyChanged("BuildProfileId");
                }
            }
        }
        private int _BuildProfileId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BuildProfile BuildProfile { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.BuildProfileOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("OperationName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class BuildProfileOperation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Keyed by OperationName alone, unlike BuildProfileProperty, which adds the profile id.
        /// The name must therefore be unique across all profiles, not per profile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationName
        {
            get
            {
                return this._OperationName;
            }
            set
            {
                if (this._OperationName != value)
                {
                    this._OperationName = value;
                    this.OnPropertyChanged("OperationName");
                }
            }
        }
        private string _OperationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
        /// <summary>
        /// Stored as a name only; nothing here checks that such a workflow exists.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowName
        {
            get
            {
                return this._WorkflowName;
            }
            set
            {
                if (this._WorkflowName != value)
                {
                    this._WorkflowName = value;
                    this.OnPropertyChanged("WorkflowName");
                }
            }
        }
        private string _WorkflowName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the operation to BuildProfile.BuildProfileOperations.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BuildProfile BuildProfile { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.ManagedSystemSchemaOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("OperationName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagedSystemSchemaOperation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Also keyed by OperationName alone, but in its own set, so a name used by a
        /// BuildProfileOperation can recur here. One operation may belong to several schemas
        /// through ManagedSystemSchemas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationName
        {
            get
            {
                return this._OperationName;
            }
            set
            {
                if (this._OperationName != value)
                {
                    this._OperationName = value;
                    this.OnPropertyChanged("OperationName");
                }
            }
        }
        private string _OperationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowName
        {
            get
            {
                return this._WorkflowName;
            }
            set
            {
                if (this._WorkflowName != value)
                {
                    this._WorkflowName = value;
                    this.OnPropertyChanged("WorkflowName");
                }
            }
        }
        private string _WorkflowName;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Pairs with ManagedSystemSchema.ManagedSystemSchemaOperations; fill both sides.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return this._ManagedSystemSchemas;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagedSystemSchemas = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
    }
    /// <summary>
    /// There are no comments for WellaNor.DbGeneratorModel.TestExecutionResult in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TestExecutionResult : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the key. This is a standalone record with no links to other entities and no
        /// collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Payload is opaque text; nothing here parses or checks it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Payload
        {
            get
            {
                return this._Payload;
            }
            set
            {
                if (this._Payload != value)
                {
                    this._Payload = value;
                    this.OnPropertyChanged("Payload");
                }
            }
        }
        private string _Payload;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExecutionDate
        {
            get
            {
                return this._ExecutionDate;
            }
            set
            {
                // Same Kind-blind DateTime comparison as MachineInstance.Expires.
                if (this._ExecutionDate != value)
                {
                    this._ExecutionDate = value;
                    this.OnPropertyChanged("ExecutionDate");
                }
            }
        }
        private System.DateTime _ExecutionDate;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
