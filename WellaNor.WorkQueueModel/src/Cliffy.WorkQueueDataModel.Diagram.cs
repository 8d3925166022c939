/*
 * Defines three Entity Framework entity classes for the WorkQueueModel conceptual model:
 * name/value properties of work queue elements, name/value properties of work queues, and work
 * queue types. Each class derives from EntityObject, so every scalar setter wraps its assignment
 * in ReportPropertyChanging and ReportPropertyChanged calls, which let an object context's change
 * tracker record the edit. Navigation properties keep no fields of their own. They read and write
 * through the RelationshipManager, using the full relationship name and a role name, so related
 * objects are tracked by the framework rather than by the entity. The static Create methods fill
 * in every non-nullable scalar, so a new instance starts out meeting those constraints.
 */
namespace WellaNor.WorkQueueModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A name/value setting that belongs to one work queue element, with flags for hiding, runtime
    /// use and encryption. The element is linked both by the WorkQueueElementId scalar and by the
    /// WorkQueueElement navigation reference.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="WorkQueueElementProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WorkQueueElementProperty : EntityObject
    {
        /// <summary>
        /// Builds an instance with each non-nullable column set, running every value through its
        /// property setter and that setter's validation. Value is left null because it is nullable.
        /// For example, passing a null name makes the Name setter reject it, so no half-built
        /// entity is returned.
        /// </summary>
        public static WorkQueueElementProperty CreateWorkQueueElementProperty(int id, string name, bool isHidden, bool isRuntime, bool isEncrypted, int workQueueElementId)
        {
            WorkQueueElementProperty workQueueElementProperty = new WorkQueueElementProperty();
            workQueueElementProperty.Id = id;
            workQueueElementProperty.Name = name;
            workQueueElementProperty.IsHidden = isHidden;
            workQueueElementProperty.IsRuntime = isRuntime;
            workQueueElementProperty.IsEncrypted = isEncrypted;
            workQueueElementProperty.WorkQueueElementId = workQueueElementId;
            return workQueueElementProperty;
        }
        #region Primitive Properties
        /// <summary>
        /// Entity key. It is the only setter in this class that compares before assigning: setting
        /// Id to 7 when it is already 7 returns without raising any change notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // For a non-nullable value type this overload only passes the value through.
                    // The call keeps all setters on the same pattern.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Required string: the false flag passed to SetValidValue below makes the framework throw
        /// a ConstraintException when null is assigned. An empty string is still accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        /// <summary>
        /// Optional string: the true flag below allows null, so an unset value stays null rather
        /// than becoming an empty string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                this.ReportPropertyChanged("Value");
            }
        }
        private string _Value;
        /// <summary>
        /// Unlike Id, this setter and the other scalar setters below report a change even when the
        /// new value equals the old one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value, "IsHidden");
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private bool _IsHidden;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                _IsRuntime = StructuralObject.SetValidValue(value, "IsRuntime");
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private bool _IsRuntime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = StructuralObject.SetValidValue(value, "IsEncrypted");
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private bool _IsEncrypted;
        /// <summary>
        /// Foreign-key column naming the owning element. It is a plain scalar, and this class
        /// contains no code that syncs it with the WorkQueueElement navigation property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WorkQueueElementId
        {
            get
            {
                return _WorkQueueElementId;
            }
            set
            {
                this.ReportPropertyChanging("WorkQueueElementId");
                _WorkQueueElementId = StructuralObject.SetValidValue(value, "WorkQueueElementId");
                this.ReportPropertyChanged("WorkQueueElementId");
            }
        }
        private int _WorkQueueElementId;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following the link into the
        /// parent. The DataMember attribute still includes it for DataContract serialization, where
        /// IsReference=true on the class lets shared or cyclic references be written once.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElement")]
        public WorkQueueElement WorkQueueElement
        {
            get
            {
                // Returns the loaded related element, or null when the reference is neither loaded
                // nor attached. Reading it does not query the store by itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElement").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference so callers can use Load, IsLoaded or EntityKey.
        /// BrowsableAttribute(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WorkQueueElement> WorkQueueElementReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElement");
            }
            set
            {
                // A null assignment is ignored. Only a non-null reference is handed to
                // InitializeRelatedReference, which attaches an existing EntityReference, for
                // example one produced by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkQueueElement>("WellaNor.WorkQueueModel.FK_WorkQueueElementWorkQueueElementProperty", "WorkQueueElement", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Same shape as WorkQueueElementProperty, but it belongs to a whole work queue. The owner
    /// comes from WorkQueueId and the FK_WorkQueueWorkQueueProperty relationship.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="WorkQueueProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WorkQueueProperty : EntityObject
    {
        /// <summary>
        /// Sets all non-nullable columns through their setters, so validation such as the non-null
        /// Name check runs here too. Value stays null until it is assigned.
        /// </summary>
        public static WorkQueueProperty CreateWorkQueueProperty(int id, string name, bool isHidden, bool isRuntime, bool isEncrypted, int workQueueId)
        {
            WorkQueueProperty workQueueProperty = new WorkQueueProperty();
            workQueueProperty.Id = id;
            workQueueProperty.Name = name;
            workQueueProperty.IsHidden = isHidden;
            workQueueProperty.IsRuntime = isRuntime;
            workQueueProperty.IsEncrypted = isEncrypted;
            workQueueProperty.WorkQueueId = workQueueId;
            return workQueueProperty;
        }
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Guard on the key: assigning the current Id is a no-op with no change
                // notifications.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // false marks Name as required, so null throws and the entity is left with its
                // previous name.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                // true lets Value be cleared to null.
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                this.ReportPropertyChanged("Value");
            }
        }
        private string _Value;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value, "IsHidden");
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private bool _IsHidden;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                _IsRuntime = StructuralObject.SetValidValue(value, "IsRuntime");
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private bool _IsRuntime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = StructuralObject.SetValidValue(value, "IsEncrypted");
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private bool _IsEncrypted;
        /// <summary>
        /// Foreign key of the owning work queue. No code in this class reconciles it with the
        /// WorkQueue navigation property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WorkQueueId
        {
            get
            {
                return _WorkQueueId;
            }
            set
            {
                this.ReportPropertyChanging("WorkQueueId");
                _WorkQueueId = StructuralObject.SetValidValue(value, "WorkQueueId");
                this.ReportPropertyChanged("WorkQueueId");
            }
        }
        private int _WorkQueueId;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Hidden from XML and SOAP serialization and kept for DataContract serialization. The
        /// relationship name and the "WorkQueue" role must match the conceptual model, or the
        /// RelationshipManager cannot resolve the association.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueWorkQueueProperty", "WorkQueue")]
        public WorkQueue WorkQueue
        {
            get
            {
                // Gets the reference for the association and returns its Value, which is null
                // until the related queue is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueue").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WorkQueue> WorkQueueReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueue");
            }
            set
            {
                // Assigning null leaves the current reference in place. Only non-null references
                // are initialized into the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueWorkQueueProperty", "WorkQueue", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// A named category that work queues point to, with an optional description. It is the "one"
    /// side of FK_WorkQueueTypeWorkQueue and exposes its queues as a collection.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.WorkQueueModel", Name="WorkQueueType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WorkQueueType : EntityObject
    {
        /// <summary>
        /// Only Id and Name are required, so the factory takes just those two. Description stays
        /// null.
        /// </summary>
        public static WorkQueueType CreateWorkQueueType(int id, string name)
        {
            WorkQueueType workQueueType = new WorkQueueType();
            workQueueType.Id = id;
            workQueueType.Name = name;
            return workQueueType;
        }
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality check means reassigning the same key raises no notifications.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // The false flag rejects null names.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        /// <summary>
        /// Optional text: the true flag below lets it be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// Collection side of the association, with no backing field. Adding or removing items
        /// changes the relationship graph that the framework tracks, not a list held by this
        /// object.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.WorkQueueModel", "FK_WorkQueueTypeWorkQueue", "WorkQueue")]
        public EntityCollection<WorkQueue> WorkQueues
        {
            get
            {
                // Each call asks the relationship manager for the collection under the full
                // relationship name and the "WorkQueue" role. It is not cached in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueue");
            }
            set
            {
                // A null assignment is ignored, so the setter never clears the existing
                // collection. Non-null values go through InitializeRelatedCollection, for example
                // when deserialization supplies the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WorkQueue>("WellaNor.WorkQueueModel.FK_WorkQueueTypeWorkQueue", "WorkQueue", value);
                }
            }
        }
        #endregion
    }
}
