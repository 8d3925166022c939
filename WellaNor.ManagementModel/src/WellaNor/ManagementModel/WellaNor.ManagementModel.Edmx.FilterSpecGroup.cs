/*
 * Defines an Entity Framework entity for a named, described group of filter specs that can also
 * hold an optional schedule id. Each scalar property keeps its value in a private field and wraps
 * every write in ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base can
 * track the edit. The navigation properties have no fields of their own. They read and write
 * through the entity's RelationshipManager by association and role name, linking a group to its
 * FilterSpec entries and, through a self-association, to other groups. The factory sets only the
 * key, so callers fill the other columns afterwards.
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
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="FilterSpecGroup")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class FilterSpecGroup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FilterSpecGroup object.
        /// </summary>
        /// <param name="filterSpecGroupID">Initial value of the FilterSpecGroupID property.</param>
        public static FilterSpecGroup CreateFilterSpecGroup(global::System.Guid filterSpecGroupID)
        {
            // Setting the key through the property rather than the field runs the same change
            // reporting that any later write would run.
            FilterSpecGroup filterSpecGroup = new FilterSpecGroup();
            filterSpecGroup.FilterSpecGroupID = filterSpecGroupID;
            return filterSpecGroup;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FilterSpecGroupID
        {
            get
            {
                return _FilterSpecGroupID;
            }
            set
            {
                // The key setter reports only a real change: if the key is A, assigning A again
                // does nothing, while assigning B raises Changing, stores B, then raises Changed.
                if (_FilterSpecGroupID != value)
                {
                    // Changing is reported before the field is written so the tracker can capture
                    // the value being replaced; reversing the order would lose it.
                    this.ReportPropertyChanging("FilterSpecGroupID");
                    _FilterSpecGroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FilterSpecGroupID");
                }
            }
        }
        private global::System.Guid _FilterSpecGroupID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecGroupName
        {
            get
            {
                return _FilterSpecGroupName;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so every assignment, even of
                // the same text, raises both events; passing true to SetValidValue lets null
                // through, matching IsNullable=true.
                this.ReportPropertyChanging("FilterSpecGroupName");
                _FilterSpecGroupName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecGroupName");
            }
        }
        private global::System.String _FilterSpecGroupName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilterSpecGroupDesc
        {
            get
            {
                return _FilterSpecGroupDesc;
            }
            set
            {
                this.ReportPropertyChanging("FilterSpecGroupDesc");
                _FilterSpecGroupDesc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterSpecGroupDesc");
            }
        }
        private global::System.String _FilterSpecGroupDesc;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ScheduleID
        {
            get
            {
                return _ScheduleID;
            }
            set
            {
                // A nullable Guid with no matching navigation property here; null is accepted and
                // stored as given.
                this.ReportPropertyChanging("ScheduleID");
                _ScheduleID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScheduleID");
            }
        }
        private Nullable<global::System.Guid> _ScheduleID;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Collection end, role FilterSpecGroup1, of the self-association
        /// FilterSpecGroup_FilterSpecGroup. The single-valued end of the same association is
        /// FilterSpecsGroup2 below, and the relationship manager keeps both sides in step when
        /// either one changes. DataMember lets a data contract serializer carry this property,
        /// while XML and SOAP serializers skip it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup1")]
        public EntityCollection<FilterSpecGroup> FilterSpecsGroup1
        {
            get
            {
                // Returns the manager's collection for this role, creating it on first access, so
                // callers add or remove items on it instead of replacing it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup1");
            }
            set
            {
                // A null assignment is ignored and the current collection stays; a non-null one is
                // handed to InitializeRelatedCollection, which is how a deserializer reattaches a
                // collection it rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup1", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued end, role FilterSpecGroup, of the same self-association; the role string
        /// must match the model, or the lookup fails at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup")]
        public FilterSpecGroup FilterSpecsGroup2
        {
            get
            {
                // Value is null when no group is linked or when the link has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup").Value;
            }
            // Assigning a group adds this entity to that group's FilterSpecsGroup1; assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can Load it or read its key without
        /// touching Value; Browsable false hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FilterSpecGroup> FilterSpecsGroup2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup");
            }
            set
            {
                // As with the collection setter, null is ignored, so this property cannot clear
                // the link; assigning null to FilterSpecsGroup2 does that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FilterSpecGroup>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup", value);
                }
            }
        }
    
        /// <summary>
        /// Collection end of FilterSpecGroup_FilterSpec, whose other end is
        /// FilterSpec.FilterSpecGroup: adding a spec here sets that spec's group, and setting a
        /// spec's group adds the spec here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpec", "FilterSpec")]
        public EntityCollection<FilterSpec> FilterSpecs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FilterSpec>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpec");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FilterSpec>("WellaNor.ManagementModel.FilterSpecGroup_FilterSpec", "FilterSpec", value);
                }
            }
        }

        #endregion
    }
}
