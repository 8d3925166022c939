namespace WellaNor.ManagementModel {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertyGroup")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class PropertyGroup : EntityObject {
        /// <summary>
        /// Create a new PropertyGroup object.
        /// </summary>
        /// <param name="propertyGroupID">Initial value of the PropertyGroupID property.</param>
        public static PropertyGroup CreatePropertyGroup(byte propertyGroupID) {
            PropertyGroup propertyGroup = new PropertyGroup();
            propertyGroup.PropertyGroupID = propertyGroupID;
            return propertyGroup;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte PropertyGroupID {
            get {
                return _PropertyGroupID;
            }
            set {
                if (_PropertyGroupID != value) {
                    this.OnPropertyGroupIDChanging(value);
                    this.ReportPropertyChanging("PropertyGroupID");
                    _PropertyGroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PropertyGroupID");
                    this.OnPropertyGroupIDChanged();
                }
            }
        }
        private byte _PropertyGroupID;
        partial void OnPropertyGroupIDChanging(byte value);
        partial void OnPropertyGroupIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyGroupName {
            get {
                return _PropertyGroupName;
            }
            set {
                this.OnPropertyGroupNameChanging(value);
                this.ReportPropertyChanging("PropertyGroupName");
                _PropertyGroupName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyGroupName");
                this.OnPropertyGroupNameChanged();
            }
        }
        private global::System.String _PropertyGroupName;
        partial void OnPropertyGroupNameChanging(global::System.String value);
        partial void OnPropertyGroupNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyGroupDesc {
            get {
                return _PropertyGroupDesc;
            }
            set {
                this.OnPropertyGroupDescChanging(value);
                this.ReportPropertyChanging("PropertyGroupDesc");
                _PropertyGroupDesc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyGroupDesc");
                this.OnPropertyGroupDescChanged();
            }
        }
        private global::System.String _PropertyGroupDesc;
        partial void OnPropertyGroupDescChanging(global::System.String value);
        partial void OnPropertyGroupDescChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PropertyGroup_PropertyGroup", "PropertyGroup1")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<PropertyGroup> PropertiesGroup1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PropertyGroup_PropertyGroup", "PropertyGroup")]
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public PropertyGroup PropertiesGroup2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PropertyGroup> PropertiesGroup2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyGroup>("WellaNor.ManagementModel.PropertyGroup_PropertyGroup", "PropertyGroup", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertySetXml")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class PropertySetXml : EntityObject {
        /// <summary>
        /// Create a new PropertySetXml object.
        /// </summary>
        /// <param name="propertySetID">Initial value of the PropertySetID property.</param>
        /// <param name="setName">Initial value of the SetName property.</param>
        /// <param name="xml">Initial value of the Xml property.</param>
        public static PropertySetXml CreatePropertySetXml(global::System.Guid propertySetID, global::System.String setName, global::System.String xml) {
            PropertySetXml propertySetXml = new PropertySetXml();
            propertySetXml.PropertySetID = propertySetID;
            propertySetXml.SetName = setName;
            propertySetXml.Xml = xml;
            return propertySetXml;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PropertySetID {
            get {
                return _PropertySetID;
            }
            set {
                this.OnPropertySetIDChanging(value);
                this.ReportPropertyChanging("PropertySetID");
                _PropertySetID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PropertySetID");
                this.OnPropertySetIDChanged();
            }
        }
        private global::System.Guid _PropertySetID;
        partial void OnPropertySetIDChanging(global::System.Guid value);
        partial void OnPropertySetIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SetName {
            get {
                return _SetName;
            }
            set {
                if (_SetName != value) {
                    this.OnSetNameChanging(value);
                    this.ReportPropertyChanging("SetName");
                    _SetName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SetName");
                    this.OnSetNameChanged();
                }
            }
        }
        private global::System.String _SetName;
        partial void OnSetNameChanging(global::System.String value);
        partial void OnSetNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description {
            get {
                return _Description;
            }
            set {
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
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
        public global::System.String Xml {
            get {
                return _Xml;
            }
            set {
                this.OnXmlChanging(value);
                this.ReportPropertyChanging("Xml");
                _Xml = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Xml");
                this.OnXmlChanged();
            }
        }
        private global::System.String _Xml;
        partial void OnXmlChanging(global::System.String value);
        partial void OnXmlChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsEnabled {
            get {
                return _IsEnabled;
            }
            set {
                this.OnIsEnabledChanging(value);
                this.ReportPropertyChanging("IsEnabled");
                _IsEnabled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEnabled");
                this.OnIsEnabledChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsEnabled;
        partial void OnIsEnabledChanging(Nullable<global::System.Boolean> value);
        partial void OnIsEnabledChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsDefault {
            get {
                return _IsDefault;
            }
            set {
                this.OnIsDefaultChanging(value);
                this.ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDefault");
                this.OnIsDefaultChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsDefault;
        partial void OnIsDefaultChanging(Nullable<global::System.Boolean> value);
        partial void OnIsDefaultChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertyValue")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class PropertyValue : EntityObject {
        /// <summary>
        /// Create a new PropertyValue object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="propertyDefinitionPropertyDefinitionId">Initial value of the PropertyDefinitionPropertyDefinitionId property.</param>
        public static PropertyValue CreatePropertyValue(global::System.Int32 id, global::System.String value, global::System.Int32 propertyDefinitionPropertyDefinitionId) {
            PropertyValue propertyValue = new PropertyValue();
            propertyValue.Id = id;
            propertyValue.Value = value;
            propertyValue.PropertyDefinitionPropertyDefinitionId = propertyDefinitionPropertyDefinitionId;
            return propertyValue;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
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
        public global::System.String Value {
            get {
                return _Value;
            }
            set {
                this.OnValueChanging(value);
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Value");
                this.OnValueChanged();
            }
        }
        private global::System.String _Value;
        partial void OnValueChanging(global::System.String value);
        partial void OnValueChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterName {
            get {
                return _FilterName;
            }
            set {
                this.OnFilterNameChanging(value);
                this.ReportPropertyChanging("FilterName");
                _FilterName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterName");
                this.OnFilterNameChanged();
            }
        }
        private global::System.String _FilterName;
        partial void OnFilterNameChanging(global::System.String value);
        partial void OnFilterNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterValue {
            get {
                return _FilterValue;
            }
            set {
                this.OnFilterValueChanging(value);
                this.ReportPropertyChanging("FilterValue");
                _FilterValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterValue");
                this.OnFilterValueChanged();
            }
        }
        private global::System.String _FilterValue;
        partial void OnFilterValueChanging(global::System.String value);
        partial void OnFilterValueChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PropertyDefinitionPropertyDefinitionId {
            get {
                return _PropertyDefinitionPropertyDefinitionId;
            }
            set {
                this.OnPropertyDefinitionPropertyDefinitionIdChanging(value);
                this.ReportPropertyChanging("PropertyDefinitionPropertyDefinitionId");
                _PropertyDefinitionPropertyDefinitionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PropertyDefinitionPropertyDefinitionId");
                this.OnPropertyDefinitionPropertyDefinitionIdChanged();
            }
        }
        private global::System.Int32 _PropertyDefinitionPropertyDefinitionId;
        partial void OnPropertyDefinitionPropertyDefinitionIdChanging(global::System.Int32 value);
        partial void OnPropertyDefinitionPropertyDefinitionIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyValuePropertyDefinition", "PropertyDefinition")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public PropertyDefinition PropertyDefinition {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyDefinition").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyDefinition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PropertyDefinition> PropertyDefinitionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyDefinition");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyDefinition", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ProvisioningGroup")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class ProvisioningGroup : EntityObject {
        /// <summary>
        /// Create a new ProvisioningGroup object.
        /// </summary>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="groupName">Initial value of the GroupName property.</param>
        public static ProvisioningGroup CreateProvisioningGroup(global::System.Guid groupID, global::System.String groupName) {
            ProvisioningGroup provisioningGroup = new ProvisioningGroup();
            provisioningGroup.GroupID = groupID;
            provisioningGroup.GroupName = groupName;
            return provisioningGroup;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid GroupID {
            get {
                return _GroupID;
            }
            set {
                if (_GroupID != value) {
                    this.OnGroupIDChanging(value);
                    this.ReportPropertyChanging("GroupID");
                    _GroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GroupID");
                    this.OnGroupIDChanged();
                }
            }
        }
        private global::System.Guid _GroupID;
        partial void OnGroupIDChanging(global::System.Guid value);
        partial void OnGroupIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GroupName {
            get {
                return _GroupName;
            }
            set {
                this.OnGroupNameChanging(value);
                this.ReportPropertyChanging("GroupName");
                _GroupName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GroupName");
                this.OnGroupNameChanged();
            }
        }
        private global::System.String _GroupName;
        partial void OnGroupNameChanging(global::System.String value);
        partial void OnGroupNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GroupDescription {
            get {
                return _GroupDescription;
            }
            set {
                this.OnGroupDescriptionChanging(value);
                this.ReportPropertyChanging("GroupDescription");
                _GroupDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GroupDescription");
                this.OnGroupDescriptionChanged();
            }
        }
        private global::System.String _GroupDescription;
        partial void OnGroupDescriptionChanging(global::System.String value);
        partial void OnGroupDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdContainer {
            get {
                return _AdContainer;
            }
            set {
                this.OnAdContainerChanging(value);
                this.ReportPropertyChanging("AdContainer");
                _AdContainer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdContainer");
                this.OnAdContainerChanged();
            }
        }
        private global::System.String _AdContainer;
        partial void OnAdContainerChanging(global::System.String value);
        partial void OnAdContainerChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdministratorEmail {
            get {
                return _AdministratorEmail;
            }
            set {
                this.OnAdministratorEmailChanging(value);
                this.ReportPropertyChanging("AdministratorEmail");
                _AdministratorEmail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdministratorEmail");
                this.OnAdministratorEmailChanged();
            }
        }
        private global::System.String _AdministratorEmail;
        partial void OnAdministratorEmailChanging(global::System.String value);
        partial void OnAdministratorEmailChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsTestGroup {
            get {
                return _IsTestGroup;
            }
            set {
                this.OnIsTestGroupChanging(value);
                this.ReportPropertyChanging("IsTestGroup");
                _IsTestGroup = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsTestGroup");
                this.OnIsTestGroupChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsTestGroup;
        partial void OnIsTestGroupChanging(Nullable<global::System.Boolean> value);
        partial void OnIsTestGroupChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Flags {
            get {
                return _Flags;
            }
            set {
                this.OnFlagsChanging(value);
                this.ReportPropertyChanging("Flags");
                _Flags = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Flags");
                this.OnFlagsChanged();
            }
        }
        private Nullable<global::System.Int64> _Flags;
        partial void OnFlagsChanging(Nullable<global::System.Int64> value);
        partial void OnFlagsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text1 {
            get {
                return _Text1;
            }
            set {
                this.OnText1Changing(value);
                this.ReportPropertyChanging("Text1");
                _Text1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text1");
                this.OnText1Changed();
            }
        }
        private global::System.String _Text1;
        partial void OnText1Changing(global::System.String value);
        partial void OnText1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text2 {
            get {
                return _Text2;
            }
            set {
                this.OnText2Changing(value);
                this.ReportPropertyChanging("Text2");
                _Text2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text2");
                this.OnText2Changed();
            }
        }
        private global::System.String _Text2;
        partial void OnText2Changing(global::System.String value);
        partial void OnText2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> GroupType {
            get {
                return _GroupType;
            }
            set {
                this.OnGroupTypeChanging(value);
                this.ReportPropertyChanging("GroupType");
                _GroupType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GroupType");
                this.OnGroupTypeChanged();
            }
        }
        private Nullable<global::System.Byte> _GroupType;
        partial void OnGroupTypeChanging(Nullable<global::System.Byte> value);
        partial void OnGroupTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostReservation_Group", "HostReservation")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<HostReservation> HostReservations {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservation>("WellaNor.ManagementModel.FK_HostReservation_Group", "HostReservation");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservation>("WellaNor.ManagementModel.FK_HostReservation_Group", "HostReservation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Request", "Request")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<Request> Requests {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("WellaNor.ManagementModel.ProvisioningGroup_Request", "Request");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("WellaNor.ManagementModel.ProvisioningGroup_Request", "Request", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "GroupToTemplate1", "VirtualMachineTemplate")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.GroupToTemplate1", "VirtualMachineTemplate");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.GroupToTemplate1", "VirtualMachineTemplate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Group_HostNamePrefix", "HostNamePrefix")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public HostNamePrefix HostNamePrefix {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNamePrefix>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "HostNamePrefix").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNamePrefix>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "HostNamePrefix").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostNamePrefix> HostNamePrefixReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNamePrefix>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "HostNamePrefix");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostNamePrefix>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "HostNamePrefix", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Users", "Users")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<User> Users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("WellaNor.ManagementModel.ProvisioningGroup_Users", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("WellaNor.ManagementModel.ProvisioningGroup_Users", "Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroupProperty")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<ProvisioningGroupProperty> ProvisioningGroupProperties {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProvisioningGroupProperty>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroupProperty");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProvisioningGroupProperty>("WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroupProperty", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_UserLog_Group", "UserLog")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<UserLog> UserLogs {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserLog>("WellaNor.ManagementModel.FK_UserLog_Group", "UserLog");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserLog>("WellaNor.ManagementModel.FK_UserLog_Group", "UserLog", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_ApprovalInstanceItems", "ApprovalInstanceItem")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public EntityCollection<ApprovalInstanceItem> ApprovalInstanceItems {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApprovalInstanceItem>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ApprovalInstanceItem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApprovalInstanceItem>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ApprovalInstanceItem", value);
                }
            }
        }
    }
    #endregion
    
}
