namespace WellaNor.ManagementModel
{
    using System;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PhysicalController")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PhysicalController : global::System.Data.Objects.DataClasses.EntityObject
    {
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ManagementEndpointPhysicalController", "ManagementEndpoint")]
        [global::System.Runtime.Serialization.DataMember()]
        public ManagementEndpoint ManagementEndpoint
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpointPhysicalController", "ManagementEndpoint").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagementEndpoint>("WellaNor.ManagementModel.ManagementEndpointPhysicalController", "ManagementEndpoint").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalControllerPhysicalMachine", "PhysicalMachine")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalMachine>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalMachine>("WellaNor.ManagementModel.PhysicalControllerPhysicalMachine", "PhysicalMachine", value);
                }
            }
        }

        #endregion
    }
}
