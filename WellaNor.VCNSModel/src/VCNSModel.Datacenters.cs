/*
 * Describes a datacenter row as an Entity Framework EntityObject with a key, a Revision number, a
 * required Name and ManagementObjectId, and an optional Description. It links to one VCNSEndpoint
 * and to collections of SecurityGroups and Edges. The factory sets the required values through the
 * property setters, so their null checks apply at creation. Scalar setters report the change
 * before and after writing the field, which keeps a tracking VCNSModelEntities context informed.
 * The navigation members read and write through the RelationshipManager by association and role
 * name. Edges is the opposite end of Edge.Datacenter under EdgeDatacenter.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.VCNSModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="Datacenter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Datacenter : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Datacenter object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="managementObjectId">Initial value of the ManagementObjectId property.</param>
        public static Datacenter CreateDatacenter(global::System.Int32 id, global::System.Int32 revision, global::System.String name, global::System.String managementObjectId)
        {
            // The setters run in parameter order. CreateDatacenter(1, 0, "dc", null) therefore
            // stores Id, Revision and Name, then throws a ConstraintException at
            // ManagementObjectId. Description is left null.
            Datacenter datacenter = new Datacenter();
            datacenter.Id = id;
            datacenter.Revision = revision;
            datacenter.Name = name;
            datacenter.ManagementObjectId = managementObjectId;
            return datacenter;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The key is checked for equality first, because a context that already tracks
                // this datacenter as unchanged or modified throws on any reported key change. The
                // check lets a repeat of the current Id pass without error.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// There are no comments for Revision in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                // No equality check is made, so the change notifications are raised on every
                // assignment, including one that repeats the current revision.
                ReportPropertyChanging("Revision");
                // The int overload of SetValidValue passes the value through unchanged, so zero
                // and negative revisions are stored as given.
                _Revision = StructuralObject.SetValidValue(value, "Revision");
                ReportPropertyChanged("Revision");
            }
        }
        private global::System.Int32 _Revision;
    
        /// <summary>
        /// There are no comments for Name in the schema.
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
                ReportPropertyChanging("Name");
                // Because false is passed, SetValidValue rejects null with a ConstraintException.
                // An empty string is still allowed.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// There are no comments for ManagementObjectId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ManagementObjectId
        {
            get
            {
                return _ManagementObjectId;
            }
            set
            {
                ReportPropertyChanging("ManagementObjectId");
                // This is required like Name, so a null management object id throws here, and the
                // old value stays in place.
                _ManagementObjectId = StructuralObject.SetValidValue(value, false, "ManagementObjectId");
                ReportPropertyChanged("ManagementObjectId");
            }
        }
        private global::System.String _ManagementObjectId;
    
        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Passing true marks the column as nullable, so null is stored without error.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "DatacenterVCNSEndpoint", "VCNSEndpoint")]
        public VCNSEndpoint VCNSEndpoint
        {
            get
            {
                // Returns the related endpoint or null. Lazy loading is off in every
                // VCNSModelEntities constructor, so a queried datacenter shows null here until
                // VCNSEndpointReference.Load() or an Include fetches it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "VCNSEndpoint").Value;
            }
            // Assigning an endpoint links it through the shared EntityReference. Assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "VCNSEndpoint").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VCNSEndpoint> VCNSEndpointReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "VCNSEndpoint");
            }
            set
            {
                // A null argument is skipped, so this setter leaves the existing reference object
                // in place and cannot be used to clear the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VCNSEndpoint>("WellaNor.VCNSModel.DatacenterVCNSEndpoint", "VCNSEndpoint", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "SecurityGroupDatacenter", "SecurityGroup")]
        public EntityCollection<SecurityGroup> SecurityGroups
        {
            get
            {
                // Returns the RelationshipManager's SecurityGroup collection for the
                // SecurityGroupDatacenter association. It is empty until groups are added or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup>("WellaNor.VCNSModel.SecurityGroupDatacenter", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup>("WellaNor.VCNSModel.SecurityGroupDatacenter", "SecurityGroup", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "EdgeDatacenter", "Edge")]
        public EntityCollection<Edge> Edges
        {
            get
            {
                // Edge.Datacenter is the other end of EdgeDatacenter, so setting an edge's
                // Datacenter to this object also makes the edge appear in this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Edge>("WellaNor.VCNSModel.EdgeDatacenter", "Edge");
            }
            set
            {
                // A null collection is ignored, so assigning null leaves the current Edges
                // collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Edge>("WellaNor.VCNSModel.EdgeDatacenter", "Edge", value);
                }
            }
        }

        #endregion

    }
}
