/*
 * Defines an Entity Framework entity for a state operation definition: an integer key, an optional
 * name, description, uniqueness flag and creation time, and two related collections. Every scalar
 * setter runs the same steps in order: the partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then the partial Changed hook. This lets the change
 * tracker and any other part of the partial class observe each assignment. The two collections are
 * resolved through the RelationshipManager by association name, so those strings must match the
 * model's associations exactly.
 */
namespace WellaNor.ManagementModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="StateOperationDefinition")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class StateOperationDefinition : EntityObject
    {
        /// <summary>
        /// Sets only the key. CreateStateOperationDefinition(5) gives Id 5, while Name,
        /// Description, IsUniquePerEntity and CreatedDatetime stay null until assigned.
        /// </summary>
        public static StateOperationDefinition CreateStateOperationDefinition(int id)
        {
            return new StateOperationDefinition
            {
                Id = id
            };
        }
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
                // Only the key setter skips equal values, so assigning the current Id raises no
                // notifications. The other setters report a change even when the new value equals
                // the old one.
                if (_Id != value)
                {
                    // The Changing hook runs before the field is written, so it can still read the
                    // old value from _Id.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Calls to a partial method with no implementing declaration are dropped by the language,
        /// so these hooks do nothing unless another part of the class defines them.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Passing true as the nullable flag lets null through. With false, SetValidValue
                // would reject null with a constraint exception.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();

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
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsUniquePerEntity
        {
            get
            {
                return _IsUniquePerEntity;
            }
            set
            {
                OnIsUniquePerEntityChanging(value);
                ReportPropertyChanging("IsUniquePerEntity");
                // Null here means the flag was never set, which is different from false.
                _IsUniquePerEntity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUniquePerEntity");
                OnIsUniquePerEntityChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsUniquePerEntity;
        partial void OnIsUniquePerEntityChanging(Nullable<global::System.Boolean> value);
        partial void OnIsUniquePerEntityChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedDatetime
        {
            get
            {
                return _CreatedDatetime;
            }
            set
            {
                OnCreatedDatetimeChanging(value);
                ReportPropertyChanging("CreatedDatetime");
                // Nothing assigns a creation time automatically, not even the factory method, so
                // it stays null unless the caller sets it.
                _CreatedDatetime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDatetime");
                OnCreatedDatetimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedDatetime;
        partial void OnCreatedDatetimeChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedDatetimeChanged();

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for data contract serialization.
        /// IsReference on the class lets an operation that refers back to its definition serialize
        /// without looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "StateOperation")]
        public EntityCollection<StateOperation> StateOperations
        {
            get
            {
                // The association name here is the namespace-qualified form of the one in the
                // attribute above. Both must name the same association or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "StateOperation");
            }
            set
            {
                // Assigning null is ignored rather than clearing the collection. A non-null
                // collection is handed to InitializeRelatedCollection to become this entity's end
                // of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "StateOperation", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOpera" +
            "tionDefinitionId", "StateOperationDefinitionProperty")]
        public EntityCollection<StateOperationDefinitionProperty> StateOperationDefinitionProperties
        {
            get
            {
                // The name is split across a concatenation only for line length. The joined text
                // must equal the association named in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StateOperationDefinitionProperty>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDe" +
                        "finitions_StateOperationDefinitionId", "StateOperationDefinitionProperty");
            }
            set
            {
                // As with StateOperations, a null assignment is silently ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StateOperationDefinitionProperty>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDe" +
                            "finitions_StateOperationDefinitionId", "StateOperationDefinitionProperty", value);
                }
            }
        }
    }
}
