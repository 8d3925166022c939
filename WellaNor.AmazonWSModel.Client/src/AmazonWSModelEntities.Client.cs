namespace WellaNor.AmazonWSModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.AmazonWSModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class AmazonWSModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// A public const, so its value is compiled into referencing assemblies. Changing it has no
        /// effect there until they are rebuilt.
        /// </summary>
        public const string AmazonWSModelEntitiesApplicationName = "AmazonWSModel";
        /// <summary>
        /// A public const is copied into every assembly compiled against it. A new value reaches
        /// those callers only after they are rebuilt, and until then they address the old set name.
        /// </summary>
        public const string AccessKeysEntitySetName = "AccessKeys";
        public const string AmazonHostReservationsEntitySetName = "AmazonHostReservations";
        public const string AmazonVirtualMachineTemplatesEntitySetName = "AmazonVirtualMachineTemplates";
        public const string AvailabilityZonesEntitySetName = "AvailabilityZones";
        public const string ElasticBlockStorageVolumesEntitySetName = "ElasticBlockStorageVolumes";
        public const string ElasticIpAddressesEntitySetName = "ElasticIpAddresses";
        public const string ElasticLoadBalancersEntitySetName = "ElasticLoadBalancers";
        public const string ElasticLoadBalancerInstanceStatesEntitySetName = "ElasticLoadBalancerInstanceStates";
        public const string ImagesEntitySetName = "Images";
        public const string InstancesEntitySetName = "Instances";
        public const string InstanceTypesEntitySetName = "InstanceTypes";
        public const string KeyPairsEntitySetName = "KeyPairs";
        public const string ListenersEntitySetName = "Listeners";
        public const string RegionsEntitySetName = "Regions";
        public const string SecurityGroupsEntitySetName = "SecurityGroups";
        public const string SubnetsEntitySetName = "Subnets";
        public const string VirtualPrivateCloudsEntitySetName = "VirtualPrivateClouds";
        
        /// <summary>
        /// Initialize a new AmazonWSModelEntities object.
        /// </summary>
        public AmazonWSModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for AccessKeys in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AccessKey> AccessKeys
        {
            get
            {
                // A new query object is built on every read, with this context and the set name.
                // Nothing is cached, so options composed on one instance do not carry over to the
                // next read of AccessKeys.
                return new global::WellaNor.Repository.RepositoryServiceQuery<AccessKey>(this, AccessKeysEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AccessKeys in the schema.
        /// </summary>
        public void AddToAccessKeys(AccessKey value)
        {
            // Uses the same constant as the AccessKeys query. The constant is the only link
            // between this typed method and its entity set, so both must keep naming the same set.
            base.AddObject(AccessKeysEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AmazonHostReservations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AmazonHostReservation> AmazonHostReservations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AmazonHostReservation>(this, AmazonHostReservationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AmazonHostReservations in the schema.
        /// </summary>
        public void AddToAmazonHostReservations(AmazonHostReservation value)
        {
            base.AddObject(AmazonHostReservationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AmazonVirtualMachineTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AmazonVirtualMachineTemplate> AmazonVirtualMachineTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AmazonVirtualMachineTemplate>(this, AmazonVirtualMachineTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AmazonVirtualMachineTemplates in the schema.
        /// </summary>
        public void AddToAmazonVirtualMachineTemplates(AmazonVirtualMachineTemplate value)
        {
            base.AddObject(AmazonVirtualMachineTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AvailabilityZones in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AvailabilityZone> AvailabilityZones
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AvailabilityZone>(this, AvailabilityZonesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AvailabilityZones in the schema.
        /// </summary>
        public void AddToAvailabilityZones(AvailabilityZone value)
        {
            base.AddObject(AvailabilityZonesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ElasticBlockStorageVolumes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ElasticBlockStorageVolume>(this, ElasticBlockStorageVolumesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ElasticBlockStorageVolumes in the schema.
        /// </summary>
        public void AddToElasticBlockStorageVolumes(ElasticBlockStorageVolume value)
        {
            base.AddObject(ElasticBlockStorageVolumesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ElasticIpAddresses in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ElasticIpAddress> ElasticIpAddresses
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ElasticIpAddress>(this, ElasticIpAddressesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ElasticIpAddresses in the schema.
        /// </summary>
        public void AddToElasticIpAddresses(ElasticIpAddress value)
        {
            base.AddObject(ElasticIpAddressesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ElasticLoadBalancers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ElasticLoadBalancer>(this, ElasticLoadBalancersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ElasticLoadBalancers in the schema.
        /// </summary>
        public void AddToElasticLoadBalancers(ElasticLoadBalancer value)
        {
            base.AddObject(ElasticLoadBalancersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ElasticLoadBalancerInstanceStates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ElasticLoadBalancerInstanceState>(this, ElasticLoadBalancerInstanceStatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ElasticLoadBalancerInstanceStates in the schema.
        /// </summary>
        public void AddToElasticLoadBalancerInstanceStates(ElasticLoadBalancerInstanceState value)
        {
            base.AddObject(ElasticLoadBalancerInstanceStatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Images in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Image> Images
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Image>(this, ImagesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Images in the schema.
        /// </summary>
        public void AddToImages(Image value)
        {
            base.AddObject(ImagesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Instances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Instance> Instances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Instance>(this, InstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Instances in the schema.
        /// </summary>
        public void AddToInstances(Instance value)
        {
            base.AddObject(InstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for InstanceTypes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<InstanceType> InstanceTypes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<InstanceType>(this, InstanceTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for InstanceTypes in the schema.
        /// </summary>
        public void AddToInstanceTypes(InstanceType value)
        {
            base.AddObject(InstanceTypesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for KeyPairs in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<KeyPair> KeyPairs
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<KeyPair>(this, KeyPairsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for KeyPairs in the schema.
        /// </summary>
        public void AddToKeyPairs(KeyPair value)
        {
            base.AddObject(KeyPairsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Listeners in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Listener> Listeners
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Listener>(this, ListenersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Listeners in the schema.
        /// </summary>
        public void AddToListeners(Listener value)
        {
            base.AddObject(ListenersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Regions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Region> Regions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Region>(this, RegionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Regions in the schema.
        /// </summary>
        public void AddToRegions(Region value)
        {
            base.AddObject(RegionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for SecurityGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<SecurityGroup> SecurityGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<SecurityGroup>(this, SecurityGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for SecurityGroups in the schema.
        /// </summary>
        public void AddToSecurityGroups(SecurityGroup value)
        {
            base.AddObject(SecurityGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Subnets in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Subnet> Subnets
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Subnet>(this, SubnetsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Subnets in the schema.
        /// </summary>
        public void AddToSubnets(Subnet value)
        {
            base.AddObject(SubnetsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualPrivateClouds in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualPrivateCloud> VirtualPrivateClouds
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualPrivateCloud>(this, VirtualPrivateCloudsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualPrivateClouds in the schema.
        /// </summary>
        public void AddToVirtualPrivateClouds(VirtualPrivateCloud value)
        {
            base.AddObject(VirtualPrivateCloudsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.AccessKey in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AccessKey : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The guard makes a same-value write a no-op without an event. Id starts at 0, so
                // setting 0 on a new object raises nothing. Id is also the key named in
                // DataServiceKeyAttribute("Id"), so renaming the property breaks that string.
                if (this._Id != value)
                {
                    this._Id = value;
                    // The literal must equal the property name exactly. Listeners bound by name
                    // miss the change if the property is renamed and this string is not.
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. "Key" over "key"
                // counts as a change, and null and "" are different values, so switching between
                // them stores and raises the event.
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonAccessKeyID
        {
            get
            {
                return this._AmazonAccessKeyID;
            }
            set
            {
                if (this._AmazonAccessKeyID != value)
                {
                    this._AmazonAccessKeyID = value;
                    this.OnPropertyChanged("AmazonAccessKeyID");
                }
            }
        }
        private string _AmazonAccessKeyID;
        /// <summary>
        /// A data member like the rest, so the secret is written out with every serialized
        /// AccessKey in the same plain string form as Name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretAccessKey
        {
            get
            {
                return this._SecretAccessKey;
            }
            set
            {
                if (this._SecretAccessKey != value)
                {
                    this._SecretAccessKey = value;
                    this.OnPropertyChanged("SecretAccessKey");
                }
            }
        }
        private string _SecretAccessKey;
        /// <summary>
        /// Guid != compares all sixteen bytes by value. Assigning an equal Guid created elsewhere
        /// is treated as no change and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointId
        {
            get
            {
                return this._ManagementEndpointId;
            }
            set
            {
                if (this._ManagementEndpointId != value)
                {
                    this._ManagementEndpointId = value;
                    this.OnPropertyChanged("ManagementEndpointId");
                }
            }
        }
        private System.Guid _ManagementEndpointId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Serialized under the property name Regions. Nothing here updates Region.AccessKey when a
        /// region is added, so the two sides of the link are set independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Region> Regions
        {
            get
            {
                return this._Regions;
            }
            set
            {
                // A null assignment is ignored and the old collection is kept, so Regions = null
                // does not clear anything; to empty it, call Clear on the collection. Neither a
                // replacement nor a change to the collection's items raises PropertyChanged.
                if ((value != null))
                {
                    this._Regions = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Only the primitive properties raise this event. Collection members and the plain
        /// relationship properties such as Regions change without any notification.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the test. If the last subscriber detaches on
            // another thread between the test and the call, the local still holds the old delegate
            // and no NullReferenceException occurs. A handler removed at that moment may still get
            // this one call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Raised synchronously after the field has been written, so handlers read the new
                // value through the property. An exception from a handler leaves the setter after
                // the value is already stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// This initializer runs only through a constructor. DataContractSerializer builds objects
        /// without calling one. After such a read, _Regions is null unless the payload carries
        /// Regions, and the getter then returns null even though the setter refuses null.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Region> _Regions = new System.Collections.ObjectModel.Collection<Region>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.AmazonHostReservation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AmazonHostReservation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationId
        {
            get
            {
                return this._HostReservationId;
            }
            set
            {
                if (this._HostReservationId != value)
                {
                    this._HostReservationId = value;
                    this.OnPropertyChanged("HostReservationId");
                }
            }
        }
        private System.Guid _HostReservationId;
        /// <summary>
        /// Held as its own string next to the KeyPair reference. Setting one never changes the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyPairSelection
        {
            get
            {
                return this._KeyPairSelection;
            }
            set
            {
                if (this._KeyPairSelection != value)
                {
                    this._KeyPairSelection = value;
                    this.OnPropertyChanged("KeyPairSelection");
                }
            }
        }
        private string _KeyPairSelection;
        /// <summary>
        /// Nullable int lifts != so that null and 0 differ. Going from null to 0 stores and raises
        /// the event, while writing null over null does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StorageQuota
        {
            get
            {
                return this._StorageQuota;
            }
            set
            {
                // Comparison is lifted over int?. Both-null is equal and one-null is unequal;
                // otherwise the int values are compared.
                if (this._StorageQuota != value)
                {
                    this._StorageQuota = value;
                    this.OnPropertyChanged("StorageQuota");
                }
            }
        }
        private System.Nullable<int> _StorageQuota;
        #endregion
        #region Complex Properties

        /// <summary>
        /// AvailabilityZone.CloudReservations lists reservations on the other side. Adding a zone
        /// here does not add this reservation there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                return this._AvailabilityZones;
            }
            set
            {
                if ((value != null))
                {
                    this._AvailabilityZones = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Subnet> Subnets
        {
            get
            {
                return this._Subnets;
            }
            set
            {
                if ((value != null))
                {
                    this._Subnets = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return this._ElasticLoadBalancers;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancers = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityGroup> SecurityGroups
        {
            get
            {
                return this._SecurityGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._SecurityGroups = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// An auto-property: assignment raises no PropertyChanged and does not touch
        /// KeyPair.AmazonHostReservations or KeyPairSelection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KeyPair KeyPair { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Field initializers run in the constructor whatever their position, so these four
        /// collections exist on any object built with new.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<AvailabilityZone> _AvailabilityZones = new System.Collections.ObjectModel.Collection<AvailabilityZone>();

        private global::System.Collections.ObjectModel.Collection<Subnet> _Subnets = new System.Collections.ObjectModel.Collection<Subnet>();

        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> _ElasticLoadBalancers = new System.Collections.ObjectModel.Collection<ElasticLoadBalancer>();

        private global::System.Collections.ObjectModel.Collection<SecurityGroup> _SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.AmazonVirtualMachineTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AmazonVirtualMachineTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineTemplateId
        {
            get
            {
                return this._VirtualMachineTemplateId;
            }
            set
            {
                if (this._VirtualMachineTemplateId != value)
                {
                    this._VirtualMachineTemplateId = value;
                    this.OnPropertyChanged("VirtualMachineTemplateId");
                }
            }
        }
        private System.Guid _VirtualMachineTemplateId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyPairSelection
        {
            get
            {
                return this._KeyPairSelection;
            }
            set
            {
                if (this._KeyPairSelection != value)
                {
                    this._KeyPairSelection = value;
                    this.OnPropertyChanged("KeyPairSelection");
                }
            }
        }
        private string _KeyPairSelection;
        /// <summary>
        /// The data member name is taken from the property name with this spelling. Changing the
        /// spelling changes the name on the wire and stops matching payloads that use the current
        /// one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAdvandedCapabilities
        {
            get
            {
                return this._EnableAdvandedCapabilities;
            }
            set
            {
                // Bool field defaults to false, so assigning false to a new template raises
                // nothing.
                if (this._EnableAdvandedCapabilities != value)
                {
                    this._EnableAdvandedCapabilities = value;
                    this.OnPropertyChanged("EnableAdvandedCapabilities");
                }
            }
        }
        private bool _EnableAdvandedCapabilities;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Pairs with InstanceType.CloudBlueprints. Neither collection updates the other when an
        /// item is added.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<InstanceType> InstanceTypes
        {
            get
            {
                return this._InstanceTypes;
            }
            set
            {
                if ((value != null))
                {
                    this._InstanceTypes = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// An auto-property: no event on assignment, and Image.CloudBlueprints is not updated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Image Image { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<InstanceType> _InstanceTypes = new System.Collections.ObjectModel.Collection<InstanceType>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.AvailabilityZone in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AvailabilityZone : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// Held as free text with no enumeration. Any string, including null, is accepted, and case
        /// differences count as changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AvailabilityZoneState
        {
            get
            {
                return this._AvailabilityZoneState;
            }
            set
            {
                if (this._AvailabilityZoneState != value)
                {
                    this._AvailabilityZoneState = value;
                    this.OnPropertyChanged("AvailabilityZoneState");
                }
            }
        }
        private string _AvailabilityZoneState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (this._Message != value)
                {
                    this._Message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }
        private string _Message;
        /// <summary>
        /// Independent of the Region reference below. Assigning Region does not update RegionName,
        /// and the reverse is also true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionName
        {
            get
            {
                return this._RegionName;
            }
            set
            {
                if (this._RegionName != value)
                {
                    this._RegionName = value;
                    this.OnPropertyChanged("RegionName");
                }
            }
        }
        private string _RegionName;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return this._ElasticLoadBalancers;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancers = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Subnet> Subnets
        {
            get
            {
                return this._Subnets;
            }
            set
            {
                if ((value != null))
                {
                    this._Subnets = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get
            {
                return this._ElasticBlockStorageVolumes;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticBlockStorageVolumes = value;
                }
            }
        }

        /// <summary>
        /// The member name and element type differ. The serialized member is CloudReservations, and
        /// it holds AmazonHostReservation objects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return this._CloudReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._CloudReservations = value;
                }
            }
        }

        /// <summary>
        /// Instance.AvailabilityZone is the single reference on the other side. It is not set when
        /// an Instance is added here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Instance> Instances
        {
            get
            {
                return this._Instances;
            }
            set
            {
                if ((value != null))
                {
                    this._Instances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Region.AvailabilityZones can hold this zone while this zone points back at the Region,
        /// which forms a cycle. Serializing it relies on the class-level IsReference=true, which
        /// writes each object once and refers to it afterwards. Without it, DataContractSerializer
        /// rejects the cycle.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Five collections are created per zone at construction, all empty. They are not filled
        /// from the relationships of other objects.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> _ElasticLoadBalancers = new System.Collections.ObjectModel.Collection<ElasticLoadBalancer>();

        private global::System.Collections.ObjectModel.Collection<Subnet> _Subnets = new System.Collections.ObjectModel.Collection<Subnet>();

        private global::System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume> _ElasticBlockStorageVolumes = new System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume>();

        private global::System.Collections.ObjectModel.Collection<AmazonHostReservation> _CloudReservations = new System.Collections.ObjectModel.Collection<AmazonHostReservation>();

        private global::System.Collections.ObjectModel.Collection<Instance> _Instances = new System.Collections.ObjectModel.Collection<Instance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.ElasticBlockStorageVolume in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ElasticBlockStorageVolume : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Size is a string, so "8" and "08" are different values and both are stored as given. No
        /// number is parsed here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                if (this._Size != value)
                {
                    this._Size = value;
                    this.OnPropertyChanged("Size");
                }
            }
        }
        private string _Size;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        private string _Status;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonEbsVolumeId
        {
            get
            {
                return this._AmazonEbsVolumeId;
            }
            set
            {
                if (this._AmazonEbsVolumeId != value)
                {
                    this._AmazonEbsVolumeId = value;
                    this.OnPropertyChanged("AmazonEbsVolumeId");
                }
            }
        }
        private string _AmazonEbsVolumeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                // The lifted != on DateTime? compares only Ticks. A value that differs from the
                // stored one only in Kind, such as Utc against Local at the same tick count,
                // counts as equal, so the assignment is skipped and the old Kind stays. Null
                // against a value is unequal and null against null is equal, so clearing an
                // already empty CreateTime raises nothing.
                if (this._CreateTime != value)
                {
                    this._CreateTime = value;
                    this.OnPropertyChanged("CreateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _CreateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AttachTime
        {
            get
            {
                return this._AttachTime;
            }
            set
            {
                // Same lifted DateTime? comparison as CreateTime: a Kind-only difference is
                // dropped, and null against a value counts as a change.
                if (this._AttachTime != value)
                {
                    this._AttachTime = value;
                    this.OnPropertyChanged("AttachTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _AttachTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName
        {
            get
            {
                return this._DeviceName;
            }
            set
            {
                if (this._DeviceName != value)
                {
                    this._DeviceName = value;
                    this.OnPropertyChanged("DeviceName");
                }
            }
        }
        private string _DeviceName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReclamationStatus
        {
            get
            {
                return this._ReclamationStatus;
            }
            set
            {
                if (this._ReclamationStatus != value)
                {
                    this._ReclamationStatus = value;
                    this.OnPropertyChanged("ReclamationStatus");
                }
            }
        }
        private string _ReclamationStatus;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DcacOwner
        {
            get
            {
                return this._DcacOwner;
            }
            set
            {
                if (this._DcacOwner != value)
                {
                    this._DcacOwner = value;
                    this.OnPropertyChanged("DcacOwner");
                }
            }
        }
        private string _DcacOwner;
        /// <summary>
        /// Independent of IsBeingDeleted. Both flags can be true at once, since no setter checks
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingCreated
        {
            get
            {
                return this._IsBeingCreated;
            }
            set
            {
                if (this._IsBeingCreated != value)
                {
                    this._IsBeingCreated = value;
                    this.OnPropertyChanged("IsBeingCreated");
                }
            }
        }
        private bool _IsBeingCreated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingDeleted
        {
            get
            {
                return this._IsBeingDeleted;
            }
            set
            {
                if (this._IsBeingDeleted != value)
                {
                    this._IsBeingDeleted = value;
                    this.OnPropertyChanged("IsBeingDeleted");
                }
            }
        }
        private bool _IsBeingDeleted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// A plain auto-property: assignment raises nothing and leaves
        /// AvailabilityZone.ElasticBlockStorageVolumes as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AvailabilityZone AvailabilityZone { get; set; }
        /// <summary>
        /// Likewise independent of Instance.ElasticBlockStorageVolumes; both sides must be set to
        /// keep them consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Instance Instance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.ElasticIpAddress in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ElasticIpAddress : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if (this._Address != value)
                {
                    this._Address = value;
                    this.OnPropertyChanged("Address");
                }
            }
        }
        private string _Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                if (this._Scope != value)
                {
                    this._Scope = value;
                    this.OnPropertyChanged("Scope");
                }
            }
        }
        private string _Scope;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        private string _Status;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonAssociationId
        {
            get
            {
                return this._AmazonAssociationId;
            }
            set
            {
                if (this._AmazonAssociationId != value)
                {
                    this._AmazonAssociationId = value;
                    this.OnPropertyChanged("AmazonAssociationId");
                }
            }
        }
        private string _AmazonAssociationId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonAllocationId
        {
            get
            {
                return this._AmazonAllocationId;
            }
            set
            {
                if (this._AmazonAllocationId != value)
                {
                    this._AmazonAllocationId = value;
                    this.OnPropertyChanged("AmazonAllocationId");
                }
            }
        }
        private string _AmazonAllocationId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        /// <summary>
        /// Instance.ElasticIpAddress is the reverse single reference. Setting one leaves the other
        /// as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Instance Instance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.ElasticLoadBalancer in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ElasticLoadBalancer : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DNSName
        {
            get
            {
                return this._DNSName;
            }
            set
            {
                if (this._DNSName != value)
                {
                    this._DNSName = value;
                    this.OnPropertyChanged("DNSName");
                }
            }
        }
        private string _DNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CanonicalHostedZoneName
        {
            get
            {
                return this._CanonicalHostedZoneName;
            }
            set
            {
                if (this._CanonicalHostedZoneName != value)
                {
                    this._CanonicalHostedZoneName = value;
                    this.OnPropertyChanged("CanonicalHostedZoneName");
                }
            }
        }
        private string _CanonicalHostedZoneName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CanonicalHostedZoneNameID
        {
            get
            {
                return this._CanonicalHostedZoneNameID;
            }
            set
            {
                if (this._CanonicalHostedZoneNameID != value)
                {
                    this._CanonicalHostedZoneNameID = value;
                    this.OnPropertyChanged("CanonicalHostedZoneNameID");
                }
            }
        }
        private string _CanonicalHostedZoneNameID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                // DateTime != ignores Kind and compares Ticks alone, so re-assigning the same
                // instant with another Kind keeps the stored Kind. The field starts at
                // default(DateTime), so assigning DateTime.MinValue to a new balancer stores
                // nothing and raises no event.
                if (this._CreatedTime != value)
                {
                    this._CreatedTime = value;
                    this.OnPropertyChanged("CreatedTime");
                }
            }
        }
        private System.DateTime _CreatedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Target
        {
            get
            {
                return this._Target;
            }
            set
            {
                if (this._Target != value)
                {
                    this._Target = value;
                    this.OnPropertyChanged("Target");
                }
            }
        }
        private string _Target;
        /// <summary>
        /// Interval, Timeout and the two thresholds take any int, including 0 and negatives. No
        /// setter checks a range or a relation between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                if (this._Interval != value)
                {
                    this._Interval = value;
                    this.OnPropertyChanged("Interval");
                }
            }
        }
        private int _Interval;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                if (this._Timeout != value)
                {
                    this._Timeout = value;
                    this.OnPropertyChanged("Timeout");
                }
            }
        }
        private int _Timeout;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HealthyThreshold
        {
            get
            {
                return this._HealthyThreshold;
            }
            set
            {
                if (this._HealthyThreshold != value)
                {
                    this._HealthyThreshold = value;
                    this.OnPropertyChanged("HealthyThreshold");
                }
            }
        }
        private int _HealthyThreshold;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UnhealthyThreshold
        {
            get
            {
                return this._UnhealthyThreshold;
            }
            set
            {
                if (this._UnhealthyThreshold != value)
                {
                    this._UnhealthyThreshold = value;
                    this.OnPropertyChanged("UnhealthyThreshold");
                }
            }
        }
        private int _UnhealthyThreshold;
        /// <summary>
        /// Stored counts only. Nothing here keeps TotalHealthyInstances at or below
        /// TotalManagedInstances or ties either to the ElasticLoadBalancerInstanceStates list.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalManagedInstances
        {
            get
            {
                return this._TotalManagedInstances;
            }
            set
            {
                if (this._TotalManagedInstances != value)
                {
                    this._TotalManagedInstances = value;
                    this.OnPropertyChanged("TotalManagedInstances");
                }
            }
        }
        private int _TotalManagedInstances;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalHealthyInstances
        {
            get
            {
                return this._TotalHealthyInstances;
            }
            set
            {
                if (this._TotalHealthyInstances != value)
                {
                    this._TotalHealthyInstances = value;
                    this.OnPropertyChanged("TotalHealthyInstances");
                }
            }
        }
        private int _TotalHealthyInstances;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                return this._AvailabilityZones;
            }
            set
            {
                if ((value != null))
                {
                    this._AvailabilityZones = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Subnet> Subnets
        {
            get
            {
                return this._Subnets;
            }
            set
            {
                if ((value != null))
                {
                    this._Subnets = value;
                }
            }
        }

        /// <summary>
        /// Listener.ElasticLoadBalancer points back. Adding a listener here does not set that
        /// reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Listener> Listeners
        {
            get
            {
                return this._Listeners;
            }
            set
            {
                if ((value != null))
                {
                    this._Listeners = value;
                }
            }
        }

        /// <summary>
        /// Each item links this balancer to one Instance through its own ElasticLoadBalancer and
        /// Instance references, which are set separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get
            {
                return this._ElasticLoadBalancerInstanceStates;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancerInstanceStates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<AvailabilityZone> _AvailabilityZones = new System.Collections.ObjectModel.Collection<AvailabilityZone>();

        private global::System.Collections.ObjectModel.Collection<Subnet> _Subnets = new System.Collections.ObjectModel.Collection<Subnet>();

        private global::System.Collections.ObjectModel.Collection<Listener> _Listeners = new System.Collections.ObjectModel.Collection<Listener>();

        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState> _ElasticLoadBalancerInstanceStates = new System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.ElasticLoadBalancerInstanceState in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ElasticLoadBalancerInstanceState : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceState
        {
            get
            {
                return this._InstanceState;
            }
            set
            {
                if (this._InstanceState != value)
                {
                    this._InstanceState = value;
                    this.OnPropertyChanged("InstanceState");
                }
            }
        }
        private string _InstanceState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReasonCode
        {
            get
            {
                return this._ReasonCode;
            }
            set
            {
                if (this._ReasonCode != value)
                {
                    this._ReasonCode = value;
                    this.OnPropertyChanged("ReasonCode");
                }
            }
        }
        private string _ReasonCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// With Instance below, this object joins a balancer and an instance. Neither reference
        /// updates the collections on those objects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ElasticLoadBalancer ElasticLoadBalancer { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Instance Instance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.Image in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Image : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonImageId
        {
            get
            {
                return this._AmazonImageId;
            }
            set
            {
                if (this._AmazonImageId != value)
                {
                    this._AmazonImageId = value;
                    this.OnPropertyChanged("AmazonImageId");
                }
            }
        }
        private string _AmazonImageId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if (this._Location != value)
                {
                    this._Location = value;
                    this.OnPropertyChanged("Location");
                }
            }
        }
        private string _Location;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageState
        {
            get
            {
                return this._ImageState;
            }
            set
            {
                if (this._ImageState != value)
                {
                    this._ImageState = value;
                    this.OnPropertyChanged("ImageState");
                }
            }
        }
        private string _ImageState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonOwnerId
        {
            get
            {
                return this._AmazonOwnerId;
            }
            set
            {
                if (this._AmazonOwnerId != value)
                {
                    this._AmazonOwnerId = value;
                    this.OnPropertyChanged("AmazonOwnerId");
                }
            }
        }
        private string _AmazonOwnerId;
        /// <summary>
        /// Bool defaults to false, so a new Image reads as not public until set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if (this._IsPublic != value)
                {
                    this._IsPublic = value;
                    this.OnPropertyChanged("IsPublic");
                }
            }
        }
        private bool _IsPublic;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageType
        {
            get
            {
                return this._ImageType;
            }
            set
            {
                if (this._ImageType != value)
                {
                    this._ImageType = value;
                    this.OnPropertyChanged("ImageType");
                }
            }
        }
        private string _ImageType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonKernelId
        {
            get
            {
                return this._AmazonKernelId;
            }
            set
            {
                if (this._AmazonKernelId != value)
                {
                    this._AmazonKernelId = value;
                    this.OnPropertyChanged("AmazonKernelId");
                }
            }
        }
        private string _AmazonKernelId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonRamdiskId
        {
            get
            {
                return this._AmazonRamdiskId;
            }
            set
            {
                if (this._AmazonRamdiskId != value)
                {
                    this._AmazonRamdiskId = value;
                    this.OnPropertyChanged("AmazonRamdiskId");
                }
            }
        }
        private string _AmazonRamdiskId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerAlias
        {
            get
            {
                return this._OwnerAlias;
            }
            set
            {
                if (this._OwnerAlias != value)
                {
                    this._OwnerAlias = value;
                    this.OnPropertyChanged("OwnerAlias");
                }
            }
        }
        private string _OwnerAlias;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RootDeviceType
        {
            get
            {
                return this._RootDeviceType;
            }
            set
            {
                if (this._RootDeviceType != value)
                {
                    this._RootDeviceType = value;
                    this.OnPropertyChanged("RootDeviceType");
                }
            }
        }
        private string _RootDeviceType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RootDeviceName
        {
            get
            {
                return this._RootDeviceName;
            }
            set
            {
                if (this._RootDeviceName != value)
                {
                    this._RootDeviceName = value;
                    this.OnPropertyChanged("RootDeviceName");
                }
            }
        }
        private string _RootDeviceName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatformName
        {
            get
            {
                return this._PlatformName;
            }
            set
            {
                if (this._PlatformName != value)
                {
                    this._PlatformName = value;
                    this.OnPropertyChanged("PlatformName");
                }
            }
        }
        private string _PlatformName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArchitectureName
        {
            get
            {
                return this._ArchitectureName;
            }
            set
            {
                if (this._ArchitectureName != value)
                {
                    this._ArchitectureName = value;
                    this.OnPropertyChanged("ArchitectureName");
                }
            }
        }
        private string _ArchitectureName;
        /// <summary>
        /// A plain name string kept apart from the Regions collection. Neither updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionName
        {
            get
            {
                return this._RegionName;
            }
            set
            {
                if (this._RegionName != value)
                {
                    this._RegionName = value;
                    this.OnPropertyChanged("RegionName");
                }
            }
        }
        private string _RegionName;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Region.Images is the reverse collection. Adding a region here does not add this image
        /// there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Region> Regions
        {
            get
            {
                return this._Regions;
            }
            set
            {
                if ((value != null))
                {
                    this._Regions = value;
                }
            }
        }

        /// <summary>
        /// Serialized as CloudBlueprints, although the element type is
        /// AmazonVirtualMachineTemplate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate> CloudBlueprints
        {
            get
            {
                return this._CloudBlueprints;
            }
            set
            {
                if ((value != null))
                {
                    this._CloudBlueprints = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<Region> _Regions = new System.Collections.ObjectModel.Collection<Region>();

        private global::System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate> _CloudBlueprints = new System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.Instance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Instance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonInstanceId
        {
            get
            {
                return this._AmazonInstanceId;
            }
            set
            {
                if (this._AmazonInstanceId != value)
                {
                    this._AmazonInstanceId = value;
                    this.OnPropertyChanged("AmazonInstanceId");
                }
            }
        }
        private string _AmazonInstanceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineId
        {
            get
            {
                return this._VirtualMachineId;
            }
            set
            {
                if (this._VirtualMachineId != value)
                {
                    this._VirtualMachineId = value;
                    this.OnPropertyChanged("VirtualMachineId");
                }
            }
        }
        private System.Guid _VirtualMachineId;
        /// <summary>
        /// A data member, so the password is serialized with the Instance in the same plain form as
        /// the other strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminPassword
        {
            get
            {
                return this._AdminPassword;
            }
            set
            {
                if (this._AdminPassword != value)
                {
                    this._AdminPassword = value;
                    this.OnPropertyChanged("AdminPassword");
                }
            }
        }
        private string _AdminPassword;
        /// <summary>
        /// A plain int defaulting to 0. No reference to another object is kept with it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AmazonReconfigureProfileId
        {
            get
            {
                return this._AmazonReconfigureProfileId;
            }
            set
            {
                if (this._AmazonReconfigureProfileId != value)
                {
                    this._AmazonReconfigureProfileId = value;
                    this.OnPropertyChanged("AmazonReconfigureProfileId");
                }
            }
        }
        private int _AmazonReconfigureProfileId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrivateDNSName
        {
            get
            {
                return this._PrivateDNSName;
            }
            set
            {
                if (this._PrivateDNSName != value)
                {
                    this._PrivateDNSName = value;
                    this.OnPropertyChanged("PrivateDNSName");
                }
            }
        }
        private string _PrivateDNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrivateIPAddress
        {
            get
            {
                return this._PrivateIPAddress;
            }
            set
            {
                if (this._PrivateIPAddress != value)
                {
                    this._PrivateIPAddress = value;
                    this.OnPropertyChanged("PrivateIPAddress");
                }
            }
        }
        private string _PrivateIPAddress;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get
            {
                return this._ElasticLoadBalancerInstanceStates;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancerInstanceStates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get
            {
                return this._ElasticBlockStorageVolumes;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticBlockStorageVolumes = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityGroup> SecurityGroups
        {
            get
            {
                return this._SecurityGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._SecurityGroups = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Subnet Subnet { get; set; }
        /// <summary>
        /// Reverse of ElasticIpAddress.Instance. Each side is assigned on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ElasticIpAddress ElasticIpAddress { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AvailabilityZone AvailabilityZone { get; set; }
        /// <summary>
        /// Set independently of KeyPair.Instances, and raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KeyPair KeyPair { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local-copy guard as the other entities, so an unsubscribe racing with the call
            // cannot cause a null dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState> _ElasticLoadBalancerInstanceStates = new System.Collections.ObjectModel.Collection<ElasticLoadBalancerInstanceState>();

        private global::System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume> _ElasticBlockStorageVolumes = new System.Collections.ObjectModel.Collection<ElasticBlockStorageVolume>();

        private global::System.Collections.ObjectModel.Collection<SecurityGroup> _SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.InstanceType in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class InstanceType : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SizeName
        {
            get
            {
                return this._SizeName;
            }
            set
            {
                if (this._SizeName != value)
                {
                    this._SizeName = value;
                    this.OnPropertyChanged("SizeName");
                }
            }
        }
        private string _SizeName;
        /// <summary>
        /// Decimal equality ignores scale, so 2.0 over a stored 2 is dropped, as with Memory's
        /// siblings ComputeUnits and InstanceStorage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Memory
        {
            get
            {
                return this._Memory;
            }
            set
            {
                // Decimal equality ignores scale. If 1.5m is stored, setting 1.50m compares equal
                // and is dropped, so the stored value keeps one decimal place and that is the form
                // later serialized.
                if (this._Memory != value)
                {
                    this._Memory = value;
                    this.OnPropertyChanged("Memory");
                }
            }
        }
        private decimal _Memory;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ComputeUnits
        {
            get
            {
                return this._ComputeUnits;
            }
            set
            {
                if (this._ComputeUnits != value)
                {
                    this._ComputeUnits = value;
                    this.OnPropertyChanged("ComputeUnits");
                }
            }
        }
        private decimal _ComputeUnits;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InstanceStorage
        {
            get
            {
                return this._InstanceStorage;
            }
            set
            {
                if (this._InstanceStorage != value)
                {
                    this._InstanceStorage = value;
                    this.OnPropertyChanged("InstanceStorage");
                }
            }
        }
        private decimal _InstanceStorage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiName
        {
            get
            {
                return this._ApiName;
            }
            set
            {
                if (this._ApiName != value)
                {
                    this._ApiName = value;
                    this.OnPropertyChanged("ApiName");
                }
            }
        }
        private string _ApiName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IOPerformanceName
        {
            get
            {
                return this._IOPerformanceName;
            }
            set
            {
                if (this._IOPerformanceName != value)
                {
                    this._IOPerformanceName = value;
                    this.OnPropertyChanged("IOPerformanceName");
                }
            }
        }
        private string _IOPerformanceName;
        /// <summary>
        /// The range is -32768 to 32767. A caller narrowing an int with an unchecked cast wraps
        /// silently: (short)40000 gives -25536, which this setter stores as is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short VirtualCores
        {
            get
            {
                return this._VirtualCores;
            }
            set
            {
                if (this._VirtualCores != value)
                {
                    this._VirtualCores = value;
                    this.OnPropertyChanged("VirtualCores");
                }
            }
        }
        private short _VirtualCores;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Pairs with AmazonVirtualMachineTemplate.InstanceTypes on the other side, which is not
        /// updated from here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate> CloudBlueprints
        {
            get
            {
                return this._CloudBlueprints;
            }
            set
            {
                if ((value != null))
                {
                    this._CloudBlueprints = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate> _CloudBlueprints = new System.Collections.ObjectModel.Collection<AmazonVirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.KeyPair in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class KeyPair : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fingerprint
        {
            get
            {
                return this._Fingerprint;
            }
            set
            {
                if (this._Fingerprint != value)
                {
                    this._Fingerprint = value;
                    this.OnPropertyChanged("Fingerprint");
                }
            }
        }
        private string _Fingerprint;
        /// <summary>
        /// Serialized with the KeyPair like every other data member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey
        {
            get
            {
                return this._SecretKey;
            }
            set
            {
                if (this._SecretKey != value)
                {
                    this._SecretKey = value;
                    this.OnPropertyChanged("SecretKey");
                }
            }
        }
        private string _SecretKey;
        /// <summary>
        /// IsBeingCreated, IsDeleted and IsBeingDeleted are separate flags. Any combination can be
        /// stored, since no setter checks the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingCreated
        {
            get
            {
                return this._IsBeingCreated;
            }
            set
            {
                if (this._IsBeingCreated != value)
                {
                    this._IsBeingCreated = value;
                    this.OnPropertyChanged("IsBeingCreated");
                }
            }
        }
        private bool _IsBeingCreated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if (this._IsDeleted != value)
                {
                    this._IsDeleted = value;
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }
        private bool _IsDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingDeleted
        {
            get
            {
                return this._IsBeingDeleted;
            }
            set
            {
                if (this._IsBeingDeleted != value)
                {
                    this._IsBeingDeleted = value;
                    this.OnPropertyChanged("IsBeingDeleted");
                }
            }
        }
        private bool _IsBeingDeleted;
        /// <summary>
        /// A Guid? where null is distinct from any Guid value. Going from null to a value, or from
        /// a value back to null, raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ProvisioningGroupId
        {
            get
            {
                return this._ProvisioningGroupId;
            }
            set
            {
                if (this._ProvisioningGroupId != value)
                {
                    this._ProvisioningGroupId = value;
                    this.OnPropertyChanged("ProvisioningGroupId");
                }
            }
        }
        private System.Nullable<System.Guid> _ProvisioningGroupId;
        /// <summary>
        /// Nullable here, while Instance.VirtualMachineId is a plain Guid, so only this side can
        /// represent "no machine".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VirtualMachineId
        {
            get
            {
                return this._VirtualMachineId;
            }
            set
            {
                if (this._VirtualMachineId != value)
                {
                    this._VirtualMachineId = value;
                    this.OnPropertyChanged("VirtualMachineId");
                }
            }
        }
        private System.Nullable<System.Guid> _VirtualMachineId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Instance> Instances
        {
            get
            {
                return this._Instances;
            }
            set
            {
                if ((value != null))
                {
                    this._Instances = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonHostReservation> AmazonHostReservations
        {
            get
            {
                return this._AmazonHostReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._AmazonHostReservations = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Region.KeyPairs is the reverse collection, updated separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<Instance> _Instances = new System.Collections.ObjectModel.Collection<Instance>();

        private global::System.Collections.ObjectModel.Collection<AmazonHostReservation> _AmazonHostReservations = new System.Collections.ObjectModel.Collection<AmazonHostReservation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.Listener in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Listener : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Any int is accepted; 70000 or -1 is stored as given. No port range is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LoadBalancerPort
        {
            get
            {
                return this._LoadBalancerPort;
            }
            set
            {
                if (this._LoadBalancerPort != value)
                {
                    this._LoadBalancerPort = value;
                    this.OnPropertyChanged("LoadBalancerPort");
                }
            }
        }
        private int _LoadBalancerPort;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoadBalancerProtocol
        {
            get
            {
                return this._LoadBalancerProtocol;
            }
            set
            {
                if (this._LoadBalancerProtocol != value)
                {
                    this._LoadBalancerProtocol = value;
                    this.OnPropertyChanged("LoadBalancerProtocol");
                }
            }
        }
        private string _LoadBalancerProtocol;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InstancePort
        {
            get
            {
                return this._InstancePort;
            }
            set
            {
                if (this._InstancePort != value)
                {
                    this._InstancePort = value;
                    this.OnPropertyChanged("InstancePort");
                }
            }
        }
        private int _InstancePort;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceProtocol
        {
            get
            {
                return this._InstanceProtocol;
            }
            set
            {
                if (this._InstanceProtocol != value)
                {
                    this._InstanceProtocol = value;
                    this.OnPropertyChanged("InstanceProtocol");
                }
            }
        }
        private string _InstanceProtocol;
        /// <summary>
        /// A plain string. Null, empty and any text are all accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SSLCertificate
        {
            get
            {
                return this._SSLCertificate;
            }
            set
            {
                if (this._SSLCertificate != value)
                {
                    this._SSLCertificate = value;
                    this.OnPropertyChanged("SSLCertificate");
                }
            }
        }
        private string _SSLCertificate;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Listener to balancer link, separate from ElasticLoadBalancer.Listeners.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ElasticLoadBalancer ElasticLoadBalancer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.Region in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Region : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// Stored as text and never parsed, so a malformed URL is accepted here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceUrl
        {
            get
            {
                return this._ServiceUrl;
            }
            set
            {
                if (this._ServiceUrl != value)
                {
                    this._ServiceUrl = value;
                    this.OnPropertyChanged("ServiceUrl");
                }
            }
        }
        private string _ServiceUrl;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostId
        {
            get
            {
                return this._HostId;
            }
            set
            {
                if (this._HostId != value)
                {
                    this._HostId = value;
                    this.OnPropertyChanged("HostId");
                }
            }
        }
        private System.Guid _HostId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AvailabilityZone> AvailabilityZones
        {
            get
            {
                return this._AvailabilityZones;
            }
            set
            {
                if ((value != null))
                {
                    this._AvailabilityZones = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<KeyPair> KeyPairs
        {
            get
            {
                return this._KeyPairs;
            }
            set
            {
                if ((value != null))
                {
                    this._KeyPairs = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Image> Images
        {
            get
            {
                return this._Images;
            }
            set
            {
                if ((value != null))
                {
                    this._Images = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityGroup> SecurityGroups
        {
            get
            {
                return this._SecurityGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._SecurityGroups = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticIpAddress> ElasticIpAddresses
        {
            get
            {
                return this._ElasticIpAddresses;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticIpAddresses = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualPrivateCloud> VirtualPrivateClouds
        {
            get
            {
                return this._VirtualPrivateClouds;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualPrivateClouds = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return this._ElasticLoadBalancers;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancers = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Single reference back to AccessKey.Regions. Assigning it does not add this region to
        /// that collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AccessKey AccessKey { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Seven collections are created per region at construction. After a constructor-less
        /// DataContract read, any not present in the payload stay null.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<AvailabilityZone> _AvailabilityZones = new System.Collections.ObjectModel.Collection<AvailabilityZone>();

        private global::System.Collections.ObjectModel.Collection<KeyPair> _KeyPairs = new System.Collections.ObjectModel.Collection<KeyPair>();

        private global::System.Collections.ObjectModel.Collection<Image> _Images = new System.Collections.ObjectModel.Collection<Image>();

        private global::System.Collections.ObjectModel.Collection<SecurityGroup> _SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>();

        private global::System.Collections.ObjectModel.Collection<ElasticIpAddress> _ElasticIpAddresses = new System.Collections.ObjectModel.Collection<ElasticIpAddress>();

        private global::System.Collections.ObjectModel.Collection<VirtualPrivateCloud> _VirtualPrivateClouds = new System.Collections.ObjectModel.Collection<VirtualPrivateCloud>();

        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> _ElasticLoadBalancers = new System.Collections.ObjectModel.Collection<ElasticLoadBalancer>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.SecurityGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class SecurityGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonOwnerId
        {
            get
            {
                return this._AmazonOwnerId;
            }
            set
            {
                if (this._AmazonOwnerId != value)
                {
                    this._AmazonOwnerId = value;
                    this.OnPropertyChanged("AmazonOwnerId");
                }
            }
        }
        private string _AmazonOwnerId;
        /// <summary>
        /// Nullable here while Subnet.VpcId is a plain int. A security group can hold null, but a
        /// subnet reads 0 when unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VpcId
        {
            get
            {
                return this._VpcId;
            }
            set
            {
                if (this._VpcId != value)
                {
                    this._VpcId = value;
                    this.OnPropertyChanged("VpcId");
                }
            }
        }
        private System.Nullable<int> _VpcId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonSecurityGroupId
        {
            get
            {
                return this._AmazonSecurityGroupId;
            }
            set
            {
                if (this._AmazonSecurityGroupId != value)
                {
                    this._AmazonSecurityGroupId = value;
                    this.OnPropertyChanged("AmazonSecurityGroupId");
                }
            }
        }
        private string _AmazonSecurityGroupId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return this._CloudReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._CloudReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Instance> Instances
        {
            get
            {
                return this._Instances;
            }
            set
            {
                if ((value != null))
                {
                    this._Instances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Set apart from VpcId. Assigning the VirtualPrivateCloud does not change VpcId, and
        /// changing VpcId leaves this reference as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualPrivateCloud VirtualPrivateCloud { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<AmazonHostReservation> _CloudReservations = new System.Collections.ObjectModel.Collection<AmazonHostReservation>();

        private global::System.Collections.ObjectModel.Collection<Instance> _Instances = new System.Collections.ObjectModel.Collection<Instance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.Subnet in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Subnet : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvailableIpAddresses
        {
            get
            {
                return this._AvailableIpAddresses;
            }
            set
            {
                // Decimal comparison ignores scale: 251.0 over a stored 251 is dropped with no
                // event.
                if (this._AvailableIpAddresses != value)
                {
                    this._AvailableIpAddresses = value;
                    this.OnPropertyChanged("AvailableIpAddresses");
                }
            }
        }
        private decimal _AvailableIpAddresses;
        /// <summary>
        /// Held as text and never parsed as an address block.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CidrBlock
        {
            get
            {
                return this._CidrBlock;
            }
            set
            {
                if (this._CidrBlock != value)
                {
                    this._CidrBlock = value;
                    this.OnPropertyChanged("CidrBlock");
                }
            }
        }
        private string _CidrBlock;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonSubnetId
        {
            get
            {
                return this._AmazonSubnetId;
            }
            set
            {
                if (this._AmazonSubnetId != value)
                {
                    this._AmazonSubnetId = value;
                    this.OnPropertyChanged("AmazonSubnetId");
                }
            }
        }
        private string _AmazonSubnetId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubnetState
        {
            get
            {
                return this._SubnetState;
            }
            set
            {
                if (this._SubnetState != value)
                {
                    this._SubnetState = value;
                    this.OnPropertyChanged("SubnetState");
                }
            }
        }
        private string _SubnetState;
        /// <summary>
        /// A plain int that starts at 0, so an unset value cannot be told apart from 0. This
        /// differs from SecurityGroup.VpcId, which is nullable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VpcId
        {
            get
            {
                return this._VpcId;
            }
            set
            {
                if (this._VpcId != value)
                {
                    this._VpcId = value;
                    this.OnPropertyChanged("VpcId");
                }
            }
        }
        private int _VpcId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return this._ElasticLoadBalancers;
            }
            set
            {
                if ((value != null))
                {
                    this._ElasticLoadBalancers = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return this._CloudReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._CloudReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Instance> Instances
        {
            get
            {
                return this._Instances;
            }
            set
            {
                if ((value != null))
                {
                    this._Instances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AvailabilityZone AvailabilityZone { get; set; }
        /// <summary>
        /// Independent of VpcId and of VirtualPrivateCloud.Subnets. Each must be set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualPrivateCloud VirtualPrivateCloud { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raised only from primitive setters. Subnet's three collections and two references
            // change silently.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<ElasticLoadBalancer> _ElasticLoadBalancers = new System.Collections.ObjectModel.Collection<ElasticLoadBalancer>();

        private global::System.Collections.ObjectModel.Collection<AmazonHostReservation> _CloudReservations = new System.Collections.ObjectModel.Collection<AmazonHostReservation>();

        private global::System.Collections.ObjectModel.Collection<Instance> _Instances = new System.Collections.ObjectModel.Collection<Instance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.AmazonWSModel.VirtualPrivateCloud in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualPrivateCloud : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Free text like Subnet.CidrBlock. No check ties a subnet's block to this one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CidrBlock
        {
            get
            {
                return this._CidrBlock;
            }
            set
            {
                if (this._CidrBlock != value)
                {
                    this._CidrBlock = value;
                    this.OnPropertyChanged("CidrBlock");
                }
            }
        }
        private string _CidrBlock;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceTenancy
        {
            get
            {
                return this._InstanceTenancy;
            }
            set
            {
                if (this._InstanceTenancy != value)
                {
                    this._InstanceTenancy = value;
                    this.OnPropertyChanged("InstanceTenancy");
                }
            }
        }
        private string _InstanceTenancy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonVpcId
        {
            get
            {
                return this._AmazonVpcId;
            }
            set
            {
                if (this._AmazonVpcId != value)
                {
                    this._AmazonVpcId = value;
                    this.OnPropertyChanged("AmazonVpcId");
                }
            }
        }
        private string _AmazonVpcId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VpcState
        {
            get
            {
                return this._VpcState;
            }
            set
            {
                if (this._VpcState != value)
                {
                    this._VpcState = value;
                    this.OnPropertyChanged("VpcState");
                }
            }
        }
        private string _VpcState;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Subnet.VirtualPrivateCloud points back. Adding here does not set it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Subnet> Subnets
        {
            get
            {
                return this._Subnets;
            }
            set
            {
                if ((value != null))
                {
                    this._Subnets = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityGroup> SecurityGroups
        {
            get
            {
                return this._SecurityGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._SecurityGroups = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Reverse of Region.VirtualPrivateClouds, maintained separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Region Region { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<Subnet> _Subnets = new System.Collections.ObjectModel.Collection<Subnet>();

        private global::System.Collections.ObjectModel.Collection<SecurityGroup> _SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>();
    }
}
