/*
 * Holds mail-sending settings as an Entity Framework entity. It has a Guid key, a required profile
 * name and server address, and optional description, port, subject text, default sender, SSL and
 * service-credential fields. It also has a single link to a ConnectionCredential entity. Each
 * scalar setter places the field write between ReportPropertyChanging and ReportPropertyChanged so
 * the inherited tracker sees edits. The credential link is kept by the relationship manager and
 * exposed both as the entity (Credential) and as its EntityReference (CredentialReference).
 * CreateEmailProfile takes exactly the non-nullable columns.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="EmailProfile")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class EmailProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EmailProfile object.
        /// </summary>
        /// <param name="emailProfileId">Initial value of the EmailProfileId property.</param>
        /// <param name="emailProfileName">Initial value of the EmailProfileName property.</param>
        /// <param name="emailServerAddress">Initial value of the EmailServerAddress property.</param>
        public static EmailProfile CreateEmailProfile(global::System.Guid emailProfileId, global::System.String emailProfileName, global::System.String emailServerAddress)
        {
            // The initializer runs the public setters, so a null name or server address is
            // rejected when the object is built, and the optional fields start as null.
            return new EmailProfile() 
            { 
                EmailProfileId = emailProfileId, 
                EmailProfileName = emailProfileName, 
                EmailServerAddress = emailServerAddress
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid EmailProfileId
        {
            get
            {
                return _EmailProfileId;
            }
            set
            {
                // Only the key setter compares before reporting; the other setters raise change
                // events even when the value is unchanged.
                if (_EmailProfileId != value)
                {
                    // Changing comes before the write so the tracker can still read the old key
                    // value.
                    ReportPropertyChanging("EmailProfileId");
                    _EmailProfileId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmailProfileId");
                }
            }
        }
        private global::System.Guid _EmailProfileId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String EmailProfileName
        {
            get
            {
                return _EmailProfileName;
            }
            set
            {
                ReportPropertyChanging("EmailProfileName");
                // The false argument marks the name as non-nullable, and only null is refused by
                // this check.
                _EmailProfileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmailProfileName");
            }
        }
        private global::System.String _EmailProfileName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EmailProfileDescription
        {
            get
            {
                return _EmailProfileDescription;
            }
            set
            {
                ReportPropertyChanging("EmailProfileDescription");
                // The description is optional and passes true, matching IsNullable=true on the
                // attribute.
                _EmailProfileDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailProfileDescription");
            }
        }
        private global::System.String _EmailProfileDescription;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String EmailServerAddress
        {
            get
            {
                return _EmailServerAddress;
            }
            set
            {
                ReportPropertyChanging("EmailServerAddress");
                // The server address is stored as given with only the null check; no host-name
                // format is checked here.
                _EmailServerAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmailServerAddress");
            }
        }
        private global::System.String _EmailServerAddress;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> EmailServerPort
        {
            get
            {
                return _EmailServerPort;
            }
            set
            {
                ReportPropertyChanging("EmailServerPort");
                // EmailServerPort is nullable and unchecked, so a null, zero or out-of-range port
                // is stored unchanged.
                _EmailServerPort = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailServerPort");
            }
        }
        private Nullable<global::System.Int32> _EmailServerPort;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SubjectProductName
        {
            get
            {
                return _SubjectProductName;
            }
            set
            {
                ReportPropertyChanging("SubjectProductName");
                // SubjectProductName is optional text, and any string or null is stored as given.
                _SubjectProductName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubjectProductName");
            }
        }
        private global::System.String _SubjectProductName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DefaultFromAddress
        {
            get
            {
                return _DefaultFromAddress;
            }
            set
            {
                ReportPropertyChanging("DefaultFromAddress");
                // DefaultFromAddress accepts null and any string; no address format is checked.
                _DefaultFromAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultFromAddress");
            }
        }
        private global::System.String _DefaultFromAddress;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> EnableSSL
        {
            get
            {
                return _EnableSSL;
            }
            set
            {
                ReportPropertyChanging("EnableSSL");
                // EnableSSL and UseServiceCredentials are three-state, so null stays distinct from
                // false.
                _EnableSSL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableSSL");
            }
        }
        private Nullable<global::System.Boolean> _EnableSSL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> UseServiceCredentials
        {
            get
            {
                return _UseServiceCredentials;
            }
            set
            {
                ReportPropertyChanging("UseServiceCredentials");
                // Nothing here checks UseServiceCredentials against the Credential link, so the
                // two can be set in any combination.
                _UseServiceCredentials = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseServiceCredentials");
            }
        }
        private Nullable<global::System.Boolean> _UseServiceCredentials;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Credential_EmailProfile", "ConnectionCredential")]
        public ConnectionCredential Credential
        {
            get
            {
                // Returns the related ConnectionCredential through the Credential_EmailProfile
                // relationship and ConnectionCredential role, or null when none is attached or
                // loaded. XmlIgnore and SoapIgnore keep this link out of XML and SOAP output,
                // while DataMember with IsReference=true includes it in data-contract output.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.Credential_EmailProfile", "ConnectionCredential").Value;
            }
            // Setting Value on the shared reference links the given credential, and assigning null
            // clears the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.Credential_EmailProfile", "ConnectionCredential").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<ConnectionCredential> CredentialReference
        {
            get
            {
                // Returns the same EntityReference that Credential reads, so its Value and
                // Credential agree. Browsable(false) hides it from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.Credential_EmailProfile", "ConnectionCredential");
            }
            set
            {
                // Null is ignored; a non-null reference is initialized as this end's reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ConnectionCredential>("WellaNor.ManagementModel.Credential_EmailProfile", "ConnectionCredential", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
