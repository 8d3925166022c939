/*
 * Maps a WorkflowStateEvent row for the Entity Framework object layer: a Guid key, required
 * StateName and EventName strings, a non-nullable UserEvent flag, and a single link to the
 * WorkflowInfo that owns it. CreateWorkflowStateEvent sets all four required values through their
 * setters, so the string null checks run at creation. Every scalar write is bracketed by change
 * notifications and passed through StructuralObject.SetValidValue. The WorkflowInfo link shares
 * the WorkflowInfo_WorkflowStateEvent association with WorkflowInfo.WorkflowStateEvents, and both
 * ends are kept consistent by the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "WorkflowStateEvent")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference = true)]
    public class WorkflowStateEvent : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new WorkflowStateEvent object.
        /// </summary>
        /// <param name="workflowStateEventId">Initial value of WorkflowStateEventId.</param>
        /// <param name="stateName">Initial value of StateName.</param>
        /// <param name="eventName">Initial value of EventName.</param>
        /// <param name="userEvent">Initial value of UserEvent.</param>
        public static WorkflowStateEvent CreateWorkflowStateEvent(global::System.Guid workflowStateEventId, global::System.String stateName, global::System.String eventName, global::System.Boolean userEvent) {
            // Assignments run in parameter order, so a null stateName throws before EventName and
            // UserEvent are set; a null eventName throws after StateName has already been
            // assigned.
            WorkflowStateEvent workflowStateEvent = new WorkflowStateEvent();
            workflowStateEvent.WorkflowStateEventId = workflowStateEventId;
            workflowStateEvent.StateName = stateName;
            workflowStateEvent.EventName = eventName;
            workflowStateEvent.UserEvent = userEvent;
            return workflowStateEvent;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid WorkflowStateEventId {
            get {
                return _WorkflowStateEventId;
            }
            set {
                // The equality check makes reassigning the same Guid silent; changing the key of a
                // tracked entity is refused by the change tracker.
                if (_WorkflowStateEventId != value) {
                    this.ReportPropertyChanging("WorkflowStateEventId");
                    this._WorkflowStateEventId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkflowStateEventId");
                }
            }
        }
        private global::System.Guid _WorkflowStateEventId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String StateName {
            get {
                return _StateName;
            }
            set {
                this.ReportPropertyChanging("StateName");
                // The false argument throws on null, matching IsNullable = false; an empty string
                // is still accepted.
                this._StateName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("StateName");
            }
        }
        private global::System.String _StateName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String EventName {
            get {
                return _EventName;
            }
            set {
                this.ReportPropertyChanging("EventName");
                // Same non-null rule as StateName.
                this._EventName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EventName");
            }
        }
        private global::System.String _EventName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean UserEvent {
            get {
                return _UserEvent;
            }
            set {
                // No equality check, so writing the same flag again still raises both
                // notifications; an entity made without the factory starts with false, the default
                // for bool.
                this.ReportPropertyChanging("UserEvent");
                this._UserEvent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserEvent");
            }
        }
        private global::System.Boolean _UserEvent;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "WorkflowInfo_WorkflowStateEvent", "WorkflowInfo")]
        public WellaNor.ManagementModel.WorkflowInfo WorkflowInfo {
            get {
                // Reads the owning WorkflowInfo from the "WorkflowInfo" role; Value is null when
                // no WorkflowInfo is attached to this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowInfo").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WellaNor.ManagementModel.WorkflowInfo> WorkflowInfoReference {
            get {
                // Returns the reference object rather than its Value; it is hidden from designers
                // but still serialized as a data member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowInfo");
            }
            set {
                // Null is ignored; a non-null reference, such as one rebuilt by a deserializer, is
                // attached with InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.WorkflowInfo>("WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent", "WorkflowInfo", value);
                }
            }
        }

        #endregion
    }

}
