/*
 * Represents a MachineInstance entity with an integer key, four required values (State, Owner,
 * MachineType, Expires) and an optional MachineInstanceName. It also holds three single-valued
 * references, to a MachineBlueprint, a Machine and a MachineGroup. Scalar setters run the Changing
 * hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the Changed hook in that
 * order; the key setter does so only for a differing value. Each navigation property reads or
 * writes Value through the RelationshipManager and has a companion Reference property exposing the
 * underlying EntityReference. The blueprint and group references are the opposite roles of the
 * collections on MachineBlueprint and MachineGroup.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.TestModel
{
    /// <summary>
    /// There are no comments for MachineInstance in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="MachineInstance")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineInstance : EntityObject
    {
        /// <summary>
        /// Create a new MachineInstance object.
        /// </summary>
        /// <param name="machineInstanceId">Initial value of the MachineInstanceId property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="owner">Initial value of the Owner property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="expires">Initial value of the Expires property.</param>
        public static MachineInstance CreateMachineInstance(global::System.Int32 machineInstanceId, global::System.String state, global::System.String owner, global::System.String machineType, global::System.DateTime expires)
        {
            // The factory takes every non-nullable property; MachineInstanceName, the one nullable
            // property, is left null and must be set separately.
            MachineInstance machineInstance = new MachineInstance();
            // The key is set first here; a machineInstanceId of 0 equals the field's starting
            // value, so the guarded setter does nothing for it.
            machineInstance.MachineInstanceId = machineInstanceId;
            machineInstance.State = state;
            machineInstance.Owner = owner;
            machineInstance.MachineType = machineType;
            // Expires is a DateTime value, so it has no null case; passing default(DateTime)
            // stores DateTime.MinValue.
            machineInstance.Expires = expires;
            return machineInstance;
        }

        /// <summary>
        /// There are no comments for Property MachineInstanceId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineInstanceId
        {
            get
            {
                return _MachineInstanceId;
            }
            set
            {
                // Equal values skip the sequence, so resetting the current key on a tracked
                // instance does not reach ReportPropertyChanging.
                if (_MachineInstanceId != value)
                {
                    OnMachineInstanceIdChanging(value);
                    ReportPropertyChanging("MachineInstanceId");
                    _MachineInstanceId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MachineInstanceId");
                    OnMachineInstanceIdChanged();
                }
            }
        }
        private global::System.Int32 _MachineInstanceId;
        partial void OnMachineInstanceIdChanging(global::System.Int32 value);
        partial void OnMachineInstanceIdChanged();

        /// <summary>
        /// There are no comments for Property MachineInstanceName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MachineInstanceName
        {
            get
            {
                return _MachineInstanceName;
            }
            // The only setter in this class that lets null through; like the other non-key setters
            // it has no equality guard.
            set
            {
                OnMachineInstanceNameChanging(value);
                ReportPropertyChanging("MachineInstanceName");
                // isNullable true: SetValidValue accepts null, matching IsNullable=true on the
                // attribute, so the name can be cleared.
                _MachineInstanceName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MachineInstanceName");
                OnMachineInstanceNameChanged();
            }
        }
        private global::System.String _MachineInstanceName;
        partial void OnMachineInstanceNameChanging(global::System.String value);
        partial void OnMachineInstanceNameChanged();

        /// <summary>
        /// There are no comments for Property State in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                // State is free text with only a null check; this setter enforces no set of
                // allowed values.
                _State = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private global::System.String _State;
        partial void OnStateChanging(global::System.String value);
        partial void OnStateChanged();

        /// <summary>
        /// There are no comments for Property Owner in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                OnOwnerChanging(value);
                ReportPropertyChanging("Owner");
                // Owner is likewise required: null throws ConstraintException and leaves the old
                // value, while an empty string is stored.
                _Owner = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Owner");
                OnOwnerChanged();
            }
        }
        private global::System.String _Owner;
        partial void OnOwnerChanging(global::System.String value);
        partial void OnOwnerChanged();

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
                // Same rules as MachineBlueprint.MachineType, but stored in this entity's own
                // field, so an instance's value can differ from its blueprint's.
                _MachineType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineType");
                OnMachineTypeChanged();
            }
        }
        private global::System.String _MachineType;
        partial void OnMachineTypeChanging(global::System.String value);
        partial void OnMachineTypeChanged();

        /// <summary>
        /// There are no comments for Property Expires in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Expires
        {
            get
            {
                return _Expires;
            }
            set
            {
                OnExpiresChanging(value);
                ReportPropertyChanging("Expires");
                // The DateTime is stored as passed, including its Kind; this setter does no
                // time-zone conversion.
                _Expires = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Expires");
                OnExpiresChanged();
            }
        }
        private global::System.DateTime _Expires;
        partial void OnExpiresChanging(global::System.DateTime value);
        partial void OnExpiresChanged();

        /// <summary>
        /// There are no comments for MachineBlueprint in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineBlueprintMachineInstance", "MachineBlueprint")]
        public MachineBlueprint MachineBlueprint
        {
            get
            {
                // Single-valued role of MachineBlueprintMachineInstance. Value is the related
                // blueprint, or null when none is related; adding this instance to a blueprint's
                // MachineInstances collection sets this end too.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineBlueprint").Value;
            }
            // Assigning a blueprint moves this instance to it and drops any previous blueprint;
            // assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineBlueprint").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for MachineBlueprintReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MachineBlueprint> MachineBlueprintReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can Load the blueprint or read
                // its EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineBlueprint");
            }
            set
            {
                // Null is ignored; only a non-null reference is installed, such as one supplied by
                // DataContract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MachineBlueprint>("WellaNor.TestModel.MachineBlueprintMachineInstance", "MachineBlueprint", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for Machine in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineMachineInstance", "Machine")]
        public Machine Machine
        {
            get
            {
                // MachineMachineInstance gives this instance at most one Machine, read here from
                // Value, which is null when no Machine is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("WellaNor.TestModel.MachineMachineInstance", "Machine").Value;
            }
            // Setting a Machine replaces any earlier one; setting null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("WellaNor.TestModel.MachineMachineInstance", "Machine").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for MachineReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                // Raw EntityReference for the Machine role, hidden from property grids like the
                // other Reference properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("WellaNor.TestModel.MachineMachineInstance", "Machine");
            }
            set
            {
                // Only a non-null reference is installed; null leaves the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("WellaNor.TestModel.MachineMachineInstance", "Machine", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for MachineGroup in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineGroupMachineInstance", "MachineGroup")]
        public MachineGroup MachineGroup
        {
            get
            {
                // Opposite role of MachineGroup.MachineInstances; Value is null while the instance
                // belongs to no group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineGroup>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineGroup").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineGroup>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineGroup").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for MachineGroupReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MachineGroup> MachineGroupReference
        {
            get
            {
                // Raw EntityReference for the group role, for loading the group or reading its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MachineGroup>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineGroup");
            }
            set
            {
                // Null is ignored; a non-null reference goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MachineGroup>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineGroup", value);
                }
            }
        }
    }
}
