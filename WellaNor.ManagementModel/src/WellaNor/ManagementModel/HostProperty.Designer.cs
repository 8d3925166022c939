#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostProperty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class HostProperty : EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new HostProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static HostProperty CreateHostProperty(global::System.Int32 id, global::System.String propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            HostProperty hostProperty = new HostProperty();
            hostProperty.Id = id;
            hostProperty.PropertyName = propertyName;
            hostProperty.IsHidden = isHidden;
            hostProperty.IsRuntime = isRuntime;
            hostProperty.IsEncrypted = isEncrypted;
            return hostProperty;
        }
        #endregion
        #region Primitive Properties
        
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
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                ReportPropertyChanging("PropertyName");
                _PropertyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PropertyName");
            }
        }
        private global::System.String _PropertyName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                ReportPropertyChanging("PropertyValue");
                _PropertyValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyValue");
            }
        }
        private global::System.String _PropertyValue;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEncrypted");
            }
        }
        private global::System.Boolean _IsEncrypted;
        #endregion

        #region Navigation Properties
        
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_HostProperties_Host", "Host")]
        [DataMemberAttribute()]
        public Host Host
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.FK_HostProperties_Host", "Host").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.FK_HostProperties_Host", "Host").Value = value;
            }
        }

        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Host> HostReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.FK_HostProperties_Host", "Host");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.FK_HostProperties_Host", "Host", value);
                }
            }
        }

        #endregion

        #region IEncryptable implementation

        /// <summary>
        /// Gets a boolean indicating if the property is encrypted or not.
        /// </summary>
        [IgnoreDataMember]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return IsEncrypted; }
        }

        /// <summary>
        /// Gets or sets a string with the (unencrypted) value for this entity.
        /// </summary>
        [IgnoreDataMember]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return PropertyValue; }
            set { PropertyValue = value; }
        }

        /// <summary>
        /// Encrypts the associated encrypted properties.
        /// </summary>
        /// <param name="encryptFunc">Function to use to encrypt Properties</param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            if (IsEncrypted)
            {
                PropertyValue = encryptFunc(PropertyValue);
            }
        }

        /// <summary>
        /// Decrypts encrypted properties if they can be decrypted
        /// </summary>
        /// <param name="decryptFunc">function to use to decrypt encrypted properties</param>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (IsEncrypted)
            {
                PropertyValue = decryptFunc(PropertyValue);
            }
        }

        #endregion

        #region IScrambleable Members

        /// <summary>
        /// Internally sets scrambled properites to the scrambled values
        /// </summary>
        /// <param name="scrambleFunc">delegate to use to scramble scrambleable properties</param>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            if (IsEncrypted)
            {
                PropertyValue = scrambleFunc(PropertyValue);
            }
        }

        /// <summary>
        /// Internally unscrambles the scrambled properties.
        /// </summary>
        /// <param name="unscrambleFunc">delegate to use to unscramble scrambleable properties</param>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (IsEncrypted)
            {
                PropertyValue = unscrambleFunc(PropertyValue);
            }
        }

        #endregion
    }
    
    #endregion
    
}
