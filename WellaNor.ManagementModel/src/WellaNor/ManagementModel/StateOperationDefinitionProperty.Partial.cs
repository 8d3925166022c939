/*
 * Defines the StateOperationDefinitionProperty entity, a named value attached to a
 * StateOperationDefinition, with hidden, runtime and encrypted flags. Each scalar setter wraps its
 * assignment in change notifications so the object context can track edits. The link to the parent
 * definition is read and written through the relationship manager. The encryption and scrambling
 * members transform PropertyValue with the caller's function only when IsEncrypted is true, and
 * unlike the resource entities they never change that flag themselves.
 */
namespace WellaNor.ManagementModel
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using WellaNor.Common.Entity;
    using System;

    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "StateOperationDefinitionProperty")]
    public partial class StateOperationDefinitionProperty : EntityObject, IEncryptable, IScrambleable
    {
        /// <summary>
        /// Backing fields for the mapped scalars. Write them only through the properties, or no
        /// change notifications are raised.
        /// </summary>
        private int _Id;
        private string _PropertyName;
        private string _PropertyValue;
        private bool _IsHidden;
        private bool _IsRuntime;
        private bool _IsEncrypted;

        /// <summary>
        /// The factory sets only the non-nullable scalars and leaves PropertyValue null. A null
        /// propertyName is rejected by the PropertyName setter.
        /// </summary>
        public static StateOperationDefinitionProperty CreateStateOperationDefinitionProperty(int id, string propertyName, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            return new StateOperationDefinitionProperty
            {
                Id = id,
                PropertyName = propertyName,
                IsHidden = isHidden,
                IsRuntime = isRuntime,
                IsEncrypted = isEncrypted
            };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set
            {
                // Because of the equality check, reassigning the current key raises no change
                // events.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string PropertyName
        {
            get { return this._PropertyName; }
            set
            {
                // Unlike Id, this setter raises notifications even when the new value equals the
                // old one.
                this.ReportPropertyChanging("PropertyName");
                // The false argument marks the column non-nullable, so SetValidValue throws on
                // null.
                this._PropertyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PropertyValue
        {
            get { return this._PropertyValue; }
            set
            {
                this.ReportPropertyChanging("PropertyValue");
                // The true argument allows null, matching the nullable column.
                this._PropertyValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsHidden
        {
            get { return this._IsHidden; }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                this._IsHidden = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsRuntime
        {
            get { return this._IsRuntime; }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                this._IsRuntime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsEncrypted
        {
            get { return this._IsEncrypted; }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                this._IsEncrypted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition")]
        public StateOperationDefinition StateOperationDefinition
        {
            // The getter returns null when no parent definition is attached or loaded. The setter
            // replaces the association end through the same reference object.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<StateOperationDefinition> StateOperationDefinitionReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition"); }
            set
            {
                // A null assignment is ignored, leaving the existing reference object in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StateOperationDefinition>("WellaNor.ManagementModel.FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition", value);
                }
            }
        }

        #region IEncryptable, IScrambleable

        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            // Reads the persisted column directly, unlike ConcreteResource, which derives this
            // from its scrambled state.
            get { return this.IsEncrypted; }
        }

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            get { return this.PropertyValue; }
            set { this.PropertyValue = value; }
        }

        public void Encrypt(Func<string, string> encryptFunc)
        {
            // When IsEncrypted is false, the value passes through untouched. When it is true, the
            // function is called even if PropertyValue is null, so encryptFunc must handle null.
            if (this.IsEncrypted)
            {
                this.PropertyValue = encryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Decryption is gated by the same flag, so it reverses Encrypt only if IsEncrypted has not
        /// changed between the two calls.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = decryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Scrambling uses the same gate and the same single field as encryption, so this entity
        /// treats the two operations alike.
        /// </summary>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = scrambleFunc(this.PropertyValue);
            }
        }

        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = unscrambleFunc(this.PropertyValue);
            }
        }

        #endregion

    }
}
