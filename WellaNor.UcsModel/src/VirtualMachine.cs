/*
 * Defines the Entity Framework entity for one virtual machine record. It holds scalar columns with
 * change-notifying setters, plus navigation properties to a physical machine, a template, a
 * service profile, two users and a set of property rows. New instances come from
 * CreateVirtualMachine, which fills every non-nullable column; the caller then adds the instance
 * to an ObjectContext. Loaded instances are filled by the context through the same setters. Each
 * scalar setter that assigns wraps the store in ReportPropertyChanging and ReportPropertyChanged
 * so a tracking context can record the original value and mark the column modified. Navigation
 * properties keep no fields of their own; they read and write through the RelationshipManager
 * inherited from EntityObject, looked up by relationship name and role name.
 */
namespace WellaNor.UcsModel
{
	using System;
	using System.ComponentModel;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// Entity type mapped to the "VirtualMachine" type of the WellaNor.UcsModel conceptual model; the
	/// namespace and name in this attribute must match the model, or the ObjectContext cannot map
	/// rows to this class. DataContract with IsReference=true keeps object identity during WCF
	/// serialization, so a graph where users, templates or hosts point back at this machine is
	/// written once per object instead of looping.
	/// </summary>
	[EdmEntityType(NamespaceName="WellaNor.UcsModel", Name="VirtualMachine")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public class VirtualMachine : EntityObject
	{
		/// <summary>
		/// Builds a detached instance and sets exactly the thirteen properties whose
		/// EdmScalarProperty has IsNullable=false. The nullable columns and every navigation
		/// property stay null. Each value goes through the public setter, so a null
		/// virtualMachineName throws here rather than later. The result is not attached to any
		/// context; it is saved only after a caller adds it to one.
		/// </summary>
		public static VirtualMachine CreateVirtualMachine(Guid virtualMachineID, string virtualMachineName, int expireDays, bool ownerExists, bool isDeleted, bool isMissing, bool isRogue, bool isRunning, bool isTemplate, bool connectToVdi, byte blueprintType, bool isManaged, byte machineType)
		{
			// The object has no context yet, so the notifications raised by the setters below
			// reach only PropertyChanged subscribers; no state entry records them.
			VirtualMachine virtualMachine = new VirtualMachine();
			// If virtualMachineID is Guid.Empty, the key setter's inequality check finds it equal
			// to the field's default. It skips the store and raises no notification, and the key
			// stays Guid.Empty.
			virtualMachine.VirtualMachineID = virtualMachineID;
			// A null name throws ConstraintException from SetValidValue inside the setter, and the
			// factory returns nothing.
			virtualMachine.VirtualMachineName = virtualMachineName;
			virtualMachine.ExpireDays = expireDays;
			virtualMachine.OwnerExists = ownerExists;
			virtualMachine.IsDeleted = isDeleted;
			virtualMachine.IsMissing = isMissing;
			virtualMachine.IsRogue = isRogue;
			virtualMachine.IsRunning = isRunning;
			virtualMachine.IsTemplate = isTemplate;
			virtualMachine.ConnectToVdi = connectToVdi;
			// The two byte columns take any value from 0 to 255; neither setter checks a range or
			// a set of allowed codes.
			virtualMachine.BlueprintType = blueprintType;
			virtualMachine.IsManaged = isManaged;
			virtualMachine.MachineType = machineType;
			return virtualMachine;
		}

		#region Primitive Properties

		/// <summary>
		/// This is the entity key. Entity Framework rejects a change to a key property on an object
		/// it already tracks by key, so this setter is the only one that compares before notifying.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Guid VirtualMachineID
		{
			get
			{
				return this._VirtualMachineID;
			}
			set
			{
				// Assigning the current key is a no-op. The other scalar setters have no such
				// check and raise both notifications even when the new value equals the old one.
				if (this._VirtualMachineID != value)
				{
					// Must come before the store so a tracking context can take a snapshot of the
					// original value before it is overwritten.
					this.ReportPropertyChanging("VirtualMachineID");
					// A Guid has nothing to validate, so SetValidValue returns the value as given.
					this._VirtualMachineID = StructuralObject.SetValidValue(value);
					// Raised after the store: a tracking context marks the column modified, so the
					// next SaveChanges includes it in the UPDATE, and PropertyChanged listeners
					// see the new value.
					this.ReportPropertyChanged("VirtualMachineID");
				}
			}
		}
		/// <summary>
		/// Holds Guid.Empty until a setter or the context assigns a key.
		/// </summary>
		private global::System.Guid _VirtualMachineID;

		/// <summary>
		/// Nullable Guid column; assigning null clears it. The setter notifies on every assignment,
		/// so null over null still reports a change to the context.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Guid> HostID
		{
			get
			{
				return this._HostID;
			}
			set
			{
				this.ReportPropertyChanging("HostID");
				this._HostID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("HostID");
			}
		}
		/// <summary>
		/// Stays null until assigned, including on instances built by CreateVirtualMachine.
		/// </summary>
		private global::System.Nullable<global::System.Guid> _HostID;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Guid> HostReservationID
		{
			get
			{
				return this._HostReservationID;
			}
			set
			{
				this.ReportPropertyChanging("HostReservationID");
				this._HostReservationID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("HostReservationID");
			}
		}
		private global::System.Nullable<global::System.Guid> _HostReservationID;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Guid> ResourcePoolID
		{
			get
			{
				return this._ResourcePoolID;
			}
			set
			{
				this.ReportPropertyChanging("ResourcePoolID");
				this._ResourcePoolID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ResourcePoolID");
			}
		}
		private global::System.Nullable<global::System.Guid> _ResourcePoolID;

		/// <summary>
		/// The setter enforces the model's IsNullable=false itself, instead of leaving the check to
		/// the database at SaveChanges.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public string VirtualMachineName
		{
			get
			{
				return this._VirtualMachineName;
			}
			set
			{
				this.ReportPropertyChanging("VirtualMachineName");
				// With false, SetValidValue throws ConstraintException on null. At that point
				// ReportPropertyChanging has already run, but the field keeps its old value and
				// ReportPropertyChanged is skipped.
				this._VirtualMachineName = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("VirtualMachineName");
			}
		}
		/// <summary>
		/// Null on an instance made with the constructor rather than CreateVirtualMachine, until a
		/// name is assigned.
		/// </summary>
		private string _VirtualMachineName;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> Expires
		{
			get
			{
				return this._Expires;
			}
			set
			{
				this.ReportPropertyChanging("Expires");
				this._Expires = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Expires");
			}
		}
		private global::System.Nullable<global::System.DateTime> _Expires;

		/// <summary>
		/// Non-nullable int with no range check: zero and negative values are stored as given. The
		/// setter does not relate it to the nullable Expires column.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int ExpireDays
		{
			get
			{
				return this._ExpireDays;
			}
			set
			{
				this.ReportPropertyChanging("ExpireDays");
				this._ExpireDays = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ExpireDays");
			}
		}
		private int _ExpireDays;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string InitiatorType
		{
			get
			{
				return this._InitiatorType;
			}
			set
			{
				this.ReportPropertyChanging("InitiatorType");
				// Passing true lets SetValidValue accept null, so null clears the column. An empty
				// string is stored as an empty string, distinct from null.
				this._InitiatorType = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("InitiatorType");
			}
		}
		private string _InitiatorType;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				this.ReportPropertyChanging("Notes");
				this._Notes = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("Notes");
			}
		}
		private string _Notes;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string GuestOS
		{
			get
			{
				return this._GuestOS;
			}
			set
			{
				this.ReportPropertyChanging("GuestOS");
				this._GuestOS = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("GuestOS");
			}
		}
		private string _GuestOS;

