/*
 * Defines the Entity Framework entity for a named storage reservation policy, keyed by a Guid,
 * with a required name, an optional description and two collection navigation properties. Scalar
 * setters follow the change-tracking sequence of hook, ReportPropertyChanging, validated store,
 * ReportPropertyChanged, hook. Both collections come from the entity's RelationshipManager by
 * relationship and role name, so those strings must match the conceptual model. The HostToStorages
 * relationship is the same one HostToStorage exposes as its single HostStorageReservationPolicy
 * reference, so the two properties describe one link from either end.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostStorageReservationPolicy")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HostStorageReservationPolicy : EntityObject
    {
        /// <summary>
        /// The factory requires only the key and Name; Description starts null and both collections
        /// start empty. Passing a null name throws here, because the Name setter validates it as
        /// non-nullable.
        /// </summary>
        public static HostStorageReservationPolicy CreateHostStorageReservationPolicy(global::System.Guid hostStorageReservationPolicyID, global::System.String name)
        {
            HostStorageReservationPolicy hostStorageReservationPolicy = new HostStorageReservationPolicy();
            hostStorageReservationPolicy.HostStorageReservationPolicyID = hostStorageReservationPolicyID;
            hostStorageReservationPolicy.Name = name;
            return hostStorageReservationPolicy;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostStorageReservationPolicyID
        {
            get
            {
                return _HostStorageReservationPolicyID;
            }
            set
            {
                // Reassigning the same key is a no-op; any different Guid goes through full change
                // notification.
                if (_HostStorageReservationPolicyID != value)
                {
                    OnHostStorageReservationPolicyIDChanging(value);
                    ReportPropertyChanging("HostStorageReservationPolicyID");
                    _HostStorageReservationPolicyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HostStorageReservationPolicyID");
                    OnHostStorageReservationPolicyIDChanged();
                }
            }
        }
        private global::System.Guid _HostStorageReservationPolicyID;
        partial void OnHostStorageReservationPolicyIDChanging(global::System.Guid value);
        partial void OnHostStorageReservationPolicyIDChanged();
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
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false argument makes SetValidValue reject null with a ConstraintException,
                // so Name = null fails after ReportPropertyChanging has been called but before the
                // field is written or ReportPropertyChanged is reached, leaving the old name in
                // place.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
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
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Passing true allows null, so Description can be cleared.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        /// <summary>
        /// Navigation properties are excluded from XmlSerializer and SOAP serialization but kept
        /// for DataContractSerializer, which, with IsReference=true on the class, writes shared
        /// objects once and can follow cycles in the related graph.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostReservationToStorage", "HostReservationToStorage")]
        public EntityCollection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                // Returns the collection the relationship manager keeps for this entity under the
                // named relationship and role; adds and removes made through it are what the
                // context records as relationship changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostReservationToStorage");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection. A non-null
                // value is an existing EntityCollection, which InitializeRelatedCollection hands
                // to the relationship manager to adopt instead of creating a new one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostReservationToStorage", value);
                }
            }
        }

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostToStorage", "HostToStorage")]
        public EntityCollection<HostToStorage> HostToStorages
        {
            get
            {
                // Same pattern as HostReservationToStorages, but under
                // HostStorageReservationPolicy_HostToStorage. Adding a HostToStorage here and
                // setting that object's HostStorageReservationPolicy are two views of one link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostToStorage>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostToStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostToStorage>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostToStorage", value);
                }
            }
        }

    }
}
