/*
 * Defines the StateOperationExecutionState entity: an integer key, an optional Name, and the
 * collection of StateOperation entities linked to it through their execution-state foreign key.
 * The scalar setters wrap assignments in change notifications so the object context records edits.
 * The collection is served by the relationship manager and is not stored in a field.
 */
namespace WellaNor.ManagementModel
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Objects.DataClasses;

    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "StateOperationExecutionState")]
    public partial class StateOperationExecutionState : EntityObject
    {
        private int _Id;
        private string _Name;

        /// <summary>
        /// Only the key is required; Name stays null, which the nullable mapping allows.
        /// </summary>
        public static StateOperationExecutionState CreateStateOperationExecutionState(int id)
        {
            return new StateOperationExecutionState
            {
                Id = id
            };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set
            {
                // The equality check keeps a same-key reassignment from raising change events.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                // The true argument permits null for Name, matching the column's IsNullable
                // setting.
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "StateOperation")]
        public EntityCollection<StateOperation> StateOperations
        {
            // Returns the collection the relationship manager holds for this association, so added
            // or removed operations are tracked against this state.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "StateOperation"); }
            set
            {
                // A null assignment is ignored, so the tracked collection cannot be cleared by
                // assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "StateOperation", value);
                }
            }
        }
    }
}
