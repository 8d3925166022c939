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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.AmazonWSModel", Name="SecurityGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SecurityGroup : EntityObject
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
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AmazonOwnerId
        {
            get
            {
                return _AmazonOwnerId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonOwnerId");
                _AmazonOwnerId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AmazonOwnerId");
            }
        }
        private global::System.String _AmazonOwnerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VpcId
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
        private Nullable<global::System.Int32> _VpcId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AmazonSecurityGroupId
        {
            get
            {
                return _AmazonSecurityGroupId;
            }
            set
            {
                this.ReportPropertyChanging("AmazonSecurityGroupId");
                _AmazonSecurityGroupId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AmazonSecurityGroupId");
            }
        }
        private global::System.String _AmazonSecurityGroupId;

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new SecurityGroup object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="amazonOwnerId">Initial value of the AmazonOwnerId property.</param>
        /// <param name="amazonSecurityGroupId">Initial value of the AmazonSecurityGroupId property.</param>
        public static SecurityGroup CreateSecurityGroup(global::System.Int32 id, global::System.String name, global::System.String description, global::System.String amazonOwnerId, global::System.String amazonSecurityGroupId)
        {
            SecurityGroup securityGroup = new SecurityGroup();
            securityGroup.Id = id;
            securityGroup.Name = name;
            securityGroup.Description = description;
            securityGroup.AmazonOwnerId = amazonOwnerId;
            securityGroup.AmazonSecurityGroupId = amazonSecurityGroupId;
            return securityGroup;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "VirtualPrivateCloudSecurityGroup", "VirtualPrivateCloud")]
        public VirtualPrivateCloud VirtualPrivateCloud
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "VirtualPrivateCloud").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "VirtualPrivateCloud").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "VirtualPrivateCloud");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualPrivateCloud>("WellaNor.AmazonWSModel.VirtualPrivateCloudSecurityGroup", "VirtualPrivateCloud", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "SecurityGroupRegion", "Region")]
        public Region Region
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.SecurityGroupRegion", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.SecurityGroupRegion", "Region").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("WellaNor.AmazonWSModel.SecurityGroupRegion", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("WellaNor.AmazonWSModel.SecurityGroupRegion", "Region", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "CloudReservationSecurityGroup", "CloudReservation")]
        public EntityCollection<AmazonHostReservation> CloudReservations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationSecurityGroup", "CloudReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AmazonHostReservation>("WellaNor.AmazonWSModel.CloudReservationSecurityGroup", "CloudReservation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.AmazonWSModel", "InstanceSecurityGroup", "Instance")]
        public EntityCollection<Instance> Instances
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceSecurityGroup", "Instance");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Instance>("WellaNor.AmazonWSModel.InstanceSecurityGroup", "Instance", value);
                }
            }
        }

        #endregion
    }
}
