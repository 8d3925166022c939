/*
 * Defines User as an Entity Framework EntityObject that carries a user's integer key, a required
 * name and an optional description, and links the user to other model entities. Each scalar setter
 * wraps the write in ReportPropertyChanging and ReportPropertyChanged, so the change tracker of
 * the owning ObjectContext sees every assignment. Each navigation property goes through the
 * entity's RelationshipManager, keyed by a relationship name and a target role, so property access
 * and the relationship state stay one shared store. CreateUser is the shortcut for building an
 * instance with the required values set.
 */
namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="User")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class User : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static User CreateUser(global::System.Int32 userID, global::System.String userName)
        {
            // Only the two non-nullable values are set; UserNameDescription stays null and every
            // navigation collection starts empty until entities are added or loaded.
            User user = new User();
            user.UserID = userID;
            // Going through the property, not the field, makes a null userName fail here, because
            // the UserName setter rejects null.
            user.UserName = userName;
            return user;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                // The equality guard means assigning the current key, such as setting 5 when
                // UserID is already 5, raises no change notifications at all, unlike the other
                // setters in this class.
                if (this._UserID != value)
                {
                    this.ReportPropertyChanging("UserID");
                    // For a value type such as Int32, SetValidValue hands the value back
                    // unchanged, so this line only stores the new key.
                    this._UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserID");
                }
            }
        }
        /// <summary>
        /// Holds the entity key; it stays 0 until CreateUser or the setter assigns a value.
        /// </summary>
        private global::System.Int32 _UserID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // There is no equality check here, so assigning the same string again still
                // reports a change, and the state manager records the property as modified.
                this.ReportPropertyChanging("UserName");
                // The false argument marks the value as non-nullable, so SetValidValue throws a
                // ConstraintException for null; that keeps the IsNullable=false mapping enforced
                // before anything reaches the store.
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserNameDescription
        {
            get
            {
                return this._UserNameDescription;
            }
            set
            {
                this.ReportPropertyChanging("UserNameDescription");
                // The true argument allows null, matching IsNullable=true, so clearing the
                // description is a valid assignment.
                this._UserNameDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserNameDescription");
            }
        }
        private global::System.String _UserNameDescription;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Users", "ProvisioningGroup")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup
        {
            get
            {
                // Reads the Value of the single-valued reference for the ProvisioningGroup_Users
                // relationship; it is null when the user has no group or when the group has not
                // been loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Users", "ProvisioningGroup").Value;
            }
            // Assigning through the reference replaces the user's current group; assigning null
            // removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Users", "ProvisioningGroup").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProvisioningGroup> ProvisioningGroupReference
        {
            get
            {
                // Exposes the same EntityReference that ProvisioningGroup reads, so callers can
                // use its Load and IsLoaded members or its EntityKey without fetching the group
                // itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Users", "ProvisioningGroup");
            }
            set
            {
                // A null value is ignored; a non-null reference is handed to
                // InitializeRelatedReference, which DataContract deserialization relies on to
                // attach the serialized reference to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.ProvisioningGroup_Users", "ProvisioningGroup", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Users_Request", "Request")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Request> Requests
        {
            get
            {
                // Returns the RelationshipManager's collection for the Users_Request relationship;
                // it holds only the Request entities already attached or loaded, not every related
                // row in the store.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("WellaNor.ManagementModel.Users_Request", "Request");
            }
            set
            {
                // Like the reference setter above, null is skipped and a non-null collection is
                // wired in with InitializeRelatedCollection, so this setter exists for
                // deserialization rather than for replacing the collection's contents.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("WellaNor.ManagementModel.Users_Request", "Request", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Users_VirtualMachine_Approver", "VirtualMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<VirtualMachine> VirtualMachines
        {
            get
            {
                // VirtualMachines follows the Approver relationship, while VirtualMachines1 below
                // follows the Owner relationship; the two hold the same entity type and differ
                // only in the relationship name passed here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Users_VirtualMachine_Approver", "VirtualMachine", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Users_VirtualMachine_Owner", "VirtualMachine")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<VirtualMachine> VirtualMachines1
        {
            get
            {
                // The relationship name must match the model string exactly; a mismatch fails at
                // run time, not at compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.ManagementModel.Users_VirtualMachine_Owner", "VirtualMachine", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_StateOperations_Users_TriggeringUserId", "StateOperation")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<StateOperation> StateOperations
        {
            get
            {
                // Follows the FK_StateOperations_Users_TriggeringUserId relationship, so it holds
                // StateOperation entities linked to this user through that key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "StateOperation");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StateOperation>("WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId", "StateOperation", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstances_Users_TriggeringUserId", "ApprovalInstance")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ApprovalInstance> ApprovalInstances
        {
            get
            {
                // Same pattern for ApprovalInstance entities, joined through the
                // FK_ApprovalInstances_Users_TriggeringUserId relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "ApprovalInstance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "ApprovalInstance", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
