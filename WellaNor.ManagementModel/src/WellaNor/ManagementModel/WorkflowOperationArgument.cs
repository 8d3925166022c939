/*
 * Maps a WorkflowOperationArgument row for the Entity Framework object layer: an integer key, a
 * required Name, an optional Value string, and a single link to its owning WorkflowOperation.
 * Scalar setters notify the change tracker before and after each write and use
 * StructuralObject.SetValidValue to enforce the nullability the model declares. The
 * WorkflowOperation link shares the FK_WorkflowOperationArgumentWorkflowOperation association with
 * WorkflowOperation.WorkflowOperationArguments, so setting it on either side updates the other.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "WorkflowOperationArgument")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference = true)]
    public class WorkflowOperationArgument : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new WorkflowOperationArgument object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="name">Initial value of Name.</param>
        public static WorkflowOperationArgument CreateWorkflowOperationArgument(global::System.Int32 id, global::System.String name) {
            // Only the key and Name are required; Value and the owning operation stay null until
            // set, for example CreateWorkflowOperationArgument(2, "timeout") leaves Value null.
            WorkflowOperationArgument workflowOperationArgument = new WorkflowOperationArgument();
            workflowOperationArgument.Id = id;
            workflowOperationArgument.Name = name;
            return workflowOperationArgument;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get {
                return _Id;
            }
            set {
                // Assigning the current Id is skipped; changing the key after the entity is
                // tracked is rejected by the change tracker.
                if (_Id != value) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // The false argument rejects null on every assignment, not just in the factory.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Value {
            get {
                return _Value;
            }
            set {
                this.ReportPropertyChanging("Value");
                // Value is nullable (true argument), so an argument may carry a name with no
                // value; the text is stored as a plain string with no type conversion.
                this._Value = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation")]
        public WellaNor.ManagementModel.WorkflowOperation WorkflowOperation {
            get {
                // Reads the single owning operation from the "WorkflowOperation" role; Value is
                // null when no operation is attached to this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowOperation>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowOperation>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WellaNor.ManagementModel.WorkflowOperation> WorkflowOperationReference {
            get {
                // Exposes the reference object itself, hidden from designers but still a data
                // member, so it is carried by data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowOperation>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation");
            }
            set {
                // A null assignment is dropped, leaving the existing reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.WorkflowOperation>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation", value);
                }
            }
        }

        #endregion
    }
}
