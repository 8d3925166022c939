/*
 * Represents one stored virtual machine record as an Entity Framework entity, with its scalar
 * columns as change-tracked properties and its links to hosts, reservations, users, disks,
 * networks, snapshots, operations and other machines as navigation properties. Most scalar setters
 * run the same sequence: a partial Changing hook, ReportPropertyChanging, a check through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That
 * sequence lets an attached object context record each assignment. Navigation properties hold no
 * fields of their own; each one asks the RelationshipManager for the reference or collection named
 * by an association and role. CreateVirtualMachine fills every property mapped as non-nullable and
 * leaves the rest at their defaults.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace WellaNor.ManagementModel
{
    [Serializable]
    [EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachine")]
    [DataContract(IsReference=true)]
    public partial class VirtualMachine : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VirtualMachine object.
        /// </summary>
        /// <param name="virtualMachineID">Initial value of the VirtualMachineID property.</param>
        /// <param name="virtualMachineName">Initial value of the VirtualMachineName property.</param>
        /// <param name="ownerExists">Initial value of the OwnerExists property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="isMissing">Initial value of the IsMissing property.</param>
        /// <param name="isRogue">Initial value of the IsRogue property.</param>
        /// <param name="isRunning">Initial value of the IsRunning property.</param>
        /// <param name="isTemplate">Initial value of the IsTemplate property.</param>
        /// <param name="expireDays">Initial value of the ExpireDays property.</param>
        /// <param name="connectToVdi">Initial value of the ConnectToVdi property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="isManaged">Initial value of the IsManaged property.</param>
        /// <param name="isComponent">Initial value of the IsComponent property.</param>
        public static VirtualMachine CreateVirtualMachine(global::System.Guid virtualMachineID, global::System.String virtualMachineName, global::System.Boolean ownerExists, global::System.Boolean isDeleted, global::System.Boolean isMissing, global::System.Boolean isRogue, global::System.Boolean isRunning, global::System.Boolean isTemplate, global::System.Int32 expireDays, global::System.Boolean connectToVdi, global::System.Byte blueprintType, global::System.Byte machineType, global::System.Boolean isManaged, global::System.Boolean isComponent)
        {
            // The new instance is not attached to any object context yet, so each assignment below
            // runs its setter's hooks and raises its property events, but no change tracker
            // records it. The order of assignments only matters for failure: if one setter throws,
            // the properties after it keep their defaults and the caller gets no object back.
            VirtualMachine virtualMachine = new VirtualMachine();
            // This is the entity key. Its setter skips all hooks and notifications when the value
            // equals the current field, so the notifications only fire here when virtualMachineID
            // differs from the default Guid the instance starts with.
            virtualMachine.VirtualMachineID = virtualMachineID;
            // VirtualMachineName is checked with nulls disallowed. A null virtualMachineName makes
            // SetValidValue throw at this point, and OwnerExists and every later property are
            // never assigned.
            virtualMachine.VirtualMachineName = virtualMachineName;
            virtualMachine.OwnerExists = ownerExists;
            virtualMachine.IsDeleted = isDeleted;
            virtualMachine.IsMissing = isMissing;
            virtualMachine.IsRogue = isRogue;
            virtualMachine.IsRunning = isRunning;
            virtualMachine.IsTemplate = isTemplate;
            // ExpireDays takes any Int32, including zero and negative numbers, because neither
            // this method nor the setter checks a range. It is stored apart from the nullable
            // Expires date, which this method leaves null.
            virtualMachine.ExpireDays = expireDays;
            virtualMachine.ConnectToVdi = connectToVdi;
            // The Byte parameter type alone limits BlueprintType and MachineType to 0 through 255.
            // A caller holding an int has to cast, and that cast is where any out-of-range value
            // gets truncated, not here.
            virtualMachine.BlueprintType = blueprintType;
            virtualMachine.MachineType = machineType;
            virtualMachine.IsManaged = isManaged;
            virtualMachine.IsComponent = isComponent;
            // Only the fourteen non-nullable columns are filled. Nullable ones such as Expires,
            // Notes, Flags and ParentMachineID stay null, and no relationship is set, so Host,
            // Owner, ParentVirtualMachine and the collections start empty until the caller assigns
            // them.
            return virtualMachine;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the entity's identity inside the object context,
        /// and IsNullable=false matches the non-nullable Guid type. DataMember includes it in data
        /// contract serialization along with every other scalar here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid VirtualMachineID
        {
            // Returns the backing field directly. No lazy load or computation happens here, so the
            // value is whatever the last setter call, materialization or deserialization put into
            // the field.
            get
            {
                return _VirtualMachineID;
            }
            set
            {
                // Unlike the other scalar setters, this one does nothing when the same Guid is
                // assigned again. Assigning the current key to a tracked entity therefore raises
                // no events and cannot trip the context's rule that key values of an attached
                // entity must not change.
                if (_VirtualMachineID != value)
                {
                    // A Changing hook receives the proposed value before anything is stored. If
                    // another part of this partial class implements it, it can inspect the value
                    // or throw to stop the change. If it is not implemented, the call has no
                    // effect.
                    OnVirtualMachineIDChanging(value);
                    // Reporting before the field changes lets the change tracker capture the old
                    // value first. Moving this after the assignment would make the tracker record
                    // the new value as the original. The string must match the property name
                    // exactly, or the tracker cannot find the member.
                    ReportPropertyChanging("VirtualMachineID");
                    // For a Guid, SetValidValue returns the value unchanged. The call keeps the
                    // pattern uniform with the reference-type setters, where it does enforce
                    // nullability.
                    _VirtualMachineID = StructuralObject.SetValidValue(value);
                    // Raised after the field is updated. This is the point where an attached entry
                    // marks the member as modified and PropertyChanged listeners such as bindings
                    // see the new value.
                    ReportPropertyChanged("VirtualMachineID");
                    OnVirtualMachineIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Every read and write of VirtualMachineID goes through it, and
        /// data contract serialization works through the public property marked DataMember.
        /// </summary>
        private global::System.Guid _VirtualMachineID;
        /// <summary>
        /// Declared without a body. An implementation placed in another part of this partial class
        /// runs before each real key change.
        /// </summary>
        partial void OnVirtualMachineIDChanging(global::System.Guid value);
        partial void OnVirtualMachineIDChanged();
    
        /// <summary>
        /// Non-nullable string column. Its setter, unlike the key setter, has no equality check, so
        /// assigning the same name again still raises both notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String VirtualMachineName
        {
            get
            {
                return _VirtualMachineName;
            }
            set
            {
                // The hook runs before validation, so it also sees a null value that SetValidValue
                // is about to reject.
                OnVirtualMachineNameChanging(value);
                ReportPropertyChanging("VirtualMachineName");
                // The false argument forbids null. A null assignment throws here, after
                // ReportPropertyChanging has already been raised but before ReportPropertyChanged,
                // and the field keeps its previous value. An empty string is not null and is
                // accepted.
                _VirtualMachineName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VirtualMachineName");
                OnVirtualMachineNameChanged();
            }
        }
        private global::System.String _VirtualMachineName;
        partial void OnVirtualMachineNameChanging(global::System.String value);
        partial void OnVirtualMachineNameChanged();
    
        /// <summary>
        /// Nullable date column. A null assignment is valid and clears the value. The setter does
        /// no time zone or Kind conversion, so the DateTime is stored exactly as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Expires
        {
            get
            {
                return _Expires;
            }
            set
            {
                // This setter, like most below, has no equality check. Assigning a date that
                // equals the current one still runs both hooks and both notifications, so an
                // attached entity is reported as changed even though the value stayed the same.
                OnExpiresChanging(value);
                ReportPropertyChanging("Expires");
                _Expires = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Expires");
                OnExpiresChanged();
            }
        }
        private Nullable<global::System.DateTime> _Expires;
        partial void OnExpiresChanging(Nullable<global::System.DateTime> value);
        partial void OnExpiresChanged();
    
        /// <summary>
        /// Nullable string column. Like Notes, GuestOS and the other strings passed true below, it
        /// accepts null and any length here; any length limit belongs to the storage mapping, not
        /// to this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String InitiatorType
        {
            get
            {
                return _InitiatorType;
            }
            set
            {
                OnInitiatorTypeChanging(value);
                ReportPropertyChanging("InitiatorType");
                // The true argument allows null, so SetValidValue only passes the value through.
                // Null and an empty string remain two distinct stored values.
                _InitiatorType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InitiatorType");
                OnInitiatorTypeChanged();
            }
        }
        private global::System.String _InitiatorType;
        partial void OnInitiatorTypeChanging(global::System.String value);
        partial void OnInitiatorTypeChanged();
    
        /// <summary>
        /// Free-text column that accepts null. Nothing in this class reads it or keeps it in step
        /// with another property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private global::System.String _Notes;
        partial void OnNotesChanging(global::System.String value);
        partial void OnNotesChanged();
    
        /// <summary>
        /// Stored as plain text, independent of GuestOSFamily further down. Setting one does not
        /// update the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GuestOS
        {
            get
            {
                return _GuestOS;
            }
            set
            {
                OnGuestOSChanging(value);
                ReportPropertyChanging("GuestOS");
                _GuestOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GuestOS");
                OnGuestOSChanged();
            }
        }
        private global::System.String _GuestOS;
        partial void OnGuestOSChanging(global::System.String value);
        partial void OnGuestOSChanged();
    
        /// <summary>
        /// A string identifier, separate from the Guid key VirtualMachineID. The setter allows null
        /// and does not check uniqueness, so two instances can hold the same value until some other
        /// layer rejects it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VMUniqueID
        {
            get
            {
                return _VMUniqueID;
            }
            set
            {
                OnVMUniqueIDChanging(value);
                ReportPropertyChanging("VMUniqueID");
                _VMUniqueID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VMUniqueID");
                OnVMUniqueIDChanged();
            }
        }
        private global::System.String _VMUniqueID;
        partial void OnVMUniqueIDChanging(global::System.String value);
        partial void OnVMUniqueIDChanged();
    
        /// <summary>
        /// This setter has no Changing or Changed partial hooks, so code in another part of the
        /// class cannot intercept assignments to this property. It still reports both notifications
        /// and accepts null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AmazonInstanceId
        {
            get
            {
                return _AmazonInstanceId;
            }
            set
            {
                // With no hook before it, the first thing that happens on assignment is the change
                // notification. There is also no equality check, so repeating the current value
                // still reports a change.
                ReportPropertyChanging("AmazonInstanceId");
                _AmazonInstanceId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AmazonInstanceId");
            }
        }
        private global::System.String _AmazonInstanceId;
    
        /// <summary>
        /// Nullable Guid with no partial hooks, like AmazonInstanceId. Null means no value. It is
        /// not bound to any navigation property in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> DataSourceId
        {
            get
            {
                return _DataSourceId;
            }
            set
            {
                // Reported before the field is replaced so an attached entry keeps the previous
                // Guid, or null, as the original value.
                ReportPropertyChanging("DataSourceId");
                _DataSourceId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataSourceId");
            }
        }
        private Nullable<global::System.Guid> _DataSourceId;
    
        /// <summary>
        /// Nullable text column with hooks. The setter accepts null and does not parse or validate
        /// the content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PlatformDetails
        {
            get
            {
                return _PlatformDetails;
            }
            set
            {
                OnPlatformDetailsChanging(value);
                ReportPropertyChanging("PlatformDetails");
                _PlatformDetails = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlatformDetails");
                OnPlatformDetailsChanged();
            }
        }
        private global::System.String _PlatformDetails;
        partial void OnPlatformDetailsChanging(global::System.String value);
        partial void OnPlatformDetailsChanged();
    
        /// <summary>
        /// Nullable date. No code here compares it with VMDeleteDate, so a delete date earlier than
        /// the creation date is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> VMCreationDate
        {
            get
            {
                return _VMCreationDate;
            }
            set
            {
                OnVMCreationDateChanging(value);
                ReportPropertyChanging("VMCreationDate");
                _VMCreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMCreationDate");
                OnVMCreationDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _VMCreationDate;
        partial void OnVMCreationDateChanging(Nullable<global::System.DateTime> value);
        partial void OnVMCreationDateChanged();
    
        /// <summary>
        /// Nullable date stored independently of IsDeleted. Setting IsDeleted to true leaves this
        /// null unless the caller sets it too.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> VMDeleteDate
        {
            get
            {
                return _VMDeleteDate;
            }
            set
            {
                OnVMDeleteDateChanging(value);
                ReportPropertyChanging("VMDeleteDate");
                _VMDeleteDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMDeleteDate");
                OnVMDeleteDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _VMDeleteDate;
        partial void OnVMDeleteDateChanging(Nullable<global::System.DateTime> value);
        partial void OnVMDeleteDateChanged();
    
        /// <summary>
        /// Nullable date paired in meaning with LastLoggedUser, but the two setters are
        /// independent. Updating one leaves the other as it was.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastLoggedDate
        {
            get
            {
                return _LastLoggedDate;
            }
            set
            {
                OnLastLoggedDateChanging(value);
                ReportPropertyChanging("LastLoggedDate");
                _LastLoggedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastLoggedDate");
                OnLastLoggedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastLoggedDate;
        partial void OnLastLoggedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastLoggedDateChanged();
    
        /// <summary>
        /// A plain string, not a link to a User entity. The Owner and Approver navigation
        /// properties further down are the relationship-backed users, and nothing here connects
        /// this text to them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String LastLoggedUser
        {
            get
            {
                return _LastLoggedUser;
            }
            set
            {
                OnLastLoggedUserChanging(value);
                ReportPropertyChanging("LastLoggedUser");
                _LastLoggedUser = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastLoggedUser");
                OnLastLoggedUserChanged();
            }
        }
        private global::System.String _LastLoggedUser;
        partial void OnLastLoggedUserChanging(global::System.String value);
        partial void OnLastLoggedUserChanged();
    
        /// <summary>
        /// Nullable date with no ordering check against LastPowerOnDate. For example, an off date
        /// earlier than the on date is stored as given. Neither setter touches IsRunning.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastPowerOffDate
        {
            get
            {
                return _LastPowerOffDate;
            }
            set
            {
                OnLastPowerOffDateChanging(value);
                ReportPropertyChanging("LastPowerOffDate");
                _LastPowerOffDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastPowerOffDate");
                OnLastPowerOffDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastPowerOffDate;
        partial void OnLastPowerOffDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastPowerOffDateChanged();
    
        /// <summary>
        /// Nullable date set independently of LastPowerOffDate and IsRunning. Each of those three
        /// must be updated by the caller if they are meant to agree.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastPowerOnDate
        {
            get
            {
                return _LastPowerOnDate;
            }
            set
            {
                OnLastPowerOnDateChanging(value);
                ReportPropertyChanging("LastPowerOnDate");
                _LastPowerOnDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastPowerOnDate");
                OnLastPowerOnDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastPowerOnDate;
        partial void OnLastPowerOnDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastPowerOnDateChanged();
    
        /// <summary>
        /// A non-nullable Boolean column that this class does not derive from the Owner
        /// relationship. It can be false while Owner holds a User, or true while Owner is null,
        /// unless code outside this setter keeps them aligned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean OwnerExists
        {
            get
            {
                return _OwnerExists;
            }
            set
            {
                OnOwnerExistsChanging(value);
                ReportPropertyChanging("OwnerExists");
                _OwnerExists = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OwnerExists");
                OnOwnerExistsChanged();
            }
        }
        private global::System.Boolean _OwnerExists;
        partial void OnOwnerExistsChanging(global::System.Boolean value);
        partial void OnOwnerExistsChanged();
    
        /// <summary>
        /// Nullable Int32. Null is a distinct state from 0, so code reading it must check HasValue
        /// before using Value, or the read throws InvalidOperationException.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> UsageIndex
        {
            get
            {
                return _UsageIndex;
            }
            set
            {
                OnUsageIndexChanging(value);
                ReportPropertyChanging("UsageIndex");
                _UsageIndex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsageIndex");
                OnUsageIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _UsageIndex;
        partial void OnUsageIndexChanging(Nullable<global::System.Int32> value);
        partial void OnUsageIndexChanged();
    
        /// <summary>
        /// Nullable string stored beside UsageIndex. Neither setter reads the other property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String UsageIndexIgnoreBy
        {
            get
            {
                return _UsageIndexIgnoreBy;
            }
            set
            {
                OnUsageIndexIgnoreByChanging(value);
                ReportPropertyChanging("UsageIndexIgnoreBy");
                _UsageIndexIgnoreBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsageIndexIgnoreBy");
                OnUsageIndexIgnoreByChanged();
            }
        }
        private global::System.String _UsageIndexIgnoreBy;
        partial void OnUsageIndexIgnoreByChanging(global::System.String value);
        partial void OnUsageIndexIgnoreByChanged();
    
        /// <summary>
        /// Non-nullable flag. For Boolean values SetValidValue only returns the value, so the only
        /// failure point in this setter is a hook implementation that throws.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        /// <summary>
        /// Non-nullable flag, independent of IsDeleted and IsRogue. Any combination of the three
        /// Booleans can be stored, because none of their setters checks the others.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsMissing
        {
            get
            {
                return _IsMissing;
            }
            set
            {
                OnIsMissingChanging(value);
                ReportPropertyChanging("IsMissing");
                _IsMissing = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsMissing");
                OnIsMissingChanged();
            }
        }
        private global::System.Boolean _IsMissing;
        partial void OnIsMissingChanging(global::System.Boolean value);
        partial void OnIsMissingChanged();
    
        /// <summary>
        /// Non-nullable flag with the same hook-and-notify sequence as the other Booleans.
        /// Assigning the current value still reports a change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsRogue
        {
            get
            {
                return _IsRogue;
            }
            set
            {
                OnIsRogueChanging(value);
                ReportPropertyChanging("IsRogue");
                _IsRogue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRogue");
                OnIsRogueChanged();
            }
        }
        private global::System.Boolean _IsRogue;
        partial void OnIsRogueChanging(global::System.Boolean value);
        partial void OnIsRogueChanged();
    
        /// <summary>
        /// Non-nullable flag stored separately from the VirtualMachineState text and the power
        /// dates. Setting it does not update them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsRunning
        {
            get
            {
                return _IsRunning;
            }
            set
            {
                OnIsRunningChanging(value);
                ReportPropertyChanging("IsRunning");
                _IsRunning = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRunning");
                OnIsRunningChanged();
            }
        }
        private global::System.Boolean _IsRunning;
        partial void OnIsRunningChanging(global::System.Boolean value);
        partial void OnIsRunningChanged();
    
        /// <summary>
        /// Nullable record timestamp. This setter does not stamp the current time itself; the value
        /// is whatever the caller or the store supplies.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> RecCreationTime
        {
            get
            {
                return _RecCreationTime;
            }
            set
            {
                OnRecCreationTimeChanging(value);
                ReportPropertyChanging("RecCreationTime");
                _RecCreationTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecCreationTime");
                OnRecCreationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecCreationTime;
        partial void OnRecCreationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecCreationTimeChanged();
    
        /// <summary>
        /// Nullable record timestamp, separate from VMDeleteDate and IsDeleted. None of those
        /// setters writes this one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> RecDeleteTime
        {
            get
            {
                return _RecDeleteTime;
            }
            set
            {
                OnRecDeleteTimeChanging(value);
                ReportPropertyChanging("RecDeleteTime");
                _RecDeleteTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecDeleteTime");
                OnRecDeleteTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecDeleteTime;
        partial void OnRecDeleteTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecDeleteTimeChanged();
    
        /// <summary>
        /// Nullable record timestamp. No setter in this class refreshes it when other properties
        /// change, so it only moves when assigned directly.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> RecUpdateTime
        {
            get
            {
                return _RecUpdateTime;
            }
            set
            {
                OnRecUpdateTimeChanging(value);
                ReportPropertyChanging("RecUpdateTime");
                _RecUpdateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecUpdateTime");
                OnRecUpdateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecUpdateTime;
        partial void OnRecUpdateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecUpdateTimeChanged();
    
        /// <summary>
        /// Nullable 64-bit integer. Null differs from 0: a caller combining bits has to choose a
        /// starting value when HasValue is false. For example, (Flags ?? 0) | 4 yields 4 from null
        /// and 5 from 1.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        partial void OnFlagsChanging(Nullable<global::System.Int64> value);
        partial void OnFlagsChanged();
    
        /// <summary>
        /// Nullable text column with no format rules here; Text2 below follows the same rules.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                OnText1Changing(value);
                ReportPropertyChanging("Text1");
                _Text1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
                OnText1Changed();
            }
        }
        private global::System.String _Text1;
        partial void OnText1Changing(global::System.String value);
        partial void OnText1Changed();
    
        /// <summary>
        /// Same rules as Text1: null allowed, no length or content check in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                OnText2Changing(value);
                ReportPropertyChanging("Text2");
                _Text2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
                OnText2Changed();
            }
        }
        private global::System.String _Text2;
        partial void OnText2Changing(global::System.String value);
        partial void OnText2Changed();
    
        /// <summary>
        /// Nullable Int32. The setter accepts zero and negative counts because it has no range
        /// check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> VMCPUs
        {
            get
            {
                return _VMCPUs;
            }
            set
            {
                OnVMCPUsChanging(value);
                ReportPropertyChanging("VMCPUs");
                _VMCPUs = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMCPUs");
                OnVMCPUsChanged();
            }
        }
        private Nullable<global::System.Int32> _VMCPUs;
        partial void OnVMCPUsChanging(Nullable<global::System.Int32> value);
        partial void OnVMCPUsChanged();
    
        /// <summary>
        /// Nullable Int64, so it can hold values beyond the Int32 range. The setter performs no
        /// unit conversion.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> VMTotalMemoryMB
        {
            get
            {
                return _VMTotalMemoryMB;
            }
            set
            {
                OnVMTotalMemoryMBChanging(value);
                ReportPropertyChanging("VMTotalMemoryMB");
                _VMTotalMemoryMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMTotalMemoryMB");
                OnVMTotalMemoryMBChanged();
            }
        }
        private Nullable<global::System.Int64> _VMTotalMemoryMB;
        partial void OnVMTotalMemoryMBChanging(Nullable<global::System.Int64> value);
        partial void OnVMTotalMemoryMBChanged();
    
        /// <summary>
        /// Stored as a whole-number Int64, while VMUsedStorageGB is a Decimal. Comparing them needs
        /// a conversion; Int64 converts to Decimal implicitly. For example, 40 and 12.5m give 27.5m
        /// when subtracted as decimals.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> VMTotalStorageGB
        {
            get
            {
                return _VMTotalStorageGB;
            }
            set
            {
                OnVMTotalStorageGBChanging(value);
                ReportPropertyChanging("VMTotalStorageGB");
                _VMTotalStorageGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMTotalStorageGB");
                OnVMTotalStorageGBChanged();
            }
        }
        private Nullable<global::System.Int64> _VMTotalStorageGB;
        partial void OnVMTotalStorageGBChanging(Nullable<global::System.Int64> value);
        partial void OnVMTotalStorageGBChanged();
    
        /// <summary>
        /// Nullable text kept apart from GuestOS. Neither setter updates the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GuestOSFamily
        {
            get
            {
                return _GuestOSFamily;
            }
            set
            {
                OnGuestOSFamilyChanging(value);
                ReportPropertyChanging("GuestOSFamily");
                _GuestOSFamily = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GuestOSFamily");
                OnGuestOSFamilyChanged();
            }
        }
        private global::System.String _GuestOSFamily;
        partial void OnGuestOSFamilyChanging(global::System.String value);
        partial void OnGuestOSFamilyChanged();
    
        /// <summary>
        /// Free-text state, not an enumeration. Any string or null is accepted, and it is not kept
        /// in step with IsRunning.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VirtualMachineState
        {
            get
            {
                return _VirtualMachineState;
            }
            set
            {
                OnVirtualMachineStateChanging(value);
                ReportPropertyChanging("VirtualMachineState");
                _VirtualMachineState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VirtualMachineState");
                OnVirtualMachineStateChanged();
            }
        }
        private global::System.String _VirtualMachineState;
        partial void OnVirtualMachineStateChanging(global::System.String value);
        partial void OnVirtualMachineStateChanged();
    
        /// <summary>
        /// Nullable text. Nothing in this class clears it when the state or the operation
        /// collections change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrentTask
        {
            get
            {
                return _CurrentTask;
            }
            set
            {
                OnCurrentTaskChanging(value);
                ReportPropertyChanging("CurrentTask");
                _CurrentTask = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrentTask");
                OnCurrentTaskChanged();
            }
        }
        private global::System.String _CurrentTask;
        partial void OnCurrentTaskChanging(global::System.String value);
        partial void OnCurrentTaskChanged();
    
        /// <summary>
        /// Non-nullable flag that does not consult the VirtualMachineTemplate relationship. Its
        /// value and whether that reference holds an entity are set separately.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsTemplate
        {
            get
            {
                return _IsTemplate;
            }
            set
            {
                OnIsTemplateChanging(value);
                ReportPropertyChanging("IsTemplate");
                _IsTemplate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsTemplate");
                OnIsTemplateChanged();
            }
        }
        private global::System.Boolean _IsTemplate;
        partial void OnIsTemplateChanging(global::System.Boolean value);
        partial void OnIsTemplateChanged();
    
        /// <summary>
        /// Nullable text. No host-name syntax check is made before storing it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VMDNSName
        {
            get
            {
                return _VMDNSName;
            }
            set
            {
                OnVMDNSNameChanging(value);
                ReportPropertyChanging("VMDNSName");
                _VMDNSName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VMDNSName");
                OnVMDNSNameChanged();
            }
        }
        private global::System.String _VMDNSName;
        partial void OnVMDNSNameChanging(global::System.String value);
        partial void OnVMDNSNameChanged();
    
        /// <summary>
        /// Nullable Decimal, so fractional values such as 12.5 are kept exactly, unlike the
        /// whole-number VMTotalStorageGB.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VMUsedStorageGB
        {
            get
            {
                return _VMUsedStorageGB;
            }
            set
            {
                OnVMUsedStorageGBChanging(value);
                ReportPropertyChanging("VMUsedStorageGB");
                _VMUsedStorageGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMUsedStorageGB");
                OnVMUsedStorageGBChanged();
            }
        }
        private Nullable<global::System.Decimal> _VMUsedStorageGB;
        partial void OnVMUsedStorageGBChanging(Nullable<global::System.Decimal> value);
        partial void OnVMUsedStorageGBChanged();
    
        /// <summary>
        /// Nullable text column passed through SetValidValue with nulls allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FileLevelCloneImageName
        {
            get
            {
                return _FileLevelCloneImageName;
            }
            set
            {
                OnFileLevelCloneImageNameChanging(value);
                ReportPropertyChanging("FileLevelCloneImageName");
                _FileLevelCloneImageName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileLevelCloneImageName");
                OnFileLevelCloneImageNameChanged();
            }
        }
        private global::System.String _FileLevelCloneImageName;
        partial void OnFileLevelCloneImageNameChanging(global::System.String value);
        partial void OnFileLevelCloneImageNameChanged();
    
        /// <summary>
        /// Nullable Decimal with no relation enforced to VMUsedStorageGB or VMEstimatedUsedSpace.
        /// Each of the three is set on its own.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VMInitialUsedSpace
        {
            get
            {
                return _VMInitialUsedSpace;
            }
            set
            {
                OnVMInitialUsedSpaceChanging(value);
                ReportPropertyChanging("VMInitialUsedSpace");
                _VMInitialUsedSpace = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMInitialUsedSpace");
                OnVMInitialUsedSpaceChanged();
            }
        }
        private Nullable<global::System.Decimal> _VMInitialUsedSpace;
        partial void OnVMInitialUsedSpaceChanging(Nullable<global::System.Decimal> value);
        partial void OnVMInitialUsedSpaceChanged();
    
        /// <summary>
        /// Nullable Decimal. The setter stores the given value and does not calculate an estimate
        /// from other properties.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VMEstimatedUsedSpace
        {
            get
            {
                return _VMEstimatedUsedSpace;
            }
            set
            {
                OnVMEstimatedUsedSpaceChanging(value);
                ReportPropertyChanging("VMEstimatedUsedSpace");
                _VMEstimatedUsedSpace = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VMEstimatedUsedSpace");
                OnVMEstimatedUsedSpaceChanged();
            }
        }
        private Nullable<global::System.Decimal> _VMEstimatedUsedSpace;
        partial void OnVMEstimatedUsedSpaceChanging(Nullable<global::System.Decimal> value);
        partial void OnVMEstimatedUsedSpaceChanged();
    
        /// <summary>
        /// Non-nullable Int32 with no range check. Zero and negative values are stored as given,
        /// and Expires is not recalculated when this changes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ExpireDays
        {
            get
            {
                return _ExpireDays;
            }
            set
            {
                OnExpireDaysChanging(value);
                ReportPropertyChanging("ExpireDays");
                _ExpireDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpireDays");
                OnExpireDaysChanged();
            }
        }
        private global::System.Int32 _ExpireDays;
        partial void OnExpireDaysChanging(global::System.Int32 value);
        partial void OnExpireDaysChanged();
    
        /// <summary>
        /// Nullable path text. The setter does not check that the path exists or is well formed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _StoragePath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoragePath");
                OnStoragePathChanged();
            }
        }
        private global::System.String _StoragePath;
        partial void OnStoragePathChanging(global::System.String value);
        partial void OnStoragePathChanged();
    
        /// <summary>
        /// Non-nullable flag set by CreateVirtualMachine and independently here. It has no link to
        /// any navigation property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ConnectToVdi
        {
            get
            {
                return _ConnectToVdi;
            }
            set
            {
                OnConnectToVdiChanging(value);
                ReportPropertyChanging("ConnectToVdi");
                _ConnectToVdi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConnectToVdi");
                OnConnectToVdiChanged();
            }
        }
        private global::System.Boolean _ConnectToVdi;
        partial void OnConnectToVdiChanging(global::System.Boolean value);
        partial void OnConnectToVdiChanged();
    
        /// <summary>
        /// Non-nullable Byte, limited to 0 through 255 by its type. An int assigned with an
        /// unchecked cast wraps: (byte)300 becomes 44, because 300 minus 256 is 44. In a checked
        /// context the same cast throws OverflowException before this setter runs.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                OnBlueprintTypeChanging(value);
                ReportPropertyChanging("BlueprintType");
                _BlueprintType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlueprintType");
                OnBlueprintTypeChanged();
            }
        }
        private global::System.Byte _BlueprintType;
        partial void OnBlueprintTypeChanging(global::System.Byte value);
        partial void OnBlueprintTypeChanged();
    
        /// <summary>
        /// Byte with the same 0 to 255 range and wrapping rule as BlueprintType. The two setters do
        /// not read each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                OnMachineTypeChanging(value);
                ReportPropertyChanging("MachineType");
                _MachineType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineType");
                OnMachineTypeChanged();
            }
        }
        private global::System.Byte _MachineType;
        partial void OnMachineTypeChanging(global::System.Byte value);
        partial void OnMachineTypeChanged();
    
        /// <summary>
        /// Non-nullable flag with the usual hooks. It is stored independently of IsComponent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsManaged
        {
            get
            {
                return _IsManaged;
            }
            set
            {
                OnIsManagedChanging(value);
                ReportPropertyChanging("IsManaged");
                _IsManaged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsManaged");
                OnIsManagedChanged();
            }
        }
        private global::System.Boolean _IsManaged;
        partial void OnIsManagedChanging(global::System.Boolean value);
        partial void OnIsManagedChanged();
    
        /// <summary>
        /// Non-nullable flag, not derived from AppServiceComponent or Components. Those
        /// relationships can be set or empty whatever this flag holds.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsComponent
        {
            get
            {
                return _IsComponent;
            }
            set
            {
                OnIsComponentChanging(value);
                ReportPropertyChanging("IsComponent");
                _IsComponent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsComponent");
                OnIsComponentChanged();
            }
        }
        private global::System.Boolean _IsComponent;
        partial void OnIsComponentChanging(global::System.Boolean value);
        partial void OnIsComponentChanged();
    
        /// <summary>
        /// Nullable Guid kept as its own scalar. In this class it is not read from or written to
        /// the ParentVirtualMachine reference, so the two can disagree unless other code keeps them
        /// aligned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> ParentMachineID
        {
            get
            {
                return _ParentMachineID;
            }
            set
            {
                OnParentMachineIDChanging(value);
                ReportPropertyChanging("ParentMachineID");
                _ParentMachineID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentMachineID");
                OnParentMachineIDChanged();
            }
        }
        private Nullable<global::System.Guid> _ParentMachineID;
        partial void OnParentMachineIDChanging(Nullable<global::System.Guid> value);
        partial void OnParentMachineIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serialization from following this link, while
        /// DataMember keeps it in data contract serialization. IsReference=true on the class lets
        /// that serializer write a repeated or circular entity once and refer back to it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "Host_VirtualMachine", "Host")]
        public Host Host
        {
            get
            {
                // The relationship is found by association name and target role, and both strings
                // must match the model. Value is null whenever the reference currently holds no
                // Host, so callers must check for null before using it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_VirtualMachine", "Host").Value;
            }
            // Assigning an entity replaces the current related Host; assigning null clears the
            // relationship. In both cases the relationship manager records the change, so the
            // context sees it on the next save.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_VirtualMachine", "Host").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself rather than its value, which lets callers load it or
        /// read its key. Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Host> HostReference
        {
            get
            {
                // Calls the same lookup as the Host getter, with the same association and role
                // strings, so both properties work on one reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_VirtualMachine", "Host");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. Only a
                // non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_VirtualMachine", "Host", value);
                }
            }
        }
    
        /// <summary>
        /// One-to-one style reference to a HostReservation through its own association. It follows
        /// the same null and replacement rules as Host.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VirtualMachine_HostReservation", "HostReservation")]
        public HostReservation HostReservation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "HostReservation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "HostReservation").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<HostReservation> HostReservationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "HostReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservation>("WellaNor.ManagementModel.FK_VirtualMachine_HostReservation", "HostReservation", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to the ResourcePool. Assigning null removes the machine from its pool in the
        /// relationship, not the pool entity itself.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "ResourcePool_VirtualMachine", "ResourcePool")]
        public ResourcePool ResourcePool
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "ResourcePool").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "ResourcePool").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ResourcePool> ResourcePoolReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "ResourcePool");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ResourcePool>("WellaNor.ManagementModel.ResourcePool_VirtualMachine", "ResourcePool", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to a VirtualMachineTemplate, unrelated in this class to the IsTemplate flag or
        /// to the VirtualMachineTemplateReference setter's null handling beyond what is shown.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate")]
        public VirtualMachineTemplate VirtualMachineTemplate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }
    
        /// <summary>
        /// Collection end of an association. The getter returns the collection object, and callers
        /// add or remove Request entities through it; the setter never replaces the contents in
        /// place.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_Request", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                // Calling this getter again returns the collection for the same association and
                // role, so additions made through one call are visible through the next.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("WellaNor.ManagementModel.VirtualMachine_Request", "Request");
            }
            set
            {
                // A null collection is ignored. A non-null one goes to
                // InitializeRelatedCollection, which installs it as this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("WellaNor.ManagementModel.VirtualMachine_Request", "Request", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to a VMPerformance entity. Its setter uses the same replace-or-clear behavior
        /// as the other single-valued links.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VMPerformance", "VMPerformance")]
        public VMPerformance VMPerformance
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VMPerformance>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VMPerformance").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VMPerformance>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VMPerformance").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<VMPerformance> VMPerformanceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VMPerformance>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VMPerformance");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VMPerformance>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VMPerformance", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to a HostReservationToStorage entity through its own association, kept
        /// separate from the HostReservation link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservationToStorage_VirtualMachine", "HostReservationToStorage")]
        public HostReservationToStorage HostReservationToStorage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationToStorage>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "HostReservationToStorage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationToStorage>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "HostReservationToStorage").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<HostReservationToStorage> HostReservationToStorageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservationToStorage>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "HostReservationToStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservationToStorage>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "HostReservationToStorage", value);
                }
            }
        }
    
        /// <summary>
        /// The role name is the plural "PhysicalMachines" while the property is singular; the
        /// string must stay exactly as the model names the role, or the lookup fails.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VirtualMachinePhysicalMachine", "PhysicalMachines")]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachines").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachines").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<PhysicalMachine> PhysicalMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachines");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachines", value);
                }
            }
        }
    
        /// <summary>
        /// Approver and Owner both target the "Users" role. Only the association name tells them
        /// apart, so mixing up the two association strings would swap which user each property
        /// returns.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "Users_VirtualMachine_Approver", "Users")]
        public User Approver
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "Users").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> ApproverReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to the owning User through its own association. Assigning it does not change
        /// OwnerExists or LastLoggedUser.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "Users_VirtualMachine_Owner", "Users")]
        public User Owner
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "Users").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> OwnerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of StaticIPv4Address entities. Adding one here ties it to this machine
        /// through the association; removing it breaks that link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_StaticIPv4Address", "StaticIPv4Address")]
        public EntityCollection<StaticIPv4Address> StaticIPv4Addresses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "StaticIPv4Address");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "StaticIPv4Address", value);
                }
            }
        }
    
        /// <summary>
        /// The property name matches the entity type name, and the type is a collection, so each
        /// machine can hold many VMDiskHardware entries.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VMDiskHardware", "VMDiskHardware")]
        public EntityCollection<VMDiskHardware> VMDiskHardware
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMDiskHardware>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VMDiskHardware");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMDiskHardware>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VMDiskHardware", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of VMToNetwork entries, with the same add, remove and null-setter rules as
        /// the other collections.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VMToNetwork", "VMToNetwork")]
        public EntityCollection<VMToNetwork> VMToNetworks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMToNetwork>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VMToNetwork");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMToNetwork>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VMToNetwork", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of VirtualMachineProperty entries, reached through an association whose name
        /// ends in "1"; that exact string is what the lookup needs.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachineProperty")]
        public EntityCollection<VirtualMachineProperty> VirtualMachineProperties
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineProperty>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachineProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineProperty>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachineProperty", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued link to a VirtualMachineExt entity. Null when none is attached to the
        /// reference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VirtualMachineExt", "VirtualMachineExt")]
        public VirtualMachineExt VirtualMachineExt
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineExt>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachineExt").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineExt>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachineExt").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<VirtualMachineExt> VirtualMachineExtReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineExt>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachineExt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineExt>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachineExt", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of VMSnapshot entities. The getter returns the tracked collection, not a
        /// copy.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VMSnapshots_VirtualMachine_VirtualMachineID", "VMSnapshot")]
        public EntityCollection<VMSnapshot> VMSnapshots
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMSnapshot>("WellaNor.ManagementModel.FK_VMSnapshots_VirtualMachine_VirtualMachineID", "VMSnapshot");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMSnapshot>("WellaNor.ManagementModel.FK_VMSnapshots_VirtualMachine_VirtualMachineID", "VMSnapshot", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of StateOperation entities, independent of MachineOperations below. Neither
        /// collection reads the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StateOperationVirtualMachines", "StateOperation")]
        public EntityCollection<StateOperation> StateOperations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StateOperation>("WellaNor.ManagementModel.StateOperationVirtualMachines", "StateOperation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StateOperation>("WellaNor.ManagementModel.StateOperationVirtualMachines", "StateOperation", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of MachineOperation entities through its own association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "MachineOperationVirtualMachine", "MachineOperation")]
        public EntityCollection<MachineOperation> MachineOperations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineOperation>("WellaNor.ManagementModel.MachineOperationVirtualMachine", "MachineOperation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineOperation>("WellaNor.ManagementModel.MachineOperationVirtualMachine", "MachineOperation", value);
                }
            }
        }
    
        /// <summary>
        /// Single AppServiceComponent reached through one association, while Components below
        /// reaches AppServiceComponent entities through a different one. The same component type
        /// sits on both, and the association string decides which link is used.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent")]
        public AppServiceComponent AppServiceComponent
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<AppServiceComponent> AppServiceComponentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AppServiceComponent>("WellaNor.ManagementModel.FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of AppServiceComponent entities. It is kept separate from the single
        /// AppServiceComponent reference above, so an entity in one is not added to the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_VirtualMachine_AppServiceComponents_AppServiceId", "AppServiceComponent")]
        public EntityCollection<AppServiceComponent> Components
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AppServiceComponent>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "AppServiceComponent");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AppServiceComponent>("WellaNor.ManagementModel.FK_VirtualMachine_AppServiceComponents_AppServiceId", "AppServiceComponent", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to a MachineCostView entity. Assigning it changes only the relationship, not
        /// any scalar of this machine.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachineMachineCostView", "MachineCostView")]
        public MachineCostView Cost
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineCostView>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "MachineCostView").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineCostView>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "MachineCostView").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<MachineCostView> CostReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineCostView>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "MachineCostView");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MachineCostView>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "MachineCostView", value);
                }
            }
        }
    
        /// <summary>
        /// Child side of a self-association on VirtualMachine. Role "VirtualMachine1" is the many
        /// end and role "VirtualMachine" the single end used by ParentVirtualMachine. Swapping
        /// those role strings would make each property return the wrong end.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VirtualMachine", "VirtualMachine1")]
        public EntityCollection<VirtualMachine> ChildVirtualMachines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine1", value);
                }
            }
        }
    
        /// <summary>
        /// Parent side of the same self-association. When machines share a context, setting
        /// child.ParentVirtualMachine = p puts the child into p.ChildVirtualMachines too.
        /// ParentMachineID is not updated by this setter.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_VirtualMachine", "VirtualMachine")]
        public VirtualMachine ParentVirtualMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the parent link. Like the other Reference setters, it ignores null
        /// and passes a non-null value to InitializeRelatedReference.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<VirtualMachine> ParentVirtualMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachine", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of AppServiceComponentTemplate entities reached from this machine; the getter
        /// returns the tracked collection and the setter ignores null.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_VirtualMachines_VirtualMachineId", "AppServiceComponentTemplate")]
        public EntityCollection<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_VirtualMachineId", "AppServiceComponentTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AppServiceComponentTemplate>("WellaNor.ManagementModel.FK_AppServiceComponentTemplates_VirtualMachines_VirtualMachineId", "AppServiceComponentTemplate", value);
                }
            }
        }

        #endregion

    }
}
