/*
 * Entity Framework entity for a cloud region. It stores a name, a service URL and a host Guid, and
 * acts as the hub many other entities point back to. Navigation properties expose one AccessKey
 * reference and collections of availability zones, key pairs, images, security groups, elastic IP
 * addresses, virtual private clouds and load balancers, each resolved through the relationship
 * manager by association name. KeyPairs is the other end of the KeyPairRegion association that
 * KeyPair.Region uses, so the context keeps both sides in step when either changes.
 */
namespace WellaNor.AmazonWSModel
{
  using System;
  using System.ComponentModel;
  using System.Data.Objects.DataClasses;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;

    /// <summary>
    /// Represents a Region object as recognized by the Amazon Web Service API
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "Region")]
    public class Region : EntityObject
    {
        private int _Id;
        private string _Name;
        /// <summary>
        /// ServiceUrl is kept as an unchecked string: its setter rejects null but does not parse or
        /// validate the URL.
        /// </summary>
        private string _ServiceUrl;
        /// <summary>
        /// HostId is a non-nullable Guid, unlike the optional Guid ids on KeyPair.
        /// </summary>
        private global::System.Guid _HostId;

        #region Factory Method

        /// <summary>
        /// Create a new Region Object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="serviceUrl">Initial value of the ServiceUrl property.</param>
        /// <param name="hostId">Initial value of the HostId property.</param>
        public static Region CreateRegion(int id, string name, string serviceUrl, global::System.Guid hostId)
        {
            // Every scalar is set, so a null name or service URL makes the factory throw; no
            // related entities are attached.
            Region region = new Region();
            region.Id = id;
            region.Name = name;
            region.ServiceUrl = serviceUrl;
            region.HostId = hostId;
            return region;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality test skips the change notifications when the same key is
                // reassigned.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false to SetValidValue turns a null name into a ConstraintException.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string ServiceUrl
        {
            get
            {
                return _ServiceUrl;
            }
            set
            {
                this.ReportPropertyChanging("ServiceUrl");
                // Same non-null rule as Name.
                this._ServiceUrl = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ServiceUrl");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Guid HostId
        {
            get
            {
                return _HostId;
            }
            set
            {
                this.ReportPropertyChanging("HostId");
                // Every write is reported, including one that stores the same Guid again.
                this._HostId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HostId");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "AvailabilityZoneRegion", "AvailabilityZone")]
        public EntityCollection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                // The getter never returns null; the relationship manager supplies the collection
                // for AvailabilityZoneRegion even when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "AvailabilityZone");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection, as for every collection property below.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "AvailabilityZone", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "KeyPairRegion", "KeyPair")]
        public EntityCollection<KeyPair> KeyPairs
        {
            get
            {
                // Adding a KeyPair here sets that KeyPair's Region, and setting KeyPair.Region
                // adds it here, because both read the one KeyPairRegion association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.KeyPair>("WellaNor.AmazonWSModel.KeyPairRegion", "KeyPair");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.KeyPair>("WellaNor.AmazonWSModel.KeyPairRegion", "KeyPair", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionAccessKey", "AccessKey")]
        public AccessKey AccessKey
        {
            get
            {
                // RegionAccessKey ends in a single AccessKey, so this gives one entity, or null if
                // none is loaded, rather than a collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.AccessKey>("WellaNor.AmazonWSModel.RegionAccessKey", "AccessKey").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.AccessKey>("WellaNor.AmazonWSModel.RegionAccessKey", "AccessKey").Value = value;
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<AccessKey> AccessKeyReference
        {
            get
            {
                // Returns the EntityReference itself for Load and EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.AccessKey>("WellaNor.AmazonWSModel.RegionAccessKey", "AccessKey");
            }
            set
            {
                // A null assignment leaves the current AccessKey reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.AmazonWSModel.AccessKey>("WellaNor.AmazonWSModel.RegionAccessKey", "AccessKey", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionImage", "Image")]
        public EntityCollection<Image> Images
        {
            get
            {
                // Images follow the RegionImage association and behave like the other collections
                // here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.Image>("WellaNor.AmazonWSModel.RegionImage", "Image");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.Image>("WellaNor.AmazonWSModel.RegionImage", "Image", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "SecurityGroupRegion", "SecurityGroup")]
        public EntityCollection<SecurityGroup> SecurityGroups
        {
            get
            {
                // Security groups are reached through SecurityGroupRegion; adding one here relates
                // it to this region.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.SecurityGroup>("WellaNor.AmazonWSModel.SecurityGroupRegion", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.SecurityGroup>("WellaNor.AmazonWSModel.SecurityGroupRegion", "SecurityGroup", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ElasticIpAddressRegion", "ElasticIpAddress")]
        public EntityCollection<ElasticIpAddress> ElasticIpAddresses
        {
            get
            {
                // Elastic IP addresses use ElasticIpAddressRegion, again with a live, never-null
                // collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.ElasticIpAddress>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "ElasticIpAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.ElasticIpAddress>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "ElasticIpAddress", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionVirtualPrivateCloud", "VirtualPrivateCloud")]
        public EntityCollection<VirtualPrivateCloud> VirtualPrivateClouds
        {
            get
            {
                // Virtual private clouds use RegionVirtualPrivateCloud, with the same
                // live-collection behaviour.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.VirtualPrivateCloud>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "VirtualPrivateCloud");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.VirtualPrivateCloud>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "VirtualPrivateCloud", value);
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionElasticLoadBalancer", "ElasticLoadBalancer")]
        public EntityCollection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                // Load balancers use the RegionElasticLoadBalancer association, so removing one
                // from this collection breaks its link to this region.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.RegionElasticLoadBalancer", "ElasticLoadBalancer");
            }
            set
            {
                // As with every setter here, a null collection is ignored rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.RegionElasticLoadBalancer", "ElasticLoadBalancer", value);
                }
            }
        }

        #endregion
    }
}
