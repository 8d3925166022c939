using System.Data.Objects.DataClasses;

namespace WellaNor.ManagementModel
{
    #region Entities

    #region PhysicalMachine

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PhysicalMachine")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalMachine : EntityObject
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
                    _PhysicalMachineID = StructuralObject.SetValidValue(value);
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
                _AssetTag = StructuralObject.SetValidValue(value, true);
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
                _Vendor = StructuralObject.SetValidValue(value, true);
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
                _ProcessorCount = StructuralObject.SetValidValue(value);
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
                _MemoryInMB = StructuralObject.SetValidValue(value);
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
                _DataCenter = StructuralObject.SetValidValue(value, true);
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
                _Row = StructuralObject.SetValidValue(value, true);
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
                _Rack = StructuralObject.SetValidValue(value, true);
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
                _Slot = StructuralObject.SetValidValue(value);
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
                _BiosVersion = StructuralObject.SetValidValue(value, true);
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
                _Model = StructuralObject.SetValidValue(value, true);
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
                _ServiceTag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceTag");
            }
        }
        private global::System.String _ServiceTag;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_CostProfilePhysicalMachine", "CostProfile")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CostProfile CostProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostProfile>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "CostProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostProfile>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "CostProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CostProfile> CostProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CostProfile>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "CostProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CostProfile>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "CostProfile", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachinePhysicalMachine", "VirtualMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalMachineProperty", "PhysicalMachineProperty")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalMachineProperty>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachineProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalMachineProperty>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachineProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalControllerPhysicalMachine", "PhysicalController")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalController").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalController").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalController");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalController>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalController", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalNetwork", "PhysicalNetwork")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalNetwork>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalNetwork");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalNetwork>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalNetwork", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalStorage", "PhysicalStorage")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalStorage>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalStorage>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalStorage", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region PhysicalMachineProperty

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PhysicalMachineProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalMachineProperty : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalMachineProperty object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="physicalMachinePropertyID">Initial value of the PhysicalMachinePropertyID property.</param>
        public static PhysicalMachineProperty CreatePhysicalMachineProperty(global::System.String name, global::System.String value, global::System.Guid physicalMachinePropertyID)
        {
            PhysicalMachineProperty physicalMachineProperty = new PhysicalMachineProperty();
            physicalMachineProperty.Name = name;
            physicalMachineProperty.Value = value;
            physicalMachineProperty.PhysicalMachinePropertyID = physicalMachinePropertyID;
            return physicalMachineProperty;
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
                _Name = StructuralObject.SetValidValue(value, false);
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
                _Value = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid PhysicalMachinePropertyID
        {
            get
            {
                return _PhysicalMachinePropertyID;
            }
            set
            {
                if (_PhysicalMachinePropertyID != value)
                {
                    ReportPropertyChanging("PhysicalMachinePropertyID");
                    _PhysicalMachinePropertyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PhysicalMachinePropertyID");
                }
            }
        }
        private global::System.Guid _PhysicalMachinePropertyID;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalMachineProperty", "PhysicalMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PhysicalMachine> PhysicalMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachine");
            }
            set 
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty", "PhysicalMachine", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region PhysicalNetwork

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PhysicalNetwork")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalNetwork : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PhysicalNetwork object.
        /// </summary>
        /// <param name="physicalNetworkID">Initial value of the PhysicalNetworkID property.</param>
        /// <param name="macAddress">Initial value of the MacAddress property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static PhysicalNetwork CreatePhysicalNetwork(global::System.Guid physicalNetworkID, global::System.String macAddress, global::System.String name)
        {
            PhysicalNetwork physicalNetwork = new PhysicalNetwork();
            physicalNetwork.PhysicalNetworkID = physicalNetworkID;
            physicalNetwork.MacAddress = macAddress;
            physicalNetwork.Name = name;
            return physicalNetwork;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid PhysicalNetworkID
        {
            get
            {
                return _PhysicalNetworkID;
            }
            set
            {
                if (_PhysicalNetworkID != value)
                {
                    ReportPropertyChanging("PhysicalNetworkID");
                    _PhysicalNetworkID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PhysicalNetworkID");
                }
            }
        }
        private global::System.Guid _PhysicalNetworkID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String MacAddress
        {
            get
            {
                return _MacAddress;
            }
            set
            {
                ReportPropertyChanging("MacAddress");
                _MacAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MacAddress");
            }
        }
        private global::System.String _MacAddress;
    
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
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String IpAddress
        {
            get
            {
                return _IpAddress;
            }
            set
            {
                ReportPropertyChanging("IpAddress");
                _IpAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IpAddress");
            }
        }
        private global::System.String _IpAddress;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalNetwork", "PhysicalMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PhysicalMachine> PhysicalMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalMachine");
            }
            set 
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork", "PhysicalMachine", value);
                }
            }
        }

        #endregion

    }

    #endregion
    #endregion
}
