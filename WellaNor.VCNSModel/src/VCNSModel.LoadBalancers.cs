/*
 * Describes a load balancer row as an Entity Framework EntityObject with an integer key and an
 * Enabled flag. It links to one Edge and to a collection of Backendpools. The factory sets both
 * scalars through their setters. Each setter reports the change around the field write so a
 * tracking VCNSModelEntities context records it. The Edge link pairs with Edge.LoadBalancer, and
 * Backendpools is the other end of Backendpool.LoadBalancer; both are resolved by the
 * RelationshipManager from association and role names.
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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="LoadBalancer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LoadBalancer : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LoadBalancer object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        public static LoadBalancer CreateLoadBalancer(global::System.Int32 id, global::System.Boolean enabled)
        {
            // Only the key and flag are set. The Edge link and Backendpools collection start empty
            // until they are assigned or loaded.
            LoadBalancer loadBalancer = new LoadBalancer();
            loadBalancer.Id = id;
            loadBalancer.Enabled = enabled;
            return loadBalancer;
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
                // The key setter is the only one that compares first. A tracked entity throws on a
                // reported key change, so an unchanged Id must skip the notifications.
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
        /// There are no comments for Enabled in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                // The notifications fire on every assignment, even when true is set on an already
                // enabled balancer.
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value, "Enabled");
                ReportPropertyChanged("Enabled");
            }
        }
        private global::System.Boolean _Enabled;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "LoadBalancerEdge", "Edge")]
        public Edge Edge
        {
            get
            {
                // Null unless an edge is linked and loaded. Lazy loading is off in the
                // VCNSModelEntities constructors, so EdgeReference.Load() or an Include is needed
                // after a query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Edge>("WellaNor.VCNSModel.LoadBalancerEdge", "Edge").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Edge>("WellaNor.VCNSModel.LoadBalancerEdge", "Edge").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Edge> EdgeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Edge>("WellaNor.VCNSModel.LoadBalancerEdge", "Edge");
            }
            set
            {
                // A null argument does nothing, so this setter cannot unlink the edge.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Edge>("WellaNor.VCNSModel.LoadBalancerEdge", "Edge", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "BackendpoolLoadBalancer", "Backendpool")]
        public EntityCollection<Backendpool> Backendpools
        {
            get
            {
                // Holds the pools whose LoadBalancer is this object. Setting a pool's LoadBalancer
                // to this balancer adds that pool here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Backendpool>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "Backendpool");
            }
            set
            {
                // A null collection is ignored, so the current Backendpools collection stays in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Backendpool>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "Backendpool", value);
                }
            }
        }

        #endregion

    }
}
