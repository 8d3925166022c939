#define CODE_ANALYSIS
#pragma warning disable 1591

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(WellaNor.EvteToModel.ReconfigureRequest), "ReconfigureRequestNetwork", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(WellaNor.EvteToModel.ReconfigureRequestNetwork))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(WellaNor.EvteToModel.ReconfigureRequest), "ReconfigureRequestStorage", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(WellaNor.EvteToModel.ReconfigureRequestStorage))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNetworks_NetworkId", "ReconfigureRequestNetwork", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(WellaNor.EvteToModel.ReconfigureRequestNetwork), "ReconfigureRequestNetworkProperty", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(WellaNor.EvteToModel.ReconfigureRequestNetworkProperty))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorageProperties_ReconfigureRequestStorages_StorageId", "ReconfigureRequestStorage", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(WellaNor.EvteToModel.ReconfigureRequestStorage), "ReconfigureRequestStorageProperty", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(WellaNor.EvteToModel.ReconfigureRequestStorageProperty))]

namespace WellaNor.EvteToModel
{
    [global::System.Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Partial classes related to encryption should be in the same file.")]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.EvteToModel", Name="ReconfigureRequestNetworkProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ReconfigureRequestNetworkProperty : global::System.Data.Objects.DataClasses.EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        /// <summary>
        /// Indicates if the entity should be encrypted.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return this.IsEncrypted; }
        }

