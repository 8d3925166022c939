/*
 * An Entity Framework ObjectContext-style entity for a storage record: a Guid key, a required
 * 64-bit capacity, optional type and name strings, and a link to one PhysicalMachine. Each scalar
 * setter reports the change before storing the value and again after it, so the entity's change
 * tracker can see both the old and the new value. The machine link has no backing field. Both the
 * navigation property and the reference property reach the same EntityReference through the
 * RelationshipManager, keyed by the PhysicalMachinePhysicalStorage relationship and its
 * PhysicalMachine end.
 */
using System;
namespace WellaNor.ManagementModel
{
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PhysicalStorage")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PhysicalStorage : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Sets only the two non-nullable properties. Type and Name stay null and no machine is
        /// attached until the caller sets them.
        /// </summary>
        public static PhysicalStorage CreatePhysicalStorage(global::System.Guid physicalStorageID, long capacity)
        {
            return new PhysicalStorage
            {
                PhysicalStorageID = physicalStorageID,
                Capacity = capacity,
            };
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Guid PhysicalStorageID
        {
            get
            {
                return _PhysicalStorageID;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the same Guid raises no
                // change notifications, while the other setters report on every assignment.
                if (_PhysicalStorageID != value)
                {
                    // This must come before the assignment so the tracker captures the original
                    // value, and the ReportPropertyChanged call must follow it to complete the
                    // pair.
                    this.ReportPropertyChanging("PhysicalStorageID");
                    _PhysicalStorageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PhysicalStorageID");
                }
            }
        }
        private global::System.Guid _PhysicalStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public long Capacity
        {
            get
            {
                return _Capacity;
            }
            set
            {
                // There is no equality check here, so setting Capacity to its current value still
                // marks the property as modified.
                this.ReportPropertyChanging("Capacity");
                _Capacity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacity");
            }
        }
        private long _Capacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                // The true argument allows null, matching IsNullable = true on the attribute. With
                // false, a null value would throw instead of being stored.
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Type");
            }
        }
        private string _Type;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        /// <summary>
        /// The XML and SOAP ignore attributes keep the navigation property out of XmlSerializer
        /// output, while DataContract serialization still includes it.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalStorage", "PhysicalMachine")]
        public PhysicalMachine PhysicalMachine
        {
            get
            {
                // Returns null when no machine is related or the related machine has not been
                // loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalMachine").Value;
            }
            // Assigning through the shared EntityReference changes the association itself, and
            // assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalMachine").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PhysicalMachine> PhysicalMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalMachine");
            }
            set
            {
                // A null assignment is ignored and the existing reference is left in place. A
                // non-null reference is attached to this entity's RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PhysicalMachine>("WellaNor.ManagementModel.PhysicalMachinePhysicalStorage", "PhysicalMachine", value);
                }
            }
        }
    }
}
