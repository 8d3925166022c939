/*
 * Defines the Entity Framework entity for the Amazon side of a host reservation. It links to a
 * host reservation by Guid and holds a key pair selection string and an optional storage quota.
 * Each scalar setter reports a change to the tracker around its write. The navigation properties
 * reach availability zones, subnets, load balancers, security groups and one key pair through the
 * entity's RelationshipManager, using relationship names that must match the model. DataContract
 * with IsReference=true preserves shared references and cycles in serialized graphs.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the Amazon side of a host reservation: its zones, subnets, security groups and key pair selection.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "AmazonHostReservation")]
    public class AmazonHostReservation : EntityObject
    {
        /// <summary>
        /// The backing fields are written only through the setters so that the change tracker sees
        /// every write.
        /// </summary>
        private int _Id;
        private global::System.Guid _HostReservationId;
        private string _KeyPairSelection;

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the same key does nothing. Every other scalar setter reports a change
                // even when the value is unchanged.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.Guid HostReservationId
        {
            get
            {
                return _HostReservationId;
            }
            set
            {
                // HostReservationId is a plain Guid column rather than a navigation property, and
                // Guid.Empty passes validation.
                this.ReportPropertyChanging("HostReservationId");
                this._HostReservationId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostReservationId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string KeyPairSelection
        {
            get
            {
                return _KeyPairSelection;
            }
            set
            {
                // Because nullability is passed as false, assigning null throws
                // ConstraintException.
                this.ReportPropertyChanging("KeyPairSelection");
                this._KeyPairSelection = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KeyPairSelection");
            }
        }

        /// <summary>
        /// The storage (GB) the reservation's machines may use; null for no limit.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? StorageQuota
        {
            get
            {
                return _StorageQuota;
            }
            set
            {
                // IsNullable = true, so null is accepted and stored, which is what allows a
                // reservation with no quota.
                this.ReportPropertyChanging("StorageQuota");
                this._StorageQuota = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StorageQuota");
            }
        }

        /// <summary>
        /// The field sits after its property only by placement; declaration order has no effect on
        /// behavior.
        /// </summary>
        private int? _StorageQuota;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore exclude each navigation from XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudReservationAvailabilityZone", "AvailabilityZone")]
        public EntityCollection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                // Returns the collection that the RelationshipManager tracks for this entity under
                // the named relationship and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AvailabilityZone>("WellaNor.AmazonWSModel.CloudReservationAvailabilityZone", "AvailabilityZone");
            }
            set
            {
                // Null is ignored; only a non-null collection is attached, which is the case
                // during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AvailabilityZone>("WellaNor.AmazonWSModel.CloudReservationAvailabilityZone", "AvailabilityZone", value);
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudReservationSubnet", "Subnet")]
        public EntityCollection<Subnet> Subnets
        {
            get
            {
                // The relationship name is CloudReservationSubnet, not one named after the class,
                // and it must match the model text exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subnet>("WellaNor.AmazonWSModel.CloudReservationSubnet", "Subnet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subnet>("WellaNor.AmazonWSModel.CloudReservationSubnet", "Subnet", value);
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudReservationElasticLoadBalancer", "ElasticLoadBalancer")]
        public EntityCollection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                // The same pattern applies here, with the CloudReservationElasticLoadBalancer
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.CloudReservationElasticLoadBalancer", "ElasticLoadBalancer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.CloudReservationElasticLoadBalancer", "ElasticLoadBalancer", value);
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "CloudReservationSecurityGroup", "SecurityGroup")]
        public EntityCollection<SecurityGroup> SecurityGroups
        {
            get
            {
                // The same pattern applies here, with the CloudReservationSecurityGroup
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.CloudReservationSecurityGroup", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.CloudReservationSecurityGroup", "SecurityGroup", value);
                }
            }
        }

        /// <summary>
        /// Unlike the collections above, KeyPair is a single reference read and written through the
        /// Value of an EntityReference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "AmazonHostReservationKeyPair", "KeyPair")]
        public KeyPair KeyPair
        {
            get
            {
                // Returns null when no key pair is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KeyPair>("WellaNor.AmazonWSModel.AmazonHostReservationKeyPair", "KeyPair").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KeyPair>("WellaNor.AmazonWSModel.AmazonHostReservationKeyPair", "KeyPair").Value = value;
            }
        }

        #endregion
    }
}
