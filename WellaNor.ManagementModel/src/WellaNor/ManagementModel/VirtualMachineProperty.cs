/*
 * Entity Framework entity for one named string property that hangs off a VirtualMachine row and
 * can be marked for encryption. Scalar columns sit in private fields behind setters that call a
 * partial hook, notify the EntityObject change tracker, check nullability and call a second hook.
 * The owning VirtualMachine is kept by the RelationshipManager and reached only through the
 * navigation pair. The encrypt and scramble methods replace PropertyValue through its setter when
 * IsEncrypted is true, leaving the edit pending until the context saves.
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
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VirtualMachineProperty : EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VirtualMachineProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static VirtualMachineProperty CreateVirtualMachineProperty(global::System.Int32 id, global::System.String propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            // Assigning through the setters means a null propertyName throws here just as it would
            // later. PropertyValue and the VirtualMachine link are left unset.
            VirtualMachineProperty virtualMachineProperty = new VirtualMachineProperty();
            // With id 0 the guard in Id sees no difference from the default field value and skips
            // all notifications.
            virtualMachineProperty.Id = id;
            virtualMachineProperty.PropertyName = propertyName;
            virtualMachineProperty.IsHidden = isHidden;
            virtualMachineProperty.IsRuntime = isRuntime;
            virtualMachineProperty.IsEncrypted = isEncrypted;
            return virtualMachineProperty;
        }

		#endregion

        #region Primitive Properties
    
        /// <summary>
        /// Key property. Its setter is the only one that checks for an actual difference, so
        /// writing the same Id is a no-op; the other setters report even an identical value.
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
                    // The hook and tracker calls happen only inside the inequality check. A
                    // partial hook that no other part of the class implements compiles to nothing.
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
                // Passing false makes SetValidValue throw on null, which leaves _PropertyName
                // unchanged after the changing notification has already gone out.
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
                // Passing true accepts null, so PropertyValue may be null when the transform
                // delegates are invoked.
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
                // The flag gates all four transforms. It does not say whether the stored value is
                // currently encrypted or plain.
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
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine")]
        public VirtualMachine VirtualMachine
        {
            get
            {
                // Yields the attached VirtualMachine, or null if the reference is empty or not
                // loaded. The association name ends in 1 and must be kept identical across the
                // getter, setter and VirtualMachineReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                // Gives direct access to the EntityReference for Load, IsLoaded or EntityKey work.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine");
            }
            set
            {
                // Assigning null is silently skipped. Only a non-null reference is installed
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine", value);
                }
            }
        }

		#endregion

        /// <summary>
        /// Explicit interface members, hidden from the data contract so the serialized shape stays
        /// the scalar properties.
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
            // Routes interface writes into PropertyValue, keeping change tracking and the nullable
            // check in effect.
            set { PropertyValue = value; }
        }

        /// <summary>
        /// Encrypt this specific property value.
        /// This method does not save changes.
        /// </summary>
        /// <param name="encryptFunc"></param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // Nothing happens unless IsEncrypted is true. Repeated calls stack: Encrypt followed
            // by Encrypt yields encryptFunc(encryptFunc(value)).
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
            // Decrypt is not guarded against running on plain text. It applies decryptFunc to
            // whatever PropertyValue holds when IsEncrypted is true.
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
            // Shares the IsEncrypted gate, so only values flagged as encrypted are scrambled.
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
                // Unscramble restores the earlier text only when unscrambleFunc undoes
                // scrambleFunc. For example, with both delegates reversing the string, "xy"
                // becomes "yx" after Scramble and "xy" again here.
                PropertyValue = unscrambleFunc(PropertyValue);
            }
        }
    }

    #endregion

}
