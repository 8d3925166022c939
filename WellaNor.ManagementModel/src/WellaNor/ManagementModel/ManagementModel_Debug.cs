/*
 * Three Entity Framework entity classes that track changes through EntityObject: a template
 * property whose value can be transformed through caller-supplied functions, a virtual machine
 * disk record, and a per-machine performance sample. Every scalar setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, a StructuralObject.SetValidValue check,
 * ReportPropertyChanged, and then a partial Changed hook. Only the key setters skip that sequence
 * when the value is unchanged. Each navigation property reads and writes the entity's
 * RelationshipManager using a fixed association name and role. In VirtualMachineTemplateProperty,
 * the encrypt, decrypt, scramble and unscramble methods all rewrite PropertyValue, and only when
 * IsEncrypted is true.
 */
using System;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineTemplateProperty")]
    public partial class VirtualMachineTemplateProperty : global::System.Data.Objects.DataClasses.EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VirtualMachineTemplateProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static VirtualMachineTemplateProperty CreateVirtualMachineTemplateProperty(int id, global::System.String propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            // The factory fills only the columns that cannot be null, so PropertyValue stays null
            // and no template is linked. Each value goes through its public setter, so hooks and
            // change notifications fire. The one exception is an id of 0: the new object's _Id is
            // already 0, so the Id setter's equality guard skips the whole sequence.
            VirtualMachineTemplateProperty virtualMachineTemplateProperty = new VirtualMachineTemplateProperty();
            virtualMachineTemplateProperty.Id = id;
            virtualMachineTemplateProperty.PropertyName = propertyName;
            virtualMachineTemplateProperty.IsHidden = isHidden;
            virtualMachineTemplateProperty.IsRuntime = isRuntime;
            virtualMachineTemplateProperty.IsEncrypted = isEncrypted;
            return virtualMachineTemplateProperty;
        }
        #endregion

        #region Primitive Properties
		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // A key is only reported as changing when the value really differs. Assigning the
                // same id again to a tracked entity therefore sends nothing to the change tracker,
                // and the key is not treated as modified.
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    // The tracker reads the current (original) value in ReportPropertyChanging, so
                    // that call must come before the field write, and ReportPropertyChanged must
                    // come after it. In any other order, the tracker would record the new value as
                    // the original, or announce a change that has not happened yet.
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        /// <summary>
        /// These partial hooks only do something if another part of this partial class gives them a
        /// body. Without a body, the calls in the setter have no effect, and their arguments are
        /// not even evaluated.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                // Unlike the key, this setter has no equality guard. Every assignment raises both
                // notifications, even one that repeats the current name.
                this.OnPropertyNameChanging(value);
                this.ReportPropertyChanging("PropertyName");
                // Passing false marks the column as non-nullable. SetValidValue throws a
                // ConstraintException for null, and the exception comes after
                // ReportPropertyChanging has already run, so the old value stays in the field.
                _PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
                this.OnPropertyNameChanged();
            }
        }
        private global::System.String _PropertyName;
        partial void OnPropertyNameChanging(global::System.String value);
        partial void OnPropertyNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                // PropertyValue is also the target of Encrypt, Decrypt, Scramble and Unscramble,
                // so each of those transformations goes through this setter and is reported as a
                // change like any other assignment.
                this.OnPropertyValueChanging(value);
                this.ReportPropertyChanging("PropertyValue");
                // Passing true lets null through. A template property can therefore exist with no
                // value, and the transform functions must handle a null input.
                _PropertyValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyValue");
                this.OnPropertyValueChanged();
            }
        }
        private global::System.String _PropertyValue;
        partial void OnPropertyValueChanging(global::System.String value);
        partial void OnPropertyValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                // IsHidden has no equality guard, so assigning the same flag still raises both
                // change notifications.
                this.OnIsHiddenChanging(value);
                this.ReportPropertyChanging("IsHidden");
                // A CLR bool can never be null, so the IsNullable=false on this column adds no
                // runtime check here. The call simply hands back the value.
                _IsHidden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
                this.OnIsHiddenChanged();
            }
        }
        private global::System.Boolean _IsHidden;
        partial void OnIsHiddenChanging(global::System.Boolean value);
        partial void OnIsHiddenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                // IsRuntime follows the same unguarded setter pattern. Nothing else in this class
                // reads it.
                this.OnIsRuntimeChanging(value);
                this.ReportPropertyChanging("IsRuntime");
                _IsRuntime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
                this.OnIsRuntimeChanged();
            }
        }
        private global::System.Boolean _IsRuntime;
        partial void OnIsRuntimeChanging(global::System.Boolean value);
        partial void OnIsRuntimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                // IsEncrypted is the gate for all four value transformations below. If it changes
                // between an Encrypt and the matching Decrypt, the second call is skipped and
                // PropertyValue keeps its transformed form.
                this.OnIsEncryptedChanging(value);
                this.ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
                this.OnIsEncryptedChanged();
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate
        {
            get
            {
                // The getter fetches the EntityReference registered for the association and role
                // named here and returns its Value. The result is null when no template is
                // associated. These strings must match the model's association exactly, or the
                // lookup throws.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate").Value;
            }
            // Assigning Value replaces the current template link. Assigning null removes the link
            // from this side.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachineTemplate> VirtualMachineTemplateReference
        {
            get
            {
                // This returns the reference object itself rather than the template. Callers can
                // then use Load, or read the related EntityKey, without touching the Value
                // property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set
            {
                // A null assignment is ignored. To clear the link, set VirtualMachineTemplate to
                // null instead. A non-null reference is wired in through
                // InitializeRelatedReference rather than by copying its Value.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }

        #endregion

        #region IEncryptable and IScrambleable Implementation

        /// <summary>
        /// This is excluded from data-contract serialization so that the flag travels only once,
        /// through the public IsEncrypted member. It just returns that property.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted { get { return IsEncrypted; } }

        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            // The interface's Value is simply PropertyValue under another name. Reads and writes
            // go straight through, so writes raise the normal change notifications.
            get { return PropertyValue; }
            set { PropertyValue = value; }
        }

        /// <summary>
        /// Each of the four methods below applies the function to PropertyValue and stores the
        /// result, but only when IsEncrypted is true. When the flag is false, the function is never
        /// called and the value is left as is.
        /// </summary>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // Nothing records whether PropertyValue currently holds plain or transformed text.
            // Calling Encrypt twice applies encryptFunc twice, so callers must pair each Encrypt
            // with exactly one Decrypt.
            if (IsEncrypted)
                PropertyValue = encryptFunc(PropertyValue);
        }

        /// <summary>
        /// Decrypt undoes Encrypt only when the same flag state and a matching function are used.
        /// For example, with IsEncrypted true, Decrypt(d) after Encrypt(e) restores the original
        /// text only if d(e(x)) equals x.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            // When PropertyValue is null, decryptFunc receives null, and whatever it returns,
            // including null, is stored.
            if (IsEncrypted)
                PropertyValue = decryptFunc(PropertyValue);
        }

        /// <summary>
        /// Scramble uses the same IsEncrypted gate as Encrypt. Rows that are not marked encrypted
        /// are never scrambled either.
        /// </summary>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // The scrambled result replaces the stored value through the normal setter. On a
            // tracked entity, this marks PropertyValue as changed.
            if (IsEncrypted)
                PropertyValue = scrambleFunc(PropertyValue);
        }

        /// <summary>
        /// Unscramble reverses Scramble under the same condition. If IsEncrypted was cleared in
        /// between, this call does nothing and the scrambled text remains.
        /// </summary>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            // The function's output is written back unchecked. A null result is accepted because
            // PropertyValue allows null.
            if (IsEncrypted)
                PropertyValue = unscrambleFunc(PropertyValue);
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VMDiskHardware")]
    public partial class VMDiskHardware : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VMDiskHardware object.
        /// </summary>
        /// <param name="vMToStorageID">Initial value of the VMToStorageID property.</param>
        /// <param name="isFixed">Initial value of the IsFixed property.</param>
        public static VMDiskHardware CreateVMDiskHardware(global::System.Guid vMToStorageID, global::System.Boolean isFixed)
        {
            // Only the key and IsFixed are required. The capacities, the text columns and both
            // navigation links start empty. A key of Guid.Empty leaves the field unchanged, so the
            // key setter's guard skips its notifications.
            VMDiskHardware vMDiskHardware = new VMDiskHardware();
            vMDiskHardware.VMToStorageID = vMToStorageID;
            vMDiskHardware.IsFixed = isFixed;
            return vMDiskHardware;
        }
        #endregion

        #region Primitive Properties
		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid VMToStorageID
        {
            get
            {
                return _VMToStorageID;
            }
            set
            {
                // Guids are compared by value. Assigning an equal Guid to a tracked disk raises no
                // notification and does not count as a key change.
                if (_VMToStorageID != value)
                {
                    this.OnVMToStorageIDChanging(value);
                    this.ReportPropertyChanging("VMToStorageID");
                    _VMToStorageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VMToStorageID");
                    this.OnVMToStorageIDChanged();
                }
            }
        }
        /// <summary>
        /// This Guid is the whole entity key. Two disk rows with the same VMToStorageID cannot both
        /// be tracked in one context.
        /// </summary>
        private global::System.Guid _VMToStorageID;
        partial void OnVMToStorageIDChanging(global::System.Guid value);
        partial void OnVMToStorageIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Capacity
        {
            get
            {
                return _Capacity;
            }
            set
            {
                // Capacity is a nullable Int64, and null is a valid stored value that passes
                // straight through SetValidValue.
                this.OnCapacityChanging(value);
                this.ReportPropertyChanging("Capacity");
                // There is no range check. Negative numbers and null are stored as given, and
                // nothing in this class ties Capacity to UsedCapacity.
                _Capacity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacity");
                this.OnCapacityChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Capacity;
        partial void OnCapacityChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCapacityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DiskName
        {
            get
            {
                return _DiskName;
            }
            set
            {
                this.OnDiskNameChanging(value);
                this.ReportPropertyChanging("DiskName");
                // The true flag lets DiskName be null, so a disk can be saved with no name.
                _DiskName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DiskName");
                this.OnDiskNameChanged();
            }
        }
        private global::System.String _DiskName;
        partial void OnDiskNameChanging(global::System.String value);
        partial void OnDiskNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                this.OnText1Changing(value);
                this.ReportPropertyChanging("Text1");
                // Text1 accepts null, like every other string column on this entity.
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text1");
                this.OnText1Changed();
            }
        }
        private global::System.String _Text1;
        partial void OnText1Changing(global::System.String value);
        partial void OnText1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                this.OnText2Changing(value);
                this.ReportPropertyChanging("Text2");
                // Text2 follows the same nullable string pattern as Text1.
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text2");
                this.OnText2Changed();
            }
        }
        private global::System.String _Text2;
        partial void OnText2Changing(global::System.String value);
        partial void OnText2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> UsedCapacity
        {
            get
            {
                return _UsedCapacity;
            }
            set
            {
                // UsedCapacity is stored on its own. No comparison with Capacity is made here, so
                // any pair of values, including null for one of them, is accepted.
                this.OnUsedCapacityChanging(value);
                this.ReportPropertyChanging("UsedCapacity");
                _UsedCapacity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UsedCapacity");
                this.OnUsedCapacityChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _UsedCapacity;
        partial void OnUsedCapacityChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnUsedCapacityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExternalDiskID
        {
            get
            {
                return _ExternalDiskID;
            }
            set
            {
                // The missing "this." prefix makes no difference. The same hook, notify, validate,
                // notify, hook sequence runs as in the other setters.
                OnExternalDiskIDChanging(value);
                ReportPropertyChanging("ExternalDiskID");
                // ExternalDiskID is a nullable string. Null clears it without error.
                _ExternalDiskID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExternalDiskID");
                OnExternalDiskIDChanged();
            }
        }
        private global::System.String _ExternalDiskID;
        partial void OnExternalDiskIDChanging(global::System.String value);
        partial void OnExternalDiskIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                this.OnDeviceIDChanging(value);
                this.ReportPropertyChanging("DeviceID");
                // DeviceID accepts null, so a disk row does not need a device identifier.
                _DeviceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DeviceID");
                this.OnDeviceIDChanged();
            }
        }
        private global::System.String _DeviceID;
        partial void OnDeviceIDChanging(global::System.String value);
        partial void OnDeviceIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsFixed
        {
            get
            {
                return _IsFixed;
            }
            set
            {
                // IsFixed is one of the two values the factory requires. Like the other flags, it
                // has no equality guard.
                this.OnIsFixedChanging(value);
                this.ReportPropertyChanging("IsFixed");
                _IsFixed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFixed");
                this.OnIsFixedChanged();
            }
        }
        private global::System.Boolean _IsFixed;
        partial void OnIsFixedChanging(global::System.Boolean value);
        partial void OnIsFixedChanged();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostToStorage_VMDiskHardware", "HostToStorage")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public HostToStorage HostToStorage
        {
            get
            {
                // The host-to-storage link is read through the association named here. The result
                // is null when the disk has no such relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostToStorage>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "HostToStorage").Value;
            }
            // Assigning replaces the associated HostToStorage. Null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostToStorage>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "HostToStorage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<HostToStorage> HostToStorageReference
        {
            get
            {
                // This returns the EntityReference itself, for loading the host-to-storage entity
                // or reading its key without going through Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostToStorage>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "HostToStorage");
            }
            set
            {
                // Null is ignored here, so this setter cannot clear the link. Assign null to
                // HostToStorage for that.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostToStorage>("WellaNor.ManagementModel.HostToStorage_VMDiskHardware", "HostToStorage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachine_VMDiskHardware", "VirtualMachine")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public VirtualMachine VirtualMachine
        {
            get
            {
                // The owning virtual machine is resolved through the VirtualMachine_VMDiskHardware
                // association. The result is null if none is set.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VirtualMachine").Value;
            }
            // Setting a different machine moves the disk to it. Null detaches the disk from any
            // machine.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                // This exposes the reference object for the VirtualMachine link, with the same
                // association and role strings as the property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VirtualMachine");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMDiskHardware", "VirtualMachine", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VMPerformance")]
    public partial class VMPerformance : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VMPerformance object.
        /// </summary>
        /// <param name="virtualMachineID">Initial value of the VirtualMachineID property.</param>
        public static VMPerformance CreateVMPerformance(global::System.Guid virtualMachineID)
        {
            // Only the key is set. All four averages and both timestamps stay null until a sample
            // is written. A Guid.Empty argument leaves the key setter's guard with nothing to
            // report.
            VMPerformance vMPerformance = new VMPerformance();
            vMPerformance.VirtualMachineID = virtualMachineID;
            return vMPerformance;
        }
        #endregion
  
        #region Primitive Properties
		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CpuUsageAverage
        {
            get
            {
                return _CpuUsageAverage;
            }
            set
            {
                // The CPU average is nullable, and null stays stored as null. No range is enforced
                // on the decimal.
                this.OnCpuUsageAverageChanging(value);
                this.ReportPropertyChanging("CpuUsageAverage");
                _CpuUsageAverage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CpuUsageAverage");
                this.OnCpuUsageAverageChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CpuUsageAverage;
        partial void OnCpuUsageAverageChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCpuUsageAverageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MemUsageAverage
        {
            get
            {
                return _MemUsageAverage;
            }
            set
            {
                // The memory average follows the same unguarded, nullable pattern. Each assignment
                // reports a change.
                this.OnMemUsageAverageChanging(value);
                this.ReportPropertyChanging("MemUsageAverage");
                _MemUsageAverage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MemUsageAverage");
                this.OnMemUsageAverageChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _MemUsageAverage;
        partial void OnMemUsageAverageChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMemUsageAverageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> NetUsageAverage
        {
            get
            {
                return _NetUsageAverage;
            }
            set
            {
                // The network average is stored exactly as given, with no bounds check.
                this.OnNetUsageAverageChanging(value);
                this.ReportPropertyChanging("NetUsageAverage");
                _NetUsageAverage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NetUsageAverage");
                this.OnNetUsageAverageChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _NetUsageAverage;
        partial void OnNetUsageAverageChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnNetUsageAverageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DiskUsageAverage
        {
            get
            {
                return _DiskUsageAverage;
            }
            set
            {
                // The disk average is likewise nullable and unchecked.
                this.OnDiskUsageAverageChanging(value);
                this.ReportPropertyChanging("DiskUsageAverage");
                _DiskUsageAverage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiskUsageAverage");
                this.OnDiskUsageAverageChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DiskUsageAverage;
        partial void OnDiskUsageAverageChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDiskUsageAverageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastCollectedTime
        {
            get
            {
                return _LastCollectedTime;
            }
            set
            {
                // LastCollectedTime is stored exactly as passed. Any DateTimeKind it carries is
                // kept, and nothing here converts it.
                this.OnLastCollectedTimeChanging(value);
                this.ReportPropertyChanging("LastCollectedTime");
                _LastCollectedTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastCollectedTime");
                this.OnLastCollectedTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastCollectedTime;
        partial void OnLastCollectedTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastCollectedTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid VirtualMachineID
        {
            get
            {
                return _VirtualMachineID;
            }
            set
            {
                // VirtualMachineID is the entity key. A context can therefore track at most one
                // performance row per machine, and a newer sample has to update that entity rather
                // than add a second one.
                if (_VirtualMachineID != value)
                {
                    this.OnVirtualMachineIDChanging(value);
                    this.ReportPropertyChanging("VirtualMachineID");
                    // The key is also the value the VirtualMachine association relates to.
                    // Changing it on a tracked entity counts as a key change, which is why the
                    // equality guard above matters.
                    _VirtualMachineID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VirtualMachineID");
                    this.OnVirtualMachineIDChanged();
                }
            }
        }
        private global::System.Guid _VirtualMachineID;
        partial void OnVirtualMachineIDChanging(global::System.Guid value);
        partial void OnVirtualMachineIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PerfTimeStamp
        {
            get
            {
                return _PerfTimeStamp;
            }
            set
            {
                // PerfTimeStamp is separate from LastCollectedTime. Both are nullable, and nothing
                // here keeps them in any order.
                this.OnPerfTimeStampChanging(value);
                this.ReportPropertyChanging("PerfTimeStamp");
                _PerfTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PerfTimeStamp");
                this.OnPerfTimeStampChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PerfTimeStamp;
        partial void OnPerfTimeStampChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPerfTimeStampChanged();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachine_VMPerformance", "VirtualMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine
        {
            get
            {
                // The machine is looked up through the VirtualMachine_VMPerformance association.
                // The result is null when the reference holds no entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VirtualMachine").Value;
            }
            // Assigning replaces the associated machine. Null removes the link from this side.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                // This returns the EntityReference for the machine link, for loading it or reading
                // its key without going through Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VirtualMachine");
            }
            set
            {
                // Null is ignored, so this setter never removes the link. Only a non-null
                // reference is initialized into the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMPerformance", "VirtualMachine", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
