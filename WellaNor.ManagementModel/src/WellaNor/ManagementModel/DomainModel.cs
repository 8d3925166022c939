/*
 * Entity Framework entity classes for host reservation policies, the named values attached to a
 * host reservation, per-reservation statistics and reservation-to-storage links, each deriving
 * from EntityObject so an ObjectContext can track and persist it. Every scalar setter brackets its
 * field write with ReportPropertyChanging and ReportPropertyChanged, which is how the context
 * learns that a column changed. Navigation properties keep no fields of their own and read and
 * write through the entity's RelationshipManager, using relationship and role names that must
 * match the conceptual model. Static Create methods set only the non-nullable columns, and callers
 * fill the rest through the setters. HostReservationProperty also rewrites its value through
 * caller-supplied encrypt, decrypt, scramble and unscramble functions, gated on its IsEncrypted
 * flag.
 */
namespace WellaNor.ManagementModel
{
    using System.ComponentModel;
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Named policy entity keyed by a Guid and related to many HostReservation and many
    /// VirtualMachineTemplate entities. DataContract with IsReference true makes the data contract
    /// serializer write each object once and refer back to it after that. Graphs that reach the
    /// same entity twice, such as cycles through navigation properties, therefore serialize without
    /// endless recursion.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "HostReservationPolicy")]
    [DataContract(IsReference=true)]
    public class HostReservationPolicy : EntityObject {
        /// <summary>
        /// Backing fields for the mapped columns, written only inside the setters so that every
        /// change passes through change reporting.
        /// </summary>
        private System.Guid _id;
        private global::System.DateTime _lastmodified;
        private string _name;
        private string _description;
        /// <summary>
        /// Create a new HostReservationPolicy object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="lastmodified">Initial value of the lastmodified property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static HostReservationPolicy CreateHostReservationPolicy(global::System.Guid id, global::System.DateTime lastmodified, string name) {
            // The object initializer runs the public setters, so each value goes through
            // SetValidValue and change reporting. A null name throws here, because the name setter
            // declares its column non-nullable.
            return new HostReservationPolicy { id = id, lastmodified = lastmodified, name = name };
        }
        /// <summary>
        /// Entity key column. The setter skips both the notification and the write when the value
        /// is unchanged, so reassigning the same key on a tracked entity does nothing.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    // Changing is reported before the write and Changed after it; the pair lets
                    // the state manager capture the original value and record the entity as
                    // modified.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Non-key setters have no equality guard, so the tracker is notified on every assignment,
        /// including one that repeats the current value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime lastmodified {
            get {
                return _lastmodified;
            }
            set {
                ReportPropertyChanging("lastmodified");
                _lastmodified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lastmodified");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string name {
            get {
                return _name;
            }
            set {
                ReportPropertyChanging("name");
                // With isNullable false, SetValidValue throws a ConstraintException for null, so a
                // missing name is rejected before it reaches the database; an empty string still
                // passes.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string description {
            get {
                return _description;
            }
            set {
                ReportPropertyChanging("description");
                // isNullable true allows description to be cleared back to null.
                _description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("description");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into related
        /// entities. DataMember still includes the collection in data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservationPolicy_HostReservation", "HostReservation")]
        [DataMember()]
        public EntityCollection<HostReservation> HostReservations {
            get {
                // The collection is resolved through the relationship manager on each get. The
                // first string must be the namespace-qualified form of the relationship named in
                // the attribute above, and the second the target role, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostReservation>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservation");
            }
            set {
                // A null assignment is ignored and does not detach related entities. A non-null
                // collection is installed through InitializeRelatedCollection, which attaches an
                // externally built collection, such as a deserialized one, to this end of the
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostReservation>("WellaNor.ManagementModel.HostReservationPolicy_HostReservation", "HostReservation", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservationPolicy_VirtualMachineTemplate", "VirtualMachineTemplate")]
        [DataMember()]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates {
            get {
                // Same pattern as HostReservations, for the policy-to-template relationship; the
                // role name is again the far end, VirtualMachineTemplate.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.HostReservationPolicy_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }
    }

    /// <summary>
    /// One named value belonging to a HostReservation through a foreign-key relationship, with
    /// hidden, runtime and encrypted flags. It implements IEncryptable and IScrambleable by
    /// exposing PropertyValue as the value to transform and IsEncrypted as the gate for every
    /// transform.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "HostReservationProperty")]
    [DataContract(IsReference=true)]
    public class HostReservationProperty : EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        /// <summary>
        /// Unlike the Guid-keyed entities in this file, this one uses an int key.
        /// </summary>
        private int _Id;
        private string _PropertyName;
        private string _PropertyValue;
        private bool _IsHidden;
        private bool _IsRuntime;
        private bool _IsEncrypted;

        /// <summary>
        /// Create a new HostReservationProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static HostReservationProperty CreateHostReservationProperty(int id, string propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            // Sets every non-nullable column and leaves PropertyValue null. A null propertyName
            // throws from its setter.
            return new HostReservationProperty
            {
                Id = id,
                PropertyName = propertyName,
                IsHidden = isHidden,
                IsRuntime = isRuntime,
                IsEncrypted = isEncrypted
            };
        }

        /// <summary>
        /// Integer key with the same unchanged-value guard as the other key setters.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                ReportPropertyChanging("PropertyName");
                _PropertyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PropertyName");
            }
        }

        /// <summary>
        /// The only nullable column here, and the one that Encrypt, Decrypt, Scramble and
        /// Unscramble rewrite in place.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                ReportPropertyChanging("PropertyValue");
                _PropertyValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHidden");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                ReportPropertyChanging("IsRuntime");
                _IsRuntime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRuntime");
            }
        }

        /// <summary>
        /// Gate for all four transform methods below: when it is false they leave PropertyValue
        /// untouched. Changing the flag does not itself encrypt or decrypt the stored value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEncrypted");
            }
        }

