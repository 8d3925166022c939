/*
 * Describes an edge row as an Entity Framework EntityObject with a key, a Name, a Revision, an
 * optional Description, a ManagementObjectId and a State. It has single links to one Datacenter
 * and to one LoadBalancer. Required strings are checked for null by SetValidValue inside each
 * setter, and the factory goes through those setters. Change notifications around each write keep
 * a tracking VCNSModelEntities context in step. The Datacenter link is the opposite end of
 * Datacenter.Edges. The LoadBalancer link pairs with LoadBalancer.Edge, so both ends of
 * LoadBalancerEdge hold a single reference.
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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="Edge")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Edge : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Edge object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="managementObjectId">Initial value of the ManagementObjectId property.</param>
        /// <param name="state">Initial value of the State property.</param>
        public static Edge CreateEdge(global::System.Int32 id, global::System.String name, global::System.Int32 revision, global::System.String managementObjectId, global::System.String state)
        {
            // All parameters are required values; only Description is left null. Setters run top
            // to bottom, so CreateEdge(4, "e", 1, "m", null) assigns the first four values and
            // then throws a ConstraintException at State.
            Edge edge = new Edge();
            edge.Id = id;
            edge.Name = name;
            edge.Revision = revision;
            edge.ManagementObjectId = managementObjectId;
            edge.State = state;
            return edge;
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
                // Changing the key of an entity tracked as unchanged or modified makes the context
                // throw. Comparing first keeps an assignment of the same Id harmless.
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
                // Both notifications fire even when the name is unchanged, because only the key
                // setter compares values.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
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
                ReportPropertyChanging("Revision");
                // The int value is passed through SetValidValue untouched, so any revision number,
                // including zero or negative, is accepted.
                _Revision = StructuralObject.SetValidValue(value, "Revision");
                ReportPropertyChanged("Revision");
            }
        }
        private global::System.Int32 _Revision;
    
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
                // Null is permitted here because true is passed, matching IsNullable=true.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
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
                // Because false is passed, a null management object id raises a
                // ConstraintException before the field is overwritten.
                _ManagementObjectId = StructuralObject.SetValidValue(value, false, "ManagementObjectId");
                ReportPropertyChanged("ManagementObjectId");
            }
        }
        private global::System.String _ManagementObjectId;
    
        /// <summary>
        /// There are no comments for State in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging("State");
                // State is free text. SetValidValue only rejects null, so any non-null string,
                // empty included, is stored.
                _State = StructuralObject.SetValidValue(value, false, "State");
                ReportPropertyChanged("State");
            }
        }
        private global::System.String _State;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "EdgeDatacenter", "Datacenter")]
        public Datacenter Datacenter
        {
            get
            {
                // This is null when no datacenter is linked or when it has not been loaded. With
                // lazy loading off in VCNSModelEntities, a query needs Include or
                // DatacenterReference.Load() to fill it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.EdgeDatacenter", "Datacenter").Value;
            }
            // Setting a datacenter links this edge to it, and the RelationshipManager also adds
            // the edge to that datacenter's Edges collection. Setting null unlinks it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.EdgeDatacenter", "Datacenter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Datacenter> DatacenterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Datacenter>("WellaNor.VCNSModel.EdgeDatacenter", "Datacenter");
            }
            set
            {
                // Null is ignored, so the relationship cannot be cleared through this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Datacenter>("WellaNor.VCNSModel.EdgeDatacenter", "Datacenter", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "LoadBalancerEdge", "LoadBalancer")]
        public LoadBalancer LoadBalancer
        {
            get
            {
                // The edge side of LoadBalancerEdge. LoadBalancer.Edge is also a single reference,
                // so each object in the graph points to at most one partner.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.LoadBalancerEdge", "LoadBalancer").Value;
            }
            // Assigning a different load balancer replaces the current link, since the reference
            // holds only one Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.LoadBalancerEdge", "LoadBalancer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LoadBalancer> LoadBalancerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.LoadBalancerEdge", "LoadBalancer");
            }
            set
            {
                // A null reference object is skipped, leaving the existing one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LoadBalancer>("WellaNor.VCNSModel.LoadBalancerEdge", "LoadBalancer", value);
                }
            }
        }

        #endregion

    }
}
