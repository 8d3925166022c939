using System;

namespace WellaNor.ManagementModel
{
    [Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="GlobalProfileProperty")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GlobalProfileProperty : System.Data.Objects.DataClasses.EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        #region Factory Method
        /// <summary>
        /// Create a new GlobalProfileProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static GlobalProfileProperty CreateGlobalProfileProperty(int id, string propertyName, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            GlobalProfileProperty globalProfileProperty = new GlobalProfileProperty();
            globalProfileProperty.Id = id;
            globalProfileProperty.PropertyName = propertyName;
            globalProfileProperty.IsHidden = isHidden;
            globalProfileProperty.IsRuntime = isRuntime;
            globalProfileProperty.IsEncrypted = isEncrypted;
            return globalProfileProperty;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                ReportPropertyChanging("PropertyName");
                _PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PropertyName");
            }
        }
        private string _PropertyName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                ReportPropertyChanging("PropertyValue");
                _PropertyValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyValue");
            }
        }
        private string _PropertyValue;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                ReportPropertyChanging("IsHidden");
                _IsHidden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHidden");
            }
        }
        private bool _IsHidden;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool IsRuntime
        {
            get
            {
                return _IsRuntime;
            }
            set
            {
                ReportPropertyChanging("IsRuntime");
                _IsRuntime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRuntime");
            }
        }
        private bool _IsRuntime;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool IsEncrypted
        {
            get
            {
                return _IsEncrypted;
            }
            set
            {
                ReportPropertyChanging("IsEncrypted");
                _IsEncrypted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEncrypted");
            }
        }
        private bool _IsEncrypted;

        #endregion

        #region Navigation Properties

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile")]
        [global::System.Runtime.Serialization.DataMember()]
        public GlobalProfile GlobalProfile
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GlobalProfile>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GlobalProfile>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityReference<GlobalProfile> GlobalProfileReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GlobalProfile>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GlobalProfile>("WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile", value);
                }
            }
        }

        #endregion
        #region IEncryptable Members

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return this.IsEncrypted; }
        }

        [global::System.Runtime.Serialization.IgnoreDataMember()]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return this.PropertyValue; }
            set { this.PropertyValue = value; }
        }

        #endregion
        #region IEncryptable methods
        /// <summary>
        /// Encrypts the value, if it is encrypted
        /// </summary>
        /// <param name="encryptFunc">A function that encrypts the value</param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            if (IsEncrypted)
            {
                this.PropertyValue = encryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Decrypts the value, if it is encrypted
        /// </summary>
        /// <param name="decryptFunc">A function that decrypts the value</param>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (IsEncrypted)
            {
                this.PropertyValue = decryptFunc(this.PropertyValue);
            }
        }
        #endregion
        #region IScrambleable methods
        public void Scramble(Func<string, string> scrambleFunc)
        {
            if (IsEncrypted)
            {
                this.PropertyValue = scrambleFunc(this.PropertyValue);
            }
        }

        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            if (IsEncrypted)
            {
                this.PropertyValue = unscrambleFunc(this.PropertyValue);
            }
        }
        #endregion
    }
}
