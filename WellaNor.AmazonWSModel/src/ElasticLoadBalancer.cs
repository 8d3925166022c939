/*
 * Maps one Elastic Load Balancer to an Entity Framework entity. It holds scalar values for the
 * name, the DNS and hosted-zone names, the creation time, the health-check settings and the
 * instance totals, and navigation to the region, availability zones, subnets, listeners and
 * per-instance states. Every setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so the context's change tracker sees the edit. Related entities are
 * reached only through the RelationshipManager, under the association and role names given in the
 * attributes. DataContract with IsReference lets the graph, including the two-way link with
 * ElasticLoadBalancerInstanceState, serialize without looping.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents an Elastic Load Balancer of a region, its health check and its instance counts.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "ElasticLoadBalancer")]
    public class ElasticLoadBalancer : EntityObject
    {
        /// <summary>
        /// These backing fields hold the current values. Writing one directly skips the change
        /// notifications, so the tracker would not see the edit.
        /// </summary>
        private int _Id;
        private string _Name;
        private string _DNSName;
        private string _CanonicalHostedZoneName;
        private string _CanonicalHostedZoneNameID;
        private global::System.DateTime _CreatedTime;
        private string _Target;
        private int _Interval;
        private int _Timeout;
        private int _HealthyThreshold;
        private int _UnhealthyThreshold;
        /// <summary>
        /// Both totals are stored values set by callers. Nothing here counts
        /// ElasticLoadBalancerInstanceStates to derive them, so they can differ from that
        /// collection.
        /// </summary>
        private int _TotalManagedInstances;
        private int _TotalHealthyInstances;

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty marks Id as the identity the context uses to match this object to its
        /// row.
        /// </summary>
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
                // Only the key setter compares first, so assigning the value it already holds
                // raises no notifications. Every other setter reports a change on each assignment,
                // equal or not.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// This is a required column: IsNullable false here matches the false passed to
        /// SetValidValue below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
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
                // SetValidValue with false throws on null after ReportPropertyChanging has already
                // run, so a null name never reaches the field.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// DNSName and the two hosted-zone properties after it are optional: passing true lets null
        /// through to the field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string DNSName
        {
            get
            {
                return _DNSName;
            }
            set
            {
                this.ReportPropertyChanging("DNSName");
                this._DNSName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DNSName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string CanonicalHostedZoneName
        {
            get
            {
                return _CanonicalHostedZoneName;
            }
            set
            {
                this.ReportPropertyChanging("CanonicalHostedZoneName");
                this._CanonicalHostedZoneName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CanonicalHostedZoneName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string CanonicalHostedZoneNameID
        {
            get
            {
                return _CanonicalHostedZoneNameID;
            }
            set
            {
                this.ReportPropertyChanging("CanonicalHostedZoneNameID");
                this._CanonicalHostedZoneNameID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CanonicalHostedZoneNameID");
            }
        }

        /// <summary>
        /// A DateTime can't be null, so an entity that never had this set carries
        /// default(DateTime), which still satisfies IsNullable false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public global::System.DateTime CreatedTime
        {
            get
            {
                return _CreatedTime;
            }
            set
            {
                this.ReportPropertyChanging("CreatedTime");
                this._CreatedTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedTime");
            }
        }

        /// <summary>
        /// Target may be null, while the four integer health-check settings after it are required.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Target
        {
            get
            {
                return _Target;
            }
            set
            {
                this.ReportPropertyChanging("Target");
                this._Target = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Target");
            }
        }

        /// <summary>
        /// No range check is made on the health-check integers, so zero or negative values are
        /// stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                this.ReportPropertyChanging("Interval");
                this._Interval = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Interval");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                this.ReportPropertyChanging("Timeout");
                this._Timeout = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Timeout");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int HealthyThreshold
        {
            get
            {
                return _HealthyThreshold;
            }
            set
            {
                this.ReportPropertyChanging("HealthyThreshold");
                this._HealthyThreshold = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HealthyThreshold");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int UnhealthyThreshold
        {
            get
            {
                return _UnhealthyThreshold;
            }
            set
            {
                this.ReportPropertyChanging("UnhealthyThreshold");
                this._UnhealthyThreshold = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnhealthyThreshold");
            }
        }

        /// <summary>
        /// This total gets the same pass-through validation as the other ints. For example, 5
        /// managed and 7 healthy are kept as set, with no check that healthy is at most managed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int TotalManagedInstances
        {
            get
            {
                return _TotalManagedInstances;
            }
            set
            {
                this.ReportPropertyChanging("TotalManagedInstances");
                this._TotalManagedInstances = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalManagedInstances");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int TotalHealthyInstances
        {
            get
            {
                return _TotalHealthyInstances;
            }
            set
            {
                this.ReportPropertyChanging("TotalHealthyInstances");
                this._TotalHealthyInstances = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalHealthyInstances");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This is the single-valued end of RegionElasticLoadBalancer. The getter returns the
        /// EntityReference's Value, which is null when no region is related or loaded. Setting it,
        /// including to null, changes the relationship rather than any field of this class.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "RegionElasticLoadBalancer", "Region")]
        public Region Region
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.RegionElasticLoadBalancer", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.RegionElasticLoadBalancer", "Region").Value = value;
            }
        }

        /// <summary>
        /// The collection properties return the manager's live EntityCollection, so callers add and
        /// remove related entities through it. XmlIgnore and SoapIgnore keep these graphs out of
        /// XML and SOAP serialization, while DataMember keeps them in the data contract.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ElasticLoadBalancerAvailabilityZone", "AvailabilityZone")]
        public EntityCollection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AvailabilityZone>("WellaNor.AmazonWSModel.ElasticLoadBalancerAvailabilityZone", "AvailabilityZone");
            }
            set
            {
                // The setter exists for code that hands over a whole collection. A null is ignored
                // and leaves the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AvailabilityZone>("WellaNor.AmazonWSModel.ElasticLoadBalancerAvailabilityZone", "AvailabilityZone", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as AvailabilityZones, here on the ElasticLoadBalancerSubnet association
        /// with role Subnet.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ElasticLoadBalancerSubnet", "Subnet")]
        public EntityCollection<Subnet> Subnets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subnet>("WellaNor.AmazonWSModel.ElasticLoadBalancerSubnet", "Subnet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subnet>("WellaNor.AmazonWSModel.ElasticLoadBalancerSubnet", "Subnet", value);
                }
            }
        }

        /// <summary>
        /// The role passed here is the plural Listeners and must match the model's association end
        /// exactly for the RelationshipManager lookup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ListenersElasticLoadBalancer", "Listeners")]
        public EntityCollection<Listener> Listeners
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Listener>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "Listeners");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Listener>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "Listeners", value);
                }
            }
        }

        /// <summary>
        /// This is the other end of the association that
        /// ElasticLoadBalancerInstanceState.ElasticLoadBalancer navigates. Adding a state here and
        /// setting that property on the state describe the same link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState")]
        public EntityCollection<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElasticLoadBalancerInstanceState>("WellaNor.AmazonWSModel.ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElasticLoadBalancerInstanceState>("WellaNor.AmazonWSModel.ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState", value);
                }
            }
        }

        #endregion
    }
}
