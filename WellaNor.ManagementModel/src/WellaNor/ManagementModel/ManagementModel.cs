/*
 * Defines three Entity Framework object-layer entities, PropertyAttribute, PropertyAttributeType
 * and PropertyDefinition, whose scalar properties wrap private fields and notify the change
 * tracker on every write. Their navigation properties hold no fields of their own; they read and
 * write related entities through the RelationshipManager, keyed by relationship name and role
 * name. PropertyAttribute refers to one PropertyAttributeType and one PropertyDefinition, and each
 * of those exposes the matching EntityCollection over the same named relationships, so a write on
 * one end shows up on the other. Each class has a static factory that assigns every non-nullable
 * scalar through its setter, so a new instance passes the same null checks as any later write.
 * PropertyDefinition also hands its PropertyValue string to encryption and scrambling callbacks,
 * which change it only while IsEncrypted is true.
 */
namespace WellaNor.ManagementModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertyAttribute")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PropertyAttribute : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PropertyAttribute object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyDefinitionId">Initial value of the PropertyDefinitionId property.</param>
        /// <param name="attributeName">Initial value of the AttributeName property.</param>
        /// <param name="attributeValue">Initial value of the AttributeValue property.</param>
        /// <param name="propertyAttributeTypeName">Initial value of the PropertyAttributeTypeName property.</param>
        public static PropertyAttribute CreatePropertyAttribute(int id, int propertyDefinitionId, string attributeName, string attributeValue, string propertyAttributeTypeName)
        {
            // Every non-nullable scalar is assigned through its public setter, so the factory
            // applies the same checks as any later write. A null attributeName, attributeValue or
            // propertyAttributeTypeName makes SetValidValue throw a ConstraintException, and no
            // instance is returned. For example, CreatePropertyAttribute(5, 12, "Width", "100",
            // "Size") yields an entity with Id 5 and PropertyDefinitionId 12. Both navigation
            // properties stay empty until they are set or loaded.
            PropertyAttribute propertyAttribute = new PropertyAttribute();
            // A fresh instance has _Id equal to 0, so passing id 0 skips the notifications in the
            // Id setter. Any other value raises them, which only fires events while the object is
            // not attached to a context.
            propertyAttribute.Id = id;
            propertyAttribute.PropertyDefinitionId = propertyDefinitionId;
            propertyAttribute.AttributeName = attributeName;
            propertyAttribute.AttributeValue = attributeValue;
            propertyAttribute.PropertyAttributeTypeName = propertyAttributeTypeName;
            return propertyAttribute;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Id is the entity key. Only a different value reaches ReportPropertyChanging,
                // which is where the framework refuses key edits on an entity it tracks.
                // Reassigning the current value is therefore a silent no-op rather than an error.
                if (this._Id != value)
                {
                    // Changing has to be reported before the field is written and Changed after
                    // it, because the change tracker records the original value between the two
                    // calls. Dropping or swapping either call stops the edit from being detected
                    // when changes are saved.
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Key backing field; it is written only through the setter so that every change passes
        /// through the notifications.
        /// </summary>
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PropertyDefinitionId
        {
            get
            {
                return this._PropertyDefinitionId;
            }
            set
            {
                // Unlike Id, there is no equality check here, so assigning the same number still
                // raises both notifications for PropertyDefinitionId.
                this.ReportPropertyChanging("PropertyDefinitionId");
                // For an int, SetValidValue returns the value as given. There is no range check,
                // so 0 or a negative id is stored unchanged.
                this._PropertyDefinitionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PropertyDefinitionId");
            }
        }
        
        private int _PropertyDefinitionId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName
        {
            get
            {
                return this._AttributeName;
            }
            set
            {
                this.ReportPropertyChanging("AttributeName");
                // The false argument marks the value as non-nullable, so SetValidValue throws a
                // ConstraintException on null. The exception comes after ReportPropertyChanging
                // has already run, and the field keeps its previous value. An empty string is
                // accepted.
                this._AttributeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AttributeName");
            }
        }
        /// <summary>
        /// Backing field for AttributeName; it is null on a new instance until the factory or a
        /// caller assigns it.
        /// </summary>
        private string _AttributeName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeValue
        {
            get
            {
                return this._AttributeValue;
            }
            set
            {
                this.ReportPropertyChanging("AttributeValue");
                // AttributeValue follows the same non-null rule as AttributeName. The string is
                // stored as given, with no parsing or length check here.
                this._AttributeValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AttributeValue");
            }
        }
        private string _AttributeValue;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyAttributeTypeName
        {
            get
            {
                return this._PropertyAttributeTypeName;
            }
            set
            {
                this.ReportPropertyChanging("PropertyAttributeTypeName");
                // The non-null rule applies here too. This scalar is set separately from the
                // PropertyAttributeType navigation property below, which lives in the
                // RelationshipManager rather than in a field.
                this._PropertyAttributeTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyAttributeTypeName");
            }
        }
        private string _PropertyAttributeTypeName;

        #endregion
    
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyAttributePropertyAttributeType", "PropertyAttributeType")]
        public PropertyAttributeType PropertyAttributeType
        {
            get
            {
                // Returns the Value of the EntityReference for the
                // FK_PropertyAttributePropertyAttributeType relationship, role
                // PropertyAttributeType. The result is null when no related entity is present.
                // Whether that entity is fetched on demand depends on the context's lazy-loading
                // setting; otherwise callers load it through PropertyAttributeTypeReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyAttributeType>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttributeType").Value;
            }
            // Assigning an entity links the two objects, and assigning null removes the link.
            // Relationship fix-up then adds this instance to, or removes it from, the other
            // entity's PropertyAttributes collection.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyAttributeType>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttributeType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PropertyAttributeType> PropertyAttributeTypeReference
        {
            get
            {
                // Returns the EntityReference itself rather than its target, so callers can call
                // Load, check IsLoaded or inspect the EntityKey. The RelationshipManager hands
                // back the same reference object that the PropertyAttributeType property reads.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyAttributeType>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttributeType");
            }
            set
            {
                // A null assignment is skipped and leaves the current reference object in place. A
                // non-null one is passed to InitializeRelatedReference, which adopts it as this
                // entity's end of the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyAttributeType>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttributeType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionPropertyAttribute", "PropertyDefinition")]
        public PropertyDefinition PropertyDefinition
        {
            get
            {
                // Reads the PropertyDefinition end of FK_PropertyDefinitionPropertyAttribute, the
                // same association that PropertyDefinition.PropertyAttributes uses from the other
                // side.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyDefinition").Value;
            }
            // Example: after attr.PropertyDefinition = d, both d.PropertyAttributes contains attr
            // and attr.PropertyDefinition is d, because both properties name one association.
            // Setting null removes attr from d's collection.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyDefinition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PropertyDefinition> PropertyDefinitionReference
        {
            get
            {
                // Exposes the reference object for explicit loading or key inspection of the
                // owning PropertyDefinition.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyDefinition");
            }
            set
            {
                // Same null-skipping rule as PropertyAttributeTypeReference: null leaves the
                // reference as it is.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyDefinition>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyDefinition", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertyAttributeType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PropertyAttributeType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PropertyAttributeType object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="fullDescription">Initial value of the FullDescription property.</param>
        /// <param name="isRule">Initial value of the IsRule property.</param>
        public static PropertyAttributeType CreatePropertyAttributeType(string name, string fullDescription, bool isRule)
        {
            // Name is this entity's key and is a string, so it is set first. A null name,
            // fullDescription or isRule-independent null string throws a ConstraintException from
            // the setter. For example, CreatePropertyAttributeType("Size", "Size in pixels",
            // false) produces a detached instance with no PropertyAttributes or ControlTypes.
            PropertyAttributeType propertyAttributeType = new PropertyAttributeType();
            propertyAttributeType.Name = name;
            propertyAttributeType.FullDescription = fullDescription;
            propertyAttributeType.IsRule = isRule;
            return propertyAttributeType;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String inequality compares by value and case-sensitively. Going from "Size" to
                // "size" counts as a change and is reported, while assigning "Size" over "Size" is
                // skipped and never reaches the key check.
                if (this._Name != value)
                {
                    this.ReportPropertyChanging("Name");
                    // The false argument makes a null key throw a ConstraintException here, after
                    // ReportPropertyChanging has already run.
                    this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Key backing field; it is null on a new instance, so the first assignment of any non-null
        /// name always passes the inequality guard.
        /// </summary>
        private string _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                this.ReportPropertyChanging("FullDescription");
                // FullDescription is non-nullable like Name, but it is not part of the key and so
                // has no equality guard.
                this._FullDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FullDescription");
            }
        }
        private string _FullDescription;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRule
        {
            get
            {
                return this._IsRule;
            }
            set
            {
                this.ReportPropertyChanging("IsRule");
                // A bool passes through SetValidValue unchanged. IsRule is false on a new instance
                // until the factory or a caller sets it.
                this._IsRule = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRule");
            }
        }
        /// <summary>
        /// Backing field for IsRule; only the setter writes it.
        /// </summary>
        private bool _IsRule;
        #endregion
    
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyAttributePropertyAttributeType", "PropertyAttribute")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PropertyAttribute> PropertyAttributes
        {
            get
            {
                // Returns the live EntityCollection for the many side of
                // FK_PropertyAttributePropertyAttributeType. Adding an attribute here sets that
                // attribute's PropertyAttributeType to this instance, and removing it clears that
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyAttribute>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttribute");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which adopts that collection object as this end of
                // the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyAttribute>("WellaNor.ManagementModel.FK_PropertyAttributePropertyAttributeType", "PropertyAttribute", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ControlTypePropertyAttributeType", "ControlType")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ControlType> ControlTypes
        {
            get
            {
                // Uses the same pattern over the ControlTypePropertyAttributeType association. The
                // collection is empty until items are added or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ControlType>("WellaNor.ManagementModel.ControlTypePropertyAttributeType", "ControlType");
            }
            set
            {
                // Null is ignored here as with PropertyAttributes, so the existing collection
                // object stays attached.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ControlType>("WellaNor.ManagementModel.ControlTypePropertyAttributeType", "ControlType", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="PropertyDefinition")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PropertyDefinition : global::System.Data.Objects.DataClasses.EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method

        /// <summary>
        /// Create a new PropertyDefinition object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="propertyValue">Initial value of the PropertyValue property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="fullDescription">Initial value of the FullDescription property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        /// <param name="isRequired">Initial value of the IsRequired property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static PropertyDefinition CreatePropertyDefinition(int id, string propertyName, string propertyValue, string displayName, string fullDescription, bool isDefault, bool isRequired, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            // The factory sets the ten non-nullable scalars; PropertyDefinitionSetId and
            // ControlTypeName are left null. Null propertyName, propertyValue, displayName or
            // fullDescription throws a ConstraintException, and no instance is returned.
            PropertyDefinition propertyDefinition = new PropertyDefinition();
            propertyDefinition.Id = id;
            propertyDefinition.PropertyName = propertyName;
            propertyDefinition.PropertyValue = propertyValue;
            propertyDefinition.DisplayName = displayName;
            propertyDefinition.FullDescription = fullDescription;
            propertyDefinition.IsDefault = isDefault;
            propertyDefinition.IsRequired = isRequired;
            propertyDefinition.IsHidden = isHidden;
            propertyDefinition.IsRuntime = isRuntime;
            // IsEncrypted only gates the Encrypt, Decrypt, Scramble and Unscramble methods below.
            // Setting it does not transform PropertyValue, so the factory stores propertyValue as
            // given whether or not that text is already encrypted.
            propertyDefinition.IsEncrypted = isEncrypted;
            return propertyDefinition;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Same key guard as PropertyAttribute.Id: an unchanged value never reaches
                // ReportPropertyChanging.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                this.ReportPropertyChanging("PropertyName");
                // PropertyName must not be null; SetValidValue with false throws a
                // ConstraintException and keeps the old value.
                this._PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }
        private string _PropertyName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                this.ReportPropertyChanging("PropertyValue");
                // Every transformation method below writes back through this setter, so each one
                // that runs raises change notifications. A callback that returns null makes
                // SetValidValue throw a ConstraintException here, and the field keeps its previous
                // value.
                this._PropertyValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyValue");
            }
        }
        private string _PropertyValue;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this.ReportPropertyChanging("DisplayName");
                // DisplayName follows the same non-null rule; an empty string is accepted.
                this._DisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DisplayName");
            }
        }
        private string _DisplayName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                this.ReportPropertyChanging("FullDescription");
                // FullDescription is non-nullable, like the other descriptive strings on this
                // entity.
                this._FullDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FullDescription");
            }
        }
        private string _FullDescription;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                this.ReportPropertyChanging("IsDefault");
                // Boolean flags pass through SetValidValue unchanged. Each flag is false on a new
                // instance until the factory or a caller sets it.
                this._IsDefault = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDefault");
            }
        }
        private bool _IsDefault;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                this.ReportPropertyChanging("IsRequired");
                // IsRequired is stored as given; nothing in this class acts on it.
                this._IsRequired = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRequired");
            }
        }
        private bool _IsRequired;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                // IsHidden is stored as given; nothing in this class acts on it.
                this._IsHidden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private bool _IsHidden;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                // IsRuntime is stored as given; nothing in this class acts on it.
                this._IsRuntime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private bool _IsRuntime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                // Flipping IsEncrypted does not convert the stored PropertyValue. It only decides
                // whether the four callbacks run on later calls.
                this._IsEncrypted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private bool _IsEncrypted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PropertyDefinitionSetId
        {
            get
            {
                return this._PropertyDefinitionSetId;
            }
            set
            {
                this.ReportPropertyChanging("PropertyDefinitionSetId");
                // Being nullable, this property accepts null through SetValidValue, and null
                // stands for no value in the column.
                this._PropertyDefinitionSetId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PropertyDefinitionSetId");
            }
        }
        private global::System.Nullable<int> _PropertyDefinitionSetId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ControlTypeName
        {
            get
            {
                return this._ControlTypeName;
            }
            set
            {
                this.ReportPropertyChanging("ControlTypeName");
                // The true argument marks the value as nullable, so unlike the other strings here,
                // null is accepted and stored without an exception.
                this._ControlTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ControlTypeName");
            }
        }
        private string _ControlTypeName;

        #endregion
    
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlInstance", "ControlInstance")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ControlInstance> ControlInstances
        {
            get
            {
                // Returns the live collection for FK_PropertyDefinitionControlInstance. Items
                // added here are linked to this definition through that association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ControlInstance>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "ControlInstance");
            }
            set
            {
                // Null is ignored; a non-null collection is adopted through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ControlInstance>("WellaNor.ManagementModel.FK_PropertyDefinitionControlInstance", "ControlInstance", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlType", "ControlType")]
        public ControlType ControlType
        {
            get
            {
                // Reads the ControlType end of FK_PropertyDefinitionControlType, and returns null
                // when nothing is related or loaded. The ControlTypeName scalar is a separate
                // property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlType>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "ControlType").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlType>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "ControlType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ControlType> ControlTypeReference
        {
            get
            {
                // Exposes the EntityReference so the ControlType can be loaded explicitly or its
                // key inspected.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ControlType>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "ControlType");
            }
            set
            {
                // A null value is skipped, leaving the current reference object in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ControlType>("WellaNor.ManagementModel.FK_PropertyDefinitionControlType", "ControlType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionPropertyAttribute", "PropertyAttribute")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PropertyAttribute> PropertyAttributes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyAttribute>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyAttribute");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyAttribute>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyAttribute", "PropertyAttribute", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinitionSet")]
        public PropertyDefinitionSet PropertyDefinitionSet
        {
            get
            {
                // Reads the optional PropertyDefinitionSet end of
                // FK_PropertyDefinitionPropertyDefinitionSet. Assigning null through the setter
                // unlinks the set.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinitionSet>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinitionSet").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinitionSet>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinitionSet").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PropertyDefinitionSet> PropertyDefinitionSetReference
        {
            get
            {
                // Returns the reference object for the set relationship; the PropertyDefinitionSet
                // property reads its Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PropertyDefinitionSet>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinitionSet");
            }
            set
            {
                // As with the other reference setters, null is ignored rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PropertyDefinitionSet>("WellaNor.ManagementModel.FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinitionSet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_PropertyValuePropertyDefinition", "PropertyValue")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PropertyValue> PropertyValues
        {
            get
            {
                // Returns the live collection for FK_PropertyValuePropertyDefinition. Adding a
                // PropertyValue here links it to this definition through relationship fix-up.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropertyValue>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyValue");
            }
            set
            {
                // Null is ignored; a non-null collection is adopted as this end of the
                // association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropertyValue>("WellaNor.ManagementModel.FK_PropertyValuePropertyDefinition", "PropertyValue", value);
                }
            }
        }
        #endregion

        #region IEncryptable

        /// <summary>
        /// Returns true if this object contains encryptable properties, otherwise false.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get
            {
                // This explicit implementation forwards to the public IsEncrypted. Code that holds
                // only an IEncryptable reads the same flag that gates the four transformation
                // methods.
                return IsEncrypted;
            }
        }

        /// <summary>
        /// Gets or sets a string representation of the object for the encryption process.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            // IEncryptable.Value is PropertyValue under another name. Reads and writes go through
            // that property, so writes raise notifications and reject null.
            get { return this.PropertyValue; }
            // Because this setter reaches PropertyValue's setter, assigning null through the
            // interface throws a ConstraintException as well.
            set { this.PropertyValue = value; }
        }

        /// <summary>
        /// Encrytps the encryptable properties on an object with the provided function.
        /// </summary>
        /// <param name="encryptFunc">The encyption function that mutates the state on the object with encrypted properties.</param>
        public void Encrypt(System.Func<string, string> encryptFunc)
        {
            // When IsEncrypted is false, the method returns without touching encryptFunc, so even
            // a null function is harmless in that case. When it is true, a null encryptFunc throws
            // a NullReferenceException from Invoke.
            if (IsEncrypted)
            {
                // Nothing records whether PropertyValue currently holds plain or encrypted text,
                // so each call transforms it again. With a function that prefixes "x", "a" becomes
                // "xa" after one Encrypt and "xxa" after two. Each Encrypt must therefore be
                // matched by exactly one Decrypt.
                this.PropertyValue = encryptFunc.Invoke(this.PropertyValue);
            }
        }

        /// <summary>
        /// Decrytps the encryptable properties on an object with the provided function.
        /// </summary>
        /// <param name="decryptFunc">The decyption function that mutates the state on the object with decrypted properties.</param>
        public void Decrypt(System.Func<string, string> decryptFunc)
        {
            if (IsEncrypted)
            {
                // Decrypt checks the same flag as Encrypt. If IsEncrypted changes between the two
                // calls, only one of them runs, and PropertyValue stays in whatever form the last
                // applied call produced.
                this.PropertyValue = decryptFunc.Invoke(this.PropertyValue);
            }
        }

        #endregion

        #region IScrambleable

        /// <summary>
        /// Scrambles the scrambleable properties on an object with the provided scrambling function.
        /// </summary>
        /// <param name="scrambleFunc">The encrypted properties on an object with the encryption function that mutates the sates on the object with its encrypted properties.</param>
        public void Scramble(System.Func<string, string> scrambleFunc)
        {
            // Scrambling is gated by IsEncrypted as well and acts on the same PropertyValue, so it
            // stacks with encryption. Starting from v, Encrypt then Scramble leaves s(e(v)), and
            // only Unscramble followed by Decrypt returns v.
            if (IsEncrypted)
            {
                this.PropertyValue = scrambleFunc.Invoke(this.PropertyValue);
            }
        }

        /// <summary>
        /// Unscrambles the scrambleable properties on an object with the provided unscrambling function.
        /// </summary>
        /// <param name="unscrambleFunc">The scrambleable properties on an object with the unscrambling function that mutates the sates on the object with its unscrambleable properties.</param>
        public void Unscramble(System.Func<string, string> unscrambleFunc)
        {
            if (IsEncrypted)
            {
                // The callback is applied once per call, with no check on the current form of the
                // value. A callback that throws leaves PropertyValue unchanged, because the setter
                // is never reached.
                this.PropertyValue = unscrambleFunc.Invoke(this.PropertyValue);
            }
        }

        #endregion
    }

    #endregion
}
