/*
 * Defines two Entity Framework entity classes: WorkflowMap, keyed by a Guid with an optional child
 * Guid, and WorkItem, keyed by a Guid and holding content, a dispatched flag, an optional workflow
 * Guid, a creation time, an agent name and a link to one DataCollectionStatus. Every scalar setter
 * runs the same sequence: a partial Changing hook, ReportPropertyChanging, validation through
 * SetValidValue, the field write, ReportPropertyChanged, then a partial Changed hook. The change
 * tracker relies on that order to record original values and mark properties modified. The static
 * factories fill in only the non-nullable properties, and the navigation properties read and write
 * through the entity's RelationshipManager.
 */
namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="WorkflowMap")]
    public partial class WorkflowMap : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new WorkflowMap object.
        /// </summary>
        /// <param name="virtualMachineID">Initial value of the VirtualMachineID property.</param>
        public static WorkflowMap CreateWorkflowMap(global::System.Guid virtualMachineID)
        {
            // Only the key is set, so ChildWorkflowID starts as null; the initializer runs the
            // property setter, and passing Guid.Empty leaves the default field untouched without
            // any change notification because the equality guard short-circuits.
            return new WorkflowMap {VirtualMachineID = virtualMachineID};
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid VirtualMachineID
        {
            get
            {
                return _VirtualMachineID;
            }
            set
            {
                // Key setters skip the whole notification sequence when the value is unchanged, so
                // reassigning the same key is a no-op and never reaches ReportPropertyChanging for
                // a key member.
                if (_VirtualMachineID != value)
                {
                    // The Changing hook gets the new value as a parameter while the field still
                    // holds the old one, so a partial implementation can compare the two or throw
                    // to veto the assignment before anything is reported.
                    OnVirtualMachineIDChanging(value);
                    // ReportPropertyChanging must run before the field write so the tracker can
                    // capture the original value; ReportPropertyChanged afterwards marks the
                    // property as modified.
                    ReportPropertyChanging("VirtualMachineID");
                    // For a Guid, SetValidValue performs no check and returns the value as given;
                    // it is kept for symmetry with the string setters, where it validates.
                    _VirtualMachineID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VirtualMachineID");
                    OnVirtualMachineIDChanged();
                }
            }
        }
        private global::System.Guid _VirtualMachineID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> ChildWorkflowID
        {
            get
            {
                return _ChildWorkflowID;
            }
            set
            {
                // Unlike the key setter, there is no equality guard here, so assigning the same
                // value still raises both notifications and both hooks.
                OnChildWorkflowIDChanging(value);
                ReportPropertyChanging("ChildWorkflowID");
                // A null Guid? passes SetValidValue unchanged because the column is declared
                // nullable.
                _ChildWorkflowID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChildWorkflowID");
                OnChildWorkflowIDChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _ChildWorkflowID;

    
        #region Partial Methods
    
        /// <summary>
        /// Partial methods without an implementation in another part of this partial class are
        /// removed by the compiler together with their call sites; an implementation can add
        /// validation or side effects around each property change.
        /// </summary>
        partial void OnVirtualMachineIDChanging(global::System.Guid value);
        partial void OnVirtualMachineIDChanged();
        partial void OnChildWorkflowIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnChildWorkflowIDChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="WorkItem")]
    public partial class WorkItem : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new WorkItem object.
        /// </summary>
        /// <param name="workItemID">Initial value of the WorkItemID property.</param>
        /// <param name="dispatched">Initial value of the Dispatched property.</param>
        /// <param name="workItemContent">Initial value of the WorkItemContent property.</param>
        public static WorkItem CreateWorkItem(global::System.Guid workItemID, bool dispatched, string workItemContent)
        {
            // The initializer assigns WorkItemID, Dispatched and WorkItemContent in that order
            // through their setters. Passing null for workItemContent makes SetValidValue throw,
            // so CreateWorkItem(id, false, null) fails instead of returning an entity.
            return new WorkItem {WorkItemID = workItemID, Dispatched = dispatched, WorkItemContent = workItemContent};
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid WorkItemID
        {
            get
            {
                return _WorkItemID;
            }
            set
            {
                // As with WorkflowMap, the key change pipeline runs only when the new Guid differs
                // from the stored one.
                if (_WorkItemID != value)
                {
                    OnWorkItemIDChanging(value);
                    ReportPropertyChanging("WorkItemID");
                    _WorkItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkItemID");
                    OnWorkItemIDChanged();
                }
            }
        }
        private global::System.Guid _WorkItemID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                // WorkflowID is optional; null is accepted and stored as is.
                OnWorkflowIDChanging(value);
                ReportPropertyChanging("WorkflowID");
                _WorkflowID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
                OnWorkflowIDChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _WorkflowID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dispatched
        {
            get
            {
                return _Dispatched;
            }
            set
            {
                // The flag has no equality guard, so setting Dispatched = true on an item that is
                // already dispatched still reports a change.
                OnDispatchedChanging(value);
                ReportPropertyChanging("Dispatched");
                _Dispatched = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dispatched");
                OnDispatchedChanged();
            }
        }
        private bool _Dispatched;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkItemContent
        {
            get
            {
                return _WorkItemContent;
            }
            set
            {
                OnWorkItemContentChanging(value);
                ReportPropertyChanging("WorkItemContent");
                // The false argument declares the string non-nullable, so a null value throws from
                // SetValidValue and _WorkItemContent keeps its previous value; an empty string is
                // accepted.
                _WorkItemContent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("WorkItemContent");
                OnWorkItemContentChanged();
            }
        }
        private string _WorkItemContent;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                OnCreatedAtChanging(value);
                ReportPropertyChanging("CreatedAt");
                // A null DateTime? is allowed here; no default timestamp is applied by this
                // setter.
                _CreatedAt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedAt");
                OnCreatedAtChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedAt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentName
        {
            get
            {
                return _AgentName;
            }
            set
            {
                OnAgentNameChanging(value);
                ReportPropertyChanging("AgentName");
                // The true argument lets AgentName be null, unlike WorkItemContent.
                _AgentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AgentName");
                OnAgentNameChanged();
            }
        }
        private string _AgentName;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "DataCollectionStatus_WorkItem", "DataCollectionStatus")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DataCollectionStatus DataCollectionStatus
        {
            get
            {
                // Reads through the EntityReference for the DataCollectionStatus role of the
                // DataCollectionStatus_WorkItem relationship; the result is null when that
                // reference currently holds no entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataCollectionStatus>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "DataCollectionStatus").Value;
            }
            // Assigning a status replaces the existing link on the same reference object, and
            // assigning null clears the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataCollectionStatus>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "DataCollectionStatus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DataCollectionStatus> DataCollectionStatusReference
        {
            get
            {
                // Returns the reference object itself rather than the related entity, so callers
                // can reach members such as Load or IsLoaded; it is the same reference the
                // DataCollectionStatus property reads and writes, so the two views stay
                // consistent.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataCollectionStatus>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "DataCollectionStatus");
            }
            set
            {
                // A null reference is ignored and the current relationship is kept; a non-null one
                // is installed through InitializeRelatedReference, which lets a serializer hand
                // back a reference object it restored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DataCollectionStatus>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "DataCollectionStatus", value);
                }
            }
        }
        
        #endregion


        #region Partial Methods
    
        /// <summary>
        /// One Changing and Changed pair exists per scalar property, matching the calls made in
        /// each setter.
        /// </summary>
        partial void OnWorkItemIDChanging(global::System.Guid value);
        partial void OnWorkItemIDChanged();
        partial void OnWorkflowIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnWorkflowIDChanged();
        partial void OnDispatchedChanging(bool value);
        partial void OnDispatchedChanged();
        partial void OnWorkItemContentChanging(string value);
        partial void OnWorkItemContentChanged();
        partial void OnCreatedAtChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedAtChanged();
        partial void OnAgentNameChanging(string value);
        partial void OnAgentNameChanged();

        #endregion

    }

    #endregion

    #region Complex Types
    

    #endregion

}