		/// <summary>
		/// A nullable string separate from the Guid key VirtualMachineID; nothing in this class
		/// links the two or enforces uniqueness.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string VMUniqueID
		{
			get
			{
				return this._VMUniqueID;
			}
			set
			{
				this.ReportPropertyChanging("VMUniqueID");
				this._VMUniqueID = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("VMUniqueID");
			}
		}
		private string _VMUniqueID;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string PlatformDetails
		{
			get
			{
				return this._PlatformDetails;
			}
			set
			{
				this.ReportPropertyChanging("PlatformDetails");
				this._PlatformDetails = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("PlatformDetails");
			}
		}
		private string _PlatformDetails;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> VMCreationDate
		{
			get
			{
				return this._VMCreationDate;
			}
			set
			{
				this.ReportPropertyChanging("VMCreationDate");
				// SetValidValue passes a DateTime through unchanged, so the DateTimeKind given by
				// the caller is what gets stored.
				this._VMCreationDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMCreationDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _VMCreationDate;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> VMDeleteDate
		{
			get
			{
				return this._VMDeleteDate;
			}
			set
			{
				this.ReportPropertyChanging("VMDeleteDate");
				this._VMDeleteDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMDeleteDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _VMDeleteDate;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> LastLoggedDate
		{
			get
			{
				return this._LastLoggedDate;
			}
			set
			{
				this.ReportPropertyChanging("LastLoggedDate");
				this._LastLoggedDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastLoggedDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastLoggedDate;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string LastLoggedUser
		{
			get
			{
				return this._LastLoggedUser;
			}
			set
			{
				this.ReportPropertyChanging("LastLoggedUser");
				this._LastLoggedUser = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("LastLoggedUser");
			}
		}
		private string _LastLoggedUser;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> LastPowerOffDate
		{
			get
			{
				return this._LastPowerOffDate;
			}
			set
			{
				this.ReportPropertyChanging("LastPowerOffDate");
				this._LastPowerOffDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastPowerOffDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastPowerOffDate;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> LastPowerOnDate
		{
			get
			{
				return this._LastPowerOnDate;
			}
			set
			{
				this.ReportPropertyChanging("LastPowerOnDate");
				this._LastPowerOnDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastPowerOnDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastPowerOnDate;

		/// <summary>
		/// OwnerExists is a plain column. The Owner navigation property below is independent of it,
		/// and neither setter updates the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool OwnerExists
		{
			get
			{
				return this._OwnerExists;
			}
			set
			{
				this.ReportPropertyChanging("OwnerExists");
				this._OwnerExists = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("OwnerExists");
			}
		}
		private bool _OwnerExists;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<int> UsageIndex
		{
			get
			{
				return this._UsageIndex;
			}
			set
			{
				this.ReportPropertyChanging("UsageIndex");
				this._UsageIndex = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("UsageIndex");
			}
		}
		private global::System.Nullable<int> _UsageIndex;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string UsageIndexIgnoreBy
		{
			get
			{
				return this._UsageIndexIgnoreBy;
			}
			set
			{
				this.ReportPropertyChanging("UsageIndexIgnoreBy");
				this._UsageIndexIgnoreBy = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("UsageIndexIgnoreBy");
			}
		}
		private string _UsageIndexIgnoreBy;

		/// <summary>
		/// Setting this flag changes only the column. The row is not removed and the object stays
		/// tracked by its context.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				this.ReportPropertyChanging("IsDeleted");
				this._IsDeleted = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsDeleted");
			}
		}
		private bool _IsDeleted;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsMissing
		{
			get
			{
				return this._IsMissing;
			}
			set
			{
				this.ReportPropertyChanging("IsMissing");
				this._IsMissing = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsMissing");
			}
		}
		private bool _IsMissing;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsRogue
		{
			get
			{
				return this._IsRogue;
			}
			set
			{
				this.ReportPropertyChanging("IsRogue");
				this._IsRogue = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsRogue");
			}
		}
		private bool _IsRogue;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsRunning
		{
			get
			{
				return this._IsRunning;
			}
			set
			{
				this.ReportPropertyChanging("IsRunning");
				this._IsRunning = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsRunning");
			}
		}
		private bool _IsRunning;

		/// <summary>
		/// Nothing in this class fills RecCreationTime, RecDeleteTime or RecUpdateTime. They change
		/// only when a caller assigns them or the context loads them from the store.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> RecCreationTime
		{
			get
			{
				return this._RecCreationTime;
			}
			set
			{
				this.ReportPropertyChanging("RecCreationTime");
				this._RecCreationTime = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("RecCreationTime");
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecCreationTime;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> RecDeleteTime
		{
			get
			{
				return this._RecDeleteTime;
			}
			set
			{
				this.ReportPropertyChanging("RecDeleteTime");
				this._RecDeleteTime = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("RecDeleteTime");
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecDeleteTime;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.DateTime> RecUpdateTime
		{
			get
			{
				return this._RecUpdateTime;
			}
			set
			{
				this.ReportPropertyChanging("RecUpdateTime");
				this._RecUpdateTime = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("RecUpdateTime");
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecUpdateTime;

		/// <summary>
		/// A plain nullable long; this class gives its bits no meaning and applies no mask.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<long> Flags
		{
			get
			{
				return this._Flags;
			}
			set
			{
				this.ReportPropertyChanging("Flags");
				this._Flags = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Flags");
			}
		}
		private global::System.Nullable<long> _Flags;

		/// <summary>
		/// Nullable string column validated only for nullability; any length or content is accepted
		/// by the setter.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Text1
		{
			get
			{
				return this._Text1;
			}
			set
			{
				this.ReportPropertyChanging("Text1");
				this._Text1 = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("Text1");
			}
		}
		private string _Text1;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Text2
		{
			get
			{
				return this._Text2;
			}
			set
			{
				this.ReportPropertyChanging("Text2");
				this._Text2 = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("Text2");
			}
		}
		private string _Text2;

		/// <summary>
		/// Nullable count with no lower bound: zero or negative values pass through SetValidValue
		/// unchanged.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<int> VMCPUs
		{
			get
			{
				return this._VMCPUs;
			}
			set
			{
				this.ReportPropertyChanging("VMCPUs");
				this._VMCPUs = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMCPUs");
			}
		}
		private global::System.Nullable<int> _VMCPUs;

		/// <summary>
		/// VMTotalMemoryMB and VMTotalStorageGB are whole longs with no range check.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<long> VMTotalMemoryMB
		{
			get
			{
				return this._VMTotalMemoryMB;
			}
			set
			{
				this.ReportPropertyChanging("VMTotalMemoryMB");
				this._VMTotalMemoryMB = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMTotalMemoryMB");
			}
		}
		private global::System.Nullable<long> _VMTotalMemoryMB;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<long> VMTotalStorageGB
		{
			get
			{
				return this._VMTotalStorageGB;
			}
			set
			{
				this.ReportPropertyChanging("VMTotalStorageGB");
				this._VMTotalStorageGB = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMTotalStorageGB");
			}
		}
		private global::System.Nullable<long> _VMTotalStorageGB;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string GuestOSFamily
		{
			get
			{
				return this._GuestOSFamily;
			}
			set
			{
				this.ReportPropertyChanging("GuestOSFamily");
				this._GuestOSFamily = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("GuestOSFamily");
			}
		}
		private string _GuestOSFamily;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string VirtualMachineState
		{
			get
			{
				return this._VirtualMachineState;
			}
			set
			{
				this.ReportPropertyChanging("VirtualMachineState");
				this._VirtualMachineState = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("VirtualMachineState");
			}
		}
		private string _VirtualMachineState;

		/// <summary>
		/// Nullable Guid like HostID and HostReservationID; null clears it, and no check ties it to
		/// the other reservation column.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Guid> HostStorageReservationID
		{
			get
			{
				return this._HostStorageReservationID;
			}
			set
			{
				this.ReportPropertyChanging("HostStorageReservationID");
				this._HostStorageReservationID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("HostStorageReservationID");
			}
		}
		private global::System.Nullable<global::System.Guid> _HostStorageReservationID;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string StoragePath
		{
			get
			{
				return this._StoragePath;
			}
			set
			{
				this.ReportPropertyChanging("StoragePath");
				this._StoragePath = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("StoragePath");
			}
		}
		private string _StoragePath;

		/// <summary>
		/// IsTemplate is a plain column. The VirtualMachineTemplate navigation property is
		/// separate, and setting one does not change the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsTemplate
		{
			get
			{
				return this._IsTemplate;
			}
			set
			{
				this.ReportPropertyChanging("IsTemplate");
				this._IsTemplate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsTemplate");
			}
		}
		private bool _IsTemplate;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool ConnectToVdi
		{
			get
			{
				return this._ConnectToVdi;
			}
			set
			{
				this.ReportPropertyChanging("ConnectToVdi");
				this._ConnectToVdi = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ConnectToVdi");
			}
		}
		private bool _ConnectToVdi;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string VMDNSName
		{
			get
			{
				return this._VMDNSName;
			}
			set
			{
				this.ReportPropertyChanging("VMDNSName");
				this._VMDNSName = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("VMDNSName");
			}
		}
		private string _VMDNSName;

		/// <summary>
		/// Used storage is decimal while VMTotalStorageGB is long. In an expression such as used /
		/// total, C# promotes the long to decimal. A null on either side makes the lifted result
		/// null. A zero total with a non-null used value throws DivideByZeroException.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<decimal> VMUsedStorageGB
		{
			get
			{
				return this._VMUsedStorageGB;
			}
			set
			{
				this.ReportPropertyChanging("VMUsedStorageGB");
				this._VMUsedStorageGB = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMUsedStorageGB");
			}
		}
		private global::System.Nullable<decimal> _VMUsedStorageGB;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string FileLevelCloneImageName
		{
			get
			{
				return this._FileLevelCloneImageName;
			}
			set
			{
				this.ReportPropertyChanging("FileLevelCloneImageName");
				this._FileLevelCloneImageName = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("FileLevelCloneImageName");
			}
		}
		private string _FileLevelCloneImageName;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<decimal> VMInitialUsedSpace
		{
			get
			{
				return this._VMInitialUsedSpace;
			}
			set
			{
				this.ReportPropertyChanging("VMInitialUsedSpace");
				this._VMInitialUsedSpace = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMInitialUsedSpace");
			}
		}
		private global::System.Nullable<decimal> _VMInitialUsedSpace;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<decimal> VMEstimatedUsedSpace
		{
			get
			{
				return this._VMEstimatedUsedSpace;
			}
			set
			{
				this.ReportPropertyChanging("VMEstimatedUsedSpace");
				this._VMEstimatedUsedSpace = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VMEstimatedUsedSpace");
			}
		}
		private global::System.Nullable<decimal> _VMEstimatedUsedSpace;

		/// <summary>
		/// Any int converted to byte before assignment wraps in an unchecked context: (byte)256
		/// gives 0 and (byte)300 gives 44. It throws OverflowException in a checked context.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte BlueprintType
		{
			get
			{
				return this._BlueprintType;
			}
			set
			{
				this.ReportPropertyChanging("BlueprintType");
				this._BlueprintType = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("BlueprintType");
			}
		}
		private byte _BlueprintType;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsManaged
		{
			get
			{
				return this._IsManaged;
			}
			set
			{
				this.ReportPropertyChanging("IsManaged");
				this._IsManaged = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsManaged");
			}
		}
		private bool _IsManaged;

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte MachineType
		{
			get
			{
				return this._MachineType;
			}
			set
			{
				this.ReportPropertyChanging("MachineType");
				this._MachineType = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("MachineType");
			}
		}
		private byte _MachineType;

		#endregion


		#region Navigation Properties

		/// <summary>
		/// No field backs this property. The RelationshipManager finds the related end by the
		/// namespace-qualified relationship name and the role "PhysicalMachine", so both strings
		/// must match the model. XmlIgnore and SoapIgnore keep XML and SOAP serializers from
		/// walking into related entities. DataMember lets the DataContract serializer include it,
		/// with IsReference on the class keeping shared objects written once.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachinePhysicalMachine", "PhysicalMachine")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public PhysicalMachine PhysicalMachine
		{
			get
			{
				// Value is null when the reference currently holds no entity.
				// PhysicalMachineReference exposes IsLoaded and Load for checking and loading it
				// explicitly.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachine").Value;
			}
			// Assigning sets the reference's Value. Null removes the relationship; for a tracked
			// object the change is recorded as a relationship change rather than a column change.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachine").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, for Load, IsLoaded and EntityKey.
		/// BrowsableAttribute(false) hides it from designers and property grids.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember]
		public EntityReference<PhysicalMachine> PhysicalMachineReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachine");
			}
			set
			{
				// Null is ignored, so assigning null leaves the existing reference in place. A
				// non-null reference, such as one rebuilt by deserialization, is installed through
				// InitializeRelatedReference. That call throws if the reference is already
				// initialized or the object is attached to a context.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.UcsModel.FK_VirtualMachinePhysicalMachine", "PhysicalMachine", value);
				}
			}
		}

		/// <summary>
		/// Follows FK_VirtualMachine_VirtualMachineTemplate to its VirtualMachineTemplate end, with
		/// the same read, write and serialization rules as PhysicalMachine.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public VirtualMachineTemplate VirtualMachineTemplate
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember]
		public EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachineTemplate", value);
				}
			}
		}

		/// <summary>
		/// This is the many side of FK_VirtualMachineProperties_VirtualMachine.
		/// GetRelatedCollection creates the EntityCollection on first access and returns that same
		/// instance afterwards, so the getter does not return null. An empty collection can mean
		/// either none exist or none are loaded; IsLoaded on the collection tells which.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachineProperties_VirtualMachine", "VirtualMachineProperty")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public EntityCollection<VirtualMachineProperty> VirtualMachineProperties
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineProperty>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachineProperty");
			}
			set
			{
				// Null is ignored. A non-null collection is installed only through
				// InitializeRelatedCollection, with the same limits on initialized or attached
				// objects as the reference setters.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineProperty>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachineProperty", value);
				}
			}
		}

		/// <summary>
		/// Owner and User both lead to User entities and share the role name "User". Only the
		/// relationship name separates them; this one follows Users_VirtualMachine_Owner.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "Users_VirtualMachine_Owner", "User")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public User Owner
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "User").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "User").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember]
		public EntityReference<User> OwnerReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "User");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "User", value);
				}
			}
		}

		/// <summary>
		/// This property follows Users_VirtualMachine_Approver, not the owner relationship.
		/// Swapping the relationship string with Owner's would silently exchange the two links.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "Users_VirtualMachine_Approver", "User")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public User User
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "User").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "User").Value = value;
			}
		}
		/// <summary>
		/// Reference object for the approver link, distinct from OwnerReference; loading one does
		/// not load the other.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember]
		public EntityReference<User> UserReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "User");
			}
			set
			{
				// As with the other reference setters, null is ignored and a non-null reference
				// goes through InitializeRelatedReference.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "User", value);
				}
			}
		}

		/// <summary>
		/// Follows FK_ServiceProfileVirtualMachine to its ServiceProfile end; Value is null until
		/// the reference holds an entity, and assigning null removes the link.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_ServiceProfileVirtualMachine", "ServiceProfile")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		public ServiceProfile ServiceProfile
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfile>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "ServiceProfile").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfile>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "ServiceProfile").Value = value;
			}
		}
		/// <summary>
		/// Exposes the ServiceProfile EntityReference for explicit Load and IsLoaded checks; it is
		/// hidden from designers like the other reference properties.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember]
		public EntityReference<ServiceProfile> ServiceProfileReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfile>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "ServiceProfile");
			}
			set
			{
				// Null is ignored; a non-null value is installed through
				// InitializeRelatedReference under the same rules as the other reference setters.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServiceProfile>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "ServiceProfile", value);
				}
			}
		}

		#endregion

	}
}
