/*
 * Defines the StateOperationProperty entity, a named value attached to one StateOperation, with
 * hidden, runtime and encrypted flags. Scalar setters wrap each assignment in change notifications
 * so the object context sees edits. The parent StateOperation is reached through a
 * relationship-manager reference. The encryption and scrambling members rewrite PropertyValue with
 * the caller's function only when IsEncrypted is true, and they leave that flag as it is.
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
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "StateOperationProperty")]
    public partial class StateOperationProperty : EntityObject, IEncryptable, IScrambleable
    {
        /// <summary>
        /// Backing fields for the mapped columns. Assigning them directly bypasses change tracking.
        /// </summary>
        private int _Id;
        private string _PropertyName;
        private string _PropertyValue;
        private bool _IsHidden;
        private bool _IsRuntime;
        private bool _IsEncrypted;

        /// <summary>
        /// PropertyValue is not a factory argument and starts as null. PropertyName must be
        /// non-null because its setter rejects null.
        /// </summary>
        public static StateOperationProperty CreateStateOperationProperty(int id, string propertyName, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            return new StateOperationProperty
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
                // The key setter skips notification when the value is unchanged; the other setters
                // notify on every assignment.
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
                this.ReportPropertyChanging("PropertyName");
                // The false argument makes SetValidValue throw when the name is null.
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
                // The true argument allows a null value, which the encryption methods then pass on
                // to their functions.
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
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation")]
        public StateOperation StateOperation
        {
            // The getter yields null when the owning StateOperation is not attached or loaded. The
            // setter rebinds this property to another operation.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperation>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperation>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<StateOperation> StateOperationReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StateOperation>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation"); }
            set
            {
                // A null assignment is ignored, so the existing reference object is kept.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StateOperation>("WellaNor.ManagementModel.FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation", value);
                }
            }
        }

        #region IEncryptable, IScrambleable

        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            // Returns the stored column, so generic IEncryptable callers see whatever flag was
            // persisted.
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
            // If IsEncrypted is false, nothing changes. If it is true and PropertyValue is null,
            // encryptFunc receives null.
            if (this.IsEncrypted)
            {
                this.PropertyValue = encryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Decryption depends on the same flag, so toggling IsEncrypted after Encrypt leaves the
        /// stored ciphertext in place.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = decryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Scrambling has the same gate and target field as encryption. Its only difference is the
        /// function the caller supplies.
        /// </summary>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = scrambleFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Unscramble reverses Scramble only when IsEncrypted still holds the value it had when
        /// Scramble ran.
        /// </summary>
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
