namespace WellaNor.TestModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="BuildProfile")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BuildProfile : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BuildProfile object.
        /// </summary>
        /// <param name="buildProfileName">Initial value of the BuildProfileName property.</param>
        /// <param name="buildProfileId">Initial value of the BuildProfileId property.</param>
        public static BuildProfile CreateBuildProfile(global::System.String buildProfileName, global::System.Int32 buildProfileId)
        {
            BuildProfile buildProfile = new BuildProfile();
            buildProfile.BuildProfileName = buildProfileName;
            buildProfile.BuildProfileId = buildProfileId;
            return buildProfile;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BuildProfileName
        {
            get
            {
                return _BuildProfileName;
            }
            set
            {
                OnBuildProfileNameChanging(value);
                ReportPropertyChanging("BuildProfileName");
                _BuildProfileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BuildProfileName");
                OnBuildProfileNameChanged();
            }
        }
        private global::System.String _BuildProfileName;
        partial void OnBuildProfileNameChanging(global::System.String value);
        partial void OnBuildProfileNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildProfileId
        {
            get
            {
                return _BuildProfileId;
            }
            set
            {
                if (_BuildProfileId != value)
                {
                    OnBuildProfileIdChanging(value);
                    ReportPropertyChanging("BuildProfileId");
                    _BuildProfileId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildProfileId");
                    OnBuildProfileIdChanged();
                }
            }
        }
        private global::System.Int32 _BuildProfileId;
        partial void OnBuildProfileIdChanging(global::System.Int32 value);
        partial void OnBuildProfileIdChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "BuildProfileBuildProfileProperty", "BuildProfileProperty")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BuildProfileProperty> BuildProfileProperties
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildProfileProperty>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfileProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildProfileProperty>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfileProperty", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "MachineBlueprintBuildProfile", "MachineBlueprint")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintBuildProfile", "MachineBlueprint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintBuildProfile", "MachineBlueprint", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "BuildProfileBuildProfileOperation", "BuildProfileOperation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BuildProfileOperation> BuildProfileOperations
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildProfileOperation>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfileOperation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildProfileOperation>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfileOperation", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="BuildProfileOperation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BuildProfileOperation : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BuildProfileOperation object.
        /// </summary>
        /// <param name="operationName">Initial value of the OperationName property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="workflowName">Initial value of the WorkflowName property.</param>
        public static BuildProfileOperation CreateBuildProfileOperation(global::System.String operationName, global::System.String displayName, global::System.String workflowName)
        {
            BuildProfileOperation buildProfileOperation = new BuildProfileOperation();
            buildProfileOperation.OperationName = operationName;
            buildProfileOperation.DisplayName = displayName;
            buildProfileOperation.WorkflowName = workflowName;
            return buildProfileOperation;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OperationName
        {
            get
            {
                return _OperationName;
            }
            set
            {
                if (_OperationName != value)
                {
                    OnOperationNameChanging(value);
                    ReportPropertyChanging("OperationName");
                    _OperationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("OperationName");
                    OnOperationNameChanged();
                }
            }
        }
        private global::System.String _OperationName;
        partial void OnOperationNameChanging(global::System.String value);
        partial void OnOperationNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                OnDisplayNameChanging(value);
                ReportPropertyChanging("DisplayName");
                _DisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisplayName");
                OnDisplayNameChanged();
            }
        }
        private global::System.String _DisplayName;
        partial void OnDisplayNameChanging(global::System.String value);
        partial void OnDisplayNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WorkflowName
        {
            get
            {
                return _WorkflowName;
            }
            set
            {
                OnWorkflowNameChanging(value);
                ReportPropertyChanging("WorkflowName");
                _WorkflowName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("WorkflowName");
                OnWorkflowNameChanged();
            }
        }
        private global::System.String _WorkflowName;
        partial void OnWorkflowNameChanging(global::System.String value);
        partial void OnWorkflowNameChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "BuildProfileBuildProfileOperation", "BuildProfile")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.TestModel.BuildProfile BuildProfile
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfile").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.TestModel.BuildProfile> BuildProfileReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileOperation", "BuildProfile", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="BuildProfileProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BuildProfileProperty : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BuildProfileProperty object.
        /// </summary>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="buildProfileId">Initial value of the BuildProfileId property.</param>
        public static BuildProfileProperty CreateBuildProfileProperty(global::System.String propertyName, global::System.String value, global::System.String type, global::System.Int32 buildProfileId)
        {
            BuildProfileProperty buildProfileProperty = new BuildProfileProperty();
            buildProfileProperty.PropertyName = propertyName;
            buildProfileProperty.Value = value;
            buildProfileProperty.Type = type;
            buildProfileProperty.BuildProfileId = buildProfileId;
            return buildProfileProperty;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                if (_PropertyName != value)
                {
                    OnPropertyNameChanging(value);
                    ReportPropertyChanging("PropertyName");
                    _PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PropertyName");
                    OnPropertyNameChanged();
                }
            }
        }
        private global::System.String _PropertyName;
        partial void OnPropertyNameChanging(global::System.String value);
        partial void OnPropertyNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private global::System.String _Value;
        partial void OnValueChanging(global::System.String value);
        partial void OnValueChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BuildProfileId
        {
            get
            {
                return _BuildProfileId;
            }
            set
            {
                if (_BuildProfileId != value)
                {
                    OnBuildProfileIdChanging(value);
                    ReportPropertyChanging("BuildProfileId");
                    _BuildProfileId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BuildProfileId");
                    OnBuildProfileIdChanged();
                }
            }
        }
        private global::System.Int32 _BuildProfileId;
        partial void OnBuildProfileIdChanging(global::System.Int32 value);
        partial void OnBuildProfileIdChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "BuildProfileBuildProfileProperty", "BuildProfile")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.TestModel.BuildProfile BuildProfile
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfile").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.TestModel.BuildProfile> BuildProfileReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.TestModel.BuildProfile>("WellaNor.TestModel.BuildProfileBuildProfileProperty", "BuildProfile", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="Machine")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Machine : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Machine object.
        /// </summary>
        /// <param name="machineName">Initial value of the MachineName property.</param>
        /// <param name="processorCount">Initial value of the ProcessorCount property.</param>
        /// <param name="memoryInMB">Initial value of the MemoryInMB property.</param>
        /// <param name="masterDiskInGB">Initial value of the MasterDiskInGB property.</param>
        /// <param name="machineId">Initial value of the MachineId property.</param>
        public static Machine CreateMachine(global::System.String machineName, global::System.Int32 processorCount, global::System.Int32 memoryInMB, global::System.Int32 masterDiskInGB, global::System.Int32 machineId)
        {
            Machine machine = new Machine();
            machine.MachineName = machineName;
            machine.ProcessorCount = processorCount;
            machine.MemoryInMB = memoryInMB;
            machine.MasterDiskInGB = masterDiskInGB;
            machine.MachineId = machineId;
            return machine;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                OnMachineNameChanging(value);
                ReportPropertyChanging("MachineName");
                _MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineName");
                OnMachineNameChanged();
            }
        }
        private global::System.String _MachineName;
        partial void OnMachineNameChanging(global::System.String value);
        partial void OnMachineNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProcessorCount
        {
            get
            {
                return _ProcessorCount;
            }
            set
            {
                OnProcessorCountChanging(value);
                ReportPropertyChanging("ProcessorCount");
                _ProcessorCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessorCount");
                OnProcessorCountChanged();
            }
        }
        private global::System.Int32 _ProcessorCount;
        partial void OnProcessorCountChanging(global::System.Int32 value);
        partial void OnProcessorCountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MemoryInMB
        {
            get
            {
                return _MemoryInMB;
            }
            set
            {
                OnMemoryInMBChanging(value);
                ReportPropertyChanging("MemoryInMB");
                _MemoryInMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryInMB");
                OnMemoryInMBChanged();
            }
        }
        private global::System.Int32 _MemoryInMB;
        partial void OnMemoryInMBChanging(global::System.Int32 value);
        partial void OnMemoryInMBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MasterDiskInGB
        {
            get
            {
                return _MasterDiskInGB;
            }
            set
            {
                OnMasterDiskInGBChanging(value);
                ReportPropertyChanging("MasterDiskInGB");
                _MasterDiskInGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasterDiskInGB");
                OnMasterDiskInGBChanged();
            }
        }
        private global::System.Int32 _MasterDiskInGB;
        partial void OnMasterDiskInGBChanging(global::System.Int32 value);
        partial void OnMasterDiskInGBChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MachineId
        {
            get
            {
                return _MachineId;
            }
            set
            {
                if (_MachineId != value)
                {
                    OnMachineIdChanging(value);
                    ReportPropertyChanging("MachineId");
                    _MachineId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MachineId");
                    OnMachineIdChanged();
                }
            }
        }
        private global::System.Int32 _MachineId;
        partial void OnMachineIdChanging(global::System.Int32 value);
        partial void OnMachineIdChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "MachineReservationMachine", "MachineReservation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.TestModel.MachineReservation MachineReservation
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineReservation>("WellaNor.TestModel.MachineReservationMachine", "MachineReservation").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineReservation>("WellaNor.TestModel.MachineReservationMachine", "MachineReservation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.TestModel.MachineReservation> MachineReservationReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineReservation>("WellaNor.TestModel.MachineReservationMachine", "MachineReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.TestModel.MachineReservation>("WellaNor.TestModel.MachineReservationMachine", "MachineReservation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("WellaNor.TestModel", "MachineMachineInstance", "MachineInstance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.TestModel.MachineInstance MachineInstance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineInstance>("WellaNor.TestModel.MachineMachineInstance", "MachineInstance").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineInstance>("WellaNor.TestModel.MachineMachineInstance", "MachineInstance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.TestModel.MachineInstance> MachineInstanceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.TestModel.MachineInstance>("WellaNor.TestModel.MachineMachineInstance", "MachineInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.TestModel.MachineInstance>("WellaNor.TestModel.MachineMachineInstance", "MachineInstance", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
