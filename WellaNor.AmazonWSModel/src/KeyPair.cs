/*
 * Entity Framework entity for a key pair record. Scalar properties hold its key, name,
 * fingerprint, secret key, three lifecycle flags and two optional Guid ids. Navigation properties
 * reach its Region, Instances and AmazonHostReservations by association name through the
 * relationship manager inherited from EntityObject. Every scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context's change tracker records
 * the edit, and non-nullable strings pass through SetValidValue, which rejects null. The
 * IEncryptable and IScrambleable members act on SecretKey alone: they pass its current value to a
 * caller-supplied function and write the result back through the tracked setter, so a transformed
 * key becomes a pending change like any other edit.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using WellaNor.Common.Entity;

    /// <summary>
    /// Represents a Key Pair object as recognized by the Amazon Web Service API
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "KeyPair")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Partial classes related to encryption should be in the same file.")]
    public class KeyPair : EntityObject, IEncryptable, IScrambleable
    {
        /// <summary>
        /// The backing fields are written only inside the property setters below, so every change
        /// raises the two change-tracking notifications.
        /// </summary>
        private int _Id;
        private string _Name;
        private string _Fingerprint;
        /// <summary>
        /// Holds the key in whatever form the last Encrypt, Decrypt, Scramble or Unscramble call
        /// left it; nothing on the entity records which form that is.
        /// </summary>
        private string _SecretKey;
        /// <summary>
        /// The three flags are independent booleans, and nothing in this class stops combinations
        /// such as IsBeingCreated and IsDeleted both being true.
        /// </summary>
        private bool _IsBeingCreated;
        private bool _IsDeleted;
        private bool _IsBeingDeleted;
        /// <summary>
        /// These Guid ids are stored as plain nullable scalars, not navigation properties, so no
        /// related entity is resolved from them here.
        /// </summary>
        private Nullable<global::System.Guid> _ProvisioningGroupId;
        private Nullable<global::System.Guid> _VirtualMachineId;

       #region Factory Method

        /// <summary>
        /// Create a new KeyPair Object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="isBeingCreated">Initial value of the IsBeingCreated property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="isBeingDeleted">Initial value of the IsBeingDeleted property.</param>
        public static KeyPair CreateKeyPair(int id, string name, bool isBeingCreated, bool isDeleted, bool isBeingDeleted)
        {
            // Only Id, Name and the three flags are set; Fingerprint, SecretKey,
            // ProvisioningGroupId and VirtualMachineId stay null until assigned.
            KeyPair keyPair = new KeyPair();
            keyPair.Id = id;
            // Name goes through its non-nullable setter, so passing null makes the factory throw
            // here rather than when the context saves.
            keyPair.Name = name;
            keyPair.IsBeingCreated = isBeingCreated;
            keyPair.IsDeleted = isDeleted;
            keyPair.IsBeingDeleted = isBeingDeleted;
            return keyPair;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality test skips notification when the same key is reassigned, e.g.
                // setting Id to 5 when it is already 5 does nothing; the other setters report
                // every write, even an unchanged value.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false marks the value non-nullable, so SetValidValue throws a
                // ConstraintException on null, enforcing IsNullable = false in memory.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Fingerprint
        {
            get
            {
                return _Fingerprint;
            }
            set
            {
                this.ReportPropertyChanging("Fingerprint");
                // Passing true lets null through, matching the nullable mapping on the attribute
                // above.
                this._Fingerprint = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fingerprint");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SecretKey
        {
            get
            {
                return _SecretKey;
            }
            set
            {
                this.ReportPropertyChanging("SecretKey");
                // Null is accepted here, and the transform methods below then hand that null to
                // their functions unchanged.
                this._SecretKey = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SecretKey");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsBeingCreated
        {
            get
            {
                return _IsBeingCreated;
            }
            // Unlike Id, this setter reports a change even when the new value equals the stored
            // one.
            set
            {
                this.ReportPropertyChanging("IsBeingCreated");
                this._IsBeingCreated = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBeingCreated");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsDeleted");
                this._IsDeleted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDeleted");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool IsBeingDeleted
        {
            get
            {
                return _IsBeingDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsBeingDeleted");
                this._IsBeingDeleted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBeingDeleted");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<global::System.Guid> ProvisioningGroupId
        {
            get
            {
                return _ProvisioningGroupId;
            }
            set
            {
                this.ReportPropertyChanging("ProvisioningGroupId");
                // Null is stored as given; a Guid value is stored unchanged.
                this._ProvisioningGroupId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProvisioningGroupId");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<global::System.Guid> VirtualMachineId
        {
            get
            {
                return _VirtualMachineId;
            }
            set
            {
                this.ReportPropertyChanging("VirtualMachineId");
                this._VirtualMachineId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VirtualMachineId");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "KeyPairRegion", "Region")]
        public Region Region
        {
            get
            {
                // Value yields the related Region if it has been loaded or attached and null
                // otherwise; assigning it re-points the KeyPairRegion association, and assigning
                // null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.KeyPairRegion", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.KeyPairRegion", "Region").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<Region> RegionReference
        {
            get
            {
                // Returns the EntityReference itself, giving callers access to Load and EntityKey
                // without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.KeyPairRegion", "Region");
            }
            set
            {
                // A null assignment is ignored and the existing reference is kept; a non-null one
                // is handed to InitializeRelatedReference to attach it to this entity's
                // relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.AmazonWSModel.Region>("WellaNor.AmazonWSModel.KeyPairRegion", "Region", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "InstanceKeyPair", "Instance")]
        public EntityCollection<Instance> Instances
        {
            get
            {
                // The returned collection is live: adding an Instance to it sets that Instance's
                // side of InstanceKeyPair, and the getter never returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceKeyPair", "Instance");
            }
            set
            {
                // Null is ignored here too; a non-null collection is attached through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.Instance>("WellaNor.AmazonWSModel.InstanceKeyPair", "Instance", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "AmazonHostReservationKeyPair", "AmazonHostReservation")]
        public EntityCollection<AmazonHostReservation> AmazonHostReservations
        {
            get
            {
                // Same pattern as Instances, over the AmazonHostReservationKeyPair association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WellaNor.AmazonWSModel.AmazonHostReservation>("WellaNor.AmazonWSModel.AmazonHostReservationKeyPair", "AmazonHostReservation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WellaNor.AmazonWSModel.AmazonHostReservation>("WellaNor.AmazonWSModel.AmazonHostReservationKeyPair", "AmazonHostReservation", value);
                }
            }
        }

        #endregion

        #region IEncryptable Members

        /// <summary>
        /// IsEncrypted is fixed at true for every KeyPair whether or not Encrypt has run;
        /// IgnoreDataMember keeps these explicit members out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted => true;

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            get
            {
                // Value is an alias for SecretKey, so code working through IEncryptable reads the
                // same tracked property.
                return SecretKey;
            }

            set
            {
                // Writing through the interface goes through the SecretKey setter, so the change
                // is reported to the tracker.
                SecretKey = value;
            }
        }

        /// <summary>
        ///   Encrypt the object.
        /// </summary>
        /// <param name="encryptFunc"> The encryption function. </param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // The function receives the current SecretKey, null included, and its result replaces
            // it; two Encrypt calls with no Decrypt between them apply the function twice.
            SecretKey = encryptFunc(SecretKey);
        }

        /// <summary>
        ///   Decrypt the object.
        /// </summary>
        /// <param name="decryptFunc"> The decryption function. </param>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            // Recovers the earlier value only if decryptFunc is the inverse of the function
            // Encrypt was given; the method does not check this.
            SecretKey = decryptFunc(SecretKey);
        }

        #endregion

        #region IScrambleable Members

        /// <summary>
        ///   Scramble the object.
        /// </summary>
        /// <param name="scrambleFunc"> The scramble function. </param>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // Scrambling rewrites the same value that Encrypt does, so the transforms stack: after
            // Encrypt then Scramble, getting the plain key back takes Unscramble then Decrypt, in
            // that order.
            SecretKey = scrambleFunc(SecretKey);
        }

        /// <summary>
        ///   Unscramble the object.
        /// </summary>
        /// <param name="unscrambleFunc"> The unscramble function. </param>
        public void Unscramble(Func<string, string> unscrambleFunc)
        {
            // Like Decrypt, this reverses Scramble only when unscrambleFunc inverts the function
            // Scramble used.
            SecretKey = unscrambleFunc(SecretKey);
        }
        #endregion
    }
}
