/*
 * Maps a WorkflowInfo row for the Entity Framework object layer: a Guid key, the required
 * WorkflowName and AssemblyFQN strings, the optional WorkflowDescription and WorkflowBuildTagType
 * strings, and collections of VirtualMachineTemplate and WorkflowStateEvent entities.
 * CreateWorkflowInfo fills the key and both required strings, and each string setter uses
 * StructuralObject.SetValidValue to reject null where the model marks the column as non-nullable.
 * The collections come from the RelationshipManager; WorkflowStateEvents shares its association
 * with WorkflowStateEvent.WorkflowInfo, so the change tracker keeps both ends in step when either
 * side is changed.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="WorkflowInfo")]
    public class WorkflowInfo : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new WorkflowInfo object.
        /// </summary>
        /// <param name="workflowID">Initial value of WorkflowID.</param>
        /// <param name="workflowName">Initial value of WorkflowName.</param>
        /// <param name="assemblyFQN">Initial value of AssemblyFQN.</param>
        public static WorkflowInfo CreateWorkflowInfo(global::System.Guid workflowID, global::System.String workflowName, global::System.String assemblyFQN) {
            // Values are set in order through the property setters, so a null argument fails at
            // its own assignment; for example, CreateWorkflowInfo(id, null, "x") throws at
            // WorkflowName, before AssemblyFQN is ever set.
            WorkflowInfo workflowInfo = new WorkflowInfo();
            workflowInfo.WorkflowID = workflowID;
            workflowInfo.WorkflowName = workflowName;
            workflowInfo.AssemblyFQN = assemblyFQN;
            return workflowInfo;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Guid WorkflowID {
            get {
                return _WorkflowID;
            }
            set {
                // Reassigning the same Guid skips the notifications; a real change to the key of a
                // tracked entity is refused by the change tracker.
                if (_WorkflowID != value) {
                    this.ReportPropertyChanging("WorkflowID");
                    this._WorkflowID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkflowID");
                }
            }
        }
        private global::System.Guid _WorkflowID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String WorkflowName {
            get {
                return _WorkflowName;
            }
            set {
                this.ReportPropertyChanging("WorkflowName");
                // The false argument makes SetValidValue throw on null, enforcing IsNullable =
                // false on every assignment and not only in the factory; an empty string still
                // passes.
                this._WorkflowName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("WorkflowName");
            }
        }
        private global::System.String _WorkflowName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String AssemblyFQN {
            get {
                return _AssemblyFQN;
            }
            set {
                this.ReportPropertyChanging("AssemblyFQN");
                // Same non-null rule as WorkflowName; the text is stored unchanged and is not
                // parsed or checked here.
                this._AssemblyFQN = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AssemblyFQN");
            }
        }
        private global::System.String _AssemblyFQN;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WorkflowDescription {
            get {
                return _WorkflowDescription;
            }
            set {
                this.ReportPropertyChanging("WorkflowDescription");
                // The true argument accepts null, so clearing the description is allowed.
                this._WorkflowDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("WorkflowDescription");
            }
        }
        private global::System.String _WorkflowDescription;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String WorkflowBuildTagType {
            get {
                return _WorkflowBuildTagType;
            }
            set {
                this.ReportPropertyChanging("WorkflowBuildTagType");
                // Also nullable; no value set is checked, so any string is accepted.
                this._WorkflowBuildTagType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("WorkflowBuildTagType");
            }
        }
        private global::System.String _WorkflowBuildTagType;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "WorkflowInfo_VirtualMachineTemplate", "VirtualMachineTemplate")]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates {
            get {
                // The getter never creates a new list of its own; it returns the EntityCollection
                // that the RelationshipManager keeps for the WorkflowInfo_VirtualMachineTemplate
                // association under the "VirtualMachineTemplate" role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set {
                // A null assignment is ignored; a non-null collection is attached with
                // InitializeRelatedCollection, the route a deserializer takes to restore the
                // collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.ManagementModel.VirtualMachineTemplate>("WellaNor.ManagementModel.WorkflowInfo_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "WorkflowInfo_WorkflowStateEvent", "WorkflowStateEvent")]
        public EntityCollection<WorkflowStateEvent> WorkflowStateEvents {
            get {
                // This role is the many end of the association that
                // WorkflowStateEvent.WorkflowInfo reads, so adding an event here also links the
                // event back to this WorkflowInfo through relationship fixup.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.ManagementModel.WorkflowStateEvent>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowStateEvent");
            }
            set {
                // As with VirtualMachineTemplates, null leaves the existing collection untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.ManagementModel.WorkflowStateEvent>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowStateEvent", value);
                }
            }
        }

        #endregion
    }

}
