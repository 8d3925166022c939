/*
 * Defines an Entity Framework entity holding one record of display settings, keyed by a Guid. It
 * holds nullable switches for a dashboard and several grids, along with their export, filter,
 * multi-select and column options, plus two text fields, a last-modified timestamp and a default
 * start page number. Every setter brackets its field write with ReportPropertyChanging and
 * ReportPropertyChanged, so the object context's change tracker records the old value and marks
 * the property modified. The factory method sets only the key and leaves every other property
 * null. Only the key setter skips notifications when the value is unchanged.
 */
namespace WellaNor.ManagementModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="UICustomization")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class UICustomization : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UICustomization object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static UICustomization CreateUICustomization(global::System.Guid id)
        {
            // The object initializer goes through the id setter rather than the field, so even the
            // key takes the notification path. All other properties keep their default of null,
            // which callers can tell apart from an explicit false or zero.
            return new UICustomization() {
    				id = id
    			};
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            // Returns the backing field as stored, with no lookup in the context.
            get
            {
                // Reads _id directly, so a value written to the field without the setter would be
                // returned here but never reported to the tracker.
                return _id;
            }
            // This is the entity key (EntityKeyProperty=true), so it identifies the record inside
            // the object context as well as in storage.
            set
            {
                // The equality guard makes assigning the current key a no-op. Entity Framework
                // rejects key changes on a tracked entity, so without this guard even a same-value
                // assignment to an attached object would fail.
                if (_id != value)
                {
                    // Must run before the field changes so the tracker can capture the original
                    // value; swapping this with the assignment would record the new value as the
                    // original.
                    ReportPropertyChanging("id");
                    // SetValidValue for a non-nullable Guid hands the value back, so the field
                    // receives exactly what was assigned.
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Marks the property modified and raises PropertyChanged. It has to follow a
                    // matching ReportPropertyChanging for the same name, so keep the two calls
                    // paired.
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// The backing field for the key. Writing it directly would skip the guard and change
        /// tracking, and the change would not be persisted.
        /// </summary>
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> lastmodified
        {
            // Nothing in this class updates the timestamp. Setting other properties leaves it as
            // it was, so any refresh has to be assigned explicitly.
            get
            {
                return _lastmodified;
            }
            set
            {
                // Unlike the key, there is no equality check here. Assigning the same timestamp
                // still reports a change, so the column is included when changes are saved.
                ReportPropertyChanging("lastmodified");
                // Null passes through because the property is declared IsNullable=true; the value
                // is stored without any conversion in this class.
                _lastmodified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lastmodified");
            }
        }
        /// <summary>
        /// Null means no modification time has been recorded for this record.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _lastmodified;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showdashboard
        {
            // A nullable Boolean has three states. Callers reading it, for example with
            // showdashboard ?? someDefault, must choose what null means, because this class
            // supplies no default.
            get
            {
                return _showdashboard;
            }
            set
            {
                // Every flag setter reports changing, writes and reports changed in that order.
                // Reordering would break the pairing the tracker expects.
                ReportPropertyChanging("showdashboard");
                _showdashboard = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showdashboard");
            }
        }
        /// <summary>
        /// Stays null after CreateUICustomization until a value is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _showdashboard;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showvmgrid
        {
            // The grid flags are independent fields, and the class enforces no link between them.
            // For example, showvmgridexport can be true while showvmgrid is false or null.
            get
            {
                return _showvmgrid;
            }
            set
            {
                ReportPropertyChanging("showvmgrid");
                // SetValidValue accepts null here, so clearing the flag with null is valid and
                // differs from setting it to false.
                _showvmgrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showvmgrid");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showvmgrid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showvmgridfilters
        {
            // Whether filters show is stored separately from whether the grid shows; combining the
            // two is left to the reader of the entity.
            get
            {
                return _showvmgridfilters;
            }
            set
            {
                ReportPropertyChanging("showvmgridfilters");
                _showvmgridfilters = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showvmgridfilters");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showvmgridfilters;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showvmgridmultiselect
        {
            // Like the other flags, it serializes through DataMember even when null, so a null
            // reaches the client as a value, not as a missing setting.
            get
            {
                return _showvmgridmultiselect;
            }
            set
            {
                ReportPropertyChanging("showvmgridmultiselect");
                _showvmgridmultiselect = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showvmgridmultiselect");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showvmgridmultiselect;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showvmgridexport
        {
            // Each grid has its own export flag, so export can be enabled per grid.
            get
            {
                return _showvmgridexport;
            }
            set
            {
                ReportPropertyChanging("showvmgridexport");
                _showvmgridexport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showvmgridexport");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showvmgridexport;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string vmgriddefaultcolumns
        {
            // Free text stored as given; this class does not parse or validate its contents.
            get
            {
                return _vmgriddefaultcolumns;
            }
            set
            {
                ReportPropertyChanging("vmgriddefaultcolumns");
                // The second argument, true, lets SetValidValue accept null. With false, as on a
                // non-nullable string, assigning null would throw a ConstraintException.
                _vmgriddefaultcolumns = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("vmgriddefaultcolumns");
            }
        }
        /// <summary>
        /// Null and an empty string are both possible and are stored as different values.
        /// </summary>
        private string _vmgriddefaultcolumns;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showpendinggrid
        {
            // A separate visibility flag for another grid, following the same three-state rule as
            // the flags above.
            get
            {
                return _showpendinggrid;
            }
            set
            {
                ReportPropertyChanging("showpendinggrid");
                _showpendinggrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showpendinggrid");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showpendinggrid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showpendinggridexport
        {
            // Independent of showpendinggrid. Both must be read to know whether an export option
            // applies to a visible grid.
            get
            {
                return _showpendinggridexport;
            }
            set
            {
                ReportPropertyChanging("showpendinggridexport");
                _showpendinggridexport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showpendinggridexport");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showpendinggridexport;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showreclaimgrid
        {
            // Visibility of another grid, stored only as a nullable flag with no link to
            // showreclaimcolumns.
            get
            {
                return _showreclaimgrid;
            }
            set
            {
                ReportPropertyChanging("showreclaimgrid");
                _showreclaimgrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showreclaimgrid");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showreclaimgrid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showreclaimgridexport
        {
            get
            {
                return _showreclaimgridexport;
            }
            // Reports a change on every assignment, even of an equal value, so a save writes the
            // column again.
            set
            {
                ReportPropertyChanging("showreclaimgridexport");
                _showreclaimgridexport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showreclaimgridexport");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showreclaimgridexport;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showexpiregrid
        {
            // Null, false and true remain distinct after saving because the column is nullable.
            get
            {
                return _showexpiregrid;
            }
            set
            {
                ReportPropertyChanging("showexpiregrid");
                _showexpiregrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showexpiregrid");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showexpiregrid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showexpiregridexport
        {
            get
            {
                return _showexpiregridexport;
            }
            // Same three-step write as the other flags, so it is tracked the same way.
            set
            {
                ReportPropertyChanging("showexpiregridexport");
                _showexpiregridexport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showexpiregridexport");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showexpiregridexport;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showrecentgrid
        {
            // Another independent grid flag. There is no field that limits how many grids may be
            // enabled at once.
            get
            {
                return _showrecentgrid;
            }
            set
            {
                ReportPropertyChanging("showrecentgrid");
                _showrecentgrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showrecentgrid");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showrecentgrid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showrecentgridexport
        {
            // Controls export for the grid above and is stored separately from it.
            get
            {
                return _showrecentgridexport;
            }
            set
            {
                ReportPropertyChanging("showrecentgridexport");
                _showrecentgridexport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showrecentgridexport");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showrecentgridexport;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string requestvmshownfields
        {
            // Like vmgriddefaultcolumns, this is unvalidated text. Any format rules live with the
            // code that reads it.
            get
            {
                return _requestvmshownfields;
            }
            set
            {
                ReportPropertyChanging("requestvmshownfields");
                // Null is allowed, so clearing the setting means assigning null rather than a
                // sentinel string.
                _requestvmshownfields = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("requestvmshownfields");
            }
        }
        /// <summary>
        /// Keeps whatever text was last assigned through the setter, with no trimming or length
        /// check here.
        /// </summary>
        private string _requestvmshownfields;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> defaultinitialpage
        {
            // An Int32 with no range check, so any integer, including zero or a negative value, is
            // stored as assigned.
            get
            {
                return _defaultinitialpage;
            }
            set
            {
                // No equality guard, so reassigning the same page number still marks it modified.
                ReportPropertyChanging("defaultinitialpage");
                _defaultinitialpage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("defaultinitialpage");
            }
        }
        /// <summary>
        /// Null means no default page has been chosen.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _defaultinitialpage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showvmgridextracolumns
        {
            // A further column-related switch that sits apart from vmgriddefaultcolumns; the class
            // does not tie the two together.
            get
            {
                return _showvmgridextracolumns;
            }
            set
            {
                ReportPropertyChanging("showvmgridextracolumns");
                _showvmgridextracolumns = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showvmgridextracolumns");
            }
        }
        private global::System.Nullable<global::System.Boolean> _showvmgridextracolumns;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> showreclaimcolumns
        {
            // Holds only a Boolean and does not reference any particular column list.
            get
            {
                return _showreclaimcolumns;
            }
            set
            {
                // The string passed here must match the property name exactly, or the tracker will
                // not map the change to this member.
                ReportPropertyChanging("showreclaimcolumns");
                _showreclaimcolumns = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("showreclaimcolumns");
            }
        }
        /// <summary>
        /// The last backing field. Adding another property means repeating the same attribute and
        /// notification pattern, or the new value will not be tracked or serialized.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _showreclaimcolumns;
        #endregion
    }

    #endregion
}
