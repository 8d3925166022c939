namespace WellaNor.ManagementModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A form layout, keyed by Id, that owns the ControlInstance rows placed on it through
    /// FK_ControlInstanceControlLayout. LayoutName, LabelWidth, ControlWidth and FullDescription
    /// are required. WorkflowOperationName, Title and Label may be null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "ControlLayout")]
    public class ControlLayout : EntityObject {
        #region Factory Methods
        /// <summary>
        /// Create a new ControlLayout object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="layoutName">Initial value of the LayoutName property.</param>
        /// <param name="labelWidth">Initial value of the LabelWidth property.</param>
        /// <param name="controlWidth">Initial value of the ControlWidth property.</param>
        /// <param name="fullDescription">Initial value of the FullDescription property.</param>
        /// <param name="showConfirmation">Initial value of the ShowConfirmation property.</param>
        public static ControlLayout CreateControlLayout(global::System.Int32 id, global::System.String layoutName, global::System.String labelWidth, global::System.String controlWidth, global::System.String fullDescription, global::System.Boolean showConfirmation) {
            // Takes every non-nullable scalar, so a layout built here passes the SetValidValue
            // null checks. The optional WorkflowOperationName, Title and Label start as null.
            ControlLayout controlLayout = new ControlLayout {
                Id = id, LayoutName = layoutName, LabelWidth = labelWidth, ControlWidth = controlWidth, FullDescription = fullDescription, ShowConfirmation = showConfirmation
            };
            return controlLayout;
        }
        #endregion Factory Methods
        #region Scalar Properties
        

        private global::System.Int32 _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get { return _Id; }
            set {
                // The guard makes re-assigning the same Id a no-op. A different Id on an attached
                // layout is a key change, and Entity Framework rejects it.
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        private global::System.String _LayoutName;
        /// <summary>
        /// There are no comments for LayoutName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LayoutName {
            get { return _LayoutName; }
            set {
                ReportPropertyChanging("LayoutName");
                // LayoutName is not nullable; null throws ConstraintException.
                _LayoutName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LayoutName");
            }
        }
        
        private global::System.String _LabelWidth;
        /// <summary>
        /// There are no comments for LabelWidth in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LabelWidth {
            get { return _LabelWidth; }
            set {
                ReportPropertyChanging("LabelWidth");
                // Widths are stored as text and must not be null. Nothing here parses or
                // range-checks them, so any string, empty included, is accepted.
                _LabelWidth = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LabelWidth");
            }
        }
        
        private global::System.String _ControlWidth;
        /// <summary>
        /// There are no comments for ControlWidth in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ControlWidth {
            get { return _ControlWidth; }
            set {
                ReportPropertyChanging("ControlWidth");
                _ControlWidth = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ControlWidth");
            }
        }
        
        private global::System.String _FullDescription;
        /// <summary>
        /// There are no comments for FullDescription in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String FullDescription {
            get { return _FullDescription; }
            set {
                ReportPropertyChanging("FullDescription");
                _FullDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FullDescription");
            }
        }
        
        private global::System.String _WorkflowOperationName;
        /// <summary>
        /// There are no comments for WorkflowOperationName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String WorkflowOperationName {
            get { return _WorkflowOperationName; }
            set {
                ReportPropertyChanging("WorkflowOperationName");
                // Optional; null is stored as null.
                _WorkflowOperationName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkflowOperationName");
            }
        }
        
        private global::System.String _Title;
        /// <summary>
        /// There are no comments for Title in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Title {
            get { return _Title; }
            set {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        
        private global::System.String _Label;
        /// <summary>
        /// There are no comments for Label in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Label {
            get { return _Label; }
            set {
                ReportPropertyChanging("Label");
                _Label = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Label");
            }
        }
        
        private global::System.Boolean _ShowConfirmation;
        /// <summary>
        /// There are no comments for ShowConfirmation in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowConfirmation {
            get { return _ShowConfirmation; }
            set {
                ReportPropertyChanging("ShowConfirmation");
                // A Boolean cannot be null, so SetValidValue passes the value through unchanged.
                _ShowConfirmation = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowConfirmation");
            }
        }
        #endregion Scalar Properties
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for FK_ControlInstanceControlLayout in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ControlInstanceControlLayout", "ControlInstance")]
        [DataMember()]
        public EntityCollection<ControlInstance> ControlInstances {
            get {
                // The other end of ControlInstance.ControlLayout. Adding an instance here and
                // setting that instance's ControlLayout describe the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ControlInstance>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlInstance");
            }
            set {
                // A null assignment is ignored and the current collection stays.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ControlInstance>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlInstance", value);
                }
            }
        }
        #endregion Navigation Properties
    }
}
