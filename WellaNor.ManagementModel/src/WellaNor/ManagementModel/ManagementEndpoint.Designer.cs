namespace WellaNor.ManagementModel
{
    using System;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ManagementEndpoint")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ManagementEndpoint : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid ManagementEndpointID
        {
            get
            {
                return _ManagementEndpointID;
            }
            set
            {
                if (_ManagementEndpointID != value)
                {
                    ReportPropertyChanging("ManagementEndpointID");
                    _ManagementEndpointID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ManagementEndpointID");
                }
            }
        }
        private global::System.Guid _ManagementEndpointID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ManagementUri
        {
            get
            {
                return _ManagementUri;
            }
            set
            {
                ReportPropertyChanging("ManagementUri");
                _ManagementUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManagementUri");
            }
        }
        private global::System.String _ManagementUri;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ManagementEndpointName
        {
            get
            {
                return _ManagementEndpointName;
            }
            set
            {
                ReportPropertyChanging("ManagementEndpointName");
                _ManagementEndpointName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ManagementEndpointName");
            }
        }
        private global::System.String _ManagementEndpointName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ManagementEndpointDescription
        {
            get
            {
                return _ManagementEndpointDescription;
            }
            set
            {
                ReportPropertyChanging("ManagementEndpointDescription");
                _ManagementEndpointDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManagementEndpointDescription");
            }
        }
        private global::System.String _ManagementEndpointDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String InterfaceType
        {
            get
            {
                return _InterfaceType;
            }
            set
            {
                ReportPropertyChanging("InterfaceType");
                _InterfaceType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("InterfaceType");
            }
        }
        private global::System.String _InterfaceType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DataCollectionStatus
        {
            get
            {
                return _DataCollectionStatus;
            }
            set
            {
                ReportPropertyChanging("DataCollectionStatus");
                _DataCollectionStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DataCollectionStatus");
            }
        }
        private global::System.String _DataCollectionStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Int32> VirtualDataCentreSkillId
        {
            get
            {
                return _VirtualDataCentreSkillId;
            }
            set
            {
                ReportPropertyChanging("VirtualDataCentreSkillId");
                _VirtualDataCentreSkillId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirtualDataCentreSkillId");
            }
        }
        private Nullable<global::System.Int32> _VirtualDataCentreSkillId;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpointCredential", "ConnectionCredential")]
        [global::System.Runtime.Serialization.DataMember()]
        public ConnectionCredential Credential
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.FK_ManagementEndpointCredential", "ConnectionCredential").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.FK_ManagementEndpointCredential", "ConnectionCredential").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_Host", "Host")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Host> Hosts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Host>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "Host");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Host>("WellaNor.ManagementModel.FK_ManagementEndpoint_Host", "Host", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_InterfaceType", "InterfaceType")]
        [global::System.Runtime.Serialization.DataMember()]
        public InterfaceType InterfaceTypeInfo
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InterfaceType>("WellaNor.ManagementModel.FK_ManagementEndpoint_InterfaceType", "InterfaceType").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InterfaceType>("WellaNor.ManagementModel.FK_ManagementEndpoint_InterfaceType", "InterfaceType").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ManagementEndpoint_Storage1", "Storage")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Storage> Storages
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Storage>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "Storage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Storage>("WellaNor.ManagementModel.ManagementEndpoint_Storage1", "Storage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagementEndpointProperty>("WellaNor.ManagementModel.ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagementEndpointProperty>("WellaNor.ManagementModel.ManagementEndpointManagementEndpointProperty", "ManagementEndpointProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ManagementEndpointPhysicalController", "PhysicalController")]
        [global::System.Runtime.Serialization.DataMember()]
        public PhysicalController PhysicalController
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.ManagementModel.ManagementEndpointPhysicalController", "PhysicalController").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalController>("WellaNor.ManagementModel.ManagementEndpointPhysicalController", "PhysicalController").Value = value;
            }
        }

        #endregion
    }
}
