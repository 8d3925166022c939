/*
 * Represents a MachineGroup entity keyed by its string MachineGroupName, with a collection of
 * MachineInstance entities and a single ManagedSystemSchema reference. The name setter checks for
 * an unchanged value before running the hook, notify, validate, notify, hook sequence. The
 * relationship properties delegate entirely to the RelationshipManager, so MachineInstances here
 * and MachineInstance.MachineGroup are two roles of the same relationship.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.TestModel
{
    /// <summary>
    /// There are no comments for MachineGroup in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.TestModel", Name="MachineGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MachineGroup : EntityObject
    {
        /// <summary>
        /// Create a new MachineGroup object.
        /// </summary>
        /// <param name="machineGroupName">Initial value of the MachineGroupName property.</param>
        public static MachineGroup CreateMachineGroup(global::System.String machineGroupName)
        {
            // Only the key is required. The field starts as null, so passing null makes the guard
            // see no change: SetValidValue never runs, no ConstraintException is thrown, and the
            // key stays null.
            MachineGroup machineGroup = new MachineGroup();
            machineGroup.MachineGroupName = machineGroupName;
            return machineGroup;
        }

        /// <summary>
        /// There are no comments for Property MachineGroupName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MachineGroupName
        {
            get
            {
                return _MachineGroupName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance counts as no change and skips the whole sequence.
                if (_MachineGroupName != value)
                {
                    OnMachineGroupNameChanging(value);
                    ReportPropertyChanging("MachineGroupName");
                    // A differing value is null-checked here; null reaches this line only when the
                    // field already holds a non-null name, and then it throws ConstraintException.
                    _MachineGroupName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MachineGroupName");
                    OnMachineGroupNameChanged();
                }
            }
        }
        private global::System.String _MachineGroupName;
        partial void OnMachineGroupNameChanging(global::System.String value);
        partial void OnMachineGroupNameChanged();

        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineGroupMachineInstance", "MachineInstance")]
        public EntityCollection<MachineInstance> MachineInstances
        {
            get
            {
                // Collection side of MachineGroupMachineInstance; MachineInstance.MachineGroup is
                // the single-valued side of the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MachineInstance>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MachineInstance>("WellaNor.TestModel.MachineGroupMachineInstance", "MachineInstance", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for ManagedSystemSchema in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.TestModel", "MachineGroupManagedSystemSchema", "ManagedSystemSchema")]
        public ManagedSystemSchema ManagedSystemSchema
        {
            get
            {
                // Reads Value of the EntityReference, which is null while no ManagedSystemSchema
                // is related to this group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagedSystemSchema>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "ManagedSystemSchema").Value;
            }
            // Writing Value relates the group to the given schema and replaces any previous one;
            // writing null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagedSystemSchema>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "ManagedSystemSchema").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemaReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ManagedSystemSchema> ManagedSystemSchemaReference
        {
            get
            {
                // Exposes the EntityReference itself, with the Load, IsLoaded and EntityKey
                // members that Value hides; Browsable(false) keeps it out of property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ManagedSystemSchema>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "ManagedSystemSchema");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference, as happens during DataContract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ManagedSystemSchema>("WellaNor.TestModel.MachineGroupManagedSystemSchema", "ManagedSystemSchema", value);
                }
            }
        }
    }
}
