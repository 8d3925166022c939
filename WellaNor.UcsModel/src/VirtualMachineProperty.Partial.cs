/*
 * Defines the Entity Framework entity for one named property row that belongs to a VirtualMachine,
 * with an int key, a required name, an optional string value and three flags. Each scalar setter
 * wraps the field write in ReportPropertyChanging and ReportPropertyChanged, so the object context
 * records the edit. The four transform methods rewrite PropertyValue through its setter, but only
 * when IsEncrypted is true. Callers can therefore pass every property through the same function,
 * and only flagged ones change. The link to the owning VirtualMachine is held by the relationship
 * manager, not by a field.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using WellaNor.Common.Entity;

namespace WellaNor.UcsModel
{
    /// <summary>
    /// IsReference on the data contract lets this property and its VirtualMachine refer to each
    /// other in a serialized graph without either being written twice.
    /// </summary>
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="WellaNor.UcsModel", Name="VirtualMachineProperty")]
    [global::System.Serializable()]
    public class VirtualMachineProperty : EntityObject, IEncryptable, IScrambleable
    {
        #region Factory Methods
    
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
            // Sets only the non-nullable columns, so PropertyValue stays null and no
            // VirtualMachine is linked. The values go through the public setters, so a null
            // propertyName is rejected here just as on later assignment.
            VirtualMachineProperty virtualMachineProperty = new VirtualMachineProperty();
            virtualMachineProperty.Id = id;
            virtualMachineProperty.PropertyName = propertyName;
            virtualMachineProperty.IsHidden = isHidden;
            virtualMachineProperty.IsRuntime = isRuntime;
            virtualMachineProperty.IsEncrypted = isEncrypted;
            return virtualMachineProperty;
        }

        #endregion

        #region Primitive Properties
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Reassigning the current key does nothing: setting Id to 7 when it is already 7
                // raises no events. The other setters in this class have no such guard and report
                // a change even for an equal value.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Writing this field directly would skip the change notifications that the setter raises.
        /// </summary>
        private global::System.Int32 _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                ReportPropertyChanging("PropertyName");
                // The false argument marks the column non-nullable, so a null name throws after
                // ReportPropertyChanging has run but before the field or ReportPropertyChanged is
                // reached.
                _PropertyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PropertyName");
            }
        }
        private global::System.String _PropertyName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                ReportPropertyChanging("PropertyValue");
                // Passing true allows null, which is also the value a new entity starts with.
                _PropertyValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyValue");
            }
        }
        private global::System.String _PropertyValue;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHidden");
            }
        }
        private global::System.Boolean _IsHidden;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                ReportPropertyChanging("IsRuntime");
                _IsRuntime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRuntime");
            }
        }
        private global::System.Boolean _IsRuntime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                ReportPropertyChanging("IsEncrypted");
                // Changing this flag does not transform the current PropertyValue; it only decides
                // what the four transform methods do on their next call.
                _IsEncrypted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEncrypted");
            }
        }
        private global::System.Boolean _IsEncrypted;
        #endregion

        #region Public Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // The function gets PropertyValue, possibly null, and its result is stored through the
            // setter, so the change is tracked. With IsEncrypted false the function is never
            // called. Each call applies it once, so calling Encrypt twice applies it twice.
            if (IsEncrypted)
                PropertyValue = encryptFunc(PropertyValue);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            // Same gate as Encrypt, so a value on an unflagged property comes back untouched.
            if (IsEncrypted)
                PropertyValue = decryptFunc(PropertyValue);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // Scramble and Unscramble test IsEncrypted as well, so all four transforms affect
            // exactly the same set of properties.
            if (IsEncrypted)
                PropertyValue = scrambleFunc(PropertyValue);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (IsEncrypted)
                PropertyValue = unscrambleFunc(PropertyValue);
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachineProperties_VirtualMachine", "VirtualMachine")]
        public VirtualMachine VirtualMachine
        {
            get
            {
                // Resolves the owning machine by association and role name on each read; Value is
                // null when no VirtualMachine is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachine").Value;
            }
            // Assigning null here clears the link to the VirtualMachine.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachine").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachine");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the link.
                // InitializeRelatedReference attaches an existing EntityReference, such as a
                // deserialized one, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachineProperties_VirtualMachine", "VirtualMachine", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The explicit IEncryptable members are kept out of data contract serialization, because
        /// IsEncrypted and PropertyValue already carry the same data.
        /// </summary>
        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted { get { return IsEncrypted; } }
        /// <summary>
        /// Value reads and writes through PropertyValue, so edits made through the interface are
        /// change-tracked the same way as direct edits.
        /// </summary>
        [IgnoreDataMember]
        string IEncryptable.Value { get { return PropertyValue; } set { PropertyValue = value; } }
    }
}
