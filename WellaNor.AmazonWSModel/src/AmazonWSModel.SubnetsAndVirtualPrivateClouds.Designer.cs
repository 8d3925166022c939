using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.AmazonWSModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="Subnet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Subnet : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AvailableIpAddresses
        {
            get
            {
                return _AvailableIpAddresses;
            }
            set
            {
                this.ReportPropertyChanging("AvailableIpAddresses");
                _AvailableIpAddresses = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AvailableIpAddresses");
            }
        }
        private global::System.Decimal _AvailableIpAddresses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CidrBlock
        {
            get
            {
                return _CidrBlock;
            }
            set
            {
                this.ReportPropertyChanging("CidrBlock");
                _CidrBlock = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CidrBlock");
            }
        }
        private global::System.String _CidrBlock;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AmazonSubnetId
        {
            get
            {
                return _AmazonSubnetId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonSubnetId");
                _AmazonSubnetId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AmazonSubnetId");
            }
        }
        private global::System.String _AmazonSubnetId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SubnetState
        {
            get
            {
                return _SubnetState;
            }
            set
            {
                this.ReportPropertyChanging("SubnetState");
                _SubnetState = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SubnetState");
            }
        }
        private global::System.String _SubnetState;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VpcId
        {
            get
            {
                return _VpcId;
            }
            set
            {
                this.ReportPropertyChanging("VpcId");
                _VpcId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VpcId");
            }
        }
        private global::System.Int32 _VpcId;

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new Subnet object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="availableIpAddresses">Initial value of the AvailableIpAddresses property.</param>
        /// <param name="cidrBlock">Initial value of the CidrBlock property.</param>
        /// <param name="amazonSubnetId">Initial value of the AmazonSubnetId property.</param>
        /// <param name="subnetState">Initial value of the SubnetState property.</param>
        /// <param name="vpcId">Initial value of the VpcId property.</param>
        public static Subnet CreateSubnet(global::System.Int32 id, global::System.Decimal availableIpAddresses, global::System.String cidrBlock, global::System.String amazonSubnetId, global::System.String subnetState, global::System.Int32 vpcId)
        {
            Subnet subnet = new Subnet();
            subnet.Id = id;
            subnet.AvailableIpAddresses = availableIpAddresses;
            subnet.CidrBlock = cidrBlock;
            subnet.AmazonSubnetId = amazonSubnetId;
            subnet.SubnetState = subnetState;
            subnet.VpcId = vpcId;
            return subnet;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "AvailabilityZoneSubnet", "AvailabilityZone")]
        public AvailabilityZone AvailabilityZone
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "AvailabilityZone").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "AvailabilityZone").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AvailabilityZone> AvailabilityZoneReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "AvailabilityZone");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AvailabilityZone>("WellaNor.AmazonWSModel.AvailabilityZoneSubnet", "AvailabilityZone", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "VirtualPrivateCloudSubnet", "VirtualPrivateCloud")]
        public VirtualPrivateCloud VirtualPrivateCloud
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "VirtualPrivateCloud").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "VirtualPrivateCloud").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VirtualPrivateCloud> VirtualPrivateCloudReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "VirtualPrivateCloud");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "VirtualPrivateCloud", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "ElasticLoadBalancerSubnet", "ElasticLoadBalancer")]
        public EntityCollection<ElasticLoadBalancer> ElasticLoadBalancers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerSubnet", "ElasticLoadBalancer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerSubnet", "ElasticLoadBalancer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "CloudReservationSubnet", "CloudReservation")]
        public EntityCollection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationSubnet", "CloudReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationSubnet", "CloudReservation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceSubnet", "Instance")]
        public EntityCollection<Instance> Instances
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceSubnet", "Instance");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceSubnet", "Instance", value);
                }
            }
        }

        #endregion

    }
    
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="VirtualPrivateCloud")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VirtualPrivateCloud : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CidrBlock
        {
            get
            {
                return _CidrBlock;
            }
            set
            {
                this.ReportPropertyChanging("CidrBlock");
                _CidrBlock = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CidrBlock");
            }
        }
        private global::System.String _CidrBlock;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String InstanceTenancy
        {
            get
            {
                return _InstanceTenancy;
            }
            set
            {
                this.ReportPropertyChanging("InstanceTenancy");
                _InstanceTenancy = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("InstanceTenancy");
            }
        }
        private global::System.String _InstanceTenancy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AmazonVpcId
        {
            get
            {
                return _AmazonVpcId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonVpcId");
                _AmazonVpcId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AmazonVpcId");
            }
        }
        private global::System.String _AmazonVpcId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VpcState
        {
            get
            {
                return _VpcState;
            }
            set
            {
                this.ReportPropertyChanging("VpcState");
                _VpcState = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VpcState");
            }
        }
        private global::System.String _VpcState;

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new VirtualPrivateCloud object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="cidrBlock">Initial value of the CidrBlock property.</param>
        /// <param name="instanceTenancy">Initial value of the InstanceTenancy property.</param>
        /// <param name="amazonVpcId">Initial value of the AmazonVpcId property.</param>
        /// <param name="vpcState">Initial value of the VpcState property.</param>
        public static VirtualPrivateCloud CreateVirtualPrivateCloud(global::System.Int32 id, global::System.String cidrBlock, global::System.String instanceTenancy, global::System.String amazonVpcId, global::System.String vpcState)
        {
            VirtualPrivateCloud virtualPrivateCloud = new VirtualPrivateCloud();
            virtualPrivateCloud.Id = id;
            virtualPrivateCloud.CidrBlock = cidrBlock;
            virtualPrivateCloud.InstanceTenancy = instanceTenancy;
            virtualPrivateCloud.AmazonVpcId = amazonVpcId;
            virtualPrivateCloud.VpcState = vpcState;
            return virtualPrivateCloud;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "VirtualPrivateCloudSubnet", "Subnet")]
        public EntityCollection<Subnet> Subnets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subnet>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "Subnet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subnet>("WellaNor.AmazonWSModel.VirtualPrivateCloudSubnet", "Subnet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "VirtualPrivateCloudSecurityGroup", "SecurityGroup")]
        public EntityCollection<SecurityGroup> SecurityGroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "SecurityGroup", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "RegionVirtualPrivateCloud", "Region")]
        public Region Region
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Region> RegionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("WellaNor.AmazonWSModel.RegionVirtualPrivateCloud", "Region", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
