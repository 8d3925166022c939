/*
 * Maps a WorkflowOperation row for the Entity Framework object layer: an integer key, a required
 * OperationName, a nullable Pending flag, and the collection of WorkflowOperationArgument entities
 * on the FK_WorkflowOperationArgumentWorkflowOperation association. CreateWorkflowOperation sets
 * the key and name through their setters, so the non-null rule on OperationName is applied at
 * creation. The argument collection comes from the RelationshipManager and is the many end of the
 * link WorkflowOperationArgument.WorkflowOperation reads.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "WorkflowOperation")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference = true)]
    public class WorkflowOperation : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new WorkflowOperation object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="operationName">Initial value of OperationName.</param>
        public static WorkflowOperation CreateWorkflowOperation(global::System.Int32 id, global::System.String operationName) {
            // Pending is left null by the factory; for example, CreateWorkflowOperation(1,
            // "Start") yields Id 1, OperationName "Start" and Pending null.
            WorkflowOperation workflowOperation = new WorkflowOperation();
            workflowOperation.Id = id;
            workflowOperation.OperationName = operationName;
            return workflowOperation;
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
                // Setting the same Id again is a no-op; changing the key of a tracked entity is
                // refused by the change tracker.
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
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String OperationName {
            get {
                return _OperationName;
            }
            set {
                this.ReportPropertyChanging("OperationName");
                // Null throws here because of the false argument, while an empty string is
                // accepted.
                this._OperationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OperationName");
            }
        }
        private global::System.String _OperationName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Boolean> Pending {
            get {
                return _Pending;
            }
            set {
                this.ReportPropertyChanging("Pending");
                // Pending has three states, true, false and null; null means no value is stored,
                // which IsNullable = true allows.
                this._Pending = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Pending");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Pending;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperationArgument")]
        public EntityCollection<WorkflowOperationArgument> WorkflowOperationArguments {
            get {
                // Returns the tracked collection for this association; adding an argument here
                // also sets that argument's WorkflowOperation through relationship fixup.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.ManagementModel.WorkflowOperationArgument>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperationArgument");
            }
            set {
                // Null is ignored, so assigning null never empties the collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.ManagementModel.WorkflowOperationArgument>("WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperationArgument", value);
                }
            }
        }

        #endregion
    }

}
