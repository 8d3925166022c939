/*
 * Stores the columns of one data collection status record as an Entity Framework entity. It has a
 * Guid key, nullable timing, outcome, error, target-name and frequency fields, and a required
 * IsDisabled flag. It links to a single Agent, a single FilterSpec and a collection of WorkItem
 * entities. Scalar setters place each field write between ReportPropertyChanging and
 * ReportPropertyChanged so the inherited tracker records edits. The links live in the relationship
 * manager, and Agent and AgentReference (likewise FilterSpec and FilterSpecReference) work on the
 * same relationship entry, one as the entity and one as the EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="DataCollectionStatus")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class DataCollectionStatus : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DataCollectionStatus object.
        /// </summary>
        /// <param name="dataCollectionStatusID">Initial value of the DataCollectionStatusID property.</param>
        public static DataCollectionStatus CreateDataCollectionStatus(global::System.Guid dataCollectionStatusID)
        {
            // The factory requires only the key. IsDisabled is a non-nullable bool and so starts
            // false, and every other scalar starts as null.
            return new DataCollectionStatus() 
            { 
                DataCollectionStatusID = dataCollectionStatusID
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastCollectedTime
        {
            get
            {
                return _LastCollectedTime;
            }
            set
            {
                // Changing is reported before the write so the tracker can capture the prior
                // value, and Changed after it; every scalar setter here keeps that order.
                ReportPropertyChanging("LastCollectedTime");
                _LastCollectedTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastCollectedTime");
            }
        }
        private Nullable<global::System.DateTime> _LastCollectedTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> LastCollectedStatus
        {
            get
            {
                return _LastCollectedStatus;
            }
            set
            {
                ReportPropertyChanging("LastCollectedStatus");
                // LastCollectedStatus has three states: null is kept apart from false, so an unset
                // result is not the same as a false one.
                _LastCollectedStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastCollectedStatus");
            }
        }
        private Nullable<global::System.Boolean> _LastCollectedStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> EntityID
        {
            get
            {
                return _EntityID;
            }
            set
            {
                ReportPropertyChanging("EntityID");
                // EntityID and EntityName are plain columns, not a relationship, so nothing in
                // this class ties them to another entity.
                _EntityID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntityID");
            }
        }
        private Nullable<global::System.Guid> _EntityID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CollectionStartTime
        {
            get
            {
                return _CollectionStartTime;
            }
            set
            {
                ReportPropertyChanging("CollectionStartTime");
                // CollectionStartTime and LastCollectedTime are separate nullable DateTime
                // columns, and no ordering between them is checked.
                _CollectionStartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CollectionStartTime");
            }
        }
        private Nullable<global::System.DateTime> _CollectionStartTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid DataCollectionStatusID
        {
            get
            {
                return _DataCollectionStatusID;
            }
            set
            {
                // Only the key setter skips events when the new Guid equals the current one, so
                // reassigning the same key does nothing. The other setters report a change on
                // every assignment.
                if (_DataCollectionStatusID != value)
                {
                    ReportPropertyChanging("DataCollectionStatusID");
                    _DataCollectionStatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DataCollectionStatusID");
                }
            }
        }
        private global::System.Guid _DataCollectionStatusID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                ReportPropertyChanging("ErrorCode");
                // ErrorCode and ErrorMessage are independent nullable columns; nothing here keeps
                // them consistent with each other or with LastCollectedStatus.
                _ErrorCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorCode");
            }
        }
        private Nullable<global::System.Int64> _ErrorCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                ReportPropertyChanging("ErrorMessage");
                // The true argument allows null, matching the IsNullable=true attribute, and no
                // length limit is checked in this setter.
                _ErrorMessage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorMessage");
            }
        }
        private global::System.String _ErrorMessage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EntityName
        {
            get
            {
                return _EntityName;
            }
            set
            {
                ReportPropertyChanging("EntityName");
                _EntityName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntityName");
            }
        }
        private global::System.String _EntityName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> Frequency
        {
            get
            {
                return _Frequency;
            }
            set
            {
                ReportPropertyChanging("Frequency");
                // No unit or range is enforced for Frequency, so null, zero and negative values
                // are stored unchanged.
                _Frequency = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Frequency");
            }
        }
        private Nullable<global::System.Int32> _Frequency;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsDisabled
        {
            get
            {
                return _IsDisabled;
            }
            set
            {
                ReportPropertyChanging("IsDisabled");
                // IsDisabled is non-nullable, so it always holds true or false, and a new entity
                // starts at false.
                _IsDisabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDisabled");
            }
        }
        private global::System.Boolean _IsDisabled;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [SoapIgnore]
        [XmlIgnore]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Agent_DataCollectionStatus", "Agent")]
        public Agent Agent
        {
            get
            {
                // Looks up the reference by relationship name and target role, which must match
                // the attribute on this property. It returns the reference's Value, which is the
                // related Agent, or null when none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "Agent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "Agent").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Agent> AgentReference
        {
            get
            {
                // Returns the EntityReference itself rather than the entity, so callers can load
                // it or use its key without going through Agent. Browsable(false) hides it from
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Agent>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "Agent");
            }
            set
            {
                // A null reference is ignored. A non-null one is initialized as this end's
                // reference, so Agent and AgentReference then read the same relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Agent>("WellaNor.ManagementModel.Agent_DataCollectionStatus", "Agent", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpec_DataCollectionStatus", "FilterSpec")]
        public FilterSpec FilterSpec
        {
            get
            {
                // Uses the same lookup as Agent for the FilterSpec end. FilterSpec and
                // FilterSpecReference share one relationship entry, so setting FilterSpec changes
                // what FilterSpecReference.Value returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpec>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "FilterSpec").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpec>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "FilterSpec").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FilterSpec> FilterSpecReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpec>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "FilterSpec");
            }
            set
            {
                // Uses the same null guard as AgentReference: null leaves the existing reference
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterSpec>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "FilterSpec", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "DataCollectionStatus_WorkItem", "WorkItem")]
        public EntityCollection<WorkItem> WorkItems
        {
            get
            {
                // Many WorkItem entities can point at one status record, and the collection lives
                // in the relationship manager under the DataCollectionStatus_WorkItem
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WorkItem>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "WorkItem");
            }
            set
            {
                // Assigning null does nothing; only a non-null collection is initialized as this
                // end's collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WorkItem>("WellaNor.ManagementModel.DataCollectionStatus_WorkItem", "WorkItem", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
