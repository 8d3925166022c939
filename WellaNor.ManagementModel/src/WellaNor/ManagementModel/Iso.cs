/*
 * Defines an Entity Framework entity that maps one row of the model's Iso entity set and keeps the
 * change tracker informed of edits. CreateIso builds an instance from the four required columns by
 * going through the property setters. Each setter brackets the store with ReportPropertyChanging
 * and ReportPropertyChanged so the ObjectContext can record the original and new values, and
 * StructuralObject.SetValidValue enforces the column's nullability. HostToIsoes does not hold a
 * field of its own; it hands out the related HostToIso rows kept by the entity's
 * RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="Iso")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Iso : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Iso object.
        /// </summary>
        /// <param name="isoID">Initial value of the IsoID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="hypervisorType">Initial value of the HypervisorType property.</param>
        /// <param name="uniqueID">Initial value of the UniqueID property.</param>
        public static Iso CreateIso(global::System.Int32 isoID, global::System.String name, global::System.String hypervisorType, global::System.String uniqueID)
        {
            // The arguments cover only the non-nullable columns, so Description and Size stay null
            // until set separately. Because every assignment runs through a setter, passing a null
            // name, hypervisorType or uniqueID throws here before any object is returned.
            Iso iso = new Iso();
            iso.IsoID = isoID;
            iso.Name = name;
            iso.HypervisorType = hypervisorType;
            iso.UniqueID = uniqueID;
            return iso;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IsoID
        {
            get
            {
                return _IsoID;
            }
            set
            {
                // Assigning the key its current value does nothing and raises no notifications, so
                // re-setting an unchanged IsoID on a tracked entity is harmless.
                if (_IsoID != value)
                {
                    ReportPropertyChanging("IsoID");
                    // For a non-nullable Int32, SetValidValue returns the value as given; it is
                    // kept so that every scalar store follows the same pattern.
                    _IsoID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsoID");
                }
            }
        }
        private global::System.Int32 _IsoID;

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
                // Unlike the key, this setter has no equality check, so it raises change
                // notifications on every assignment, even when the value is the same.
                ReportPropertyChanging("Name");
                // Passing false marks the column as non-nullable, so assigning null throws a
                // ConstraintException and leaves the old value in place.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Passing true allows null, which matches IsNullable=true on the attribute above.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Size
        {
            get
            {
                return _Size;
            }
            set
            {
                ReportPropertyChanging("Size");
                // Size is a nullable Int32, so null is stored as given and means that no size is
                // recorded.
                _Size = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Size");
            }
        }
        private Nullable<global::System.Int32> _Size;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HypervisorType
        {
            get
            {
                return _HypervisorType;
            }
            set
            {
                ReportPropertyChanging("HypervisorType");
                // Nullability rules are the same as for Name: null is rejected.
                _HypervisorType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("HypervisorType");
            }
        }
        private global::System.String _HypervisorType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                ReportPropertyChanging("UniqueID");
                // UniqueID is not the entity key, so it can change freely, but it still rejects
                // null.
                _UniqueID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UniqueID");
            }
        }
        private global::System.String _UniqueID;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostToIso_ToIso", "HostToIso")]
        public EntityCollection<global::WellaNor.ManagementModel.HostToIso> HostToIsoes
        {
            get
            {
                // Returns the live collection held by the RelationshipManager for the
                // FK_HostToIso_ToIso relationship, so adding or removing HostToIso items here
                // changes the relationship the context will save.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.HostToIso>("WellaNor.ManagementModel.FK_HostToIso_ToIso", "HostToIso");
            }
            set
            {
                // A null value is ignored and the current collection is left as it is; a non-null
                // one is attached as the related end. XmlIgnore and SoapIgnore keep XML
                // serializers from walking this link, while DataMember with IsReference=true lets
                // data-contract serialization include it without looping on cycles.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.HostToIso>("WellaNor.ManagementModel.FK_HostToIso_ToIso", "HostToIso", value);
                }
            }
        }
        
        #endregion
    }

    #endregion

    
}