        /// <summary>
        /// Navigation to the owning HostReservation. Setting Value to null removes the
        /// relationship, whereas a null passed to the Reference setter below is ignored.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_HostReservationProperties_HostReservation", "HostReservation")]
        [DataMember()]
        public WellaNor.ManagementModel.HostReservation HostReservation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservation").Value = value;
            }
        }

        /// <summary>
        /// EntityReference over the same relationship end, used to load the related reservation or
        /// to work with its EntityKey; Browsable(false) hides it from property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<WellaNor.ManagementModel.HostReservation> HostReservationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation", "HostReservation", value);
                }
            }
        }

        #region IEncryptable implementation
        /// <summary>
        /// Explicit implementation marked IgnoreDataMember, so the interface view does not add a
        /// second copy of the flag to the data contract.
        /// </summary>
        [IgnoreDataMember]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return this.IsEncrypted; }
        }

        /// <summary>
        /// Interface alias for PropertyValue; writes go through that setter and are therefore
        /// change-tracked.
        /// </summary>
        [IgnoreDataMember]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return this.PropertyValue; }
            set { this.PropertyValue = value; }
        }

        /// <summary>
        /// Replaces PropertyValue with encryptFunc's result only when IsEncrypted is true. For
        /// example, with IsEncrypted false and PropertyValue "x", the value stays "x" and
        /// encryptFunc is never called. The flag itself is not changed, so a second call encrypts
        /// again and each call needs exactly one matching Decrypt. On an attached entity the new
        /// value is reported as a change, so a later save writes the encrypted form.
        /// </summary>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = encryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Inverse of Encrypt under the same gate. A null PropertyValue is passed to decryptFunc as
        /// it is, so the function must accept null.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = decryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Gated on IsEncrypted as well, not on a separate flag, so only values marked as encrypted
        /// are scrambled.
        /// </summary>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = scrambleFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Undoes Scramble under the same gate. When both layers are used, the calls must run in
        /// reverse order, because each function receives whatever the previous call left in
        /// PropertyValue.
        /// </summary>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = unscrambleFunc(this.PropertyValue);
            }
        }
        #endregion
    }

    /// <summary>
    /// Statistics entity keyed by HostReservationID, holding machine counts and memory and storage
    /// figures, with one navigation to a HostReservation. Unlike the other entities here, it
    /// exposes no EntityReference property for that link.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "HostReservationStats")]
    [DataContract(IsReference=true)]
    public class HostReservationStats : EntityObject {
        private global::System.Guid _HostReservationID;
        private global::System.Int32 _MachinesTotal;
        private global::System.Int32 _MachinesAllocated;
        private global::System.Int64 _MemoryAllocated;
        private global::System.Int64 _StorageAllocated;
        private global::System.Decimal _StorageUsed;
        private global::System.Decimal _StorageSaved;

        /// <summary>
        /// Create a new HostReservationStats object.
        /// </summary>
        /// <param name="hostReservationID">Initial value of the HostReservationID property.</param>
        /// <param name="machinesTotal">Initial value of the MachinesTotal property.</param>
        /// <param name="machinesAllocated">Initial value of the MachinesAllocated property.</param>
        /// <param name="memoryAllocated">Initial value of the MemoryAllocated property.</param>
        /// <param name="storageAllocated">Initial value of the StorageAllocated property.</param>
        /// <param name="storageUsed">Initial value of the StorageUsed property.</param>
        /// <param name="storageSaved">Initial value of the StorageSaved property.</param>
        public static HostReservationStats CreateHostReservationStats(global::System.Guid hostReservationID, global::System.Int32 machinesTotal, global::System.Int32 machinesAllocated, global::System.Int64 memoryAllocated, global::System.Int64 storageAllocated, global::System.Decimal storageUsed, global::System.Decimal storageSaved) {
            // All seven columns are non-nullable value types, so each one is a factory parameter;
            // the HostReservation navigation is left unset.
            return new HostReservationStats { HostReservationID = hostReservationID, MachinesTotal = machinesTotal, MachinesAllocated = machinesAllocated, MemoryAllocated = memoryAllocated, StorageAllocated = storageAllocated, StorageUsed = storageUsed, StorageSaved = storageSaved};
        }
        /// <summary>
        /// Key column with the same unchanged-value guard as the other keys.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Guid HostReservationID {
            get {
                return _HostReservationID;
            }
            set {
                if (_HostReservationID != value) {
                    ReportPropertyChanging("HostReservationID");
                    _HostReservationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HostReservationID");
                }
            }
        }
        /// <summary>
        /// No range rule is applied: SetValidValue passes any int, so MachinesAllocated is not
        /// checked against MachinesTotal, and negative values are accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 MachinesTotal {
            get {
                return _MachinesTotal;
            }
            set {
                ReportPropertyChanging("MachinesTotal");
                _MachinesTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachinesTotal");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 MachinesAllocated {
            get {
                return _MachinesAllocated;
            }
            set {
                ReportPropertyChanging("MachinesAllocated");
                _MachinesAllocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachinesAllocated");
            }
        }
        /// <summary>
        /// The allocated figures are 64-bit, so they can hold values beyond the Int32 range that
        /// the machine counts use.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 MemoryAllocated {
            get {
                return _MemoryAllocated;
            }
            set {
                ReportPropertyChanging("MemoryAllocated");
                _MemoryAllocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryAllocated");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int64 StorageAllocated {
            get {
                return _StorageAllocated;
            }
            set {
                ReportPropertyChanging("StorageAllocated");
                _StorageAllocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageAllocated");
            }
        }
        /// <summary>
        /// decimal rather than the long used for the allocated figures, so used and saved amounts
        /// can carry fractional parts.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Decimal StorageUsed {
            get {
                return _StorageUsed;
            }
            set {
                ReportPropertyChanging("StorageUsed");
                _StorageUsed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageUsed");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Decimal StorageSaved {
            get {
                return _StorageSaved;
            }
            set {
                ReportPropertyChanging("StorageSaved");
                _StorageSaved = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StorageSaved");
            }
        }
        /// <summary>
        /// Only the Value form of the reference is exposed; assigning null clears the link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservation_HostReservationStats", "HostReservation")]
        public HostReservation HostReservation {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservation").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationStats", "HostReservation").Value = value;
            }
        }
    }

    /// <summary>
    /// Link entity between a HostReservation and a HostToStorage that carries per-link limits and
    /// settings. It also refers to related VirtualMachines, a single stats entity and a
    /// HostStorageReservationPolicy. Every scalar except the Guid key is nullable, so an instance
    /// from the factory has them all null until they are set.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "HostReservationToStorage")]
    [DataContract(IsReference=true)]
    public class HostReservationToStorage : EntityObject {
        private System.Guid _HostReservationToStorageID;
        /// <summary>
        /// Nullable backing fields: null means the column holds no value, which is distinct from
        /// zero or false.
        /// </summary>
        private int? _MaxVMsAttachedStorage;
        private int? _ReservationPriority;
        private bool? _Enabled;
        private long? _MaxCapacity;
        private long? _Flags;
        private bool? _IsFileLevelCloneEnabled;
        /// <summary>
        /// Create a new HostReservationToStorage object.
        /// </summary>
        /// <param name="hostReservationToStorageID">Initial value of the HostReservationToStorageID property.</param>
        public static HostReservationToStorage CreateHostReservationToStorage(System.Guid hostReservationToStorageID) {
            // Only the key is required, so only the key is set.
            return new HostReservationToStorage { HostReservationToStorageID = hostReservationToStorageID };
        }
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public System.Guid HostReservationToStorageID {
            get {
                return _HostReservationToStorageID;
            }
            set {
                if (_HostReservationToStorageID != value) {
                    ReportPropertyChanging("HostReservationToStorageID");
                    _HostReservationToStorageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HostReservationToStorageID");
                }
            }
        }
        /// <summary>
        /// SetValidValue on a nullable int passes null through unchanged, and no bounds are applied
        /// to a non-null value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public int? MaxVMsAttachedStorage {
            get {
                return _MaxVMsAttachedStorage;
            }
            set {
                ReportPropertyChanging("MaxVMsAttachedStorage");
                _MaxVMsAttachedStorage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxVMsAttachedStorage");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public int? ReservationPriority {
            get {
                return _ReservationPriority;
            }
            set {
                ReportPropertyChanging("ReservationPriority");
                _ReservationPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReservationPriority");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public bool? Enabled {
            get {
                return _Enabled;
            }
            set {
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public long? MaxCapacity {
            get {
                return _MaxCapacity;
            }
            set {
                ReportPropertyChanging("MaxCapacity");
                _MaxCapacity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxCapacity");
            }
        }
        /// <summary>
        /// Stored as a plain long; this class gives its individual bits no meaning.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public long? Flags {
            get {
                return _Flags;
            }
            set {
                ReportPropertyChanging("Flags");
                _Flags = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public bool? IsFileLevelCloneEnabled {
            get {
                return _IsFileLevelCloneEnabled;
            }
            set {
                ReportPropertyChanging("IsFileLevelCloneEnabled");
                _IsFileLevelCloneEnabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFileLevelCloneEnabled");
            }
        }
        /// <summary>
        /// Owning HostReservation; assigning null through Value clears the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservation_HostReservationToStorage", "HostReservation")]
        [DataMember()]
        public WellaNor.ManagementModel.HostReservation HostReservation {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservation").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservation").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the same end, used for explicit loading or EntityKey access; a null
        /// assignment is ignored.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<WellaNor.ManagementModel.HostReservation> HostReservationReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservation");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostReservation>("WellaNor.ManagementModel.HostReservation_HostReservationToStorage", "HostReservation", value);
                }
            }
        }
        /// <summary>
        /// Virtual machines related to this link. As with the other collections, a null assignment
        /// leaves the existing collection in place.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservationToStorage_VirtualMachine", "VirtualMachine")]
        [DataMember()]
        public EntityCollection<WellaNor.ManagementModel.VirtualMachine> VirtualMachines {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "VirtualMachine");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine", "VirtualMachine", value);
                }
            }
        }
        /// <summary>
        /// Host-to-storage end of the link, exposed through Value, so assigning null detaches it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostToStorage_HostReservationToStorage", "HostToStorage")]
        [DataMember()]
        public WellaNor.ManagementModel.HostToStorage HostToStorage {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostToStorage").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostToStorage").Value = value;
            }
        }
        /// <summary>
        /// EntityReference form of HostToStorage; a non-null value is installed through
        /// InitializeRelatedReference, and a null one is ignored.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<WellaNor.ManagementModel.HostToStorage> HostToStorageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostToStorage");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostToStorage>("WellaNor.ManagementModel.HostToStorage_HostReservationToStorage", "HostToStorage", value);
                }
            }
        }
        /// <summary>
        /// Stats entity for this link. It is reached through an EntityReference, so there is at
        /// most one per link.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorageStats")]
        [DataMember()]
        public WellaNor.ManagementModel.HostReservationToStorageStats HostReservationToStorageStats {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservationToStorageStats>("WellaNor.ManagementModel.HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorageStats").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservationToStorageStats>("WellaNor.ManagementModel.HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorageStats").Value = value;
            }
        }
        /// <summary>
        /// EntityReference to the stats entity, for explicit loading or key access; a null
        /// assignment is ignored.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<WellaNor.ManagementModel.HostReservationToStorageStats> HostReservationToStorageStatsReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostReservationToStorageStats>("WellaNor.ManagementModel.HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorageStats");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostReservationToStorageStats>("WellaNor.ManagementModel.HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorageStats", value);
                }
            }
        }
        /// <summary>
        /// Storage reservation policy that governs this link; assigning null through Value clears
        /// it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostReservationToStorage", "HostStorageReservationPolicy")]
        [DataMember()]
        public WellaNor.ManagementModel.HostStorageReservationPolicy HostStorageReservationPolicy {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostStorageReservationPolicy").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostStorageReservationPolicy").Value = value;
            }
        }
        /// <summary>
        /// EntityReference to the policy; the relationship string must stay identical to the one
        /// used by the navigation property above.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<WellaNor.ManagementModel.HostStorageReservationPolicy> HostStorageReservationPolicyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostStorageReservationPolicy");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostStorageReservationPolicy>("WellaNor.ManagementModel.HostStorageReservationPolicy_HostReservationToStorage", "HostStorageReservationPolicy", value);
                }
            }
        }
    }
}
