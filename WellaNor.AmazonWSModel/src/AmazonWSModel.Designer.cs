namespace WellaNor.AmazonWSModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="AvailabilityZone")]
    public class AvailabilityZone : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new AvailabilityZone object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="regionName">Initial value of the RegionName property.</param>
        public static AvailabilityZone CreateAvailabilityZone(int id, string name, string message, string regionName)
        {
            AvailabilityZone availabilityZone = new AvailabilityZone();
            availabilityZone.Id = id;
            availabilityZone.Name = name;
            availabilityZone.Message = message;
            availabilityZone.RegionName = regionName;
            return availabilityZone;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AvailabilityZoneState
        {
            get
            {
                return this._AvailabilityZoneState;
            }
            set
            {
                this.ReportPropertyChanging("AvailabilityZoneState");
                this._AvailabilityZoneState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AvailabilityZoneState");
            }
        }
        private string _AvailabilityZoneState;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                this._Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _Message;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionName
        {
            get
            {
                return this._RegionName;
            }
            set
            {
                this.ReportPropertyChanging("RegionName");
                this._RegionName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RegionName");
            }
        }
        private string _RegionName;
        
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "ElasticLoadBalancerAvailabilityZone", "ElasticLoadBalancer")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerAvailabilityZone", "ElasticLoadBalancer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerAvailabilityZone", "ElasticLoadBalancer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "AvailabilityZoneSubnet", "Subnet")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<Subnet> Subnets
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Subnet>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "Subnet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Subnet>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "Subnet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "AvailabilityZoneElasticBlockStorageVolume", "ElasticBlockStorageVolume")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ElasticBlockStorageVolume>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "ElasticBlockStorageVolume");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ElasticBlockStorageVolume>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "ElasticBlockStorageVolume", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "CloudReservationAvailabilityZone", "CloudReservation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationAvailabilityZone", "CloudReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationAvailabilityZone", "CloudReservation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "AvailabilityZoneRegion", "Region")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::WellaNor.AmazonWSModel.Region Region
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "Region").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceAvailabilityZone", "Instance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<Instance> Instances
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "Instance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "Instance", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.AmazonWSModel.Region> RegionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.AvailabilityZoneRegion", "Region", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="ElasticBlockStorageVolume")]
    public class ElasticBlockStorageVolume : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ElasticBlockStorageVolume object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="size">Initial value of the Size property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="dcacOwner">Initial value of the DcacOwner property.</param>
        /// <param name="isBeingCreated">Initial value of the IsBeingCreated property.</param>
        /// <param name="isBeingDeleted">Initial value of the IsBeingDeleted property.</param>
        public static ElasticBlockStorageVolume CreateElasticBlockStorageVolume(int id, string size, string status, string name, string dcacOwner, bool isBeingCreated, bool isBeingDeleted)
        {
            ElasticBlockStorageVolume elasticBlockStorageVolume = new ElasticBlockStorageVolume();
            elasticBlockStorageVolume.Id = id;
            elasticBlockStorageVolume.Size = size;
            elasticBlockStorageVolume.Status = status;
            elasticBlockStorageVolume.Name = name;
            elasticBlockStorageVolume.DcacOwner = dcacOwner;
            elasticBlockStorageVolume.IsBeingCreated = isBeingCreated;
            elasticBlockStorageVolume.IsBeingDeleted = isBeingDeleted;
            return elasticBlockStorageVolume;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                this.ReportPropertyChanging("Size");
                this._Size = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Size");
            }
        }
        private string _Size;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonEbsVolumeId
        {
            get
            {
                return this._AmazonEbsVolumeId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonEbsVolumeId");
                this._AmazonEbsVolumeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AmazonEbsVolumeId");
            }
        }
        private string _AmazonEbsVolumeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                this.ReportPropertyChanging("CreateTime");
                this._CreateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AttachTime
        {
            get
            {
                return this._AttachTime;
            }
            set
            {
                this.ReportPropertyChanging("AttachTime");
                this._AttachTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AttachTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _AttachTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName
        {
            get
            {
                return this._DeviceName;
            }
            set
            {
                this.ReportPropertyChanging("DeviceName");
                this._DeviceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DeviceName");
            }
        }
        private string _DeviceName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReclamationStatus
        {
            get
            {
                return this._ReclamationStatus;
            }
            set
            {
                this.ReportPropertyChanging("ReclamationStatus");
                this._ReclamationStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReclamationStatus");
            }
        }
        private string _ReclamationStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DcacOwner
        {
            get
            {
                return this._DcacOwner;
            }
            set
            {
                this.ReportPropertyChanging("DcacOwner");
                this._DcacOwner = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DcacOwner");
            }
        }
        private string _DcacOwner;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingCreated
        {
            get
            {
                return this._IsBeingCreated;
            }
            set
            {
                this.ReportPropertyChanging("IsBeingCreated");
                this._IsBeingCreated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBeingCreated");
            }
        }
        private bool _IsBeingCreated;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingDeleted
        {
            get
            {
                return this._IsBeingDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsBeingDeleted");
                this._IsBeingDeleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBeingDeleted");
            }
        }
        private bool _IsBeingDeleted;
        
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::WellaNor.AmazonWSModel.AvailabilityZone AvailabilityZone
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceElasticBlockStorageVolume", "Instance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::WellaNor.AmazonWSModel.Instance Instance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "Instance").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "Instance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.AmazonWSModel.AvailabilityZone> AvailabilityZoneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.AmazonWSModel.AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneElasticBlockStorageVolume", "AvailabilityZone", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.AmazonWSModel.Instance> InstanceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "Instance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "Instance", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="ElasticIpAddress")]
    public class ElasticIpAddress : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ElasticIpAddress object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="scope">Initial value of the Scope property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static ElasticIpAddress CreateElasticIpAddress(int id, string address, string scope, string status)
        {
            ElasticIpAddress elasticIpAddress = new ElasticIpAddress();
            elasticIpAddress.Id = id;
            elasticIpAddress.Address = address;
            elasticIpAddress.Scope = scope;
            elasticIpAddress.Status = status;
            return elasticIpAddress;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                this._Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _Address;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                this.ReportPropertyChanging("Scope");
                this._Scope = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Scope");
            }
        }
        private string _Scope;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonAssociationId
        {
            get
            {
                return this._AmazonAssociationId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonAssociationId");
                this._AmazonAssociationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AmazonAssociationId");
            }
        }
        private string _AmazonAssociationId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonAllocationId
        {
            get
            {
                return this._AmazonAllocationId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonAllocationId");
                this._AmazonAllocationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AmazonAllocationId");
            }
        }
        private string _AmazonAllocationId;
        
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "ElasticIpAddressRegion", "Region")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::WellaNor.AmazonWSModel.Region Region
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "Region").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceElasticIpAddress", "Instance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::WellaNor.AmazonWSModel.Instance Instance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "Instance").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "Instance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.AmazonWSModel.Region> RegionReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.ElasticIpAddressRegion", "Region", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.AmazonWSModel.Instance> InstanceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "Instance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "Instance", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
