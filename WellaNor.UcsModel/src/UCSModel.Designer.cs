namespace WellaNor.UcsModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="ManagementEndpointProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ManagementEndpointProperty : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ManagementEndpointProperty object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="managementEndpointPropertyID">Initial value of the ManagementEndpointPropertyID property.</param>
        public static ManagementEndpointProperty CreateManagementEndpointProperty(global::System.String name, global::System.String value, global::System.Guid managementEndpointPropertyID)
        {
            ManagementEndpointProperty managementEndpointProperty = new ManagementEndpointProperty();
            managementEndpointProperty.Name = name;
            managementEndpointProperty.Value = value;
            managementEndpointProperty.ManagementEndpointPropertyID = managementEndpointPropertyID;
            return managementEndpointProperty;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid ManagementEndpointPropertyID
        {
            get
            {
                return _ManagementEndpointPropertyID;
            }
            set
            {
                if (_ManagementEndpointPropertyID != value)
                {
                    ReportPropertyChanging("ManagementEndpointPropertyID");
                    _ManagementEndpointPropertyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ManagementEndpointPropertyID");
                }
            }
        }
        private global::System.Guid _ManagementEndpointPropertyID;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpoint")]
        [global::System.Runtime.Serialization.DataMember()]
        public ManagementEndpoint ManagementEndpoint
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpoint").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpoint").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ManagementEndpoint> ManagementEndpointReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpoint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.FK_ManagementEndpointManagementEndpointProperty", "ManagementEndpoint", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="PhysicalController")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalController : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalController object.
        /// </summary>
        /// <param name="physicalControllerID">Initial value of the PhysicalControllerID property.</param>
        public static PhysicalController CreatePhysicalController(global::System.Guid physicalControllerID)
        {
            PhysicalController physicalController = new PhysicalController();
            physicalController.PhysicalControllerID = physicalControllerID;
            return physicalController;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid PhysicalControllerID
        {
            get
            {
                return _PhysicalControllerID;
            }
            set
            {
                if (_PhysicalControllerID != value)
                {
                    ReportPropertyChanging("PhysicalControllerID");
                    _PhysicalControllerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PhysicalControllerID");
                }
            }
        }
        private global::System.Guid _PhysicalControllerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ServiceTag
        {
            get
            {
                return _ServiceTag;
            }
            set
            {
                ReportPropertyChanging("ServiceTag");
                _ServiceTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceTag");
            }
        }
        private global::System.String _ServiceTag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
            }
        }
        private global::System.String _Model;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String AssetTag
        {
            get
            {
                return _AssetTag;
            }
            set
            {
                ReportPropertyChanging("AssetTag");
                _AssetTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssetTag");
            }
        }
        private global::System.String _AssetTag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FirmwareVersion
        {
            get
            {
                return _FirmwareVersion;
            }
            set
            {
                ReportPropertyChanging("FirmwareVersion");
                _FirmwareVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirmwareVersion");
            }
        }
        private global::System.String _FirmwareVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DataCenter
        {
            get
            {
                return _DataCenter;
            }
            set
            {
                ReportPropertyChanging("DataCenter");
                _DataCenter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DataCenter");
            }
        }
        private global::System.String _DataCenter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Row
        {
            get
            {
                return _Row;
            }
            set
            {
                ReportPropertyChanging("Row");
                _Row = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Row");
            }
        }
        private global::System.String _Row;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Rack
        {
            get
            {
                return _Rack;
            }
            set
            {
                ReportPropertyChanging("Rack");
                _Rack = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Rack");
            }
        }
        private global::System.String _Rack;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String HardwareType
        {
            get
            {
                return _HardwareType;
            }
            set
            {
                ReportPropertyChanging("HardwareType");
                _HardwareType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HardwareType");
            }
        }
        private global::System.String _HardwareType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ManagementWebUri
        {
            get
            {
                return _ManagementWebUri;
            }
            set
            {
                ReportPropertyChanging("ManagementWebUri");
                _ManagementWebUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManagementWebUri");
            }
        }
        private global::System.String _ManagementWebUri;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String InterfaceVersion
        {
            get
            {
                return _InterfaceVersion;
            }
            set
            {
                ReportPropertyChanging("InterfaceVersion");
                _InterfaceVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InterfaceVersion");
            }
        }
        private global::System.String _InterfaceVersion;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "ManagementEndpointPhysicalController", "ManagementEndpoint")]
        [global::System.Runtime.Serialization.DataMember()]
        public ManagementEndpoint ManagementEndpoint
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "ManagementEndpoint").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "ManagementEndpoint").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ManagementEndpoint> ManagementEndpointReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "ManagementEndpoint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ManagementEndpoint>("WellaNor.UcsModel.ManagementEndpointPhysicalController", "ManagementEndpoint", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "PhysicalControllerPhysicalMachine", "PhysicalMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalMachine>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalMachine>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantPhysicalController", "Tenant")]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Tenant> Tenants
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tenant>("WellaNor.UcsModel.FK_TenantPhysicalController", "Tenant");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tenant>("WellaNor.UcsModel.FK_TenantPhysicalController", "Tenant", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="PhysicalMachine")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalMachine : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalMachine object.
        /// </summary>
        /// <param name="physicalMachineID">Initial value of the PhysicalMachineID property.</param>
        /// <param name="processorCount">Initial value of the ProcessorCount property.</param>
        /// <param name="memoryInMB">Initial value of the MemoryInMB property.</param>
        /// <param name="slot">Initial value of the Slot property.</param>
        public static PhysicalMachine CreatePhysicalMachine(global::System.Guid physicalMachineID, global::System.Int32 processorCount, global::System.Int32 memoryInMB, global::System.Int16 slot)
        {
            PhysicalMachine physicalMachine = new PhysicalMachine();
            physicalMachine.PhysicalMachineID = physicalMachineID;
            physicalMachine.ProcessorCount = processorCount;
            physicalMachine.MemoryInMB = memoryInMB;
            physicalMachine.Slot = slot;
            return physicalMachine;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid PhysicalMachineID
        {
            get
            {
                return _PhysicalMachineID;
            }
            set
            {
                if (_PhysicalMachineID != value)
                {
                    ReportPropertyChanging("PhysicalMachineID");
                    _PhysicalMachineID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PhysicalMachineID");
                }
            }
        }
        private global::System.Guid _PhysicalMachineID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String AssetTag
        {
            get
            {
                return _AssetTag;
            }
            set
            {
                ReportPropertyChanging("AssetTag");
                _AssetTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssetTag");
            }
        }
        private global::System.String _AssetTag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Vendor
        {
            get
            {
                return _Vendor;
            }
            set
            {
                ReportPropertyChanging("Vendor");
                _Vendor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Vendor");
            }
        }
        private global::System.String _Vendor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 ProcessorCount
        {
            get
            {
                return _ProcessorCount;
            }
            set
            {
                ReportPropertyChanging("ProcessorCount");
                _ProcessorCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessorCount");
            }
        }
        private global::System.Int32 _ProcessorCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 MemoryInMB
        {
            get
            {
                return _MemoryInMB;
            }
            set
            {
                ReportPropertyChanging("MemoryInMB");
                _MemoryInMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryInMB");
            }
        }
        private global::System.Int32 _MemoryInMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DataCenter
        {
            get
            {
                return _DataCenter;
            }
            set
            {
                ReportPropertyChanging("DataCenter");
                _DataCenter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DataCenter");
            }
        }
        private global::System.String _DataCenter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Row
        {
            get
            {
                return _Row;
            }
            set
            {
                ReportPropertyChanging("Row");
                _Row = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Row");
            }
        }
        private global::System.String _Row;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Rack
        {
            get
            {
                return _Rack;
            }
            set
            {
                ReportPropertyChanging("Rack");
                _Rack = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Rack");
            }
        }
        private global::System.String _Rack;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int16 Slot
        {
            get
            {
                return _Slot;
            }
            set
            {
                ReportPropertyChanging("Slot");
                _Slot = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Slot");
            }
        }
        private global::System.Int16 _Slot;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String BiosVersion
        {
            get
            {
                return _BiosVersion;
            }
            set
            {
                ReportPropertyChanging("BiosVersion");
                _BiosVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BiosVersion");
            }
        }
        private global::System.String _BiosVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
            }
        }
        private global::System.String _Model;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ServiceTag
        {
            get
            {
                return _ServiceTag;
            }
            set
            {
                ReportPropertyChanging("ServiceTag");
                _ServiceTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceTag");
            }
        }
        private global::System.String _ServiceTag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Guid> CostProfileID
        {
            get
            {
                return _CostProfileID;
            }
            set
            {
                ReportPropertyChanging("CostProfileID");
                _CostProfileID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostProfileID");
            }
        }
        private global::System.Nullable<global::System.Guid> _CostProfileID;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "PhysicalMachinePhysicalStorage", "PhysicalStorage")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalStorage>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalStorage>("WellaNor.UcsModel.PhysicalMachinePhysicalStorage", "PhysicalStorage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "PhysicalControllerPhysicalMachine", "PhysicalController")]
        public PhysicalController PhysicalController
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalController").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalController").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PhysicalController> PhysicalControllerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalController");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalController>("WellaNor.UcsModel.PhysicalControllerPhysicalMachine", "PhysicalController", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_VirtualMachinePhysicalMachine", "VirtualMachine")]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public VirtualMachine VirtualMachine
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_PhysicalMachinePhysicalNetwork", "PhysicalNetwork")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalNetwork>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalNetwork");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalNetwork>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalNetwork", "PhysicalNetwork", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachineProperty")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalMachineProperty>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachineProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalMachineProperty>("WellaNor.UcsModel.FK_PhysicalMachinePhysicalMachineProperties", "PhysicalMachineProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "PoolPhysicalMachine", "Pool")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Pool> Pools
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pool>("WellaNor.UcsModel.PoolPhysicalMachine", "Pool");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pool>("WellaNor.UcsModel.PoolPhysicalMachine", "Pool", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