        /// <summary>
        /// Plain text, decrypted value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return this.PropertyValue; }
            set { this.PropertyValue = value; }
        }

        /// <summary>
        /// Replaces the value with its encrypted text when the entity is encrypted.
        /// </summary>
        /// <param name="encryptFunc">The encryption function to apply.</param>
        public void Encrypt(global::System.Func<string, string> encryptFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = encryptFunc(this.PropertyValue);
        }

        /// <summary>
        /// Replaces the value with its plain text when the entity is encrypted.
        /// </summary>
        /// <param name="decryptFunc">The decryption function to apply.</param>
        public void Decrypt(global::System.Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = decryptFunc(this.PropertyValue);
        }

        /// <summary>
        /// Function that scrambles the value.
        /// </summary>
        /// <param name="scrambleFunc">A function that scrambles the input value.</param>
        public void Scramble(global::System.Func<string, string> scrambleFunc)
        { 
            if (this.IsEncrypted) this.PropertyValue = scrambleFunc(this.PropertyValue);
        }

        /// <summary>
        /// Function that unscrambles a scrambled value.
        /// </summary>
        /// <param name="unscrambleFunc">A function that unscrambles a scrambled value.</param>
        public void Unscramble(global::System.Func<string, string> unscrambleFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = unscrambleFunc(this.PropertyValue);
        }

        /// <summary>
        /// Create a new ReconfigureRequestNetworkProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        public static ReconfigureRequestNetworkProperty CreateReconfigureRequestNetworkProperty(global::System.Int32 id, global::System.String propertyName, global::System.Boolean isHidden, global::System.Boolean isRuntime, global::System.Boolean isEncrypted)
        {
            return new ReconfigureRequestNetworkProperty() { Id = id, PropertyName = propertyName, IsHidden = isHidden, IsRuntime = isRuntime, IsEncrypted = isEncrypted };
        }
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                this.ReportPropertyChanging("PropertyName");
                this._PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }
        private global::System.String _PropertyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                this.ReportPropertyChanging("PropertyValue");
                this._PropertyValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyValue");
            }
        }
        private global::System.String _PropertyValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                this._IsHidden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private global::System.Boolean _IsHidden;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                this._IsRuntime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private global::System.Boolean _IsRuntime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                this._IsEncrypted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private global::System.Boolean _IsEncrypted;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNetworks" +
            "_NetworkId", "ReconfigureRequestNetwork")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public WellaNor.EvteToModel.ReconfigureRequestNetwork ReconfigureRequestNetwork
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNe" +
                        "tworks_NetworkId", "ReconfigureRequestNetwork").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNe" +
                        "tworks_NetworkId", "ReconfigureRequestNetwork").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WellaNor.EvteToModel.ReconfigureRequestNetwork> ReconfigureRequestNetworkReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNe" +
                        "tworks_NetworkId", "ReconfigureRequestNetwork");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNe" +
                            "tworks_NetworkId", "ReconfigureRequestNetwork", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.EvteToModel", Name="ReconfigureRequestStorageProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ReconfigureRequestStorageProperty : global::System.Data.Objects.DataClasses.EntityObject, WellaNor.Common.Entity.IEncryptable, WellaNor.Common.Entity.IScrambleable
    {
        /// <summary>
        /// Indicates if the entity should be encrypted.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        bool WellaNor.Common.Entity.IEncryptable.IsEncrypted
        {
            get { return this.IsEncrypted; }
        }

        /// <summary>
        /// Plain text, decrypted value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        string WellaNor.Common.Entity.IEncryptable.Value
        {
            get { return this.PropertyValue; }
            set { this.PropertyValue = value; }
        }

        /// <summary>
        /// Replaces the value with its encrypted text when the entity is encrypted.
        /// </summary>
        /// <param name="encryptFunc">The encryption function to apply.</param>
        public void Encrypt(global::System.Func<string, string> encryptFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = encryptFunc(this.PropertyValue);
        }

        /// <summary>
        /// Replaces the value with its plain text when the entity is encrypted.
        /// </summary>
        /// <param name="decryptFunc">The decryption function to apply.</param>
        public void Decrypt(global::System.Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = decryptFunc(this.PropertyValue);
        }

        /// <summary>
        /// Function that scrambles the value.
        /// </summary>
        /// <param name="scrambleFunc">A function that scrambles the input value.</param>
        public void Scramble(global::System.Func<string, string> scrambleFunc)
        { 
            if (this.IsEncrypted) this.PropertyValue = scrambleFunc(this.PropertyValue);
        }

        /// <summary>
        /// Function that unscrambles a scrambled value.
        /// </summary>
        /// <param name="unscrambleFunc">A function that unscrambles a scrambled value.</param>
        public void Unscramble(global::System.Func<string, string> unscrambleFunc)
        {
            if (this.IsEncrypted) this.PropertyValue = unscrambleFunc(this.PropertyValue);
        }

        /// <summary>
        /// Create a new ReconfigureRequestStorageProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isEncrypted">Initial value of the IsEncrypted property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        public static ReconfigureRequestStorageProperty CreateReconfigureRequestStorageProperty(global::System.Int32 id, global::System.String propertyName, global::System.Boolean isEncrypted, global::System.Boolean isHidden, global::System.Boolean isRuntime)
        {
            return new ReconfigureRequestStorageProperty() { Id = id, PropertyName = propertyName, IsEncrypted = isEncrypted, IsHidden = isHidden, IsRuntime = isRuntime };
        }
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                this.ReportPropertyChanging("PropertyName");
                this._PropertyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }
        private global::System.String _PropertyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                this.ReportPropertyChanging("PropertyValue");
                this._PropertyValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyValue");
            }
        }
        private global::System.String _PropertyValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                this._IsEncrypted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private global::System.Boolean _IsEncrypted;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                this._IsHidden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private global::System.Boolean _IsHidden;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                this._IsRuntime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private global::System.Boolean _IsRuntime;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorageProperties_ReconfigureRequestStorages_Storag" +
            "eId", "ReconfigureRequestStorage")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public WellaNor.EvteToModel.ReconfigureRequestStorage ReconfigureRequestStorage
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestS" +
                        "torages_StorageId", "ReconfigureRequestStorage").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestS" +
                        "torages_StorageId", "ReconfigureRequestStorage").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WellaNor.EvteToModel.ReconfigureRequestStorage> ReconfigureRequestStorageReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestS" +
                        "torages_StorageId", "ReconfigureRequestStorage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestS" +
                            "torages_StorageId", "ReconfigureRequestStorage", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
