/*
 * Defines the Entity Framework entity linking a host to a storage location, keyed by a Guid, with
 * a required storage path and an optional Int64 Flags value. It sits between several other
 * entities: single references to Host, Storage, StorageCostProfile and
 * HostStorageReservationPolicy, and collections of HostReservationToStorage and VMDiskHardware
 * entities. Each single reference is exposed twice, as the related object and as its
 * EntityReference, and both are resolved through the RelationshipManager with the same
 * relationship and role strings. Scalar setters run the usual change-tracking sequence so that the
 * context records every edit.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostToStorage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HostToStorage : EntityObject
    {
        /// <summary>
        /// The factory fills only the key and StoragePath. Every reference and Flags start null and
        /// both collections start empty, so relationships are set afterwards through the navigation
        /// properties.
        /// </summary>
        public static HostToStorage CreateHostToStorage(global::System.Guid hostToStorageID, global::System.String storagePath)
        {
            HostToStorage hostToStorage = new HostToStorage();
            hostToStorage.HostToStorageID = hostToStorageID;
            hostToStorage.StoragePath = storagePath;
            return hostToStorage;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostToStorageID
        {
            get
            {
                return _HostToStorageID;
            }
            set
            {
                // Guarded like the other key setters in these entities: assigning the current ID
                // again raises nothing.
                if (_HostToStorageID != value)
                {
                    OnHostToStorageIDChanging(value);
                    ReportPropertyChanging("HostToStorageID");
                    _HostToStorageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HostToStorageID");
                    OnHostToStorageIDChanged();
                }
            }
        }
        private global::System.Guid _HostToStorageID;
        partial void OnHostToStorageIDChanging(global::System.Guid value);
        partial void OnHostToStorageIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StoragePath
        {
            get
            {
                return _StoragePath;
            }
            set
            {
                OnStoragePathChanging(value);
                ReportPropertyChanging("StoragePath");
                // SetValidValue with false throws ConstraintException on null, so both the factory
                // and later edits reject a null path; the throw comes after ReportPropertyChanging
                // has already been called.
                _StoragePath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StoragePath");
                OnStoragePathChanged();
            }
        }
        private global::System.String _StoragePath;
        partial void OnStoragePathChanging(global::System.String value);
        partial void OnStoragePathChanged();

        #region Navigation Properties

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostToStorage", "Host")]
        public Host Host
        {
            get
            {
                // Reads Value from the same EntityReference that HostReference returns, so the two
                // properties always agree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostToStorage", "Host").Value;
            }
            // Assigning a Host sets the reference's Value, which the relationship manager records
            // as a relationship change; assigning null removes the link, unlike a null passed to
            // the HostReference setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostToStorage", "Host").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Host> HostReference
        {
            get
            {
                // Exposes the EntityReference itself, for example to call Load on it or inspect
                // its state; BrowsableAttribute(false) hides it from designers and property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostToStorage", "Host");
            }
            set
            {
                // Null is ignored, so HostReference = null never clears the link. A non-null value
                // goes to InitializeRelatedReference for the relationship manager to adopt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_HostToStorage", "Host", value);
                }
            }
        }

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Storage_HostToStorage", "Storage")]
        public Storage Storage
        {
            get
            {
                // Same two-view pattern as Host, under the Storage_HostToStorage relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("WellaNor.ManagementModel.Storage_HostToStorage", "Storage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("WellaNor.ManagementModel.Storage_HostToStorage", "Storage").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Storage> StorageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("WellaNor.ManagementModel.Storage_HostToStorage", "Storage");
            }
            set
            {
                // As with HostReference, a null EntityReference is ignored here; clear the link
                // through Storage = null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Storage>("WellaNor.ManagementModel.Storage_HostToStorage", "Storage", value);
                }
            }
        }

        #endregion // Navigation Properties
    
        /// <summary>
        /// Nullable Int64 column with no validation beyond its type; a factory-built entity starts
        /// with null here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                OnFlagsChanging(value);
                ReportPropertyChanging("Flags");
                _Flags = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
                OnFlagsChanged();
            }
        }
        private Nullable<global::System.Int64> _Flags;
        partial void OnFlagsChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnFlagsChanged();
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostToStorage_HostReservationToStorage", "HostReservationToStorage")]
        public EntityCollection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                // Collection end of HostToStorage_HostReservationToStorage.
                // HostStorageReservationPolicy also exposes a HostReservationToStorage collection,
                // but under a different relationship, so the two collections are tracked
                // separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostReservationToStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostReservationToStorage", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostToStorage_VMDiskHardware", "VMDiskHardware")]
        public EntityCollection<VMDiskHardware> VMDiskHardware
        {
            get
            {
                // Related VMDiskHardware entities under HostToStorage_VMDiskHardware; adds and
                // removes made through the collection are recorded as relationship changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMDiskHardware>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "VMDiskHardware");
            }
            set
            {
                // Null is ignored, as in the other collection setters, so this collection cannot
                // be replaced by null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMDiskHardware>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "VMDiskHardware", value);
                }
            }
        }

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StorageCostProfileHostToStorage", "StorageCostProfile")]
        public StorageCostProfile StorageCostProfile
        {
            get
            {
                // Single StorageCostProfile under FK_StorageCostProfileHostToStorage. It is read
                // and written through the same EntityReference as StorageCostProfileReference, and
                // assigning null here removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageCostProfile>("WellaNor.ManagementModel.FK_StorageCostProfileHostToStorage", "StorageCostProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageCostProfile>("WellaNor.ManagementModel.FK_StorageCostProfileHostToStorage", "StorageCostProfile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageCostProfile> StorageCostProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageCostProfile>("WellaNor.ManagementModel.FK_StorageCostProfileHostToStorage", "StorageCostProfile");
            }
            set
            {
                // Null ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageCostProfile>("WellaNor.ManagementModel.FK_StorageCostProfileHostToStorage", "StorageCostProfile", value);
                }
            }
        }

        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy")]
        public HostStorageReservationPolicy HostStorageReservationPolicy
        {
            get
            {
                // This end of HostStorageReservationPolicy_HostToStorage is what
                // HostStorageReservationPolicy.HostToStorages sees from the other side. Setting a
                // policy here puts this entity into that policy's collection once the relationship
                // manager fixes up the graph.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostStorageReservationPolicy> HostStorageReservationPolicyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy");
            }
            set
            {
                // Null is ignored; to detach from a policy, assign null to
                // HostStorageReservationPolicy instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy", value);
                }
            }
        }
    }
}
