#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.TestModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="ManagedSystemSchema")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ManagedSystemSchema : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ManagedSystemSchema object.
        /// </summary>
        /// <param name="managedSystemSchemaId">Initial value of the ManagedSystemSchemaId property.</param>
        /// <param name="schemaName">Initial value of the SchemaName property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        public static ManagedSystemSchema CreateManagedSystemSchema(global::System.Int32 managedSystemSchemaId, global::System.String schemaName, global::System.Boolean enabled)
        {
            ManagedSystemSchema managedSystemSchema = new ManagedSystemSchema();
            managedSystemSchema.ManagedSystemSchemaId = managedSystemSchemaId;
            managedSystemSchema.SchemaName = schemaName;
            managedSystemSchema.Enabled = enabled;
            return managedSystemSchema;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ManagedSystemSchemaId
        {
            get
            {
                return _ManagedSystemSchemaId;
            }
            set
            {
                if (_ManagedSystemSchemaId != value)
                {
                    OnManagedSystemSchemaIdChanging(value);
                    ReportPropertyChanging("ManagedSystemSchemaId");
                    _ManagedSystemSchemaId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ManagedSystemSchemaId");
                    OnManagedSystemSchemaIdChanged();
                }
            }
        }
        private global::System.Int32 _ManagedSystemSchemaId;
        partial void OnManagedSystemSchemaIdChanging(global::System.Int32 value);
        partial void OnManagedSystemSchemaIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SchemaName
        {
            get
            {
                return _SchemaName;
            }
            set
            {
                OnSchemaNameChanging(value);
                ReportPropertyChanging("SchemaName");
                _SchemaName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SchemaName");
                OnSchemaNameChanged();
            }
        }
        private global::System.String _SchemaName;
        partial void OnSchemaNameChanging(global::System.String value);
        partial void OnSchemaNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                OnEnabledChanging(value);
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
                OnEnabledChanged();
            }
        }
        private global::System.Boolean _Enabled;
        partial void OnEnabledChanging(global::System.Boolean value);
        partial void OnEnabledChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineGroupManagedSystemSchema", "MachineGroup")]
        public EntityCollection<MachineGroup> MachineGroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineGroup>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "MachineGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineGroup>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "MachineGroup", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineBlueprintManagedSystemSchema", "MachineBlueprint")]
        public EntityCollection<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintManagedSystemSchema", "MachineBlueprint");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintManagedSystemSchema", "MachineBlueprint", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchemaOperation")]
        public EntityCollection<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagedSystemSchemaOperation>("WellaNor.TestModel.ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchemaOperation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagedSystemSchemaOperation>("WellaNor.TestModel.ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchemaOperation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ProvisioningGroupManagedSystemSchema", "ProvisioningGroup")]
        public EntityCollection<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupManagedSystemSchema", "ProvisioningGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupManagedSystemSchema", "ProvisioningGroup", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="ManagedSystemSchemaOperation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ManagedSystemSchemaOperation : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ManagedSystemSchemaOperation object.
        /// </summary>
        /// <param name="operationName">Initial value of the OperationName property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="workflowName">Initial value of the WorkflowName property.</param>
        public static ManagedSystemSchemaOperation CreateManagedSystemSchemaOperation(global::System.String operationName, global::System.String displayName, global::System.String workflowName)
        {
            ManagedSystemSchemaOperation managedSystemSchemaOperation = new ManagedSystemSchemaOperation();
            managedSystemSchemaOperation.OperationName = operationName;
            managedSystemSchemaOperation.DisplayName = displayName;
            managedSystemSchemaOperation.WorkflowName = workflowName;
            return managedSystemSchemaOperation;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _OperationName = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _DisplayName = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _WorkflowName = StructuralObject.SetValidValue(value, false);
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchema")]
        public EntityCollection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchema");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.ManagedSystemSchemaOperationManagedSystemSchema", "ManagedSystemSchema", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="ProvisioningGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProvisioningGroup : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProvisioningGroup object.
        /// </summary>
        /// <param name="provisioningGroupName">Initial value of the ProvisioningGroupName property.</param>
        /// <param name="administratorsEmail">Initial value of the AdministratorsEmail property.</param>
        /// <param name="provisioningGroupId">Initial value of the ProvisioningGroupId property.</param>
        public static ProvisioningGroup CreateProvisioningGroup(global::System.String provisioningGroupName, global::System.String administratorsEmail, global::System.Int32 provisioningGroupId)
        {
            ProvisioningGroup provisioningGroup = new ProvisioningGroup();
            provisioningGroup.ProvisioningGroupName = provisioningGroupName;
            provisioningGroup.AdministratorsEmail = administratorsEmail;
            provisioningGroup.ProvisioningGroupId = provisioningGroupId;
            return provisioningGroup;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProvisioningGroupName
        {
            get
            {
                return _ProvisioningGroupName;
            }
            set
            {
                OnProvisioningGroupNameChanging(value);
                ReportPropertyChanging("ProvisioningGroupName");
                _ProvisioningGroupName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProvisioningGroupName");
                OnProvisioningGroupNameChanged();
            }
        }
        private global::System.String _ProvisioningGroupName;
        partial void OnProvisioningGroupNameChanging(global::System.String value);
        partial void OnProvisioningGroupNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AdministratorsEmail
        {
            get
            {
                return _AdministratorsEmail;
            }
            set
            {
                OnAdministratorsEmailChanging(value);
                ReportPropertyChanging("AdministratorsEmail");
                _AdministratorsEmail = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdministratorsEmail");
                OnAdministratorsEmailChanged();
            }
        }
        private global::System.String _AdministratorsEmail;
        partial void OnAdministratorsEmailChanging(global::System.String value);
        partial void OnAdministratorsEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProvisioningGroupId
        {
            get
            {
                return _ProvisioningGroupId;
            }
            set
            {
                if (_ProvisioningGroupId != value)
                {
                    OnProvisioningGroupIdChanging(value);
                    ReportPropertyChanging("ProvisioningGroupId");
                    _ProvisioningGroupId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProvisioningGroupId");
                    OnProvisioningGroupIdChanged();
                }
            }
        }
        private global::System.Int32 _ProvisioningGroupId;
        partial void OnProvisioningGroupIdChanging(global::System.Int32 value);
        partial void OnProvisioningGroupIdChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ProvisioningGroupMachineReservation", "MachineReservation")]
        public EntityCollection<MachineReservation> MachineReservations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineReservation>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "MachineReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineReservation>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "MachineReservation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ProvisioningGroupManagedSystemSchema", "ManagedSystemSchema")]
        public EntityCollection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.ProvisioningGroupManagedSystemSchema", "ManagedSystemSchema");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.ProvisioningGroupManagedSystemSchema", "ManagedSystemSchema", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="TestExecutionResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TestExecutionResult : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TestExecutionResult object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="payload">Initial value of the Payload property.</param>
        /// <param name="executionDate">Initial value of the ExecutionDate property.</param>
        public static TestExecutionResult CreateTestExecutionResult(global::System.Int32 id, global::System.String payload, global::System.DateTime executionDate)
        {
            TestExecutionResult testExecutionResult = new TestExecutionResult();
            testExecutionResult.Id = id;
            testExecutionResult.Payload = payload;
            testExecutionResult.ExecutionDate = executionDate;
            return testExecutionResult;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Payload
        {
            get
            {
                return _Payload;
            }
            set
            {
                OnPayloadChanging(value);
                ReportPropertyChanging("Payload");
                _Payload = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Payload");
                OnPayloadChanged();
            }
        }
        private global::System.String _Payload;
        partial void OnPayloadChanging(global::System.String value);
        partial void OnPayloadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExecutionDate
        {
            get
            {
                return _ExecutionDate;
            }
            set
            {
                OnExecutionDateChanging(value);
                ReportPropertyChanging("ExecutionDate");
                _ExecutionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExecutionDate");
                OnExecutionDateChanged();
            }
        }
        private global::System.DateTime _ExecutionDate;
        partial void OnExecutionDateChanging(global::System.DateTime value);
        partial void OnExecutionDateChanged();

        #endregion

    }

    #endregion

}
#pragma warning restore 1591
