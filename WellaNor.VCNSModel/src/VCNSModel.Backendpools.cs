/*
 * Describes a backend pool row as an Entity Framework EntityObject: an integer key, a required
 * Name, an optional Description and a required VCNSId, plus a link to one LoadBalancer and a
 * collection of Members. The static factory fills the required values through the public setters,
 * so creation gets the same validation as later edits. Scalar setters wrap each field write in
 * ReportPropertyChanging and ReportPropertyChanged, which lets a tracking VCNSModelEntities
 * context see the edit. Navigation properties keep no fields of their own; they go through the
 * RelationshipManager, using association and role names that must match the model metadata.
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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="Backendpool")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Backendpool : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Backendpool object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="vCNSId">Initial value of the VCNSId property.</param>
        public static Backendpool CreateBackendpool(global::System.Int32 id, global::System.String name, global::System.Int32 vCNSId)
        {
            // Description is not a parameter and starts as null. Each assignment runs the
            // validating setter, so CreateBackendpool(7, null, 3) stores Id 7 and then throws a
            // ConstraintException at Name, returning no object.
            Backendpool backendpool = new Backendpool();
            backendpool.Id = id;
            backendpool.Name = name;
            backendpool.VCNSId = vCNSId;
            return backendpool;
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
                // Only the key has this equality check. The context throws when a change is
                // reported to the key of an entity it already tracks as unchanged or modified, so
                // reassigning the same Id must raise no notification.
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
                // There is no equality check here, so both notifications fire on every assignment,
                // even when the new name equals the old one.
                ReportPropertyChanging("Name");
                // The false argument makes SetValidValue throw on null, matching IsNullable=false;
                // an empty string is still accepted.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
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
                // Passing true lets null through, so the description can be cleared.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// There are no comments for VCNSId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VCNSId
        {
            get
            {
                return _VCNSId;
            }
            set
            {
                // The integer overload of SetValidValue returns its argument unchanged, so zero or
                // negative values are stored as given.
                ReportPropertyChanging("VCNSId");
                _VCNSId = StructuralObject.SetValidValue(value, "VCNSId");
                ReportPropertyChanged("VCNSId");
            }
        }
        private global::System.Int32 _VCNSId;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "BackendpoolLoadBalancer", "LoadBalancer")]
        public LoadBalancer LoadBalancer
        {
            get
            {
                // Value is the related LoadBalancer or null. The VCNSModelEntities constructors
                // switch lazy loading off, so on a queried pool this stays null until
                // LoadBalancerReference.Load() runs or the query used Include.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "LoadBalancer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "LoadBalancer").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LoadBalancer>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "LoadBalancer");
            }
            set
            {
                // A null EntityReference is ignored, so this setter cannot detach the pool.
                // Setting LoadBalancer to null clears the link instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LoadBalancer>("WellaNor.VCNSModel.BackendpoolLoadBalancer", "LoadBalancer", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "BackendpoolMember", "Member")]
        public EntityCollection<Member> Members
        {
            get
            {
                // Returns the collection held by the RelationshipManager. With lazy loading off,
                // it contains only members that were added or already loaded, for example by
                // Members.Load().
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Member>("WellaNor.VCNSModel.BackendpoolMember", "Member");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Member>("WellaNor.VCNSModel.BackendpoolMember", "Member", value);
                }
            }
        }

        #endregion

    }
}
