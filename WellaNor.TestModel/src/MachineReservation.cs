/*
 * Represents a MachineReservation entity with a name, an Enabled flag, a Type string and an
 * integer key, linked to one ProvisioningGroup and to a collection of Machine entities. Scalar
 * setters follow the same hook, notify, validate, notify, hook order as the other entities; only
 * the key setter first checks for an unchanged value. The relationship properties store nothing
 * locally and resolve ProvisioningGroupMachineReservation and MachineReservationMachine through
 * the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.TestModel
{
    /// <summary>
    /// There are no comments for MachineReservation in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="MachineReservation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineReservation : EntityObject
    {
        /// <summary>
        /// Create a new MachineReservation object.
        /// </summary>
        /// <param name="machineReservationName">Initial value of the MachineReservationName property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="machineReservationId">Initial value of the MachineReservationId property.</param>
        public static MachineReservation CreateMachineReservation(global::System.String machineReservationName, global::System.Boolean enabled, global::System.String type, global::System.Int32 machineReservationId)
        {
            // All four properties are non-nullable, so the factory sets each one; a null name or
            // type throws ConstraintException before any object is returned.
            MachineReservation machineReservation = new MachineReservation();
            machineReservation.MachineReservationName = machineReservationName;
            machineReservation.Enabled = enabled;
            machineReservation.Type = type;
            // The key is set last; an id of 0 leaves the guarded setter silent, because the field
            // already holds 0.
            machineReservation.MachineReservationId = machineReservationId;
            return machineReservation;
        }

        /// <summary>
        /// There are no comments for Property MachineReservationName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineReservationName
        {
            get
            {
                return _MachineReservationName;
            }
            // No equality guard: assigning the same name again still fires both hooks and both
            // notifications.
            set
            {
                OnMachineReservationNameChanging(value);
                ReportPropertyChanging("MachineReservationName");
                // Rejects null with ConstraintException before the assignment, so the field keeps
                // its previous value; an empty string is accepted.
                _MachineReservationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineReservationName");
                OnMachineReservationNameChanged();
            }
        }
        private global::System.String _MachineReservationName;
        partial void OnMachineReservationNameChanging(global::System.String value);
        partial void OnMachineReservationNameChanged();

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
                // bool overload: Enabled is stored as given, with no null case to check.
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
                OnEnabledChanged();
            }
        }
        private global::System.Boolean _Enabled;
        partial void OnEnabledChanging(global::System.Boolean value);
        partial void OnEnabledChanged();

        /// <summary>
        /// There are no comments for Property Type in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Type is a string with only the null rule; this setter does not check which
                // values are meaningful.
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();

        /// <summary>
        /// There are no comments for Property MachineReservationId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MachineReservationId
        {
            get
            {
                return _MachineReservationId;
            }
            set
            {
                // Only a different key runs the sequence, so assigning the same id again on a
                // tracked reservation never reaches ReportPropertyChanging.
                if (_MachineReservationId != value)
                {
                    OnMachineReservationIdChanging(value);
                    ReportPropertyChanging("MachineReservationId");
                    // Int32 overload: the key is stored as given, including 0 or negative ids.
                    _MachineReservationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MachineReservationId");
                    OnMachineReservationIdChanged();
                }
            }
        }
        private global::System.Int32 _MachineReservationId;
        partial void OnMachineReservationIdChanging(global::System.Int32 value);
        partial void OnMachineReservationIdChanged();

        /// <summary>
        /// There are no comments for ProvisioningGroup in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "ProvisioningGroupMachineReservation", "ProvisioningGroup")]
        public ProvisioningGroup ProvisioningGroup
        {
            get
            {
                // Value of the ProvisioningGroup reference, null when no group is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "ProvisioningGroup").Value;
            }
            // Assigning a group replaces the previous one; assigning null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "ProvisioningGroup").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ProvisioningGroupReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProvisioningGroup> ProvisioningGroupReference
        {
            get
            {
                // The raw EntityReference, for loading the related group or inspecting its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "ProvisioningGroup");
            }
            set
            {
                // Null is ignored; non-null references are installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.TestModel.ProvisioningGroupMachineReservation", "ProvisioningGroup", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineReservationMachine", "Machine")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                // Machines related through MachineReservationMachine. The RelationshipManager owns
                // the collection, so adding or removing here changes the relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("WellaNor.TestModel.MachineReservationMachine", "Machine");
            }
            set
            {
                // Null leaves the existing collection; a non-null one is passed to
                // InitializeRelatedCollection, as DataContract deserialization does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("WellaNor.TestModel.MachineReservationMachine", "Machine", value);
                }
            }
        }
    }
}
