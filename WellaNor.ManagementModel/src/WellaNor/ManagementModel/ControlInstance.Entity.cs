/*
 * Maps the ControlInstance entity, keyed by an integer Id, which points to one ControlLayout and
 * one PropertyDefinition and carries a text OrderIndex. Each scalar setter reports the change to
 * Entity Framework's tracker around the field write, and only the Id setter skips that when the
 * value is unchanged. ControlLayoutId and PropertyDefinitionId hold the related keys as plain
 * integers. The ControlLayout and PropertyDefinition properties reach the related objects through
 * EntityReference instances kept by the inherited relationship manager. Each relationship is
 * exposed twice: as the entity itself and as the reference object.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true keeps object identity during data contract serialization, so a layout
    /// reached from several instances is written once.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "ControlInstance")]
    public class ControlInstance : EntityObject {
        #region Factory Methods
        /// <summary>
        /// Create a new ControlInstance object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="controlLayoutId">Initial value of the ControlLayoutId property.</param>
        /// <param name="orderIndex">Initial value of the OrderIndex property.</param>
        /// <param name="propertyDefinitionId">Initial value of the PropertyDefinitionId property.</param>
        public static ControlInstance CreateControlInstance(global::System.Int32 id, global::System.Int32 controlLayoutId, global::System.String orderIndex, global::System.Int32 propertyDefinitionId) {
            // The initializer runs the public setters, so a null orderIndex throws a
            // ConstraintException before the object is returned.
            ControlInstance controlInstance = new ControlInstance {
                Id = id, ControlLayoutId = controlLayoutId, OrderIndex = orderIndex, PropertyDefinitionId = propertyDefinitionId
            };
            return controlInstance;
        }
        #endregion Factory Methods
        #region Scalar Properties
        

        /// <summary>
        /// Backing field for the entity key, written only through the guarded setter.
        /// </summary>
        private global::System.Int32 _Id;
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get { return _Id; }
            set {
                // Assigning the current Id is a no-op, since Entity Framework rejects key changes
                // on an entity it tracks.
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    // For an Int32, SetValidValue returns the value unchanged.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        private global::System.Int32 _ControlLayoutId;
        /// <summary>
        /// There are no comments for ControlLayoutId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ControlLayoutId {
            get { return _ControlLayoutId; }
            set {
                // There is no equality guard, so reassigning the same number still raises both
                // notifications.
                ReportPropertyChanging("ControlLayoutId");
                _ControlLayoutId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ControlLayoutId");
            }
        }
        
        /// <summary>
        /// OrderIndex is stored as text, not a number; under ordinal string comparison "10" sorts
        /// before "9".
        /// </summary>
        private global::System.String _OrderIndex;
        /// <summary>
        /// There are no comments for OrderIndex in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String OrderIndex {
            get { return _OrderIndex; }
            set {
                ReportPropertyChanging("OrderIndex");
                // The false argument forbids null, so clearing OrderIndex throws a
                // ConstraintException.
                _OrderIndex = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OrderIndex");
            }
        }
        
        private global::System.Int32 _PropertyDefinitionId;
        /// <summary>
        /// There are no comments for PropertyDefinitionId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 PropertyDefinitionId {
            get { return _PropertyDefinitionId; }
            set {
                ReportPropertyChanging("PropertyDefinitionId");
                // The notifications bracket the write so the tracker sees both the old and the new
                // key value.
                _PropertyDefinitionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PropertyDefinitionId");
            }
        }
        #endregion Scalar Properties
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for FK_ControlInstanceControlLayout in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ControlInstanceControlLayout", "ControlLayout")]
        [DataMember()]
        public ControlLayout ControlLayout {
            get {
                // Returns the entity the reference currently holds, or null when it holds none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlLayout>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlLayout").Value;
            }
            // Assigns the reference's Value, so null removes the current layout instead of being
            // ignored, unlike the ControlLayoutReference setter.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlLayout>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlLayout").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the raw reference from property-grid designers; callers use it to
        /// load or inspect the relationship rather than just the entity.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ControlLayout> ControlLayoutReference {
            get {
                // This is the same reference object whose Value the ControlLayout property reads
                // and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlLayout>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlLayout");
            }
            set {
                // A null assignment is ignored; a non-null reference, such as one rebuilt by
                // deserialization, is handed to the relationship manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ControlLayout>("WellaNor.ManagementModel.FK_ControlInstanceControlLayout", "ControlLayout", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for FK_PropertyDefinitionControlInstance in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlInstance", "PropertyDefinition")]
        [DataMember()]
        public PropertyDefinition PropertyDefinition {
            get {
                // Same pattern as ControlLayout, over the FK_PropertyDefinitionControlInstance
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "PropertyDefinition").Value;
            }
            // Setting null here removes the related property definition.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "PropertyDefinition").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<PropertyDefinition> PropertyDefinitionReference {
            get {
                // This is the reference behind the PropertyDefinition property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "PropertyDefinition");
            }
            set {
                // A null assignment leaves the existing reference untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "PropertyDefinition", value);
                }
            }
        }
        #endregion Navigation Properties
    }
}
