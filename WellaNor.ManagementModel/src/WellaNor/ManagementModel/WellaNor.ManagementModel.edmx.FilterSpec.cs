/*
 * Defines an Entity Framework entity for one filter specification, keyed by a Guid. Its name,
 * description, namespace, path, query text, script text and agent capability name are all optional
 * strings. Each scalar setter writes its private field between ReportPropertyChanging and
 * ReportPropertyChanged so the EntityObject base records the edit. Two navigation properties reach
 * related entities through the RelationshipManager rather than through fields. One is the
 * collection of DataCollectionStatus entries in FilterSpec_DataCollectionStatus. The other is the
 * single FilterSpecGroup in FilterSpecGroup_FilterSpec, whose opposite end is
 * FilterSpecGroup.FilterSpecs. Instances come from CreateFilterSpec, after which callers set the
 * optional columns and links.
 */
using global::System;
using global::System.ComponentModel;
using global::System.ComponentModel.Design;
using global::System.Data.Objects.DataClasses;
using global::System.Reflection;
using global::System.Runtime.Serialization;
using global::System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// Entity mapped to the FilterSpec type of the WellaNor.ManagementModel schema; IsReference=true
    /// lets a data contract graph carry the back-references between specs, groups and statuses
    /// without looping forever.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="FilterSpec")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class FilterSpec : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FilterSpec object.
        /// </summary>
        /// <param name="filterSpecID">Initial value of the FilterSpecID property.</param>
        public static FilterSpec CreateFilterSpec(global::System.Guid filterSpecID)
        {
            // The new entity is detached; a context tracks it only after it is added or attached.
            FilterSpec filterSpec = new FilterSpec();
            // Assigning through the property rather than the field sets the key with the same
            // change reporting that a later write would use.
            filterSpec.FilterSpecID = filterSpecID;
            return filterSpec;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FilterSpecID
        {
            get
            {
                return _FilterSpecID;
            }
            set
            {
                // Only a different key is reported, so reassigning the current FilterSpecID raises
                // no events. A different value raises Changing, is stored, then raises Changed, in
                // that order, so the tracker can see the value being replaced.
                if (_FilterSpecID != value)
                {
                    this.ReportPropertyChanging("FilterSpecID");
                    _FilterSpecID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FilterSpecID");
                }
            }
        }
        private global::System.Guid _FilterSpecID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecName
        {
            get
            {
                return _FilterSpecName;
            }
            set
            {
                // Each optional string setter reports on every assignment, with no equality check,
                // so assigning the same text still raises both events; passing true to
                // SetValidValue lets null through, in line with IsNullable=true.
                this.ReportPropertyChanging("FilterSpecName");
                _FilterSpecName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecName");
            }
        }
        private global::System.String _FilterSpecName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecDesc
        {
            get
            {
                return _FilterSpecDesc;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecDesc");
                _FilterSpecDesc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecDesc");
            }
        }
        private global::System.String _FilterSpecDesc;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecNamespace
        {
            get
            {
                return _FilterSpecNamespace;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecNamespace");
                _FilterSpecNamespace = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecNamespace");
            }
        }
        private global::System.String _FilterSpecNamespace;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecPath
        {
            get
            {
                return _FilterSpecPath;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecPath");
                _FilterSpecPath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecPath");
            }
        }
        private global::System.String _FilterSpecPath;
    
        /// <summary>
        /// Query and script text are stored exactly as given: no length or format check happens
        /// here beyond the nullability rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecQuery
        {
            get
            {
                return _FilterSpecQuery;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecQuery");
                _FilterSpecQuery = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecQuery");
            }
        }
        private global::System.String _FilterSpecQuery;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecScript
        {
            get
            {
                return _FilterSpecScript;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecScript");
                _FilterSpecScript = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecScript");
            }
        }
        private global::System.String _FilterSpecScript;
    
        /// <summary>
        /// A plain string column, not a navigation property, so the relationship manager does not
        /// tie it to any related entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AgentCapabilityName
        {
            get
            {
                return _AgentCapabilityName;
            }
            set
            {
                this.ReportPropertyChanging("AgentCapabilityName");
                _AgentCapabilityName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AgentCapabilityName");
            }
        }
        private global::System.String _AgentCapabilityName;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Collection end of FilterSpec_DataCollectionStatus, role DataCollectionStatus; a data
        /// contract serializer follows it through DataMember, while XML and SOAP serializers skip
        /// it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpec_DataCollectionStatus", "DataCollectionStatus")]
        public EntityCollection<DataCollectionStatus> DataCollectionStatuses
        {
            get
            {
                // Returns the manager's collection for this role, created on first access. It
                // holds only entities already loaded or added, so a tracked spec may need an
                // explicit Load before stored statuses appear.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DataCollectionStatus>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "DataCollectionStatus");
            }
            set
            {
                // Null is ignored; a non-null collection goes to InitializeRelatedCollection, the
                // path a deserializer uses to reattach a rebuilt collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DataCollectionStatus>("WellaNor.ManagementModel.FilterSpec_DataCollectionStatus", "DataCollectionStatus", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued end of FilterSpecGroup_FilterSpec, role FilterSpecGroup; the association
        /// and role strings must match the model exactly, or the relationship lookup fails at run
        /// time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpec", "FilterSpecGroup")]
        public FilterSpecGroup FilterSpecGroup
        {
            get
            {
                // Returns null when no group is linked or when the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpecGroup").Value;
            }
            // Setting a group moves this spec into that group's FilterSpecs and out of any earlier
            // group's; setting null detaches it from its group.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpecGroup").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference so callers can call Load or read its EntityKey without going
        /// through Value; Browsable false hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FilterSpecGroup> FilterSpecGroupReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpecGroup");
            }
            set
            {
                // Null is ignored here, so this setter cannot clear the link; assigning null to
                // FilterSpecGroup does that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpecGroup", value);
                }
            }
        }

        #endregion
    }
}
