/*
 * Maps the ConnectionCredential entity of the WellaNor.ManagementModel Entity Framework model onto
 * a CLR object. Each scalar setter reports the change to the framework's change tracker before and
 * after it stores the value. A credential is keyed by a Guid and requires a user name. It relates
 * to collections of email profiles and management endpoints through the relationship manager
 * inherited from EntityObject. The IEncryptable and IScrambleable members read and rewrite the
 * single Password field through its public setter, so each transformation is tracked as an
 * ordinary property edit and stacked transformations must be undone in reverse order.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using WellaNor.Common.Entity;

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so a graph that
    /// reaches the same credential twice writes it once and refers back to it afterwards.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [SuppressMessage(
        "Microsoft.StyleCop.CSharp.MaintainabilityRules",
        "SA1402:FileMayOnlyContainASingleClass",
        Justification = "Partial classes related to encryption should be in the same file.")]
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "ConnectionCredential")]
    public class ConnectionCredential :
        EntityObject,
        IEncryptable,
        IScrambleable {
        #region Factory Methods
        /// <summary>
        /// Create a new ConnectionCredential object.
        /// </summary>
        /// <param name="credentialID">Initial value of the CredentialID property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static ConnectionCredential CreateConnectionCredential(global::System.Guid credentialID, global::System.String userName) {
            // The object initializer runs the public setters, so a null userName throws a
            // ConstraintException from SetValidValue before anything is returned.
            ConnectionCredential connectionCredential = new ConnectionCredential {
                CredentialID = credentialID, UserName = userName
            };
            return connectionCredential;
        }
        #endregion Factory Methods
        #region Scalar Properties

        /// <summary>
        /// Backing field for the entity key; only the guarded setter below writes it.
        /// </summary>
        private global::System.Guid _CredentialID;
        /// <summary>
        /// There are no comments for CredentialID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid CredentialID {
            get { return _CredentialID; }
            set {
                // Assigning the current key is a no-op and raises no notification, which matters
                // because Entity Framework rejects key changes on an entity it already tracks.
                if (_CredentialID != value) {
                    // Changing must come before the field write and Changed after it, since the
                    // tracker reads the old value at the first call and the new one at the second.
                    ReportPropertyChanging("CredentialID");
                    // For a value type SetValidValue returns the value unchanged.
                    _CredentialID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CredentialID");
                }
            }
        }
        
        private global::System.String _UserName;
        /// <summary>
        /// There are no comments for UserName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String UserName {
            get { return _UserName; }
            set {
                // Unlike the key, there is no equality guard, so assigning the same user name
                // still raises both notifications.
                ReportPropertyChanging("UserName");
                // The false argument forbids null: a null value throws a ConstraintException and
                // _UserName keeps its previous value.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        
        private global::System.String _Domain;
        /// <summary>
        /// There are no comments for Domain in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Domain {
            get { return _Domain; }
            set {
                ReportPropertyChanging("Domain");
                // The true argument allows null, so Domain can be cleared.
                _Domain = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Domain");
            }
        }
        
        /// <summary>
        /// Holds whatever state the last Encrypt, Decrypt, Scramble or Unscramble call left, since
        /// all four rewrite this field.
        /// </summary>
        private global::System.String _Password;
        /// <summary>
        /// There are no comments for Password in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Password {
            get { return _Password; }
            set {
                ReportPropertyChanging("Password");
                // Nullable, so the transformation functions below can receive null when no
                // password is set.
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        
        private global::System.String _Certificate;
        /// <summary>
        /// There are no comments for Certificate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Certificate {
            get { return _Certificate; }
            set {
                ReportPropertyChanging("Certificate");
                _Certificate = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Certificate");
            }
        }
        
        private global::System.String _CredentialName;
        /// <summary>
        /// There are no comments for CredentialName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CredentialName {
            get { return _CredentialName; }
            set {
                ReportPropertyChanging("CredentialName");
                _CredentialName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CredentialName");
            }
        }
        
        private global::System.String _CredentialDescription;
        /// <summary>
        /// There are no comments for CredentialDescription in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CredentialDescription {
            get { return _CredentialDescription; }
            set {
                ReportPropertyChanging("CredentialDescription");
                _CredentialDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CredentialDescription");
            }
        }
        #endregion Scalar Properties
        #region Navigation Properties
        /// <summary>
        /// There are no comments for WellaNor.ManagementModel.Credential_EmailProfile in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Credential_EmailProfile", "EmailProfile")]
        [DataMember()]
        public EntityCollection<EmailProfile> EmailProfiles {
            get {
                // The relationship manager owns and caches the collection; the two strings name
                // the association and the target role and must match the model mapping exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailProfile>("WellaNor.ManagementModel.Credential_EmailProfile", "EmailProfile");
            }
            set {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // is handed to the manager, as happens when deserialization assigns this data
                // member.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailProfile>("WellaNor.ManagementModel.Credential_EmailProfile", "EmailProfile", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ManagementEndpoints in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ManagementEndpointCredential", "ManagementEndpoint")]
        [DataMember()]
        public EntityCollection<ManagementEndpoint> ManagementEndpoints {
            get {
                // Same pattern as EmailProfiles, over the FK_ManagementEndpointCredential
                // association with the ManagementEndpoint role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpointCredential", "ManagementEndpoint");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ManagementEndpoint>("WellaNor.ManagementModel.FK_ManagementEndpointCredential", "ManagementEndpoint", value);
                }
            }
        }
        #endregion Navigation Properties

        #region IEncryptable Properties

        /// <summary>
        /// Kept out of the data contract, as is Value below, so the interface adds no serialized
        /// member.
        /// </summary>
        [IgnoreDataMember]
        bool IEncryptable.IsEncrypted
        {
            get
            {
                // Constant true; nothing in this class records whether Encrypt or Decrypt has run.
                return true;
            }
        }

        [IgnoreDataMember]
        string IEncryptable.Value
        {
            get
            {
                // Reads the same field as Password, through its public getter.
                return Password;
            }

            set
            {
                // Writes through the Password setter, so the change is tracked and null is
                // accepted.
                Password = value;
            }
        }
        #endregion

        #region IEncryptable Methods

        /// <summary>
        /// Encrypts the password.
        /// </summary>
        /// <param name="encryptFunc">A function that encrypts the password.</param>
        public void Encrypt(Func<string, string> encryptFunc)
        {
            // Replaces Password with the function's result. Applying Scramble then Encrypt to p
            // leaves E(S(p)), so restoring p takes Decrypt first and then Unscramble.
            this.Password = encryptFunc(this.Password);
        }

        /// <summary>
        /// Decrypts the password.
        /// </summary>
        /// <param name="decryptFunc">A function that decrypts the password.</param>
        public void Decrypt(Func<string, string> decryptFunc)
        {
            // Restores the earlier value only when decryptFunc inverts the encryptFunc that was
            // applied.
            this.Password = decryptFunc(this.Password);
        }
        #endregion

        #region IScrambleable Methods

        /// <summary>
        /// Scrambles the password.
        /// </summary>
        /// <param name="scrambleFunc">A function that scrambles the password.</param>
        public void Scramble(Func<string, string> scrambleFunc)
        {
            // Rewrites the same Password field as Encrypt, so scrambling and encryption stack on
            // one value.
            this.Password = scrambleFunc(this.Password);
        }

        /// <summary>
        /// Unscrambles the password.
        /// </summary>
        /// <param name="descrambleFunc">A function that unscrambles the password.</param>
        public void Unscramble(Func<string, string> descrambleFunc)
        {
            // Like Decrypt, this yields the earlier password only if descrambleFunc inverts the
            // scramble last applied.
            this.Password = descrambleFunc(this.Password);
        }
        #endregion
    }
}
