/*
 * Defines Entity Framework entity classes for tenants and users, built on EntityObject so that an
 * object context can track their changes and relationships. Each scalar setter runs in a fixed
 * order: a partial Changing hook, ReportPropertyChanging, a SetValidValue check,
 * ReportPropertyChanged, then a partial Changed hook. Navigation properties keep no fields of
 * their own. They read and write through the entity's RelationshipManager, looked up by a
 * relationship name and a role name that must match the model. Tenant refers to itself through
 * FK_TenantTenant to form a parent and child hierarchy. User is linked to VirtualMachine by two
 * separate relationships, one for owners and one for approvers.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.UcsModel {
    
    #region Entities
    #region Tenant
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="Tenant")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Tenant : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Tenant object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="dn">Initial value of Dn.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="level">Initial value of Level.</param>
        public static Tenant CreateTenant(global::System.Int32 id, global::System.String description, global::System.String dn, global::System.String name, global::System.Int32 level) {
            // Each value is assigned through its public setter rather than its field, so change
            // reporting and the partial hooks run during construction. Because _Id starts at 0,
            // calling CreateTenant(0, ...) skips the body of the Id setter entirely.
            Tenant tenant = new Tenant();
            tenant.Id = id;
            tenant.Description = description;
            tenant.Dn = dn;
            tenant.Name = name;
            tenant.Level = level;
            return tenant;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Id is the entity key. Its setter is the only one in Tenant that compares against the
        /// current value before doing anything.
        /// </summary>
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
                // If _Id is already 5 and 5 is assigned, no hook or notification runs. A different
                // value, such as 6, goes through the full sequence below.
                if (_Id != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation in another part of this partial class therefore sees the old
                    // value in _Id alongside the incoming value.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // For a non-nullable Int32, SetValidValue returns the value as given. It is
                    // called here to keep the same pattern as the other setters.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        /// <summary>
        /// These are partial method declarations. If no other part of the class implements them,
        /// the compiler removes the calls to them in the setter.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// Description has no equality guard, so assigning the same string again still raises both
        /// change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // The false argument marks the value as non-nullable, so SetValidValue rejects
                // null with an exception before the field is written. When that happens,
                // ReportPropertyChanging has already been called but ReportPropertyChanged has
                // not.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Dn
        {
            get
            {
                return _Dn;
            }
            set
            {
                OnDnChanging(value);
                ReportPropertyChanging("Dn");
                // Dn follows the same non-null rule as Description. The rejection happens before
                // _Dn changes, so the old value is kept.
                _Dn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Dn");
                OnDnChanged();
            }
        }
        private global::System.String _Dn;
        partial void OnDnChanging(global::System.String value);
        partial void OnDnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name is also required. A null value is rejected here and the old name stays in
                // _Name.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        
        /// <summary>
        /// Unlike Id, Level has no equality guard, so setting it to its current value still reports
        /// a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Level
        {
            get
            {
                return _Level;
            }
            set
            {
                OnLevelChanging(value);
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Level");
                OnLevelChanged();
            }
        }
        private global::System.Int32 _Level;
        partial void OnLevelChanging(global::System.Int32 value);
        partial void OnLevelChanged();
    
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// Children is the many end of the self-referencing FK_TenantTenant relationship, under the
        /// role name Tenant11. Its getter asks the RelationshipManager for the collection on each
        /// call instead of caching it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantTenant", "Tenant11")]
        public EntityCollection<global::WellaNor.UcsModel.Tenant> Children
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant11");
            }
            set
            {
                // A null value is ignored, which leaves the existing related collection in place.
                // A non-null collection is handed to InitializeRelatedCollection, which lets a
                // deserialized collection be attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant11", value);
                }
            }
        }
        
        /// <summary>
        /// Parent is the single end of the same FK_TenantTenant relationship, under the role name
        /// Tenant. Setting it on one tenant is the same relationship that places that tenant in the
        /// other tenant's Children collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantTenant", "Tenant")]
        public global::WellaNor.UcsModel.Tenant Parent
        {
            get
            {
                // Value can be null when the tenant has no parent. It can also be null when the
                // reference has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant").Value;
            }
            // Assigning null through Value removes the relationship, unlike the ParentReference
            // setter, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Parent in the schema.
        /// </summary>
        [BrowsableAttribute(false), DataMemberAttribute()]
        public EntityReference<global::WellaNor.UcsModel.Tenant> ParentReference
        {
            // This returns the EntityReference itself rather than the related tenant. Callers can
            // then load it or work with it directly. It uses the same relationship and role
            // strings as Parent, so both properties always show the same link.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant");
            }
            set
            {
                // The null check keeps the current reference. Only a non-null reference, for
                // example one restored during deserialization, is initialized into the
                // RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.UcsModel.Tenant>("WellaNor.UcsModel.FK_TenantTenant", "Tenant", value);
                }
            }
        }
        
        /// <summary>
        /// PhysicalController is a single-valued link through FK_TenantPhysicalController. It reads
        /// and writes the related entity through the reference's Value.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantPhysicalController", "PhysicalController")]
        public global::WellaNor.UcsModel.PhysicalController PhysicalController
        {
            get
            {
                // The result is null when no controller is related or the reference has not been
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.PhysicalController>("WellaNor.UcsModel.FK_TenantPhysicalController", "PhysicalController").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.PhysicalController>("WellaNor.UcsModel.FK_TenantPhysicalController", "PhysicalController").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for PhysicalController in the schema.
        /// </summary>
        [BrowsableAttribute(false), DataMemberAttribute()]
        public EntityReference<global::WellaNor.UcsModel.PhysicalController> PhysicalControllerReference
        {
            get
            {
                // This exposes the underlying reference for the same relationship that
                // PhysicalController uses, so changes made through either property affect the same
                // link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.UcsModel.PhysicalController>("WellaNor.UcsModel.FK_TenantPhysicalController", "PhysicalController");
            }
            set
            {
                // A null reference is ignored here, the same way it is for ParentReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.UcsModel.PhysicalController>("WellaNor.UcsModel.FK_TenantPhysicalController", "PhysicalController", value);
                }
            }
        }
        
        /// <summary>
        /// BootPolicies uses FK_BootPolicyTenant, which names the boot policy type first. The role
        /// string BootPolicy still selects the collection of policies on the other end from this
        /// tenant.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_BootPolicyTenant", "BootPolicy")]
        public EntityCollection<global::WellaNor.UcsModel.BootPolicy> BootPolicies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.BootPolicy>("WellaNor.UcsModel.FK_BootPolicyTenant", "BootPolicy");
            }
            set
            {
                // As with the other collection setters, null leaves the current collection
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.BootPolicy>("WellaNor.UcsModel.FK_BootPolicyTenant", "BootPolicy", value);
                }
            }
        }
        
        /// <summary>
        /// Pools is built the same way as the other collections. The relationship name and role
        /// name must match the model exactly, or the RelationshipManager lookup fails at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantPool", "Pool")]
        public EntityCollection<global::WellaNor.UcsModel.Pool> Pools
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.Pool>("WellaNor.UcsModel.FK_TenantPool", "Pool");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.Pool>("WellaNor.UcsModel.FK_TenantPool", "Pool", value);
                }
            }
        }
        
        /// <summary>
        /// ServiceProfiles holds the service profiles related to this tenant through
        /// FK_TenantServiceProfile.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantServiceProfile", "ServiceProfile")]
        public EntityCollection<global::WellaNor.UcsModel.ServiceProfile> ServiceProfiles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.ServiceProfile>("WellaNor.UcsModel.FK_TenantServiceProfile", "ServiceProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.ServiceProfile>("WellaNor.UcsModel.FK_TenantServiceProfile", "ServiceProfile", value);
                }
            }
        }
        
        /// <summary>
        /// ServiceProfileTemplates is kept separate from ServiceProfiles because it uses its own
        /// relationship, FK_TenantServiceProfileTemplate, and its own entity type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantServiceProfileTemplate", "ServiceProfileTemplate")]
        public EntityCollection<global::WellaNor.UcsModel.ServiceProfileTemplate> ServiceProfileTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.ServiceProfileTemplate>("WellaNor.UcsModel.FK_TenantServiceProfileTemplate", "ServiceProfileTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.ServiceProfileTemplate>("WellaNor.UcsModel.FK_TenantServiceProfileTemplate", "ServiceProfileTemplate", value);
                }
            }
        }

        #endregion
    }
    #endregion
    #region User
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="userID">Initial value of UserID.</param>
        /// <param name="userName">Initial value of UserName.</param>
        public static User CreateUser(global::System.Int32 userID, global::System.String userName) {
            // Only the two required values are set here. UserNameDescription stays null, which is
            // allowed because that property is declared nullable. A userID of 0 leaves UserID at
            // its default without running the setter body.
            User user = new User();
            user.UserID = userID;
            user.UserName = userName;
            return user;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// UserID is the entity key. Like Tenant.Id, its setter does nothing when the value being
        /// assigned equals the current value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // For example, assigning 7 to a user whose _UserID is already 7 raises no hooks
                // and no notifications.
                if (_UserID != value)
                {
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                    OnUserIDChanged();
                }
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();
        
        /// <summary>
        /// UserName is non-nullable, so its setter passes false to SetValidValue, which rejects
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // The check happens before _UserName is written, so a rejected null leaves the
                // previous name in place.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();
        
        /// <summary>
        /// UserNameDescription is the only scalar property in this file declared with
        /// IsNullable=true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserNameDescription
        {
            get
            {
                return _UserNameDescription;
            }
            set
            {
                OnUserNameDescriptionChanging(value);
                ReportPropertyChanging("UserNameDescription");
                // Passing true lets null through SetValidValue, so the description can be cleared
                // by assigning null.
                _UserNameDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserNameDescription");
                OnUserNameDescriptionChanged();
            }
        }
        private global::System.String _UserNameDescription;
        partial void OnUserNameDescriptionChanging(global::System.String value);
        partial void OnUserNameDescriptionChanged();
    
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// VirtualMachines follows the Users_VirtualMachine_Owner relationship from this user to
        /// the virtual machines on its VirtualMachine end.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "Users_VirtualMachine_Owner", "VirtualMachine")]
        public EntityCollection<global::WellaNor.UcsModel.VirtualMachine> VirtualMachines
        {
            get
            {
                // The role name VirtualMachine also appears in the approver relationship. The
                // relationship name in the first argument is what keeps the two collections apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.VirtualMachine>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.VirtualMachine>("WellaNor.UcsModel.Users_VirtualMachine_Owner", "VirtualMachine", value);
                }
            }
        }
        
        /// <summary>
        /// VirtualMachines_1 follows the separate Users_VirtualMachine_Approver relationship. A
        /// virtual machine whose owner and approver are the same user therefore appears in both of
        /// that user's collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "Users_VirtualMachine_Approver", "VirtualMachine")]
        public EntityCollection<global::WellaNor.UcsModel.VirtualMachine> VirtualMachines_1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.UcsModel.VirtualMachine>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "VirtualMachine");
            }
            set
            {
                // A null assignment is ignored, so the approver collection already held by the
                // RelationshipManager stays attached to this user.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.UcsModel.VirtualMachine>("WellaNor.UcsModel.Users_VirtualMachine_Approver", "VirtualMachine", value);
                }
            }
        }

        #endregion
    }
    #endregion
    #endregion
}
