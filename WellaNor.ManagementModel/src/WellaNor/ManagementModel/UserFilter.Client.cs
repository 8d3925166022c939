/*
 * Defines UserFilter as an Entity Framework EntityObject that stores a named filter for a data
 * source: a Guid key, required names and timestamps, a flag for date handling, and optional user
 * name, column layout and filter expression text. Every scalar setter reports the change before
 * and after the write, so the owning context tracks each assignment. The UserFilterExclusions
 * collection reaches related exclusion entities through the RelationshipManager. CreateUserFilter
 * builds an instance with all six non-nullable values set, leaving the three nullable strings
 * null.
 */
namespace WellaNor.ManagementModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="UserFilter")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UserFilter : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserFilter object.
        /// </summary>
        /// <param name="userFilterID">Initial value of the UserFilterID property.</param>
        /// <param name="dataSourceName">Initial value of the DataSourceName property.</param>
        /// <param name="filterName">Initial value of the FilterName property.</param>
        /// <param name="createdTime">Initial value of the CreatedTime property.</param>
        /// <param name="modifiedTime">Initial value of the ModifiedTime property.</param>
        /// <param name="autoAdjustDateValues">Initial value of the AutoAdjustDateValues property.</param>
        public static UserFilter CreateUserFilter(global::System.Guid userFilterID, global::System.String dataSourceName, global::System.String filterName, global::System.DateTime createdTime, global::System.DateTime modifiedTime, global::System.Boolean autoAdjustDateValues)
        {
            // Each argument goes through its property setter, so a null dataSourceName or
            // filterName throws at that assignment, and each setter reports its change in turn.
            UserFilter userFilter = new UserFilter();
            userFilter.UserFilterID = userFilterID;
            userFilter.DataSourceName = dataSourceName;
            userFilter.FilterName = filterName;
            userFilter.CreatedTime = createdTime;
            userFilter.ModifiedTime = modifiedTime;
            // UserName, ColumnLayout and FilterExpression are not parameters and stay null;
            // callers set them afterwards if needed.
            userFilter.AutoAdjustDateValues = autoAdjustDateValues;
            return userFilter;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserFilterID
        {
            get
            {
                return this._UserFilterID;
            }
            set
            {
                // As with the User key, the guard makes assigning the current Guid a no-op, while
                // every other setter in this class reports a change on every assignment.
                if (this._UserFilterID != value)
                {
                    this.ReportPropertyChanging("UserFilterID");
                    this._UserFilterID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserFilterID");
                }
            }
        }
        /// <summary>
        /// Defaults to Guid.Empty until the factory or the setter assigns a key.
        /// </summary>
        private global::System.Guid _UserFilterID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DataSourceName
        {
            get
            {
                return this._DataSourceName;
            }
            set
            {
                this.ReportPropertyChanging("DataSourceName");
                // The false flag makes SetValidValue reject null with a ConstraintException,
                // keeping DataSourceName required as its mapping declares.
                this._DataSourceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DataSourceName");
            }
        }
        private global::System.String _DataSourceName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FilterName
        {
            get
            {
                return this._FilterName;
            }
            set
            {
                this.ReportPropertyChanging("FilterName");
                // FilterName is required in the same way, so an instance cannot hold a null filter
                // name once this setter runs.
                this._FilterName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FilterName");
            }
        }
        private global::System.String _FilterName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                // UserName here is a nullable plain string; this class has no navigation property
                // to the User entity, so nothing ties the value to a User row.
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ColumnLayout
        {
            get
            {
                return this._ColumnLayout;
            }
            set
            {
                this.ReportPropertyChanging("ColumnLayout");
                // Nullable, so null is accepted and simply stored.
                this._ColumnLayout = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ColumnLayout");
            }
        }
        private global::System.String _ColumnLayout;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FilterExpression
        {
            get
            {
                return this._FilterExpression;
            }
            set
            {
                this.ReportPropertyChanging("FilterExpression");
                // FilterExpression is kept as opaque nullable text; this class neither parses nor
                // validates it.
                this._FilterExpression = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FilterExpression");
            }
        }
        private global::System.String _FilterExpression;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                this.ReportPropertyChanging("CreatedTime");
                // DateTime is a value type, so SetValidValue performs no null check; if the
                // factory is bypassed, the field keeps default(DateTime) until it is set.
                this._CreatedTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedTime");
            }
        }
        private global::System.DateTime _CreatedTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedTime
        {
            get
            {
                return this._ModifiedTime;
            }
            set
            {
                // ModifiedTime is not updated automatically when other properties change; callers
                // must assign it themselves.
                this.ReportPropertyChanging("ModifiedTime");
                this._ModifiedTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModifiedTime");
            }
        }
        private global::System.DateTime _ModifiedTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AutoAdjustDateValues
        {
            get
            {
                return this._AutoAdjustDateValues;
            }
            set
            {
                this.ReportPropertyChanging("AutoAdjustDateValues");
                // A Boolean goes through SetValidValue unchanged; the property only stores the
                // flag, and this class never reads it.
                this._AutoAdjustDateValues = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoAdjustDateValues");
            }
        }
        private global::System.Boolean _AutoAdjustDateValues;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "UserFilter_UserFilterExclusion", "UserFilterExclusion")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<UserFilterExclusion> UserFilterExclusions
        {
            get
            {
                // Returns the collection for the UserFilter_UserFilterExclusion relationship,
                // holding only the exclusions currently attached or loaded for this filter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserFilterExclusion>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilterExclusion");
            }
            set
            {
                // Null is ignored; a non-null collection is attached with
                // InitializeRelatedCollection, the hook used when the entity is deserialized with
                // its DataMember collections.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserFilterExclusion>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilterExclusion", value);
                }
            }
        }

        #endregion
    }
    #endregion
}
