namespace WellaNor.VCNSModel {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// There are no comments for SecurityGroup in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="SecurityGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SecurityGroup : EntityObject {
        /// <summary>
        /// Create a new SecurityGroup object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="managementObjectId">Initial value of the ManagementObjectId property.</param>
        /// <param name="inheritanceAllowed">Initial value of the InheritanceAllowed property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        public static SecurityGroup CreateSecurityGroup(int id, int revision, string name, string managementObjectId, bool inheritanceAllowed, bool isHidden) {
            // The factory sets only the non-nullable members; Description stays null and
            // Datacenter stays unassigned. Id is set first, and because the object is detached the
            // key change is allowed.
            SecurityGroup securityGroup = new SecurityGroup();
            securityGroup.Id = id;
            securityGroup.Revision = revision;
            securityGroup.Name = name;
            securityGroup.ManagementObjectId = managementObjectId;
            securityGroup.InheritanceAllowed = inheritanceAllowed;
            securityGroup.IsHidden = isHidden;
            return securityGroup;
        }
        private int _Id;

        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                // Only the key setter skips notifications when the value is unchanged, so
                // assigning the same Id to an attached entity does not raise a change on the key.
                // A different value on a tracked entity still reports a key change, which the
                // context refuses for attached objects.
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Revision;

        /// <summary>
        /// There are no comments for Property Revision in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                // Unlike the key, this setter always reports a change even when the value is the
                // same, so a tracked entity becomes modified on any assignment.
                ReportPropertyChanging("Revision");
                _Revision = StructuralObject.SetValidValue(value, "Revision");
                ReportPropertyChanged("Revision");
            }
        }
        private string _Description;

        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                // Passing true allows null, matching IsNullable=true, so Description is the only
                // string on this type that may be left unset.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private string _Name;

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                // Passing false makes SetValidValue reject null, matching IsNullable=false in the
                // attribute above; a null Name throws here rather than at save time.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private string _ManagementObjectId;

        /// <summary>
        /// There are no comments for Property ManagementObjectId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ManagementObjectId {
            get {
                return _ManagementObjectId;
            }
            set {
                ReportPropertyChanging("ManagementObjectId");
                _ManagementObjectId = StructuralObject.SetValidValue(value, false, "ManagementObjectId");
                ReportPropertyChanged("ManagementObjectId");
            }
        }
        private bool _InheritanceAllowed;

        /// <summary>
        /// There are no comments for Property InheritanceAllowed in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool InheritanceAllowed {
            get {
                return _InheritanceAllowed;
            }
            set {
                ReportPropertyChanging("InheritanceAllowed");
                _InheritanceAllowed = StructuralObject.SetValidValue(value, "InheritanceAllowed");
                ReportPropertyChanged("InheritanceAllowed");
            }
        }
        private bool _IsHidden;

        /// <summary>
        /// There are no comments for Property IsHidden in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsHidden {
            get {
                return _IsHidden;
            }
            set {
                ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value, "IsHidden");
                ReportPropertyChanged("IsHidden");
            }
        }

        /// <summary>
        /// There are no comments for Datacenter in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "SecurityGroupDatacenter", "Datacenter")]
        public Datacenter Datacenter { 
            get {
                // Reads through the relationship manager, so the value is null until the related
                // Datacenter is loaded or attached; the role names must match the model's
                // association exactly or the call throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.SecurityGroupDatacenter", "Datacenter").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.SecurityGroupDatacenter", "Datacenter").Value = value;
            }
        }

        /// <summary>
        /// There are no comments for Datacenter in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Datacenter> DatacenterReference { 
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.SecurityGroupDatacenter", "Datacenter");
            }
            set {
                // A null assignment is ignored rather than clearing the reference.
                // InitializeRelatedReference only accepts a reference not yet tied to another
                // owner, which is what the serializers need when rebuilding the object graph.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Datacenter>("WellaNor.VCNSModel.SecurityGroupDatacenter", "Datacenter", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for SecurityTag in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="SecurityTag")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SecurityTag : EntityObject {
        /// <summary>
        /// Create a new SecurityTag object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="managementObjectId">Initial value of the ManagementObjectId property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        public static SecurityTag CreateSecurityTag(int id, string name, string managementObjectId, int revision) {
            // Description and VCNSEndpoint are left unset; Name and ManagementObjectId must be
            // non-null or the setters throw.
            SecurityTag securityTag = new SecurityTag();
            securityTag.Id = id;
            securityTag.Name = name;
            securityTag.ManagementObjectId = managementObjectId;
            securityTag.Revision = revision;
            return securityTag;
        }
        private int _Id;

        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                // Same rule as the group key: an unchanged Id raises no notification, and a
                // changed Id on an attached entity is rejected by the context.
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private string _Name;

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                // A null Name throws because the false argument enforces the non-nullable column.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private string _Description;

        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private string _ManagementObjectId;

        /// <summary>
        /// There are no comments for Property ManagementObjectId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ManagementObjectId {
            get {
                return _ManagementObjectId;
            }
            set {
                ReportPropertyChanging("ManagementObjectId");
                _ManagementObjectId = StructuralObject.SetValidValue(value, false, "ManagementObjectId");
                ReportPropertyChanged("ManagementObjectId");
            }
        }
        private int _Revision;

        /// <summary>
        /// There are no comments for Property Revision in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                // Reports a change on every assignment, even of the same revision number.
                ReportPropertyChanging("Revision");
                _Revision = StructuralObject.SetValidValue(value, "Revision");
                ReportPropertyChanged("Revision");
            }
        }

        /// <summary>
        /// There are no comments for VCNSEndpoint in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "SecurityTagVCNSEndpoint", "VCNSEndpoint")]
        public VCNSEndpoint VCNSEndpoint { 
            get {
                // Null until the owning endpoint is loaded; the navigation property is excluded
                // from XML and SOAP serialization but included in the data contract.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "VCNSEndpoint").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "VCNSEndpoint").Value = value;
            }
        }

        /// <summary>
        /// There are no comments for VCNSEndpoint in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VCNSEndpoint> VCNSEndpointReference { 
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "VCNSEndpoint");
            }
            set {
                // Null is ignored, so the setter never detaches the endpoint; it only supplies a
                // reference while deserializing.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "VCNSEndpoint", value);
                }
            }
        }
    }

    /// <summary>
    /// There are no comments for VCNSEndpoint in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="VCNSEndpoint")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VCNSEndpoint : EntityObject {
        /// <summary>
        /// Create a new VCNSEndpoint object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="managementEndpointId">Initial value of the ManagementEndpointId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="connectionCredentialId">Initial value of the ConnectionCredentialId property.</param>
        public static VCNSEndpoint CreateVCNSEndpoint(int id, global::System.Guid managementEndpointId, string address, global::System.Guid connectionCredentialId) {
            // The two Guid values are copied as given; an empty Guid passes SetValidValue because
            // value types are not checked for null.
            VCNSEndpoint vCNSEndpoint = new VCNSEndpoint();
            vCNSEndpoint.Id = id;
            vCNSEndpoint.ManagementEndpointId = managementEndpointId;
            vCNSEndpoint.Address = address;
            vCNSEndpoint.ConnectionCredentialId = connectionCredentialId;
            return vCNSEndpoint;
        }
        private int _Id;

        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                // Unchanged Id values raise no notification, the same as the other entity keys.
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _ManagementEndpointId;

        /// <summary>
        /// There are no comments for Property ManagementEndpointId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ManagementEndpointId {
            get {
                return _ManagementEndpointId;
            }
            set {
                // Each Guid assignment is reported as a change even when equal to the current
                // value.
                ReportPropertyChanging("ManagementEndpointId");
                _ManagementEndpointId = StructuralObject.SetValidValue(value, "ManagementEndpointId");
                ReportPropertyChanged("ManagementEndpointId");
            }
        }
        private string _Address;

        /// <summary>
        /// There are no comments for Property Address in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Address {
            get {
                return _Address;
            }
            set {
                ReportPropertyChanging("Address");
                // Address is non-nullable, so a null value throws from SetValidValue.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.Guid _ConnectionCredentialId;

        /// <summary>
        /// There are no comments for Property ConnectionCredentialId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ConnectionCredentialId {
            get {
                return _ConnectionCredentialId;
            }
            set {
                ReportPropertyChanging("ConnectionCredentialId");
                _ConnectionCredentialId = StructuralObject.SetValidValue(value, "ConnectionCredentialId");
                ReportPropertyChanged("ConnectionCredentialId");
            }
        }

        /// <summary>
        /// There are no comments for Datacenter in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "DatacenterVCNSEndpoint", "Datacenter")]
        public EntityCollection<Datacenter> Datacenters {
            get {
                // Returns the tracked collection for the many side of the association; it is the
                // same instance each time for a given entity, so adding to it updates the
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Datacenter>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "Datacenter");
            }
            set {
                // A null collection is ignored. InitializeRelatedCollection only accepts a
                // collection not already bound to another entity, so it serves data contract
                // deserialization rather than replacing members at runtime.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Datacenter>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "Datacenter", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for SecurityTag in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "SecurityTagVCNSEndpoint", "SecurityTag")]
        public EntityCollection<SecurityTag> SecurityTags {
            get {
                // Tags added here set their VCNSEndpoint reference through the shared association,
                // so both sides stay consistent without extra code.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityTag>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "SecurityTag");
            }
            set {
                // Ignoring null keeps the existing collection; to remove tags, clear or remove
                // from the collection instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityTag>("WellaNor.VCNSModel.SecurityTagVCNSEndpoint", "SecurityTag", value);
                }
            }
        }
    }
}
