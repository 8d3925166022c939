/*
 * Defines a client context for the TestModel service, plus the entity types it carries. The
 * context names each entity set once as a constant and uses that constant in two places: when it
 * builds a query over the set, and when it passes a new object to AddObject. This keeps reads and
 * adds on the same set name. The entity classes keep their values in private fields, and each
 * scalar setter raises PropertyChanged only when the new value differs. Collection properties
 * never become null, and plain reference properties raise nothing. All entity classes are marked
 * for data-contract serialization with object references preserved.
 */
namespace WellaNor.TestModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.TestModel.TestModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class TestModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// Application name of the model. Each constant below is an entity set name shared by the
        /// query property and the AddTo method of that set, so renaming one constant moves both
        /// sides together.
        /// </summary>
        public const string TestModelEntitiesApplicationName = "TestModel";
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
        /// Initialize a new TestModelEntities object.
        /// </summary>
        public TestModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup> ProvisioningGroups
        {
            // Each read builds a new query object over the ProvisioningGroups set, bound to this
            // context. Nothing is cached, so two reads give two distinct instances.
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup>(this, ProvisioningGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public void AddToProvisioningGroups(ProvisioningGroup value)
        {
            // Uses the same set name constant as the query property. The value reaches AddObject
            // as given, with no null or duplicate check in this method.
            base.AddObject(ProvisioningGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineInstance> MachineInstances
        {
            get
            {
                // Same shape as ProvisioningGroups: one new query per read, here over the
                // MachineInstances set and typed to MachineInstance.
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
            // Whatever AddObject does with null or with an object already added applies unchanged
            // here, since this method adds no checks.
            base.AddObject(MachineBlueprintsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Machine> Machines
        {
            get
            {
                // The type argument ties the Machines set name to the Machine class, so a mismatch
                // between constant and class would only show when the service answers.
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
                // BuildProfiles, BuildProfileProperties and BuildProfileOperations each have their
                // own set constant, so each query and add goes to a separate set name even though
                // the names share a prefix.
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
                // ManagedSystemSchemaOperations and ManagedSystemSchemas are separate sets; the
                // operation entities also hold their schemas as a collection property, described
                // on that class.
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
                // Query over TestExecutionResults; the operation methods of this context return
                // the same entity type from named service operations instead of from the set.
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
    /// There are no comments for WellaNor.TestModel.MachineInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineInstanceId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineInstance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key of a MachineInstance, as named by the DataServiceKey attribute on the class. Like
        /// every scalar here, it is a DataMember and so takes part in data-contract serialization.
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
                // Because of this equality check, assigning the current value again raises no
                // PropertyChanged event; for example, setting 7 when the field already holds 7.
                if (this._MachineInstanceId != value)
                {
                    this._MachineInstanceId = value;
                    // The field is updated before the event fires, so a handler that reads the
                    // property sees the new value.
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
                // String != compares contents, so assigning an equal but separately built string
                // raises nothing. Going from null to an empty string, or back, counts as a change
                // and raises the event.
                if (this._MachineInstanceName != value)
                {
                    this._MachineInstanceName = value;
                    this.OnPropertyChanged("MachineInstanceName");
                }
            }
        }
        private string _MachineInstanceName;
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
                // DateTime inequality compares ticks only. Assigning a value with the same ticks
                // but a different Kind therefore raises no event, and the stored value keeps its
                // old Kind.
                if (this._Expires != value)
                {
                    this._Expires = value;
                    this.OnPropertyChanged("Expires");
                }
            }
        }
        private System.DateTime _Expires;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// The relationship properties are auto-properties. Assigning MachineBlueprint, Machine or
        /// MachineGroup stores the reference but raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineBlueprint MachineBlueprint { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Machine Machine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineGroup MachineGroup { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only by the scalar setters, through OnPropertyChanged, with the changed
        /// property's name in the event arguments.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method does nothing, so setters stay cheap when nothing
            // listens.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.TestModel.ManagedSystemSchemaOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("OperationName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagedSystemSchemaOperation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// OperationName is both the key, as the DataServiceKey attribute names it, and a settable
        /// string. Changing it goes through the same notifying setter as any other field.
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
        /// The getter returns the backing collection itself, so callers add and remove items on it
        /// directly. No PropertyChanged is raised, either for the items or for the property.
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
                // A null assignment is ignored, which with the field initializer keeps the getter
                // from returning null. For example, setting null after adding two schemas leaves
                // those two in place; only a non-null collection replaces the current one.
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
        /// Initialized with the instance, so a new operation starts with an empty, non-null schema
        /// list.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
    }
    /// <summary>
    /// There are no comments for WellaNor.TestModel.ProvisioningGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ProvisioningGroupId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ProvisioningGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// The key of this class is ProvisioningGroupId further down, as the DataServiceKey
        /// attribute names it, not this name property.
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
        /// Key property. The int field starts at 0 until a value is assigned, so assigning 0 to a
        /// new instance raises no event because the values are equal.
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
        /// Both collections of ProvisioningGroup follow the same rules as on
        /// ManagedSystemSchemaOperation: shared by reference, replaced only by non-null values,
        /// never notifying.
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
                if ((value != null))
                {
                    this._MachineReservations = value;
                }
            }
        }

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
        /// Field initializers give each new ProvisioningGroup two empty collections, one for
        /// reservations and one for schemas.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<MachineReservation> _MachineReservations = new System.Collections.ObjectModel.Collection<MachineReservation>();

        private global::System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
    }
    /// <summary>
    /// There are no comments for WellaNor.TestModel.TestExecutionResult in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TestExecutionResult : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key of TestExecutionResult, as named by the DataServiceKey attribute; the Int-based
        /// operation methods send values of this same int type.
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
        /// Payload is a string here. The operation methods send it as a quoted string literal,
        /// while the binary variants send a separate byte array as hex.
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
                // ExecutionDate uses the same tick-only comparison as Expires, so a change of Kind
                // alone is not stored.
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
            // Same copy-then-invoke pattern as the other entity classes; each class declares its
            // own event and helper rather than sharing a base.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
