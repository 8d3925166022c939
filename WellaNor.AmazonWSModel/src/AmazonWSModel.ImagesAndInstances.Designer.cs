namespace WellaNor.AmazonWSModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="Image")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Image : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Image object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="amazonImageId">Initial value of the AmazonImageId property.</param>
        /// <param name="location">Initial value of the Location property.</param>
        /// <param name="isPublic">Initial value of the IsPublic property.</param>
        public static Image CreateImage(global::System.Int32 id, global::System.String amazonImageId, global::System.String location, global::System.Boolean isPublic)
        {
            Image image = new Image();
            image.Id = id;
            image.AmazonImageId = amazonImageId;
            image.Location = location;
            image.IsPublic = isPublic;
            return image;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AmazonImageId
        {
            get
            {
                return _AmazonImageId;
            }
            set
            {
                OnAmazonImageIdChanging(value);
                ReportPropertyChanging("AmazonImageId");
                _AmazonImageId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AmazonImageId");
                OnAmazonImageIdChanged();
            }
        }
        private global::System.String _AmazonImageId;
        partial void OnAmazonImageIdChanging(global::System.String value);
        partial void OnAmazonImageIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                OnLocationChanging(value);
                ReportPropertyChanging("Location");
                _Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Location");
                OnLocationChanged();
            }
        }
        private global::System.String _Location;
        partial void OnLocationChanging(global::System.String value);
        partial void OnLocationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImageState
        {
            get
            {
                return _ImageState;
            }
            set
            {
                OnImageStateChanging(value);
                ReportPropertyChanging("ImageState");
                _ImageState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageState");
                OnImageStateChanged();
            }
        }
        private global::System.String _ImageState;
        partial void OnImageStateChanging(global::System.String value);
        partial void OnImageStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AmazonOwnerId
        {
            get
            {
                return _AmazonOwnerId;
            }
            set
            {
                OnAmazonOwnerIdChanging(value);
                ReportPropertyChanging("AmazonOwnerId");
                _AmazonOwnerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AmazonOwnerId");
                OnAmazonOwnerIdChanged();
            }
        }
        private global::System.String _AmazonOwnerId;
        partial void OnAmazonOwnerIdChanging(global::System.String value);
        partial void OnAmazonOwnerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsPublic
        {
            get
            {
                return _IsPublic;
            }
            set
            {
                OnIsPublicChanging(value);
                ReportPropertyChanging("IsPublic");
                _IsPublic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPublic");
                OnIsPublicChanged();
            }
        }
        private global::System.Boolean _IsPublic;
        partial void OnIsPublicChanging(global::System.Boolean value);
        partial void OnIsPublicChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImageType
        {
            get
            {
                return _ImageType;
            }
            set
            {
                OnImageTypeChanging(value);
                ReportPropertyChanging("ImageType");
                _ImageType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageType");
                OnImageTypeChanged();
            }
        }
        private global::System.String _ImageType;
        partial void OnImageTypeChanging(global::System.String value);
        partial void OnImageTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AmazonKernelId
        {
            get
            {
                return _AmazonKernelId;
            }
            set
            {
                OnAmazonKernelIdChanging(value);
                ReportPropertyChanging("AmazonKernelId");
                _AmazonKernelId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AmazonKernelId");
                OnAmazonKernelIdChanged();
            }
        }
        private global::System.String _AmazonKernelId;
        partial void OnAmazonKernelIdChanging(global::System.String value);
        partial void OnAmazonKernelIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AmazonRamdiskId
        {
            get
            {
                return _AmazonRamdiskId;
            }
            set
            {
                OnAmazonRamdiskIdChanging(value);
                ReportPropertyChanging("AmazonRamdiskId");
                _AmazonRamdiskId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AmazonRamdiskId");
                OnAmazonRamdiskIdChanged();
            }
        }
        private global::System.String _AmazonRamdiskId;
        partial void OnAmazonRamdiskIdChanging(global::System.String value);
        partial void OnAmazonRamdiskIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OwnerAlias
        {
            get
            {
                return _OwnerAlias;
            }
            set
            {
                OnOwnerAliasChanging(value);
                ReportPropertyChanging("OwnerAlias");
                _OwnerAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OwnerAlias");
                OnOwnerAliasChanged();
            }
        }
        private global::System.String _OwnerAlias;
        partial void OnOwnerAliasChanging(global::System.String value);
        partial void OnOwnerAliasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RootDeviceType
        {
            get
            {
                return _RootDeviceType;
            }
            set
            {
                OnRootDeviceTypeChanging(value);
                ReportPropertyChanging("RootDeviceType");
                _RootDeviceType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RootDeviceType");
                OnRootDeviceTypeChanged();
            }
        }
        private global::System.String _RootDeviceType;
        partial void OnRootDeviceTypeChanging(global::System.String value);
        partial void OnRootDeviceTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RootDeviceName
        {
            get
            {
                return _RootDeviceName;
            }
            set
            {
                OnRootDeviceNameChanging(value);
                ReportPropertyChanging("RootDeviceName");
                _RootDeviceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RootDeviceName");
                OnRootDeviceNameChanged();
            }
        }
        private global::System.String _RootDeviceName;
        partial void OnRootDeviceNameChanging(global::System.String value);
        partial void OnRootDeviceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PlatformName
        {
            get
            {
                return _PlatformName;
            }
            set
            {
                OnPlatformNameChanging(value);
                ReportPropertyChanging("PlatformName");
                _PlatformName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlatformName");
                OnPlatformNameChanged();
            }
        }
        private global::System.String _PlatformName;
        partial void OnPlatformNameChanging(global::System.String value);
        partial void OnPlatformNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ArchitectureName
        {
            get
            {
                return _ArchitectureName;
            }
            set
            {
                OnArchitectureNameChanging(value);
                ReportPropertyChanging("ArchitectureName");
                _ArchitectureName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ArchitectureName");
                OnArchitectureNameChanged();
            }
        }
        private global::System.String _ArchitectureName;
        partial void OnArchitectureNameChanging(global::System.String value);
        partial void OnArchitectureNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RegionName
        {
            get
            {
                return _RegionName;
            }
            set
            {
                OnRegionNameChanging(value);
                ReportPropertyChanging("RegionName");
                _RegionName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RegionName");
                OnRegionNameChanged();
            }
        }
        private global::System.String _RegionName;
        partial void OnRegionNameChanging(global::System.String value);
        partial void OnRegionNameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "RegionImage", "Region")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Region> Regions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Region>("WellaNor.AmazonWSModel.RegionImage", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Region>("WellaNor.AmazonWSModel.RegionImage", "Region", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "CloudBlueprintImage", "CloudBlueprint")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AmazonVirtualMachineTemplate> CloudBlueprints
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AmazonVirtualMachineTemplate>("WellaNor.AmazonWSModel.CloudBlueprintImage", "CloudBlueprint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AmazonVirtualMachineTemplate>("WellaNor.AmazonWSModel.CloudBlueprintImage", "CloudBlueprint", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="Instance")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Instance : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Instance object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="amazonInstanceId">Initial value of the AmazonInstanceId property.</param>
        /// <param name="virtualMachineId">Initial value of the VirtualMachineId property.</param>
        /// <param name="amazonReconfigureProfileId">Initial value of the AmazonReconfigureProfileId property.</param>
        public static Instance CreateInstance(global::System.Int32 id, global::System.String amazonInstanceId, global::System.Guid virtualMachineId, global::System.Int32 amazonReconfigureProfileId)
        {
            Instance instance = new Instance();
            instance.Id = id;
            instance.AmazonInstanceId = amazonInstanceId;
            instance.VirtualMachineId = virtualMachineId;
            instance.AmazonReconfigureProfileId = amazonReconfigureProfileId;
            return instance;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AmazonInstanceId
        {
            get
            {
                return _AmazonInstanceId;
            }
            set
            {
                OnAmazonInstanceIdChanging(value);
                ReportPropertyChanging("AmazonInstanceId");
                _AmazonInstanceId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AmazonInstanceId");
                OnAmazonInstanceIdChanged();
            }
        }
        private global::System.String _AmazonInstanceId;
        partial void OnAmazonInstanceIdChanging(global::System.String value);
        partial void OnAmazonInstanceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid VirtualMachineId
        {
            get
            {
                return _VirtualMachineId;
            }
            set
            {
                OnVirtualMachineIdChanging(value);
                ReportPropertyChanging("VirtualMachineId");
                _VirtualMachineId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirtualMachineId");
                OnVirtualMachineIdChanged();
            }
        }
        private global::System.Guid _VirtualMachineId;
        partial void OnVirtualMachineIdChanging(global::System.Guid value);
        partial void OnVirtualMachineIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminPassword
        {
            get
            {
                return _AdminPassword;
            }
            set
            {
                OnAdminPasswordChanging(value);
                ReportPropertyChanging("AdminPassword");
                _AdminPassword = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdminPassword");
                OnAdminPasswordChanged();
            }
        }
        private global::System.String _AdminPassword;
        partial void OnAdminPasswordChanging(global::System.String value);
        partial void OnAdminPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AmazonReconfigureProfileId
        {
            get
            {
                return _AmazonReconfigureProfileId;
            }
            set
            {
                OnAmazonReconfigureProfileIdChanging(value);
                ReportPropertyChanging("AmazonReconfigureProfileId");
                _AmazonReconfigureProfileId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AmazonReconfigureProfileId");
                OnAmazonReconfigureProfileIdChanged();
            }
        }
        private global::System.Int32 _AmazonReconfigureProfileId;
        partial void OnAmazonReconfigureProfileIdChanging(global::System.Int32 value);
        partial void OnAmazonReconfigureProfileIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PrivateDNSName
        {
            get
            {
                return _PrivateDNSName;
            }
            set
            {
                OnPrivateDNSNameChanging(value);
                ReportPropertyChanging("PrivateDNSName");
                _PrivateDNSName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrivateDNSName");
                OnPrivateDNSNameChanged();
            }
        }
        private global::System.String _PrivateDNSName;
        partial void OnPrivateDNSNameChanging(global::System.String value);
        partial void OnPrivateDNSNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PrivateIPAddress
        {
            get
            {
                return _PrivateIPAddress;
            }
            set
            {
                OnPrivateIPAddressChanging(value);
                ReportPropertyChanging("PrivateIPAddress");
                _PrivateIPAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrivateIPAddress");
                OnPrivateIPAddressChanged();
            }
        }
        private global::System.String _PrivateIPAddress;
        partial void OnPrivateIPAddressChanging(global::System.String value);
        partial void OnPrivateIPAddressChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ElasticLoadBalancerInstanceState> ElasticLoadBalancerInstanceStates
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElasticLoadBalancerInstanceState>("WellaNor.AmazonWSModel.InstanceElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElasticLoadBalancerInstanceState>("WellaNor.AmazonWSModel.InstanceElasticLoadBalancerInstanceState", "ElasticLoadBalancerInstanceState", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceSubnet", "Subnet")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Subnet Subnet
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Subnet>("WellaNor.AmazonWSModel.InstanceSubnet", "Subnet").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Subnet>("WellaNor.AmazonWSModel.InstanceSubnet", "Subnet").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Subnet> SubnetReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Subnet>("WellaNor.AmazonWSModel.InstanceSubnet", "Subnet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Subnet>("WellaNor.AmazonWSModel.InstanceSubnet", "Subnet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceElasticIpAddress", "ElasticIpAddress")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ElasticIpAddress ElasticIpAddress
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElasticIpAddress>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "ElasticIpAddress").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElasticIpAddress>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "ElasticIpAddress").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ElasticIpAddress> ElasticIpAddressReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElasticIpAddress>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "ElasticIpAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElasticIpAddress>("WellaNor.AmazonWSModel.InstanceElasticIpAddress", "ElasticIpAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceElasticBlockStorageVolume", "ElasticBlockStorageVolume")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ElasticBlockStorageVolume> ElasticBlockStorageVolumes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElasticBlockStorageVolume>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "ElasticBlockStorageVolume");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElasticBlockStorageVolume>("WellaNor.AmazonWSModel.InstanceElasticBlockStorageVolume", "ElasticBlockStorageVolume", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceAvailabilityZone", "AvailabilityZone")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AvailabilityZone AvailabilityZone
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "AvailabilityZone").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "AvailabilityZone").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<AvailabilityZone> AvailabilityZoneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "AvailabilityZone");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.InstanceAvailabilityZone", "AvailabilityZone", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceKeyPair", "KeyPair")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KeyPair KeyPair
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KeyPair>("WellaNor.AmazonWSModel.InstanceKeyPair", "KeyPair").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KeyPair>("WellaNor.AmazonWSModel.InstanceKeyPair", "KeyPair").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<KeyPair> KeyPairReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KeyPair>("WellaNor.AmazonWSModel.InstanceKeyPair", "KeyPair");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KeyPair>("WellaNor.AmazonWSModel.InstanceKeyPair", "KeyPair", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceSecurityGroup", "SecurityGroup")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SecurityGroup> SecurityGroups
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.InstanceSecurityGroup", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.InstanceSecurityGroup", "SecurityGroup", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="InstanceType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class InstanceType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InstanceType object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="sizeName">Initial value of the SizeName property.</param>
        /// <param name="memory">Initial value of the Memory property.</param>
        /// <param name="computeUnits">Initial value of the ComputeUnits property.</param>
        /// <param name="instanceStorage">Initial value of the InstanceStorage property.</param>
        /// <param name="apiName">Initial value of the ApiName property.</param>
        /// <param name="iOPerformanceName">Initial value of the IOPerformanceName property.</param>
        /// <param name="virtualCores">Initial value of the VirtualCores property.</param>
        public static InstanceType CreateInstanceType(global::System.Int32 id, global::System.String name, global::System.String sizeName, global::System.Decimal memory, global::System.Decimal computeUnits, global::System.Decimal instanceStorage, global::System.String apiName, global::System.String iOPerformanceName, global::System.Int16 virtualCores)
        {
            InstanceType instanceType = new InstanceType();
            instanceType.Id = id;
            instanceType.Name = name;
            instanceType.SizeName = sizeName;
            instanceType.Memory = memory;
            instanceType.ComputeUnits = computeUnits;
            instanceType.InstanceStorage = instanceStorage;
            instanceType.ApiName = apiName;
            instanceType.IOPerformanceName = iOPerformanceName;
            instanceType.VirtualCores = virtualCores;
            return instanceType;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SizeName
        {
            get
            {
                return _SizeName;
            }
            set
            {
                OnSizeNameChanging(value);
                ReportPropertyChanging("SizeName");
                _SizeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SizeName");
                OnSizeNameChanged();
            }
        }
        private global::System.String _SizeName;
        partial void OnSizeNameChanging(global::System.String value);
        partial void OnSizeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Memory
        {
            get
            {
                return _Memory;
            }
            set
            {
                OnMemoryChanging(value);
                ReportPropertyChanging("Memory");
                _Memory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Memory");
                OnMemoryChanged();
            }
        }
        private global::System.Decimal _Memory;
        partial void OnMemoryChanging(global::System.Decimal value);
        partial void OnMemoryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ComputeUnits
        {
            get
            {
                return _ComputeUnits;
            }
            set
            {
                OnComputeUnitsChanging(value);
                ReportPropertyChanging("ComputeUnits");
                _ComputeUnits = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ComputeUnits");
                OnComputeUnitsChanged();
            }
        }
        private global::System.Decimal _ComputeUnits;
        partial void OnComputeUnitsChanging(global::System.Decimal value);
        partial void OnComputeUnitsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal InstanceStorage
        {
            get
            {
                return _InstanceStorage;
            }
            set
            {
                OnInstanceStorageChanging(value);
                ReportPropertyChanging("InstanceStorage");
                _InstanceStorage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InstanceStorage");
                OnInstanceStorageChanged();
            }
        }
        private global::System.Decimal _InstanceStorage;
        partial void OnInstanceStorageChanging(global::System.Decimal value);
        partial void OnInstanceStorageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApiName
        {
            get
            {
                return _ApiName;
            }
            set
            {
                OnApiNameChanging(value);
                ReportPropertyChanging("ApiName");
                _ApiName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApiName");
                OnApiNameChanged();
            }
        }
        private global::System.String _ApiName;
        partial void OnApiNameChanging(global::System.String value);
        partial void OnApiNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IOPerformanceName
        {
            get
            {
                return _IOPerformanceName;
            }
            set
            {
                OnIOPerformanceNameChanging(value);
                ReportPropertyChanging("IOPerformanceName");
                _IOPerformanceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IOPerformanceName");
                OnIOPerformanceNameChanged();
            }
        }
        private global::System.String _IOPerformanceName;
        partial void OnIOPerformanceNameChanging(global::System.String value);
        partial void OnIOPerformanceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 VirtualCores
        {
            get
            {
                return _VirtualCores;
            }
            set
            {
                OnVirtualCoresChanging(value);
                ReportPropertyChanging("VirtualCores");
                _VirtualCores = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirtualCores");
                OnVirtualCoresChanged();
            }
        }
        private global::System.Int16 _VirtualCores;
        partial void OnVirtualCoresChanging(global::System.Int16 value);
        partial void OnVirtualCoresChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "CloudBlueprintInstanceType", "CloudBlueprint")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<AmazonVirtualMachineTemplate> CloudBlueprints
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AmazonVirtualMachineTemplate>("WellaNor.AmazonWSModel.CloudBlueprintInstanceType", "CloudBlueprint");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AmazonVirtualMachineTemplate>("WellaNor.AmazonWSModel.CloudBlueprintInstanceType", "CloudBlueprint", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
