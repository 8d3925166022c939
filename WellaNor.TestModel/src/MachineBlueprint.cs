/*
 * Represents one MachineBlueprint entity as a change-tracked Entity Framework object. It has
 * twelve scalar properties, MachineBlueprintId being the key, and three navigation collections
 * that reach MachineInstance, BuildProfile and ManagedSystemSchema entities through named
 * relationships. Every scalar setter runs the same sequence: partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed
 * hook. The key setter runs that sequence only when the value differs. The static factory fills
 * all twelve non-nullable properties through these public setters, so its arguments face exactly
 * the checks a later assignment would. The navigation properties own no fields; every read and
 * write goes through the RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.TestModel
{
    /// <summary>
    /// There are no comments for MachineBlueprint in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="MachineBlueprint")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineBlueprint : EntityObject
    {
        /// <summary>
        /// Create a new MachineBlueprint object.
        /// </summary>
        /// <param name="blueprintName">Initial value of the BlueprintName property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="leaseDays">Initial value of the LeaseDays property.</param>
        /// <param name="archiveTime">Initial value of the ArchiveTime property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="order">Initial value of the Order property.</param>
        /// <param name="processorCount">Initial value of the ProcessorCount property.</param>
        /// <param name="memoryInMB">Initial value of the MemoryInMB property.</param>
        /// <param name="masterDiskInGB">Initial value of the MasterDiskInGB property.</param>
        /// <param name="machineBlueprintId">Initial value of the MachineBlueprintId property.</param>
        public static MachineBlueprint CreateMachineBlueprint(global::System.String blueprintName, global::System.Boolean enabled, global::System.String blueprintType, global::System.String machineType, global::System.Int32 leaseDays, global::System.String archiveTime, global::System.String description, global::System.String order, global::System.Int32 processorCount, global::System.Int32 memoryInMB, global::System.Int32 masterDiskInGB, global::System.Int32 machineBlueprintId)
        {
            // Creates a detached entity; the assignments below use the public setters, so hooks
            // and notifications run even though no ObjectContext tracks the object yet.
            MachineBlueprint machineBlueprint = new MachineBlueprint();
            // A null blueprintName, blueprintType, machineType, archiveTime, description or order
            // makes that string setter throw ConstraintException here, so the factory cannot
            // return a blueprint with a null required string; empty strings are accepted.
            machineBlueprint.BlueprintName = blueprintName;
            machineBlueprint.Enabled = enabled;
            machineBlueprint.BlueprintType = blueprintType;
            machineBlueprint.MachineType = machineType;
            machineBlueprint.LeaseDays = leaseDays;
            machineBlueprint.ArchiveTime = archiveTime;
            machineBlueprint.Description = description;
            machineBlueprint.Order = order;
            machineBlueprint.ProcessorCount = processorCount;
            machineBlueprint.MemoryInMB = memoryInMB;
            machineBlueprint.MasterDiskInGB = masterDiskInGB;
            // The key is assigned last. A new object's key field already holds 0, so passing
            // machineBlueprintId = 0 trips the equality guard in the key setter: hooks and
            // notifications are skipped and the key simply stays 0.
            machineBlueprint.MachineBlueprintId = machineBlueprintId;
            return machineBlueprint;
        }

        /// <summary>
        /// There are no comments for Property BlueprintName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BlueprintName
        {
            get
            {
                return _BlueprintName;
            }
            // Shared setter sequence with no equality check, so assigning the value already held
            // still runs both hooks and raises both notifications.
            set
            {
                // Partial hook; if no part of this partial class implements
                // OnBlueprintNameChanging, the language drops this call together with the
                // evaluation of its argument.
                OnBlueprintNameChanging(value);
                // Must come before the field is written: for an attached entity the change tracker
                // captures the current value as the original here, and PropertyChanging fires
                // while the old value is still readable.
                ReportPropertyChanging("BlueprintName");
                // With isNullable false, SetValidValue throws ConstraintException on null before
                // the assignment happens, so _BlueprintName keeps its old value; an empty string
                // passes through.
                _BlueprintName = StructuralObject.SetValidValue(value, false);
                // Runs after the field holds the new value, so the change tracker records it for
                // an attached entity and PropertyChanged listeners read the updated property.
                ReportPropertyChanged("BlueprintName");
                // The Changed hook comes last, once the field and the change notifications both
                // reflect the new value.
                OnBlueprintNameChanged();
            }
        }
        /// <summary>
        /// Backing field for BlueprintName; the getter returns it directly and the setter writes it
        /// only after the null check.
        /// </summary>
        private global::System.String _BlueprintName;
        /// <summary>
        /// Declaration-only partial methods; another part of the class may implement them to
        /// observe or react to each BlueprintName assignment.
        /// </summary>
        partial void OnBlueprintNameChanging(global::System.String value);
        partial void OnBlueprintNameChanged();

        /// <summary>
        /// There are no comments for Property Enabled in the schema.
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
                OnEnabledChanging(value);
                ReportPropertyChanging("Enabled");
                // Value-type overload of SetValidValue: a bool cannot be null, so none of the
                // string null checks applies to Enabled.
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
                OnEnabledChanged();
            }
        }
        private global::System.Boolean _Enabled;
        partial void OnEnabledChanging(global::System.Boolean value);
        partial void OnEnabledChanged();

        /// <summary>
        /// There are no comments for Property BlueprintType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                OnBlueprintTypeChanging(value);
                ReportPropertyChanging("BlueprintType");
                // BlueprintType follows the same required-string rule as BlueprintName: null
                // throws ConstraintException, any other text, including an empty string, is
                // stored.
                _BlueprintType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BlueprintType");
                OnBlueprintTypeChanged();
            }
        }
        private global::System.String _BlueprintType;
        partial void OnBlueprintTypeChanging(global::System.String value);
        partial void OnBlueprintTypeChanged();

        /// <summary>
        /// There are no comments for Property MachineType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                OnMachineTypeChanging(value);
                ReportPropertyChanging("MachineType");
                // This MachineType is stored on the blueprint itself and is independent of
                // MachineInstance.MachineType, which has its own field and setter.
                _MachineType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineType");
                OnMachineTypeChanged();
            }
        }
        private global::System.String _MachineType;
        partial void OnMachineTypeChanging(global::System.String value);
        partial void OnMachineTypeChanged();

        /// <summary>
        /// There are no comments for Property LeaseDays in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LeaseDays
        {
            get
            {
                return _LeaseDays;
            }
            set
            {
                OnLeaseDaysChanging(value);
                ReportPropertyChanging("LeaseDays");
                // LeaseDays is a plain Int32; this setter performs no range check, so 0 or a
                // negative number is stored as given.
                _LeaseDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LeaseDays");
                OnLeaseDaysChanged();
            }
        }
        private global::System.Int32 _LeaseDays;
        partial void OnLeaseDaysChanging(global::System.Int32 value);
        partial void OnLeaseDaysChanged();

        /// <summary>
        /// There are no comments for Property ArchiveTime in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ArchiveTime
        {
            get
            {
                return _ArchiveTime;
            }
            set
            {
                OnArchiveTimeChanging(value);
                ReportPropertyChanging("ArchiveTime");
                // ArchiveTime is held as a string rather than a DateTime, so it gets only the null
                // check and no date parsing or format validation.
                _ArchiveTime = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ArchiveTime");
                OnArchiveTimeChanged();
            }
        }
        private global::System.String _ArchiveTime;
        partial void OnArchiveTimeChanging(global::System.String value);
        partial void OnArchiveTimeChanged();

        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Description is required as well; unlike MachineInstance.MachineInstanceName it
                // cannot be cleared to null.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        /// <summary>
        /// There are no comments for Property Order in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Order
        {
            get
            {
                return _Order;
            }
            set
            {
                OnOrderChanging(value);
                ReportPropertyChanging("Order");
                // Order is text, so any comparison on it is a string comparison: "10" sorts before
                // "9" because '1' precedes '9'.
                _Order = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Order");
                OnOrderChanged();
            }
        }
        private global::System.String _Order;
        partial void OnOrderChanging(global::System.String value);
        partial void OnOrderChanged();

        /// <summary>
        /// There are no comments for Property ProcessorCount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProcessorCount
        {
            get
            {
                return _ProcessorCount;
            }
            set
            {
                OnProcessorCountChanging(value);
                ReportPropertyChanging("ProcessorCount");
                // ProcessorCount, MemoryInMB and MasterDiskInGB are plain Int32 values; their
                // setters apply no range check, so 0 or a negative size is stored unchanged.
                _ProcessorCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessorCount");
                OnProcessorCountChanged();
            }
        }
        private global::System.Int32 _ProcessorCount;
        partial void OnProcessorCountChanging(global::System.Int32 value);
        partial void OnProcessorCountChanged();

        /// <summary>
        /// There are no comments for Property MemoryInMB in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MemoryInMB
        {
            get
            {
                return _MemoryInMB;
            }
            set
            {
                OnMemoryInMBChanging(value);
                ReportPropertyChanging("MemoryInMB");
                _MemoryInMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryInMB");
                OnMemoryInMBChanged();
            }
        }
        private global::System.Int32 _MemoryInMB;
        partial void OnMemoryInMBChanging(global::System.Int32 value);
        partial void OnMemoryInMBChanged();

        /// <summary>
        /// There are no comments for Property MasterDiskInGB in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MasterDiskInGB
        {
            get
            {
                return _MasterDiskInGB;
            }
            set
            {
                OnMasterDiskInGBChanging(value);
                ReportPropertyChanging("MasterDiskInGB");
                _MasterDiskInGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasterDiskInGB");
                OnMasterDiskInGBChanged();
            }
        }
        private global::System.Int32 _MasterDiskInGB;
        partial void OnMasterDiskInGBChanging(global::System.Int32 value);
        partial void OnMasterDiskInGBChanged();

        /// <summary>
        /// There are no comments for Property MachineBlueprintId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineBlueprintId
        {
            get
            {
                return _MachineBlueprintId;
            }
            set
            {
                // Only a differing key runs the sequence, so reassigning the current key on a
                // tracked blueprint never reaches ReportPropertyChanging, which refuses key
                // changes on an entity the context is tracking.
                if (_MachineBlueprintId != value)
                {
                    OnMachineBlueprintIdChanging(value);
                    ReportPropertyChanging("MachineBlueprintId");
                    // Int32 overload: no null case, the key is stored as given.
                    _MachineBlueprintId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MachineBlueprintId");
                    OnMachineBlueprintIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it starts at 0 on a new object, which is the value the
        /// factory's key assignment is compared against.
        /// </summary>
        private global::System.Int32 _MachineBlueprintId;
        partial void OnMachineBlueprintIdChanging(global::System.Int32 value);
        partial void OnMachineBlueprintIdChanged();

        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineBlueprintMachineInstance", "MachineInstance")]
        public EntityCollection<MachineInstance> MachineInstances
        {
            // Returns the EntityCollection for the MachineInstance role of
            // MachineBlueprintMachineInstance. MachineInstance.MachineBlueprint names the same
            // relationship from the other role, so the two ends stay in step. XmlSerializer and
            // SOAP skip this collection, while DataContract serialization includes it; IsReference
            // on the class lets a blueprint and its instances, which point back to it, serialize
            // without looping.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineInstance>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineInstance");
            }
            set
            {
                // A null value is ignored and the current collection stays. A non-null one goes to
                // InitializeRelatedCollection, which is the path DataContract deserialization
                // takes, because the property is a DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineInstance>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineInstance", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineBlueprintBuildProfile", "BuildProfile")]
        public EntityCollection<BuildProfile> BuildProfiles
        {
            get
            {
                // BuildProfile collection over MachineBlueprintBuildProfile; the qualified name
                // passed here is the attribute's namespace and relationship name joined with a
                // dot.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BuildProfile>("WellaNor.TestModel.MachineBlueprintBuildProfile", "BuildProfile");
            }
            set
            {
                // Null is ignored here as well; only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BuildProfile>("WellaNor.TestModel.MachineBlueprintBuildProfile", "BuildProfile", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineBlueprintManagedSystemSchema", "ManagedSystemSchema")]
        public EntityCollection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                // From this side ManagedSystemSchema is a collection, whereas MachineGroup reaches
                // a ManagedSystemSchema through a single reference over a different relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.MachineBlueprintManagedSystemSchema", "ManagedSystemSchema");
            }
            set
            {
                // Same null rule as the other collection setters: only a non-null collection is
                // installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagedSystemSchema>("WellaNor.TestModel.MachineBlueprintManagedSystemSchema", "ManagedSystemSchema", value);
                }
            }
        }
    }
}
