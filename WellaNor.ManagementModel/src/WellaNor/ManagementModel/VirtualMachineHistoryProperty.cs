/*
 * Entity Framework entity for one named string property that belongs to a VirtualMachineHistory
 * record and may be marked as encrypted. Each mapped column lives in a private field. Its setter
 * runs a partial-method hook, reports the change to the EntityObject change tracker, validates
 * nullability and then runs a second hook. The parent link is not stored in a field; it is held by
 * the entity's RelationshipManager and reached through the two navigation properties. Encrypt,
 * Decrypt, Scramble and Unscramble rewrite PropertyValue through its setter only when IsEncrypted
 * is set, so the rewrite is tracked but is written to the store only when the owning context
 * saves.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WellaNor.Common.Entity;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineHistoryProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VirtualMachineHistoryProperty : EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VirtualMachineHistoryProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static VirtualMachineHistoryProperty CreateVirtualMachineHistoryProperty(global::System.Int32 id, global::System.String propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            // Every argument goes through its public setter, so the null check and change
            // notifications apply here just as they do for later edits. PropertyValue stays null
            // and no parent is linked until the caller sets them.
            VirtualMachineHistoryProperty virtualMachineHistoryProperty = new VirtualMachineHistoryProperty();
            // The backing field starts at 0, so CreateVirtualMachineHistoryProperty(0, ...) hits
            // the equality guard in Id and raises no hooks or notifications.
            virtualMachineHistoryProperty.Id = id;
            virtualMachineHistoryProperty.PropertyName = propertyName;
            virtualMachineHistoryProperty.IsHidden = isHidden;
            virtualMachineHistoryProperty.IsRuntime = isRuntime;
            virtualMachineHistoryProperty.IsEncrypted = isEncrypted;
            return virtualMachineHistoryProperty;
        }

		#endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key. This is the only setter that compares before notifying: assigning the
        /// current Id again does nothing, while the other setters report a change even for an equal
        /// value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    // The changing hook runs before the tracker is told. A partial method with no
                    // implementation elsewhere in the class is removed at compile time, so these
                    // calls cost nothing unless implemented.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                OnPropertyNameChanging(value);
                ReportPropertyChanging("PropertyName");
                // Non-nullable column: SetValidValue with false throws on null. By then
                // ReportPropertyChanging has already been raised, but the field keeps its old
                // value.
                _PropertyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PropertyName");
                OnPropertyNameChanged();
            }
        }
        private global::System.String _PropertyName;
        partial void OnPropertyNameChanging(global::System.String value);
        partial void OnPropertyNameChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                OnPropertyValueChanging(value);
                ReportPropertyChanging("PropertyValue");
                // Nullable column: null is stored as is. It is also the value the transform
                // delegates below receive when nothing has been set.
                _PropertyValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyValue");
                OnPropertyValueChanged();
            }
        }
        private global::System.String _PropertyValue;
        partial void OnPropertyValueChanging(global::System.String value);
        partial void OnPropertyValueChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                OnIsHiddenChanging(value);
                ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHidden");
                OnIsHiddenChanged();
            }
        }
        private global::System.Boolean _IsHidden;
        partial void OnIsHiddenChanging(global::System.Boolean value);
        partial void OnIsHiddenChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                OnIsRuntimeChanging(value);
                ReportPropertyChanging("IsRuntime");
                _IsRuntime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRuntime");
                OnIsRuntimeChanged();
            }
        }
        private global::System.Boolean _IsRuntime;
        partial void OnIsRuntimeChanging(global::System.Boolean value);
        partial void OnIsRuntimeChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                OnIsEncryptedChanging(value);
                ReportPropertyChanging("IsEncrypted");
                // This flag only decides whether the four transforms below act. Nothing here
                // records whether PropertyValue currently holds plain or transformed text.
                _IsEncrypted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEncrypted");
                OnIsEncryptedChanged();
            }
        }
        private global::System.Boolean _IsEncrypted;
        partial void OnIsEncryptedChanging(global::System.Boolean value);
        partial void OnIsEncryptedChanged();

		#endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory")]
        public VirtualMachineHistory VirtualMachineHistory
        {
            get
            {
                // Returns the related parent, or null when none is attached or loaded. The
                // association and role strings must match the model exactly, or the
                // RelationshipManager lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineHistory>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineHistory>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VirtualMachineHistory> VirtualMachineHistoryReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can use Load or IsLoaded instead
                // of only reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineHistory>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory");
            }
            set
            {
                // A null assignment is ignored and the existing reference is left in place. A
                // non-null one is passed to InitializeRelatedReference rather than copied through
                // Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineHistory>("WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory", value);
                }
            }
        }

		#endregion

        /// <summary>
        /// Explicit IEncryptable members. IgnoreDataMember keeps them out of the data contract,
        /// which already carries IsEncrypted and PropertyValue.
        /// </summary>
        [IgnoreDataMember]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return IsEncrypted; }
        }

        [IgnoreDataMember]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return PropertyValue; }
            // Writes through PropertyValue, so code working through the interface gets the same
            // notifications and null handling.
            set { PropertyValue = value; }
        }

        /// <summary>
        /// Encrypt this specific property value.
        /// This method does not save changes.
        /// </summary>
        /// <param name="encryptFunc"></param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // When IsEncrypted is false, the delegate is never called and no change is reported.
            // No state records that encryption already happened, so calling Encrypt twice applies
            // encryptFunc twice and needs two Decrypt calls to undo.
            if (IsEncrypted)
            {
                PropertyValue = encryptFunc(PropertyValue);
            }
        }

        /// <summary>
        /// Decrypt this specific property value.
        /// This method does not save changes.
        /// </summary>
        /// <param name="decryptFunc"></param>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (IsEncrypted)
            {
                PropertyValue = decryptFunc(PropertyValue);
            }
        }


        /// <summary>
        /// Scramble this specific property value.
        /// This method does not save changes.
        /// </summary>
        /// <param name="scrambleFunc"></param>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // Scrambling uses the same IsEncrypted gate as encryption, so a value not marked
            // encrypted is never scrambled.
            if (IsEncrypted)
            {
                PropertyValue = scrambleFunc(PropertyValue);
            }
        }

        /// <summary>
        /// Unscramble this specific property value.
        /// This method does not save changes.
        /// </summary>
        /// <param name="unscrambleFunc"></param>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (IsEncrypted)
            {
                // The round trip holds only if unscrambleFunc inverts scrambleFunc. For example,
                // with both reversing the string, "ab" becomes "ba" after Scramble and "ab" again
                // after Unscramble.
                PropertyValue = unscrambleFunc(PropertyValue);
            }
        }
    }

    #endregion

}
