/*
 * An Entity Framework entity that stores one named, nullable string value belonging to a request,
 * along with hidden, runtime and encrypted flags. Each scalar setter wraps the assignment in
 * ReportPropertyChanging and ReportPropertyChanged so the object context tracks the edit. Request
 * and RequestReference both read the same FK_RequestProperties_Request association through the
 * relationship manager. The encryption and scrambling members pass PropertyValue through a
 * caller-supplied function, but only while IsEncrypted is true, so that flag must be set before
 * any of them is called.
 */
namespace WellaNor.ManagementModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using WellaNor.Common.Entity;

    /// <summary>
    /// Represents a single Property associated with a request entity
    /// </summary>
    /// <remarks>
    /// WARNING - Properties of this class should never be renamed as they are serialized into the runtime package
    /// Adding new properties is OK if strictly necessary, but avoid unless required
    /// </remarks>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.ManagementModel", Name = "RequestProperty")]
    public class RequestProperty : EntityObject, IEncryptable, IScrambleable
    {
        #region Factory Method

        /// <summary>
        /// Create a new RequestProperty object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="propertyName">Initial value of the PropertyName property.</param>
        /// <param name="isHidden">Initial value of the IsHidden property.</param>
        /// <param name="isRuntime">Initial value of the IsRuntime property.</param>
        /// <param name="isEncrypted">Is this encrypted or not.</param>
        public static RequestProperty CreateRequestProperty(int id, string propertyName, bool isHidden, bool isRuntime, bool isEncrypted)
        {
            // The object initializer runs every setter, so change notifications fire during
            // creation. PropertyValue is not set here and stays null until it is assigned later.
            return new RequestProperty
            {
                Id = id,
                PropertyName = propertyName,
                IsHidden = isHidden,
                IsRuntime = isRuntime,
                IsEncrypted = isEncrypted
            };
        }
        #endregion
        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Only Id skips notification when the value is unchanged. For example, passing id
                // 0 to a new object raises nothing, while the other setters always report, even
                // when they are given the same value.
                if (this._Id != value)
                {
                    // Changing must be reported before the field changes and Changed after it, so
                    // the tracker can capture the original value.
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                this.ReportPropertyChanging("PropertyName");
                // The false argument marks the column as non-nullable, so assigning null is
                // rejected here rather than at save time.
                this._PropertyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PropertyName");
            }
        }
        private string _PropertyName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                this.ReportPropertyChanging("PropertyValue");
                // The true argument allows null, which is why the encryption methods may hand a
                // null value to their function.
                this._PropertyValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PropertyValue");
            }
        }
        private string _PropertyValue;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                this.ReportPropertyChanging("IsHidden");
                this._IsHidden = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHidden");
            }
        }
        private bool _IsHidden;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                this.ReportPropertyChanging("IsRuntime");
                this._IsRuntime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRuntime");
            }
        }
        private bool _IsRuntime;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                this.ReportPropertyChanging("IsEncrypted");
                this._IsEncrypted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEncrypted");
            }
        }
        private bool _IsEncrypted;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "FK_RequestProperties_Request", "Request")]
        public Request Request
        {
            get
            {
                // This returns the Value of the association's EntityReference, which yields null
                // when the reference holds no Request.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.FK_RequestProperties_Request", "Request").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.FK_RequestProperties_Request", "Request").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<Request> RequestReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Request>("WellaNor.ManagementModel.FK_RequestProperties_Request", "Request");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference is attached through InitializeRelatedReference instead of
                // being stored in a field.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Request>("WellaNor.ManagementModel.FK_RequestProperties_Request", "Request", value);
                }
            }
        }

        #endregion

        #region IEncryptable Implementation
        /// <summary>
        /// These explicit interface members only forward to IsEncrypted and PropertyValue, which
        /// are already data members themselves.
        /// </summary>
        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            get { return this.IsEncrypted; }
        }

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            get { return this.PropertyValue; }
            // Writes go through the PropertyValue setter, so change tracking still fires when the
            // interface is used.
            set { this.PropertyValue = value; }
        }

        public void Encrypt(Func<string, string> encryptFunc)
        {
            // When IsEncrypted is false the function is never called and the value passes through
            // unchanged.
            if (this.IsEncrypted)
            {
                this.PropertyValue = encryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Decrypt applies the same IsEncrypted guard as Encrypt. A value encrypted while the flag
        /// was true stays encrypted if the flag is cleared before this call.
        /// </summary>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            if (this.IsEncrypted)
            {
                this.PropertyValue = decryptFunc(this.PropertyValue);
            }
        }

        /// <summary>
        /// Scrambling is gated by IsEncrypted, not by a flag of its own. For example, with
        /// IsEncrypted false, a PropertyValue of "abc" remains "abc".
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
            // Unscramble mirrors Scramble and changes the value only while IsEncrypted is true.
            if (this.IsEncrypted)
            {
                this.PropertyValue = unscrambleFunc(this.PropertyValue);
            }
        }

        #endregion
    }
}
