/*
 * Maps the ControlType entity, keyed by its string Name. It has a required FullDescription and
 * optional UserControlFileName, AssemblyFQN and PropertyDefinitionId. Each scalar setter reports
 * the change to Entity Framework's tracker before and after the field write, and only the Name
 * setter skips that when the value is unchanged. Two collections, property definitions and
 * property attribute types, are kept by the inherited relationship manager. They are reached
 * through association names that must match the model mapping.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true keeps object identity during data contract serialization, so shared
    /// property definitions are written once per graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "ControlType")]
    public class ControlType : EntityObject {
        #region Factory Methods
        /// <summary>
        /// Create a new ControlType object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="fullDescription">Initial value of the FullDescription property.</param>
        public static ControlType CreateControlType(global::System.String name, global::System.String fullDescription) {
            // The initializer runs the setters, so a null fullDescription throws a
            // ConstraintException before the object is returned.
            ControlType controlType = new ControlType {
                Name = name, FullDescription = fullDescription
            };
            return controlType;
        }
        #endregion Factory Methods
        #region Scalar Properties
        
        /// <summary>
        /// The key is a string, not a number, so its value is what identifies the row.
        /// </summary>
        private global::System.String _Name;
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get { return _Name; }
            set {
                // String != compares content, so assigning an equal string is a no-op; null equals
                // null, so null reaches SetValidValue and throws only when a name is already
                // stored.
                if (_Name != value) {
                    ReportPropertyChanging("Name");
                    // The false argument forbids null, so replacing a stored name with null throws
                    // a ConstraintException.
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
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
                // A required column: null throws a ConstraintException from SetValidValue.
                _FullDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FullDescription");
            }
        }
        
        private global::System.String _UserControlFileName;
        /// <summary>
        /// There are no comments for UserControlFileName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String UserControlFileName {
            get { return _UserControlFileName; }
            set {
                ReportPropertyChanging("UserControlFileName");
                // The true argument allows null, so the file name can be cleared.
                _UserControlFileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserControlFileName");
            }
        }
        
        private global::System.String _AssemblyFQN;
        /// <summary>
        /// There are no comments for AssemblyFQN in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String AssemblyFQN {
            get { return _AssemblyFQN; }
            set {
                ReportPropertyChanging("AssemblyFQN");
                // The true argument allows null, so AssemblyFQN can be cleared.
                _AssemblyFQN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssemblyFQN");
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, so a control type may have no property definition id at all.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PropertyDefinitionId;
        /// <summary>
        /// There are no comments for PropertyDefinitionId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PropertyDefinitionId {
            get { return _PropertyDefinitionId; }
            set {
                ReportPropertyChanging("PropertyDefinitionId");
                // The nullable overload passes null through without any check.
                _PropertyDefinitionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PropertyDefinitionId");
            }
        }
        #endregion Scalar Properties
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for FK_PropertyDefinitionControlType in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlType", "PropertyDefinition")]
        [DataMember()]
        public EntityCollection<PropertyDefinition> PropertyDefinitions {
            get {
                // The relationship manager owns this collection; the association name and the
                // PropertyDefinition role must match the model mapping.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "PropertyDefinition");
            }
            set {
                // A null assignment is ignored; a non-null collection, such as one assigned by
                // deserialization, is handed to the manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "PropertyDefinition", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for PropertyAttributeTypes in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ControlTypePropertyAttributeType", "PropertyAttributeType")]
        [DataMember()]
        public EntityCollection<PropertyAttributeType> PropertyAttributeTypes {
            get {
                // This association is named ControlTypePropertyAttributeType with no FK_ prefix,
                // and the string must match the model spelling exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyAttributeType>("WellaNor.ManagementModel.ControlTypePropertyAttributeType", "PropertyAttributeType");
            }
            set {
                // As above, assigning null leaves the current collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyAttributeType>("WellaNor.ManagementModel.ControlTypePropertyAttributeType", "PropertyAttributeType", value);
                }
            }
        }
        #endregion Navigation Properties
    }
}
