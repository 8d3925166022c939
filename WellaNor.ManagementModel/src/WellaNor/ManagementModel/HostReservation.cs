/*
 * Defines an Entity Framework entity for a host reservation. It is keyed by a Guid and holds a
 * name, an enabled flag, memory and storage sizes, VM count limits, flags, two free-text fields, a
 * priority, allocation indexes and a required machine-type byte. Every scalar setter wraps its
 * field write between ReportPropertyChanging and ReportPropertyChanged, so an object context's
 * change tracker and any PropertyChanged listeners see each edit. Every navigation property goes
 * through the entity's RelationshipManager by association and role name, so related hosts, pools,
 * groups, policies, stats, alerts and collections are held by the relationship manager and not by
 * fields of this class. The class attributes let DataContract, binary and XML serializers handle
 * it.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostReservation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class HostReservation : EntityObject
    {
        /// <summary>
        /// Create a new HostReservation object.
        /// </summary>
        /// <param name="hostReservationID">Initial value of the HostReservationID property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        public static HostReservation CreateHostReservation(global::System.Guid hostReservationID, byte machineType)
        {
            // Builds an entity with only the two non-nullable scalars set, and leaves it
            // unattached to any context. The object initializer runs after the parameterless
            // constructor, so both values pass through the public setters and their change
            // reports. Every other scalar keeps its field default: CreateHostReservation(g, 1)
            // yields MachineType 1, ReservationMemorySizeMB and ReservationStorageSizeGB 0, and
            // Enabled, MaxVMsPowerOn and HostReservationName null.
            return new HostReservation()
            {
                HostReservationID = hostReservationID, 
                MachineType = machineType,
            }; 
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid HostReservationID
        {
            get
            {
                // Returns the stored key with no lookup; before any assignment this is the default
                // Guid.
                return this._HostReservationID;
            }
            set
            {
                // Unlike every other scalar setter here, the key setter acts only when the Guid
                // actually differs. Assigning the current key again raises no change events, which
                // matters because Entity Framework does not let a tracked entity's key be changed.
                if (this._HostReservationID != value)
                {
                    // ReportPropertyChanging and ReportPropertyChanged must be called as a pair in
                    // this order around the write. The tracker captures the old value on the first
                    // call and records the change on the second, so dropping or swapping either
                    // leaves tracking inconsistent.
                    this.ReportPropertyChanging("HostReservationID");
                    // For a Guid, SetValidValue passes the value through unchanged.
                    this._HostReservationID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HostReservationID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. The object context uses this value, not the id
        /// property, to identify the row.
        /// </summary>
        private global::System.Guid _HostReservationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostReservationName
        {
            get
            {
                // Returns null when no name has been set; nothing here substitutes an empty
                // string.
                return this._HostReservationName;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the new name equals the
                // old one, so a same-value assignment still raises both events.
                this.ReportPropertyChanging("HostReservationName");
                // The second argument true tells SetValidValue that null is allowed, matching
                // IsNullable=true on the attribute. With false, a null string would be rejected
                // with an exception.
                this._HostReservationName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostReservationName");
            }
        }
        private global::System.String _HostReservationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Enabled
        {
            get
            {
                // Three states reach callers: true, false and null. Code that tests the flag must
                // decide what null means, for example by using Enabled == true or
                // Enabled.GetValueOrDefault().
                return this._Enabled;
            }
            set
            {
                this.ReportPropertyChanging("Enabled");
                this._Enabled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Enabled");
            }
        }
        /// <summary>
        /// Starts null, including on objects made by CreateHostReservation, which does not set it.
        /// </summary>
        private Nullable<global::System.Boolean> _Enabled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReservationMemorySizeMB
        {
            get
            {
                // A new object returns 0 here and not null, because of the field initializer
                // below.
                return this._ReservationMemorySizeMB;
            }
            set
            {
                // Any long, including negative values and null, is stored as given; SetValidValue
                // does no range check for this type.
                this.ReportPropertyChanging("ReservationMemorySizeMB");
                this._ReservationMemorySizeMB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReservationMemorySizeMB");
            }
        }
        /// <summary>
        /// Initialized to 0L, so a freshly constructed reservation has HasValue true and Value 0.
        /// The column still accepts null, so an explicit assignment can make it null again.
        /// </summary>
        private Nullable<global::System.Int64> _ReservationMemorySizeMB = 0L;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReservationStorageSizeGB
        {
            get
            {
                return this._ReservationStorageSizeGB;
            }
            set
            {
                this.ReportPropertyChanging("ReservationStorageSizeGB");
                // Same pattern as the memory size: both events fire and the value is stored
                // without bounds checking.
                this._ReservationStorageSizeGB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReservationStorageSizeGB");
            }
        }
        /// <summary>
        /// Same 0L default as the memory size. On a new object this reads 0 while MaxVMsPowerOn on
        /// the same object has no value, so the two kinds of fields need different null handling.
        /// </summary>
        private Nullable<global::System.Int64> _ReservationStorageSizeGB = 0L;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxVMsPowerOn
        {
            get
            {
                return this._MaxVMsPowerOn;
            }
            set
            {
                // There is no limit check here: zero, negative or null limits are stored exactly
                // as given, and any enforcement has to be done by the code that reads the value.
                this.ReportPropertyChanging("MaxVMsPowerOn");
                this._MaxVMsPowerOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxVMsPowerOn");
            }
        }
        /// <summary>
        /// Null until assigned; CreateHostReservation leaves it unset.
        /// </summary>
        private Nullable<global::System.Int32> _MaxVMsPowerOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxVMsCreate
        {
            get
            {
                return this._MaxVMsCreate;
            }
            set
            {
                this.ReportPropertyChanging("MaxVMsCreate");
                // Shares the unchecked int behaviour of MaxVMsPowerOn; the two limits are
                // independent, and nothing here keeps one below the other.
                this._MaxVMsCreate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxVMsCreate");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _MaxVMsCreate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                // Stored as a raw 64-bit value. This class gives no meaning to individual bits, so
                // combining or testing bits is up to callers.
                this.ReportPropertyChanging("Flags");
                this._Flags = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Flags");
            }
        }
        /// <summary>
        /// Null until assigned, which is distinct from a value of 0 with no bits set.
        /// </summary>
        private Nullable<global::System.Int64> _Flags;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                // Assigning null is accepted and still raises both change events.
                this.ReportPropertyChanging("Text1");
                // The true argument permits null, as for HostReservationName.
                this._Text1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text1");
            }
        }
        private global::System.String _Text1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                this.ReportPropertyChanging("Text2");
                // Same nullable-string handling as Text1; the two fields are set and tracked
                // independently.
                this._Text2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text2");
            }
        }
        private global::System.String _Text2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ReservationPriority
        {
            get
            {
                return this._ReservationPriority;
            }
            set
            {
                // Any int or null is stored without validation; this class does not compare
                // priorities between reservations.
                this.ReportPropertyChanging("ReservationPriority");
                this._ReservationPriority = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReservationPriority");
            }
        }
        private Nullable<global::System.Int32> _ReservationPriority;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> StorageAllocationPolicyID
        {
            get
            {
                return this._StorageAllocationPolicyID;
            }
            set
            {
                this.ReportPropertyChanging("StorageAllocationPolicyID");
                // A nullable byte holds only 0 to 255 or null. Converting a wider integer needs an
                // explicit cast, which wraps in an unchecked context, for example (byte)300 gives
                // 44, and throws OverflowException in a checked one.
                this._StorageAllocationPolicyID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StorageAllocationPolicyID");
            }
        }
        private Nullable<byte> _StorageAllocationPolicyID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CurrentStorageAllocationIndex
        {
            get
            {
                return this._CurrentStorageAllocationIndex;
            }
            set
            {
                this.ReportPropertyChanging("CurrentStorageAllocationIndex");
                // A plain nullable int with no bounds check. This class changes it only through
                // this setter and never relates it to the size of any collection.
                this._CurrentStorageAllocationIndex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrentStorageAllocationIndex");
            }
        }
        private Nullable<global::System.Int32> _CurrentStorageAllocationIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CurrentNetworkAllocationIndex
        {
            get
            {
                return this._CurrentNetworkAllocationIndex;
            }
            set
            {
                this.ReportPropertyChanging("CurrentNetworkAllocationIndex");
                // Same unchecked nullable int as the storage index; the two indexes are stored
                // separately and this class does not keep them in step.
                this._CurrentNetworkAllocationIndex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrentNetworkAllocationIndex");
            }
        }
        private Nullable<global::System.Int32> _CurrentNetworkAllocationIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> id
        {
            get
            {
                return this._id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                // This nullable Guid is separate from the key HostReservationID. It is not marked
                // as a key and may be null, so changing it raises ordinary change events and never
                // alters the entity's identity.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Null until assigned; CreateHostReservation leaves it unset.
        /// </summary>
        private Nullable<global::System.Guid> _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsFileLevelCloningEnabled
        {
            get
            {
                return this._IsFileLevelCloningEnabled;
            }
            set
            {
                this.ReportPropertyChanging("IsFileLevelCloningEnabled");
                // Nullable like Enabled, so callers must treat null as a third state alongside
                // true and false.
                this._IsFileLevelCloningEnabled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFileLevelCloningEnabled");
            }
        }
        private Nullable<global::System.Boolean> _IsFileLevelCloningEnabled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                // Always has a value because the type is a non-nullable byte; an object built
                // without the factory reads 0.
                return this._MachineType;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the same byte is
                // assigned again.
                this.ReportPropertyChanging("MachineType");
                this._MachineType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MachineType");
            }
        }
        /// <summary>
        /// Required by IsNullable=false and by the factory's parameter list; there is no null state
        /// to represent a missing machine type.
        /// </summary>
        private byte _MachineType;

        #endregion

    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostReservation", "Host")]
        public Host Host
        {
            get
            {
                // Looks up the EntityReference for the Host role of the Host_HostReservation
                // association and returns its Value. That is null when no host is related or none
                // has been loaded. DataContract IsReference=true on the class keeps one copy of
                // each entity, so links back from the host do not repeat this object when
                // serialized.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostReservation", "Host").Value;
            }
            // Assigning a host replaces the current link and assigning null removes it. Because
            // the change goes through the relationship manager, the context and the other end of
            // the association see it too.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostReservation", "Host").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Host> HostReference
        {
            get
            {
                // Returns the reference object itself rather than the host, giving callers Load,
                // IsLoaded and EntityKey for this relationship. Unlike Host, this property has no
                // XmlIgnore, so it is not excluded from XML serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostReservation", "Host");
            }
            set
            {
                // A null assignment is ignored and does not clear the link; to unlink, set Host to
                // null. A non-null reference is adopted through InitializeRelatedReference, which
                // is the path a serializer takes when it rebuilds the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_HostReservation", "Host", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ResourcePool_HostReservation", "ResourcePool")]
        public ResourcePool ResourcePool
        {
            get
            {
                // The association and role names are looked up as strings at runtime, so they must
                // match the model exactly; a misspelling shows up only when the property is used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_HostReservation", "ResourcePool").Value;
            }
            // Assigning null removes the pool link; assigning another pool moves the reservation
            // to it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_HostReservation", "ResourcePool").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ResourcePool> ResourcePoolReference
        {
            get
            {
                // Use this reference to load the pool explicitly or to read its key without
                // loading it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_HostReservation", "ResourcePool");
            }
            set
            {
                // As with HostReference, null is ignored; only a non-null reference is handed to
                // the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_HostReservation", "ResourcePool", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_HostReservation", "VirtualMachine")]
        public EntityCollection<VirtualMachine> VirtualMachines
        {
            get
            {
                // Returns the EntityCollection for the FK_VirtualMachine_HostReservation
                // association. It is empty until loaded or filled, and adding or removing items
                // through it creates or removes the links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "VirtualMachine");
            }
            set
            {
                // A null collection is ignored. A non-null one is adopted whole by
                // InitializeRelatedCollection, which suits an object being rebuilt by a
                // serializer.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostReservation_Group", "ProvisioningGroup")]
        public ProvisioningGroup ProvisioningGroup
        {
            get
            {
                // Returns the related provisioning group, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_HostReservation_Group", "ProvisioningGroup").Value;
            }
            // Assigning null unlinks the group; the change goes through the relationship manager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_HostReservation_Group", "ProvisioningGroup").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProvisioningGroup> ProvisioningGroupReference
        {
            get
            {
                // Gives access to Load, IsLoaded and the key of the related group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_HostReservation_Group", "ProvisioningGroup");
            }
            set
            {
                // Null is ignored here; unlink by setting ProvisioningGroup to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_HostReservation_Group", "ProvisioningGroup", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservationPolicy_HostReservation", "HostReservationPolicy")]
        public HostReservationPolicy HostReservationPolicy
        {
            get
            {
                // Returns the related policy or null; at most one policy is linked because this
                // end is an EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservationPolicy").Value;
            }
            // Replacing the policy goes through the relationship manager, so the previous link is
            // removed.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservationPolicy").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostReservationPolicy> HostReservationPolicyReference
        {
            get
            {
                // Use this to load the policy or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservationPolicy");
            }
            set
            {
                // Same null-ignoring adoption rule as the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservationPolicy>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservationPolicy", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservation_HostReservationToStorage", "HostReservationToStorage")]
        public EntityCollection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                // Collection end of the HostReservation_HostReservationToStorage association;
                // enumerate it after loading to see this reservation's storage links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservationToStorage");
            }
            set
            {
                // A null collection is ignored; a non-null one is adopted as the collection for
                // this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservationToStorage>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservationToStorage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostReservationProperties_HostReservation", "HostReservationProperty")]
        public EntityCollection<HostReservationProperty> HostReservationProperties
        {
            get
            {
                // Collection end of FK_HostReservationProperties_HostReservation; items added here
                // become linked to this reservation.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservationProperty>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservationProperty");
            }
            set
            {
                // Null is ignored; a non-null collection is adopted through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservationProperty>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservationProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservation_HostNicToReservation", "HostNicToReservation")]
        public EntityCollection<HostNicToReservation> HostNicToReservations
        {
            get
            {
                // Collection end of HostReservation_HostNicToReservation; it is empty until loaded
                // or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostNicToReservation");
            }
            set
            {
                // Null is ignored, as for the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostNicToReservation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservation_HostReservationStats", "HostReservationStats")]
        public HostReservationStats HostReservationStats
        {
            get
            {
                // Modeled as a single reference, so at most one HostReservationStats entity
                // relates to a reservation through this association; this returns null when none
                // is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationStats>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservationStats").Value;
            }
            // Assigning null unlinks the stats; assigning another instance replaces the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationStats>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservationStats").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<HostReservationStats> HostReservationStatsReference
        {
            get
            {
                // Gives Load, IsLoaded and EntityKey for the stats link without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationStats>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservationStats");
            }
            set
            {
                // Null is ignored; a non-null reference is adopted by the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservationStats>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservationStats", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Alerts_HostReservation_AlertId", "Alert")]
        public Alert Alert
        {
            get
            {
                // Returns at most one related Alert, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "Alert").Value;
            }
            // Set Alert to null to unlink it; the change is tracked through the relationship
            // manager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "Alert").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Alert> AlertReference
        {
            get
            {
                // Use this reference to load the alert or read its key without materializing it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "Alert");
            }
            set
            {
                // As with every Reference setter here, a null assignment is silently ignored and
                // leaves any existing link in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Alert>("WellaNor.ManagementModel.FK_Alerts_HostReservation_AlertId", "Alert", value);
                }
            }
        }

        #endregion

    }

}
