/*
 * Models one VirtualMachineHistory record as an Entity Framework EntityObject keyed by
 * VirtualMachineID, with Guids, names, dates, flags, counts and sizes held in private backing
 * fields. CreateVirtualMachineHistory builds a new, detached instance and fills every scalar
 * declared IsNullable=false; the nullable ones start as null. Each setter runs the same sequence:
 * ReportPropertyChanging, store the value through StructuralObject.SetValidValue, then
 * ReportPropertyChanged. That order lets an attached object context capture the old value before
 * the field changes, and lets PropertyChanged listeners read the new one. The related
 * VirtualMachineHistoryProperty rows have no field here and are reached through the relationship
 * manager. The attributes bind each member to the conceptual model and allow data contract and
 * binary serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WellaNor.ManagementModel;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VirtualMachineHistory : EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public static VirtualMachineHistory CreateVirtualMachineHistory(global::System.Guid virtualMachineID, global::System.String virtualMachineName, global::System.Int32 expireDays, global::System.Boolean ownerExists, global::System.Boolean isDeleted, global::System.Boolean isMissing, global::System.Boolean isRogue, global::System.Boolean isRunning, global::System.Boolean isTemplate, global::System.Boolean connectToVdi, global::System.Byte blueprintType, global::System.Byte machineType, global::System.Boolean isManaged, global::System.Boolean isComponent)
        {
            // The instance is created with new, so no object context tracks it yet. The setter
            // calls that follow only raise property-change events and record no tracked
            // modifications.
            VirtualMachineHistory virtualMachineHistory = new VirtualMachineHistory();
            // A new Guid field already holds Guid.Empty. If Guid.Empty is passed here, the key
            // setter's equality check skips the assignment and its events, and the result is the
            // same.
            virtualMachineHistory.VirtualMachineID = virtualMachineID;
            // The name setter passes false to SetValidValue, so a null virtualMachineName throws
            // here and no instance is returned. An empty string is accepted and stored.
            virtualMachineHistory.VirtualMachineName = virtualMachineName;
            // ExpireDays is a plain Int32. Zero and negative numbers are stored exactly as passed,
            // since neither this factory nor the setter checks the range.
            virtualMachineHistory.ExpireDays = expireDays;
            // OwnerExists and the flags after it map to columns marked IsNullable=false. Each of
            // the fourteen non-nullable scalars in this class has exactly one matching parameter
            // in this factory.
            virtualMachineHistory.OwnerExists = ownerExists;
            virtualMachineHistory.IsDeleted = isDeleted;
            virtualMachineHistory.IsMissing = isMissing;
            virtualMachineHistory.IsRogue = isRogue;
            virtualMachineHistory.IsRunning = isRunning;
            // IsTemplate and ConnectToVdi are also non-nullable Booleans, so the caller must
            // choose true or false. Leaving them out is not an option, as it is for HostID.
            virtualMachineHistory.IsTemplate = isTemplate;
            virtualMachineHistory.ConnectToVdi = connectToVdi;
            // BlueprintType and MachineType are Byte values, so any code passed in must already
            // fit 0 to 255. An int such as 300 cannot reach this method without an explicit cast
            // at the call site.
            virtualMachineHistory.BlueprintType = blueprintType;
            virtualMachineHistory.MachineType = machineType;
            // IsManaged and IsComponent are the last two non-nullable Booleans. After this the
            // only unset members are nullable scalars and the navigation collection.
            virtualMachineHistory.IsManaged = isManaged;
            virtualMachineHistory.IsComponent = isComponent;
            // The returned entity is not attached to any context. The caller must add it somewhere
            // before it can be saved.
            return virtualMachineHistory;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid VirtualMachineID
        {
            // Returns the backing field as is. The key is not computed or loaded on demand.
            get
            {
                return _VirtualMachineID;
            }
            set
            {
                // This is the only setter that compares before reporting. Assigning the key the
                // entity already has raises no events and never reaches ReportPropertyChanging,
                // which throws InvalidOperationException for a key change on an entity a context
                // is tracking.
                if (_VirtualMachineID != value)
                {
                    ReportPropertyChanging("VirtualMachineID");
                    // SetValidValue for a Guid returns it unchanged, so any Guid, including
                    // Guid.Empty, becomes the key.
                    _VirtualMachineID = StructuralObject.SetValidValue(value);
                    // This runs after the field write, so listeners and the change tracker see the
                    // new key rather than the old one.
                    ReportPropertyChanged("VirtualMachineID");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until the factory, a setter call or data contract deserialization
        /// assigns it.
        /// </summary>
        private global::System.Guid _VirtualMachineID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> HostID
        {
            get
            {
                // A null here means no host Guid is stored. The getter does not substitute a
                // default.
                return _HostID;
            }
            // Unlike the key setter, this one has no equality check. Writing the value the field
            // already holds still raises PropertyChanging and PropertyChanged.
            set
            {
                // The changing report comes before the write, so the old value is still in the
                // field when the context or handlers receive the notice.
                ReportPropertyChanging("HostID");
                _HostID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HostID");
            }
        }
        /// <summary>
        /// Starts as null, and the factory leaves it that way.
        /// </summary>
        private Nullable<global::System.Guid> _HostID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> VirtualMachineTemplateID
        {
            get
            {
                return _VirtualMachineTemplateID;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineTemplateID");
                // The Nullable<Guid> overload of SetValidValue accepts null, which matches
                // IsNullable=true on this property's attribute.
                _VirtualMachineTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirtualMachineTemplateID");
            }
        }
        /// <summary>
        /// Null until set. Nothing in this class links this Guid to HostID or to any other member.
        /// </summary>
        private Nullable<global::System.Guid> _VirtualMachineTemplateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> HostReservationID
        {
            get
            {
                return _HostReservationID;
            }
            set
            {
                // Follows the same changing, store, changed order as HostID. Swapping the two
                // report calls would show listeners a change before the field actually held it.
                ReportPropertyChanging("HostReservationID");
                _HostReservationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HostReservationID");
            }
        }
        private Nullable<global::System.Guid> _HostReservationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ResourcePoolID
        {
            get
            {
                return _ResourcePoolID;
            }
            set
            {
                ReportPropertyChanging("ResourcePoolID");
                _ResourcePoolID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResourcePoolID");
            }
        }
        /// <summary>
        /// No check in this class ties this Guid to an existing record. Any value, Guid.Empty
        /// included, is stored as given.
        /// </summary>
        private Nullable<global::System.Guid> _ResourcePoolID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VirtualMachineName
        {
            get
            {
                // Never null once set through the setter, because null is rejected there. A
                // freshly constructed instance that skipped the factory still returns null.
                return _VirtualMachineName;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineName");
                // Passing false makes SetValidValue throw a ConstraintException on null. That
                // happens after ReportPropertyChanging has run, and before the field or
                // ReportPropertyChanged are reached. Empty and whitespace-only names pass.
                _VirtualMachineName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VirtualMachineName");
            }
        }
        private global::System.String _VirtualMachineName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Expires
        {
            get
            {
                // Returns null when no date is stored. This getter and ExpireDays do not derive
                // either value from the other.
                return _Expires;
            }
            set
            {
                ReportPropertyChanging("Expires");
                _Expires = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Expires");
            }
        }
        /// <summary>
        /// Independent of _ExpireDays. Setting one never updates the other.
        /// </summary>
        private Nullable<global::System.DateTime> _Expires;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExpireDays
        {
            get
            {
                return _ExpireDays;
            }
            set
            {
                ReportPropertyChanging("ExpireDays");
                // SetValidValue for Int32 returns the value unchanged. For example, -5 is stored
                // as -5.
                _ExpireDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpireDays");
            }
        }
        private global::System.Int32 _ExpireDays;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InitiatorType
        {
            get
            {
                // Null is a possible result, because the setter below allows it.
                return _InitiatorType;
            }
            set
            {
                ReportPropertyChanging("InitiatorType");
                // Passing true lets SetValidValue accept null, so, unlike VirtualMachineName, this
                // string can be cleared.
                _InitiatorType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InitiatorType");
            }
        }
        private global::System.String _InitiatorType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                ReportPropertyChanging("Notes");
                // No length check happens here. Any column limit is enforced, if at all, only when
                // a context saves the entity.
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
            }
        }
        private global::System.String _Notes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GuestOS
        {
            get
            {
                return _GuestOS;
            }
            set
            {
                ReportPropertyChanging("GuestOS");
                // Stores the string exactly as given, with no trimming or case change. Comparisons
                // elsewhere see the same text.
                _GuestOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GuestOS");
            }
        }
        private global::System.String _GuestOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VMUniqueID
        {
            get
            {
                return _VMUniqueID;
            }
            set
            {
                ReportPropertyChanging("VMUniqueID");
                // This setter does no uniqueness check. Any string, or null, is stored.
                _VMUniqueID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VMUniqueID");
            }
        }
        private global::System.String _VMUniqueID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PlatformDetails
        {
            get
            {
                return _PlatformDetails;
            }
            set
            {
                ReportPropertyChanging("PlatformDetails");
                // Accepts null and free text. This class does not parse the string's content.
                _PlatformDetails = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlatformDetails");
            }
        }
        private global::System.String _PlatformDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VMCreationDate
        {
            get
            {
                return _VMCreationDate;
            }
            set
            {
                ReportPropertyChanging("VMCreationDate");
                // SetValidValue for Nullable<DateTime> stores the value as given. Nothing here
                // fills it from the clock.
                _VMCreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMCreationDate");
            }
        }
        private Nullable<global::System.DateTime> _VMCreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VMDeleteDate
        {
            get
            {
                return _VMDeleteDate;
            }
            set
            {
                ReportPropertyChanging("VMDeleteDate");
                // Setting a delete date does not change IsDeleted. The two properties are kept
                // apart by this class.
                _VMDeleteDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMDeleteDate");
            }
        }
        private Nullable<global::System.DateTime> _VMDeleteDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastLoggedDate
        {
            get
            {
                return _LastLoggedDate;
            }
            set
            {
                ReportPropertyChanging("LastLoggedDate");
                // LastLoggedDate and LastLoggedUser are set separately. One can be filled while
                // the other stays null.
                _LastLoggedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastLoggedDate");
            }
        }
        private Nullable<global::System.DateTime> _LastLoggedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastLoggedUser
        {
            get
            {
                return _LastLoggedUser;
            }
            set
            {
                ReportPropertyChanging("LastLoggedUser");
                // Null is allowed here. The user text is not checked against Owner or Approver.
                _LastLoggedUser = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastLoggedUser");
            }
        }
        private global::System.String _LastLoggedUser;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastPowerOffDate
        {
            get
            {
                return _LastPowerOffDate;
            }
            set
            {
                ReportPropertyChanging("LastPowerOffDate");
                // No order between LastPowerOffDate and LastPowerOnDate is enforced. An off date
                // later than the on date is stored as given.
                _LastPowerOffDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastPowerOffDate");
            }
        }
        private Nullable<global::System.DateTime> _LastPowerOffDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastPowerOnDate
        {
            get
            {
                return _LastPowerOnDate;
            }
            set
            {
                ReportPropertyChanging("LastPowerOnDate");
                // Setting this does not change IsRunning, and setting IsRunning does not touch
                // this date.
                _LastPowerOnDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastPowerOnDate");
            }
        }
        private Nullable<global::System.DateTime> _LastPowerOnDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OwnerExists
        {
            get
            {
                // A non-nullable Boolean that is false until assigned. This flag and the nullable
                // Owner value are not kept consistent with each other here.
                return _OwnerExists;
            }
            set
            {
                ReportPropertyChanging("OwnerExists");
                _OwnerExists = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OwnerExists");
            }
        }
        private global::System.Boolean _OwnerExists;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UsageIndex
        {
            get
            {
                return _UsageIndex;
            }
            set
            {
                ReportPropertyChanging("UsageIndex");
                // Nullable Int32, so null and 0 are distinct stored states. No bounds are checked.
                _UsageIndex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsageIndex");
            }
        }
        private Nullable<global::System.Int32> _UsageIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UsageIndexIgnoreBy
        {
            get
            {
                return _UsageIndexIgnoreBy;
            }
            set
            {
                ReportPropertyChanging("UsageIndexIgnoreBy");
                // A nullable string that is stored independently of UsageIndex. Clearing one
                // leaves the other untouched.
                _UsageIndexIgnoreBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsageIndexIgnoreBy");
            }
        }
        private global::System.String _UsageIndexIgnoreBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                // A plain Boolean. Setting it true removes nothing and does not fill VMDeleteDate
                // or RecDeleteTime.
                _IsDeleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsMissing
        {
            get
            {
                return _IsMissing;
            }
            set
            {
                ReportPropertyChanging("IsMissing");
                // IsMissing is stored independently of IsDeleted, so both can be true at once.
                _IsMissing = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsMissing");
            }
        }
        private global::System.Boolean _IsMissing;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRogue
        {
            get
            {
                return _IsRogue;
            }
            set
            {
                ReportPropertyChanging("IsRogue");
                // Non-nullable, and false by default until the factory or a caller sets it.
                _IsRogue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRogue");
            }
        }
        private global::System.Boolean _IsRogue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRunning
        {
            get
            {
                return _IsRunning;
            }
            set
            {
                ReportPropertyChanging("IsRunning");
                // Changing this flag does not update VirtualMachineState or either power date.
                _IsRunning = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRunning");
            }
        }
        private global::System.Boolean _IsRunning;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecCreationTime
        {
            get
            {
                return _RecCreationTime;
            }
            set
            {
                ReportPropertyChanging("RecCreationTime");
                // Not stamped automatically. Whoever creates the record must set it, or it stays
                // null.
                _RecCreationTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecCreationTime");
            }
        }
        private Nullable<global::System.DateTime> _RecCreationTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecDeleteTime
        {
            get
            {
                return _RecDeleteTime;
            }
            set
            {
                ReportPropertyChanging("RecDeleteTime");
                // Like RecCreationTime, this is only set by explicit assignment.
                _RecDeleteTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecDeleteTime");
            }
        }
        private Nullable<global::System.DateTime> _RecDeleteTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecUpdateTime
        {
            get
            {
                return _RecUpdateTime;
            }
            set
            {
                ReportPropertyChanging("RecUpdateTime");
                // Not refreshed when other properties change. Callers that rely on it must write
                // it themselves.
                _RecUpdateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecUpdateTime");
            }
        }
        private Nullable<global::System.DateTime> _RecUpdateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("Flags");
                // Nullable Int64 that is stored whole. This class reads and writes no individual
                // bits.
                _Flags = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
            }
        }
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
                return _Text1;
            }
            set
            {
                ReportPropertyChanging("Text1");
                // Text1 and Text2 are free-form nullable strings that are stored as given.
                _Text1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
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
                return _Text2;
            }
            set
            {
                ReportPropertyChanging("Text2");
                // Accepts null through the true argument to SetValidValue.
                _Text2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
            }
        }
        private global::System.String _Text2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VMCPUs
        {
            get
            {
                return _VMCPUs;
            }
            set
            {
                ReportPropertyChanging("VMCPUs");
                // Nullable Int32, so 0 and negative counts are stored without complaint.
                _VMCPUs = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMCPUs");
            }
        }
        private Nullable<global::System.Int32> _VMCPUs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> VMTotalMemoryMB
        {
            get
            {
                return _VMTotalMemoryMB;
            }
            set
            {
                ReportPropertyChanging("VMTotalMemoryMB");
                // A value such as 4096 is stored as 4096. No unit conversion or comparison with
                // the storage properties happens here.
                _VMTotalMemoryMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMTotalMemoryMB");
            }
        }
        private Nullable<global::System.Int64> _VMTotalMemoryMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> VMTotalStorageGB
        {
            get
            {
                return _VMTotalStorageGB;
            }
            set
            {
                ReportPropertyChanging("VMTotalStorageGB");
                // Int64, so only whole numbers fit. Fractional sizes go to the Decimal properties
                // such as VMUsedStorageGB.
                _VMTotalStorageGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMTotalStorageGB");
            }
        }
        private Nullable<global::System.Int64> _VMTotalStorageGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                ReportPropertyChanging("Owner");
                // Owner is a nullable Int32 value, not a navigation property. No related entity is
                // loaded or checked.
                _Owner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Owner");
            }
        }
        private Nullable<global::System.Int32> _Owner;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Approver
        {
            get
            {
                return _Approver;
            }
            set
            {
                ReportPropertyChanging("Approver");
                // Approver, like Owner, stores only an integer and may be null. It is independent
                // of Owner.
                _Approver = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Approver");
            }
        }
        private Nullable<global::System.Int32> _Approver;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GuestOSFamily
        {
            get
            {
                return _GuestOSFamily;
            }
            set
            {
                ReportPropertyChanging("GuestOSFamily");
                // A nullable string stored separately from GuestOS. Neither is derived from the
                // other.
                _GuestOSFamily = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GuestOSFamily");
            }
        }
        private global::System.String _GuestOSFamily;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VirtualMachineState
        {
            get
            {
                return _VirtualMachineState;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineState");
                // A free-form string rather than an enum, so any text, or null, is accepted.
                _VirtualMachineState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VirtualMachineState");
            }
        }
        private global::System.String _VirtualMachineState;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrentTask
        {
            get
            {
                return _CurrentTask;
            }
            set
            {
                ReportPropertyChanging("CurrentTask");
                // Nullable string. Setting it does not change VirtualMachineState.
                _CurrentTask = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrentTask");
            }
        }
        private global::System.String _CurrentTask;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> HostStorageReservationID
        {
            get
            {
                return _HostStorageReservationID;
            }
            set
            {
                ReportPropertyChanging("HostStorageReservationID");
                // Nullable Guid, stored independently of HostReservationID.
                _HostStorageReservationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HostStorageReservationID");
            }
        }
        private Nullable<global::System.Guid> _HostStorageReservationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsTemplate
        {
            get
            {
                return _IsTemplate;
            }
            set
            {
                ReportPropertyChanging("IsTemplate");
                // Non-nullable Boolean, required by the factory, and false until set.
                _IsTemplate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsTemplate");
            }
        }
        private global::System.Boolean _IsTemplate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VMDNSName
        {
            get
            {
                return _VMDNSName;
            }
            set
            {
                ReportPropertyChanging("VMDNSName");
                // Stored as plain text. No DNS name syntax is checked.
                _VMDNSName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VMDNSName");
            }
        }
        private global::System.String _VMDNSName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VMUsedStorageGB
        {
            get
            {
                return _VMUsedStorageGB;
            }
            set
            {
                ReportPropertyChanging("VMUsedStorageGB");
                // Nullable Decimal, so fractional values such as 12.5 are kept exactly. This
                // differs from the Int64 VMTotalStorageGB.
                _VMUsedStorageGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMUsedStorageGB");
            }
        }
        private Nullable<global::System.Decimal> _VMUsedStorageGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileLevelCloneImageName
        {
            get
            {
                return _FileLevelCloneImageName;
            }
            set
            {
                ReportPropertyChanging("FileLevelCloneImageName");
                // Nullable string with no path or name validation.
                _FileLevelCloneImageName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileLevelCloneImageName");
            }
        }
        private global::System.String _FileLevelCloneImageName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VMInitialUsedSpace
        {
            get
            {
                return _VMInitialUsedSpace;
            }
            set
            {
                ReportPropertyChanging("VMInitialUsedSpace");
                // VMInitialUsedSpace and VMEstimatedUsedSpace are both nullable Decimals. This
                // class does not calculate either one.
                _VMInitialUsedSpace = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMInitialUsedSpace");
            }
        }
        private Nullable<global::System.Decimal> _VMInitialUsedSpace;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VMEstimatedUsedSpace
        {
            get
            {
                return _VMEstimatedUsedSpace;
            }
            set
            {
                ReportPropertyChanging("VMEstimatedUsedSpace");
                // Stored as given. No relation to VMUsedStorageGB is enforced.
                _VMEstimatedUsedSpace = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMEstimatedUsedSpace");
            }
        }
        private Nullable<global::System.Decimal> _VMEstimatedUsedSpace;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> PhysicalMachineID
        {
            get
            {
                return _PhysicalMachineID;
            }
            set
            {
                ReportPropertyChanging("PhysicalMachineID");
                // Nullable Guid, so a record can carry this alongside HostID or without it.
                _PhysicalMachineID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PhysicalMachineID");
            }
        }
        private Nullable<global::System.Guid> _PhysicalMachineID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String StoragePath
        {
            get
            {
                return _StoragePath;
            }
            set
            {
                ReportPropertyChanging("StoragePath");
                // Null is allowed. The path text is not normalized or checked.
                _StoragePath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoragePath");
            }
        }
        private global::System.String _StoragePath;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ConnectToVdi
        {
            get
            {
                return _ConnectToVdi;
            }
            set
            {
                ReportPropertyChanging("ConnectToVdi");
                // Non-nullable Boolean that the factory requires.
                _ConnectToVdi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConnectToVdi");
            }
        }
        private global::System.Boolean _ConnectToVdi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                ReportPropertyChanging("BlueprintType");
                // SetValidValue for Byte returns the value unchanged. The full range 0 to 255 is
                // accepted.
                _BlueprintType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlueprintType");
            }
        }
        private global::System.Byte _BlueprintType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                ReportPropertyChanging("MachineType");
                // Like BlueprintType, any byte is stored, and no mapping of codes to meanings is
                // defined in this class.
                _MachineType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineType");
            }
        }
        private global::System.Byte _MachineType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsManaged
        {
            get
            {
                return _IsManaged;
            }
            set
            {
                ReportPropertyChanging("IsManaged");
                // Non-nullable Boolean, independent of IsRogue and IsComponent.
                _IsManaged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsManaged");
            }
        }
        private global::System.Boolean _IsManaged;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsComponent
        {
            get
            {
                return _IsComponent;
            }
            set
            {
                ReportPropertyChanging("IsComponent");
                // The last factory-required flag, false until assigned.
                _IsComponent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsComponent");
            }
        }
        private global::System.Boolean _IsComponent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ParentMachineID
        {
            get
            {
                return _ParentMachineID;
            }
            set
            {
                ReportPropertyChanging("ParentMachineID");
                // Nullable Guid with no check that it differs from VirtualMachineID. A record can
                // name itself as its parent.
                _ParentMachineID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentMachineID");
            }
        }
        private Nullable<global::System.Guid> _ParentMachineID;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistoryProperty")]
        public EntityCollection<VirtualMachineHistoryProperty> VirtualMachineHistoryProperties
        {
            get
            {
                // Casts to IEntityWithRelationships, which EntityObject implements explicitly, to
                // reach the relationship manager. The relationship and role strings must match the
                // EdmRelationshipNavigationPropertyAttribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineHistoryProperty>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistoryProperty");
            }
            // Used when a serializer hands back a collection: the supplied collection is adopted
            // as this end of the relationship.
            set
            {
                // A null value is ignored, so the current related collection stays in place rather
                // than being cleared.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineHistoryProperty>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistoryProperty", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
