namespace WellaNor.UcsModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.UcsModel.UcsModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class UcsModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// These are the entity set names of this context. Each query getter and its matching AddTo
        /// method read the same constant, so a changed value moves reads and adds to the new set
        /// name together. Public const values are compiled into the calling assemblies, so a
        /// changed value reaches other assemblies only once they are rebuilt.
        /// </summary>
        public const string UcsModelEntitiesApplicationName = "UcsModel";
        public const string BootPoliciesEntitySetName = "BootPolicies";
        public const string ManagementEndpointsEntitySetName = "ManagementEndpoints";
        public const string ConnectionCredentialsEntitySetName = "ConnectionCredentials";
        public const string PhysicalMachinePropertiesEntitySetName = "PhysicalMachineProperties";
        public const string PhysicalNetworksEntitySetName = "PhysicalNetworks";
        public const string PhysicalStoragesEntitySetName = "PhysicalStorages";
        public const string PoolsEntitySetName = "Pools";
        public const string ServiceProfilesEntitySetName = "ServiceProfiles";
        public const string ServiceProfileTemplatesEntitySetName = "ServiceProfileTemplates";
        public const string ManagementEndpointPropertiesEntitySetName = "ManagementEndpointProperties";
        public const string PhysicalControllersEntitySetName = "PhysicalControllers";
        public const string PhysicalMachinesEntitySetName = "PhysicalMachines";
        public const string VirtualMachinesEntitySetName = "VirtualMachines";
        public const string VirtualMachinePropertiesEntitySetName = "VirtualMachineProperties";
        public const string VirtualMachineTemplatesEntitySetName = "VirtualMachineTemplates";
        public const string TenantsEntitySetName = "Tenants";
        public const string UsersEntitySetName = "Users";
        
        /// <summary>
        /// Initialize a new UcsModelEntities object.
        /// </summary>
        public UcsModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for BootPolicies in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<BootPolicy> BootPolicies
        {
            // Every read of this property builds a new query object bound to this context. Nothing
            // is cached, so two reads give two distinct query instances.
            get
            {
                // The element type BootPolicy must stay in step with the parameter type of
                // AddToBootPolicies, since both name the same set through
                // BootPoliciesEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<BootPolicy>(this, BootPoliciesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BootPolicies in the schema.
        /// </summary>
        public void AddToBootPolicies(BootPolicy value)
        {
            // The object is handed over under the same set name the BootPolicies query uses, so
            // renaming the constant keeps the two paired.
            base.AddObject(BootPoliciesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagementEndpoints in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpoint> ManagementEndpoints
        {
            get
            {
                // The query is rebuilt on every read, as with BootPolicies, and pairs with
                // AddToManagementEndpoints through ManagementEndpointsEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpoint>(this, ManagementEndpointsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagementEndpoints in the schema.
        /// </summary>
        public void AddToManagementEndpoints(ManagementEndpoint value)
        {
            base.AddObject(ManagementEndpointsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ConnectionCredentials in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ConnectionCredential> ConnectionCredentials
        {
            get
            {
                // ConnectionCredential objects are read through this set and added through
                // AddToConnectionCredentials. Both use one constant, so they cannot drift apart.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ConnectionCredential>(this, ConnectionCredentialsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ConnectionCredentials in the schema.
        /// </summary>
        public void AddToConnectionCredentials(ConnectionCredential value)
        {
            base.AddObject(ConnectionCredentialsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalMachineProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                // The set name here is plural while the element type is PhysicalMachineProperty.
                // The string in the constant, not the type name, decides which set is queried.
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachineProperty>(this, PhysicalMachinePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalMachineProperties in the schema.
        /// </summary>
        public void AddToPhysicalMachineProperties(PhysicalMachineProperty value)
        {
            base.AddObject(PhysicalMachinePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalNetworks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalNetwork>(this, PhysicalNetworksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalNetworks in the schema.
        /// </summary>
        public void AddToPhysicalNetworks(PhysicalNetwork value)
        {
            base.AddObject(PhysicalNetworksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalStorages in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalStorage>(this, PhysicalStoragesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalStorages in the schema.
        /// </summary>
        public void AddToPhysicalStorages(PhysicalStorage value)
        {
            base.AddObject(PhysicalStoragesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Pools in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Pool> Pools
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Pool>(this, PoolsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Pools in the schema.
        /// </summary>
        public void AddToPools(Pool value)
        {
            // Pool objects are added under PoolsEntitySetName. Pool has an int key, unlike the
            // Guid-keyed sets above, so an unassigned key reads 0.
            base.AddObject(PoolsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ServiceProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ServiceProfile> ServiceProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ServiceProfile>(this, ServiceProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ServiceProfiles in the schema.
        /// </summary>
        public void AddToServiceProfiles(ServiceProfile value)
        {
            base.AddObject(ServiceProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ServiceProfileTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ServiceProfileTemplate> ServiceProfileTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ServiceProfileTemplate>(this, ServiceProfileTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ServiceProfileTemplates in the schema.
        /// </summary>
        public void AddToServiceProfileTemplates(ServiceProfileTemplate value)
        {
            base.AddObject(ServiceProfileTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagementEndpointProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpointProperty>(this, ManagementEndpointPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagementEndpointProperties in the schema.
        /// </summary>
        public void AddToManagementEndpointProperties(ManagementEndpointProperty value)
        {
            base.AddObject(ManagementEndpointPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalControllers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalController> PhysicalControllers
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalController>(this, PhysicalControllersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalControllers in the schema.
        /// </summary>
        public void AddToPhysicalControllers(PhysicalController value)
        {
            base.AddObject(PhysicalControllersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalMachines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachine>(this, PhysicalMachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalMachines in the schema.
        /// </summary>
        public void AddToPhysicalMachines(PhysicalMachine value)
        {
            base.AddObject(PhysicalMachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachine> VirtualMachines
        {
            get
            {
                // Each read returns a fresh query over VirtualMachines. Callers that compose
                // several conditions should keep one instance rather than reading the property
                // again.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachine>(this, VirtualMachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachines in the schema.
        /// </summary>
        public void AddToVirtualMachines(VirtualMachine value)
        {
            base.AddObject(VirtualMachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineProperty> VirtualMachineProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineProperty>(this, VirtualMachinePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineProperties in the schema.
        /// </summary>
        public void AddToVirtualMachineProperties(VirtualMachineProperty value)
        {
            base.AddObject(VirtualMachinePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplate>(this, VirtualMachineTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplates in the schema.
        /// </summary>
        public void AddToVirtualMachineTemplates(VirtualMachineTemplate value)
        {
            base.AddObject(VirtualMachineTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Tenants in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Tenant> Tenants
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Tenant>(this, TenantsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Tenants in the schema.
        /// </summary>
        public void AddToTenants(Tenant value)
        {
            base.AddObject(TenantsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<User> Users
        {
            get
            {
                // Users pairs with AddToUsers through UsersEntitySetName. User's key is the int
                // UserID, not a property named Id.
                return new global::WellaNor.Repository.RepositoryServiceQuery<User>(this, UsersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        public void AddToUsers(User value)
        {
            // The User passed here goes under the same set name the Users query reads.
            base.AddObject(UsersEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.BootPolicy in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class BootPolicy : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// BootPolicy is keyed on Id, as DataServiceKey names it. The attribute holds the property
        /// name as a string, so renaming Id without the attribute leaves the key pointing at a name
        /// that no longer exists. IsReference=true on the contract makes the serializer write each
        /// object once and refer back to it, which keeps shared Tenant instances shared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The inequality test means assigning the current value stores nothing and raises
                // no event. On a new object Id is 0, so setting Id = 0 raises nothing, while
                // setting 5 raises "Id" once and setting 5 again raises nothing.
                if (this._Id != value)
                {
                    this._Id = value;
                    // The string passed must equal the property name exactly, case included.
                    // Listeners match on it.
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dn
        {
            get
            {
                return this._Dn;
            }
            set
            {
                // For strings, != compares contents ordinally, not references. An equal string
                // built elsewhere raises no event, but "abc" to "ABC" does. Going from null to any
                // string, or back, also raises.
                if (this._Dn != value)
                {
                    this._Dn = value;
                    this.OnPropertyChanged("Dn");
                }
            }
        }
        private string _Dn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BootSequence
        {
            get
            {
                return this._BootSequence;
            }
            set
            {
                if (this._BootSequence != value)
                {
                    this._BootSequence = value;
                    // BootSequence is stored as given. The setter does no parsing or validation,
                    // so any string, including null, is accepted.
                    this.OnPropertyChanged("BootSequence");
                }
            }
        }
        private string _BootSequence;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Relationship properties are plain auto-properties. Pointing Tenant at another object
        /// raises no PropertyChanged, and nothing adds this BootPolicy to that Tenant's
        /// BootPolicies collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Tenant Tenant { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only from the primitive property setters in this class. Relationship changes do
        /// not raise it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null test. A handler removed on another
            // thread between the test and the call then cannot turn the call into a null
            // invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender is always this object, and the name goes through unchanged.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.ManagementEndpoint in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ManagementEndpointID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagementEndpoint : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ManagementEndpoint is keyed on the Guid ManagementEndpointID. A new instance holds
        /// default(Guid) until a value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointID
        {
            get
            {
                return this._ManagementEndpointID;
            }
            set
            {
                // Guid != compares the value, so assigning an equal Guid parsed from another
                // string raises no event.
                if (this._ManagementEndpointID != value)
                {
                    this._ManagementEndpointID = value;
                    this.OnPropertyChanged("ManagementEndpointID");
                }
            }
        }
        private System.Guid _ManagementEndpointID;
        #endregion
        #region Complex Properties

        /// <summary>
        /// DataContractSerializer without an Order on DataMember writes members alphabetically, not
        /// in declaration order. Moving this property within the class does not change the
        /// serialized order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return this._ManagementEndpointProperties;
            }
            set
            {
                // Null is ignored rather than stored. Assigning null keeps the previous
                // collection, so the getter keeps returning the last non-null collection set.
                // Replacing the collection raises no PropertyChanged.
                if ((value != null))
                {
                    // The caller's collection instance is kept as is, not copied. Later changes
                    // the caller makes to it show up here.
                    this._ManagementEndpointProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// PhysicalController.ManagementEndpoint is a separate property. Setting this side does not
        /// set that one, so both sides must be assigned if both are read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController { get; set; }
        /// <summary>
        /// The credential is held by reference. Two endpoints given the same ConnectionCredential
        /// instance share it, and IsReference keeps that sharing across serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConnectionCredential Credential { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local copy as in BootPolicy, for the same reason: the event field can change
            // between the test and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The initializer gives each new instance its own empty collection, so the getter returns
        /// a collection on a freshly constructed object. DataContractSerializer creates instances
        /// without running field initializers, so after deserialization this field holds what the
        /// setter received, or null if the payload lacked the member.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ManagementEndpointProperty> _ManagementEndpointProperties = new System.Collections.ObjectModel.Collection<ManagementEndpointProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.ConnectionCredential in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("CredentialID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ConnectionCredential : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ConnectionCredential is keyed on CredentialID. It has no relationship properties. The
        /// ManagementEndpoint that points at it is reachable only from the endpoint's Credential
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CredentialID
        {
            get
            {
                return this._CredentialID;
            }
            set
            {
                // Equal Guids raise nothing. A new Guid raises "CredentialID" once.
                if (this._CredentialID != value)
                {
                    this._CredentialID = value;
                    this.OnPropertyChanged("CredentialID");
                }
            }
        }
        private System.Guid _CredentialID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // Ordinal comparison, as with the other string setters: a change of case alone
                // counts as a change and raises the event.
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if (this._Password != value)
                {
                    this._Password = value;
                    this.OnPropertyChanged("Password");
                }
            }
        }
        private string _Password;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Local copy of the handler before the null test, so a concurrent unsubscribe cannot
            // null the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.PhysicalMachineProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalMachinePropertyID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalMachineProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// PhysicalMachineProperty is a name/value pair keyed on PhysicalMachinePropertyID,
        /// declared third. The key is chosen by the attribute string, not by member order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Value is a plain string. Numbers or dates stored here keep whatever text form
                // the caller used, so "10" and "10.0" count as different values and raise the
                // event.
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalMachinePropertyID
        {
            get
            {
                return this._PhysicalMachinePropertyID;
            }
            set
            {
                if (this._PhysicalMachinePropertyID != value)
                {
                    this._PhysicalMachinePropertyID = value;
                    this.OnPropertyChanged("PhysicalMachinePropertyID");
                }
            }
        }
        private System.Guid _PhysicalMachinePropertyID;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Independent of PhysicalMachine.PhysicalMachineProperties. Setting this reference does
        /// not add the property to that collection, and adding to the collection does not set this
        /// reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied before the test so the call cannot see a handler list emptied
            // after the check.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.PhysicalNetwork in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalNetworkID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalNetwork : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// PhysicalNetwork is keyed on PhysicalNetworkID. MacAddress and IpAddress are free text
        /// with no format check in the setters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalNetworkID
        {
            get
            {
                return this._PhysicalNetworkID;
            }
            set
            {
                if (this._PhysicalNetworkID != value)
                {
                    this._PhysicalNetworkID = value;
                    this.OnPropertyChanged("PhysicalNetworkID");
                }
            }
        }
        private System.Guid _PhysicalNetworkID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                // Comparison is ordinal, so "00-1A" and "00-1a" count as different and raise the
                // event, even where both name the same address.
                if (this._MacAddress != value)
                {
                    this._MacAddress = value;
                    this.OnPropertyChanged("MacAddress");
                }
            }
        }
        private string _MacAddress;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress
        {
            get
            {
                return this._IpAddress;
            }
            set
            {
                if (this._IpAddress != value)
                {
                    this._IpAddress = value;
                    this.OnPropertyChanged("IpAddress");
                }
            }
        }
        private string _IpAddress;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// One-directional as written. PhysicalMachine.PhysicalNetworks is a separate collection
        /// that has to be kept in step by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copy-then-test keeps the invocation from racing with an unsubscribe.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.PhysicalStorage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalStorage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// PhysicalStorage is keyed on PhysicalStorageID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalStorageID
        {
            get
            {
                return this._PhysicalStorageID;
            }
            set
            {
                if (this._PhysicalStorageID != value)
                {
                    this._PhysicalStorageID = value;
                    this.OnPropertyChanged("PhysicalStorageID");
                }
            }
        }
        private System.Guid _PhysicalStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                // Capacity is a long, so values above int's 2,147,483,647 fit. A new instance
                // holds 0, so assigning 0 to it raises nothing.
                if (this._Capacity != value)
                {
                    this._Capacity = value;
                    this.OnPropertyChanged("Capacity");
                }
            }
        }
        private long _Capacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                // Type is a plain string property. Its name does not hide object.GetType(), which
                // takes no parameters and remains callable.
                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Not linked to PhysicalMachine.PhysicalStorages. Both sides are set separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same handler copy as the other entities, to tolerate a concurrent unsubscribe.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.Pool in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Pool : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Pool is keyed on Id, which here is declared third, after Name and Dn. The attribute
        /// string, not position, selects the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dn
        {
            get
            {
                return this._Dn;
            }
            set
            {
                if (this._Dn != value)
                {
                    this._Dn = value;
                    this.OnPropertyChanged("Dn");
                }
            }
        }
        private string _Dn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // An unassigned Id is 0. Assigning 0 to a new Pool raises no event.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Pool.PhysicalMachines and PhysicalMachine.Pools are separate collection objects. Adding
        /// a machine here does not add the pool to that machine's Pools.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return this._PhysicalMachines;
            }
            set
            {
                // Null assignments are dropped. The previous collection stays and no event is
                // raised.
                if ((value != null))
                {
                    this._PhysicalMachines = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Tenant.Pools is a separate collection. Setting this reference does not add the pool
        /// there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Tenant Tenant { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The local copy guards the call against an unsubscribe between the null test and the
            // invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Initialized once per constructed instance. As with the other collections,
        /// deserialization leaves it to the setter.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<PhysicalMachine> _PhysicalMachines = new System.Collections.ObjectModel.Collection<PhysicalMachine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.ServiceProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ServiceProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ServiceProfile is keyed on Id. PnDn is a separate string from Dn, and both are stored as
        /// given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PnDn
        {
            get
            {
                return this._PnDn;
            }
            set
            {
                // Ordinal string comparison. Only a value that differs in at least one character,
                // or a change to or from null, raises "PnDn".
                if (this._PnDn != value)
                {
                    this._PnDn = value;
                    this.OnPropertyChanged("PnDn");
                }
            }
        }
        private string _PnDn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dn
        {
            get
            {
                return this._Dn;
            }
            set
            {
                if (this._Dn != value)
                {
                    this._Dn = value;
                    this.OnPropertyChanged("Dn");
                }
            }
        }
        private string _Dn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// VirtualMachine.ServiceProfile is the opposite property. Neither setter touches the
        /// other, so a profile can point at a machine whose ServiceProfile is something else.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        /// <summary>
        /// Tenant.ServiceProfiles is maintained separately from this reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Tenant Tenant { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first so a concurrent unsubscribe cannot make the call fail on
            // null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.ServiceProfileTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ServiceProfileTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ServiceProfileTemplate is keyed on Id and carries a collection of
        /// VirtualMachineTemplate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dn
        {
            get
            {
                return this._Dn;
            }
            set
            {
                if (this._Dn != value)
                {
                    this._Dn = value;
                    this.OnPropertyChanged("Dn");
                }
            }
        }
        private string _Dn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        #endregion
        #region Complex Properties

        /// <summary>
        /// VirtualMachineTemplate.ServiceProfileTemplate is the opposite reference. It is not
        /// updated when templates are added here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                // A null assignment is skipped and the existing collection kept. There is no way
                // through this property to set it back to null.
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// The Tenant reference is separate from Tenant.ServiceProfileTemplates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Tenant Tenant { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same copy-then-test pattern, for the same thread-safety reason.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// One empty collection per instance on construction, not shared between templates.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.ManagementEndpointProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ManagementEndpointPropertyID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagementEndpointProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ManagementEndpointProperty is a name/value pair keyed on ManagementEndpointPropertyID,
        /// mirroring PhysicalMachineProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Value text is compared ordinally. Differently formatted forms of one value count
                // as a change.
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointPropertyID
        {
            get
            {
                return this._ManagementEndpointPropertyID;
            }
            set
            {
                if (this._ManagementEndpointPropertyID != value)
                {
                    this._ManagementEndpointPropertyID = value;
                    this.OnPropertyChanged("ManagementEndpointPropertyID");
                }
            }
        }
        private System.Guid _ManagementEndpointPropertyID;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Independent of ManagementEndpoint.ManagementEndpointProperties. Adding to that
        /// collection does not set this reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps the call from seeing a handler removed after the null test.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.PhysicalController in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalControllerID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalController : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// PhysicalController is keyed on PhysicalControllerID. Its string fields are stored
        /// exactly as given, with no trimming or format checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalControllerID
        {
            get
            {
                return this._PhysicalControllerID;
            }
            set
            {
                if (this._PhysicalControllerID != value)
                {
                    this._PhysicalControllerID = value;
                    this.OnPropertyChanged("PhysicalControllerID");
                }
            }
        }
        private System.Guid _PhysicalControllerID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTag
        {
            get
            {
                return this._ServiceTag;
            }
            set
            {
                if (this._ServiceTag != value)
                {
                    this._ServiceTag = value;
                    this.OnPropertyChanged("ServiceTag");
                }
            }
        }
        private string _ServiceTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                if (this._Model != value)
                {
                    this._Model = value;
                    this.OnPropertyChanged("Model");
                }
            }
        }
        private string _Model;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetTag
        {
            get
            {
                return this._AssetTag;
            }
            set
            {
                if (this._AssetTag != value)
                {
                    this._AssetTag = value;
                    this.OnPropertyChanged("AssetTag");
                }
            }
        }
        private string _AssetTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmwareVersion
        {
            get
            {
                return this._FirmwareVersion;
            }
            set
            {
                if (this._FirmwareVersion != value)
                {
                    // FirmwareVersion is a string, so versions compare as text. "10.0" and "9.0"
                    // are simply different strings, with no ordering implied by this setter.
                    this._FirmwareVersion = value;
                    this.OnPropertyChanged("FirmwareVersion");
                }
            }
        }
        private string _FirmwareVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCenter
        {
            get
            {
                return this._DataCenter;
            }
            set
            {
                if (this._DataCenter != value)
                {
                    this._DataCenter = value;
                    this.OnPropertyChanged("DataCenter");
                }
            }
        }
        private string _DataCenter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Row
        {
            get
            {
                return this._Row;
            }
            set
            {
                if (this._Row != value)
                {
                    this._Row = value;
                    this.OnPropertyChanged("Row");
                }
            }
        }
        private string _Row;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rack
        {
            get
            {
                return this._Rack;
            }
            set
            {
                if (this._Rack != value)
                {
                    this._Rack = value;
                    this.OnPropertyChanged("Rack");
                }
            }
        }
        private string _Rack;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HardwareType
        {
            get
            {
                return this._HardwareType;
            }
            set
            {
                if (this._HardwareType != value)
                {
                    this._HardwareType = value;
                    this.OnPropertyChanged("HardwareType");
                }
            }
        }
        private string _HardwareType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementWebUri
        {
            get
            {
                return this._ManagementWebUri;
            }
            set
            {
                if (this._ManagementWebUri != value)
                {
                    // ManagementWebUri is held as a string, not a Uri. An unparseable value is
                    // accepted and stored.
                    this._ManagementWebUri = value;
                    this.OnPropertyChanged("ManagementWebUri");
                }
            }
        }
        private string _ManagementWebUri;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceVersion
        {
            get
            {
                return this._InterfaceVersion;
            }
            set
            {
                if (this._InterfaceVersion != value)
                {
                    // InterfaceVersion is compared ordinally like every other string here.
                    // Changing only its case raises the event.
                    this._InterfaceVersion = value;
                    this.OnPropertyChanged("InterfaceVersion");
                }
            }
        }
        private string _InterfaceVersion;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Machines listed here are not linked back. PhysicalMachine.PhysicalController is set on
        /// each machine separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return this._PhysicalMachines;
            }
            set
            {
                // Null is ignored, so the getter keeps returning the last non-null collection
                // assigned.
                if ((value != null))
                {
                    this._PhysicalMachines = value;
                }
            }
        }

        /// <summary>
        /// Tenant.PhysicalController is the opposite reference. Adding a tenant here leaves that
        /// tenant's PhysicalController unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Tenant> Tenants
        {
            get
            {
                return this._Tenants;
            }
            set
            {
                if ((value != null))
                {
                    this._Tenants = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// ManagementEndpoint.PhysicalController is the other side. Both need assigning for
        /// navigation to work in both directions.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first so an unsubscribe between the test and the
            // call cannot make it a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Each controller gets its own empty collection on construction.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<PhysicalMachine> _PhysicalMachines = new System.Collections.ObjectModel.Collection<PhysicalMachine>();

        /// <summary>
        /// Also per instance. Two controllers never share one Tenants collection unless a caller
        /// assigns the same instance to both.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Tenant> _Tenants = new System.Collections.ObjectModel.Collection<Tenant>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.PhysicalMachine in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalMachine : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// PhysicalMachine is keyed on the Guid PhysicalMachineID. It links to its controller, one
        /// VirtualMachine, and four owned collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalMachineID
        {
            get
            {
                return this._PhysicalMachineID;
            }
            set
            {
                if (this._PhysicalMachineID != value)
                {
                    this._PhysicalMachineID = value;
                    this.OnPropertyChanged("PhysicalMachineID");
                }
            }
        }
        private System.Guid _PhysicalMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetTag
        {
            get
            {
                return this._AssetTag;
            }
            set
            {
                if (this._AssetTag != value)
                {
                    this._AssetTag = value;
                    this.OnPropertyChanged("AssetTag");
                }
            }
        }
        private string _AssetTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vendor
        {
            get
            {
                return this._Vendor;
            }
            set
            {
                if (this._Vendor != value)
                {
                    this._Vendor = value;
                    this.OnPropertyChanged("Vendor");
                }
            }
        }
        private string _Vendor;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessorCount
        {
            get
            {
                return this._ProcessorCount;
            }
            set
            {
                // ProcessorCount is an int with no range check. Zero or negative counts are stored
                // as given.
                if (this._ProcessorCount != value)
                {
                    this._ProcessorCount = value;
                    this.OnPropertyChanged("ProcessorCount");
                }
            }
        }
        private int _ProcessorCount;
        /// <summary>
        /// MemoryInMB is an int, so the largest value it can hold is 2,147,483,647 MB.
        /// VirtualMachine.VMTotalMemoryMB uses long instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB
        {
            get
            {
                return this._MemoryInMB;
            }
            set
            {
                if (this._MemoryInMB != value)
                {
                    this._MemoryInMB = value;
                    this.OnPropertyChanged("MemoryInMB");
                }
            }
        }
        private int _MemoryInMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCenter
        {
            get
            {
                return this._DataCenter;
            }
            set
            {
                if (this._DataCenter != value)
                {
                    this._DataCenter = value;
                    this.OnPropertyChanged("DataCenter");
                }
            }
        }
        private string _DataCenter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Row
        {
            get
            {
                return this._Row;
            }
            set
            {
                if (this._Row != value)
                {
                    this._Row = value;
                    this.OnPropertyChanged("Row");
                }
            }
        }
        private string _Row;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rack
        {
            get
            {
                return this._Rack;
            }
            set
            {
                if (this._Rack != value)
                {
                    this._Rack = value;
                    this.OnPropertyChanged("Rack");
                }
            }
        }
        private string _Rack;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Slot
        {
            get
            {
                return this._Slot;
            }
            set
            {
                // Slot is a short, so values run from -32768 to 32767. A caller with an int must
                // cast, and a cast of 40000 wraps to -25536 in an unchecked context.
                if (this._Slot != value)
                {
                    this._Slot = value;
                    this.OnPropertyChanged("Slot");
                }
            }
        }
        private short _Slot;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BiosVersion
        {
            get
            {
                return this._BiosVersion;
            }
            set
            {
                if (this._BiosVersion != value)
                {
                    this._BiosVersion = value;
                    this.OnPropertyChanged("BiosVersion");
                }
            }
        }
        private string _BiosVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                if (this._Model != value)
                {
                    this._Model = value;
                    this.OnPropertyChanged("Model");
                }
            }
        }
        private string _Model;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTag
        {
            get
            {
                return this._ServiceTag;
            }
            set
            {
                if (this._ServiceTag != value)
                {
                    this._ServiceTag = value;
                    this.OnPropertyChanged("ServiceTag");
                }
            }
        }
        private string _ServiceTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CostProfileID
        {
            get
            {
                return this._CostProfileID;
            }
            set
            {
                // Nullable != is lifted: null to null raises nothing, null to a Guid or a Guid to
                // null raises, and two equal Guids raise nothing.
                if (this._CostProfileID != value)
                {
                    this._CostProfileID = value;
                    this.OnPropertyChanged("CostProfileID");
                }
            }
        }
        private System.Nullable<System.Guid> _CostProfileID;
        #endregion
        #region Complex Properties

        /// <summary>
        /// The four collections below are independent of the back references on the contained
        /// objects. For example, PhysicalStorage.PhysicalMachine is not set by adding to
        /// PhysicalStorages.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return this._PhysicalStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalStorages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return this._PhysicalNetworks;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalNetworks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                return this._PhysicalMachineProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalMachineProperties = value;
                }
            }
        }

        /// <summary>
        /// PhysicalMachine.Pools and Pool.PhysicalMachines are separate collections. Adding a pool
        /// here leaves that pool's PhysicalMachines unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Pool> Pools
        {
            get
            {
                return this._Pools;
            }
            set
            {
                if ((value != null))
                {
                    this._Pools = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// PhysicalController.PhysicalMachines is maintained separately from this reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController { get; set; }
        /// <summary>
        /// VirtualMachine.PhysicalMachine is the opposite side, set independently. IsReference lets
        /// the pair point at each other without the serializer looping.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local copy of the handler as in the other entities.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The four collection fields each start empty per instance. None is shared between
        /// machines.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<PhysicalStorage> _PhysicalStorages = new System.Collections.ObjectModel.Collection<PhysicalStorage>();

        private global::System.Collections.ObjectModel.Collection<PhysicalNetwork> _PhysicalNetworks = new System.Collections.ObjectModel.Collection<PhysicalNetwork>();

        private global::System.Collections.ObjectModel.Collection<PhysicalMachineProperty> _PhysicalMachineProperties = new System.Collections.ObjectModel.Collection<PhysicalMachineProperty>();

        private global::System.Collections.ObjectModel.Collection<Pool> _Pools = new System.Collections.ObjectModel.Collection<Pool>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.VirtualMachine in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachine : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// VirtualMachine is keyed on VirtualMachineID. Most of its other values are nullable, so
        /// an unset value reads as null rather than a default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostID
        {
            get
            {
                return this._HostID;
            }
            set
            {
                // Lifted comparison on Guid?: only a change between null and a value, or between
                // two different Guids, raises "HostID".
                if (this._HostID != value)
                {
                    this._HostID = value;
                    this.OnPropertyChanged("HostID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ResourcePoolID
        {
            get
            {
                return this._ResourcePoolID;
            }
            set
            {
                if (this._ResourcePoolID != value)
                {
                    this._ResourcePoolID = value;
                    this.OnPropertyChanged("ResourcePoolID");
                }
            }
        }
        private System.Nullable<System.Guid> _ResourcePoolID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineName
        {
            get
            {
                return this._VirtualMachineName;
            }
            set
            {
                if (this._VirtualMachineName != value)
                {
                    this._VirtualMachineName = value;
                    this.OnPropertyChanged("VirtualMachineName");
                }
            }
        }
        private string _VirtualMachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                // For DateTime?, the comparison looks at Ticks only and ignores Kind. A Local
                // value and a Utc value with equal Ticks compare equal, so assigning one over the
                // other raises nothing and keeps the old Kind.
                if (this._Expires != value)
                {
                    this._Expires = value;
                    this.OnPropertyChanged("Expires");
                }
            }
        }
        private System.Nullable<System.DateTime> _Expires;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpireDays
        {
            get
            {
                return this._ExpireDays;
            }
            set
            {
                // ExpireDays is a plain int, unlike Expires. A new instance holds 0, and assigning
                // 0 raises nothing.
                if (this._ExpireDays != value)
                {
                    this._ExpireDays = value;
                    this.OnPropertyChanged("ExpireDays");
                }
            }
        }
        private int _ExpireDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InitiatorType
        {
            get
            {
                return this._InitiatorType;
            }
            set
            {
                if (this._InitiatorType != value)
                {
                    this._InitiatorType = value;
                    this.OnPropertyChanged("InitiatorType");
                }
            }
        }
        private string _InitiatorType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if (this._Notes != value)
                {
                    this._Notes = value;
                    this.OnPropertyChanged("Notes");
                }
            }
        }
        private string _Notes;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOS
        {
            get
            {
                return this._GuestOS;
            }
            set
            {
                if (this._GuestOS != value)
                {
                    this._GuestOS = value;
                    this.OnPropertyChanged("GuestOS");
                }
            }
        }
        private string _GuestOS;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMUniqueID
        {
            get
            {
                return this._VMUniqueID;
            }
            set
            {
                if (this._VMUniqueID != value)
                {
                    this._VMUniqueID = value;
                    this.OnPropertyChanged("VMUniqueID");
                }
            }
        }
        private string _VMUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatformDetails
        {
            get
            {
                return this._PlatformDetails;
            }
            set
            {
                if (this._PlatformDetails != value)
                {
                    this._PlatformDetails = value;
                    this.OnPropertyChanged("PlatformDetails");
                }
            }
        }
        private string _PlatformDetails;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMCreationDate
        {
            get
            {
                return this._VMCreationDate;
            }
            set
            {
                if (this._VMCreationDate != value)
                {
                    this._VMCreationDate = value;
                    this.OnPropertyChanged("VMCreationDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMCreationDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMDeleteDate
        {
            get
            {
                return this._VMDeleteDate;
            }
            set
            {
                if (this._VMDeleteDate != value)
                {
                    this._VMDeleteDate = value;
                    this.OnPropertyChanged("VMDeleteDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMDeleteDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoggedDate
        {
            get
            {
                return this._LastLoggedDate;
            }
            set
            {
                if (this._LastLoggedDate != value)
                {
                    this._LastLoggedDate = value;
                    this.OnPropertyChanged("LastLoggedDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastLoggedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastLoggedUser
        {
            get
            {
                return this._LastLoggedUser;
            }
            set
            {
                if (this._LastLoggedUser != value)
                {
                    this._LastLoggedUser = value;
                    this.OnPropertyChanged("LastLoggedUser");
                }
            }
        }
        private string _LastLoggedUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOffDate
        {
            get
            {
                return this._LastPowerOffDate;
            }
            set
            {
                if (this._LastPowerOffDate != value)
                {
                    this._LastPowerOffDate = value;
                    this.OnPropertyChanged("LastPowerOffDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOffDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOnDate
        {
            get
            {
                return this._LastPowerOnDate;
            }
            set
            {
                if (this._LastPowerOnDate != value)
                {
                    this._LastPowerOnDate = value;
                    this.OnPropertyChanged("LastPowerOnDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOnDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OwnerExists
        {
            get
            {
                return this._OwnerExists;
            }
            set
            {
                // A new instance starts at false. Assigning false to it raises nothing; assigning
                // true raises "OwnerExists" once.
                if (this._OwnerExists != value)
                {
                    this._OwnerExists = value;
                    this.OnPropertyChanged("OwnerExists");
                }
            }
        }
        private bool _OwnerExists;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageIndex
        {
            get
            {
                return this._UsageIndex;
            }
            set
            {
                // Nullable int: null and 0 are different values here, so changing between them
                // raises the event.
                if (this._UsageIndex != value)
                {
                    this._UsageIndex = value;
                    this.OnPropertyChanged("UsageIndex");
                }
            }
        }
        private System.Nullable<int> _UsageIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UsageIndexIgnoreBy
        {
            get
            {
                return this._UsageIndexIgnoreBy;
            }
            set
            {
                if (this._UsageIndexIgnoreBy != value)
                {
                    this._UsageIndexIgnoreBy = value;
                    this.OnPropertyChanged("UsageIndexIgnoreBy");
                }
            }
        }
        private string _UsageIndexIgnoreBy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                // The flags IsDeleted, IsMissing, IsRogue and IsRunning are stored independently.
                // No setter checks them against each other, so any combination can be set.
                if (this._IsDeleted != value)
                {
                    this._IsDeleted = value;
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }
        private bool _IsDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMissing
        {
            get
            {
                return this._IsMissing;
            }
            set
            {
                if (this._IsMissing != value)
                {
                    this._IsMissing = value;
                    this.OnPropertyChanged("IsMissing");
                }
            }
        }
        private bool _IsMissing;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRogue
        {
            get
            {
                return this._IsRogue;
            }
            set
            {
                if (this._IsRogue != value)
                {
                    this._IsRogue = value;
                    this.OnPropertyChanged("IsRogue");
                }
            }
        }
        private bool _IsRogue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRunning
        {
            get
            {
                return this._IsRunning;
            }
            set
            {
                if (this._IsRunning != value)
                {
                    this._IsRunning = value;
                    this.OnPropertyChanged("IsRunning");
                }
            }
        }
        private bool _IsRunning;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                // Flags is a long? with no meaning attached in this class. Any bit pattern, or
                // null, is stored as given.
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VMCPUs
        {
            get
            {
                return this._VMCPUs;
            }
            set
            {
                // VMCPUs is int? while VMTotalMemoryMB and VMTotalStorageGB are long?. Copying one
                // into another needs a cast where the ranges differ.
                if (this._VMCPUs != value)
                {
                    this._VMCPUs = value;
                    this.OnPropertyChanged("VMCPUs");
                }
            }
        }
        private System.Nullable<int> _VMCPUs;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalMemoryMB
        {
            get
            {
                return this._VMTotalMemoryMB;
            }
            set
            {
                if (this._VMTotalMemoryMB != value)
                {
                    this._VMTotalMemoryMB = value;
                    this.OnPropertyChanged("VMTotalMemoryMB");
                }
            }
        }
        private System.Nullable<long> _VMTotalMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalStorageGB
        {
            get
            {
                return this._VMTotalStorageGB;
            }
            set
            {
                if (this._VMTotalStorageGB != value)
                {
                    this._VMTotalStorageGB = value;
                    this.OnPropertyChanged("VMTotalStorageGB");
                }
            }
        }
        private System.Nullable<long> _VMTotalStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOSFamily
        {
            get
            {
                return this._GuestOSFamily;
            }
            set
            {
                if (this._GuestOSFamily != value)
                {
                    this._GuestOSFamily = value;
                    this.OnPropertyChanged("GuestOSFamily");
                }
            }
        }
        private string _GuestOSFamily;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineState
        {
            get
            {
                return this._VirtualMachineState;
            }
            set
            {
                if (this._VirtualMachineState != value)
                {
                    this._VirtualMachineState = value;
                    this.OnPropertyChanged("VirtualMachineState");
                }
            }
        }
        private string _VirtualMachineState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostStorageReservationID
        {
            get
            {
                return this._HostStorageReservationID;
            }
            set
            {
                if (this._HostStorageReservationID != value)
                {
                    this._HostStorageReservationID = value;
                    this.OnPropertyChanged("HostStorageReservationID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostStorageReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StoragePath
        {
            get
            {
                return this._StoragePath;
            }
            set
            {
                if (this._StoragePath != value)
                {
                    this._StoragePath = value;
                    this.OnPropertyChanged("StoragePath");
                }
            }
        }
        private string _StoragePath;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTemplate
        {
            get
            {
                return this._IsTemplate;
            }
            set
            {
                if (this._IsTemplate != value)
                {
                    this._IsTemplate = value;
                    this.OnPropertyChanged("IsTemplate");
                }
            }
        }
        private bool _IsTemplate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConnectToVdi
        {
            get
            {
                return this._ConnectToVdi;
            }
            set
            {
                if (this._ConnectToVdi != value)
                {
                    this._ConnectToVdi = value;
                    this.OnPropertyChanged("ConnectToVdi");
                }
            }
        }
        private bool _ConnectToVdi;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMDNSName
        {
            get
            {
                return this._VMDNSName;
            }
            set
            {
                if (this._VMDNSName != value)
                {
                    this._VMDNSName = value;
                    this.OnPropertyChanged("VMDNSName");
                }
            }
        }
        private string _VMDNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMUsedStorageGB
        {
            get
            {
                return this._VMUsedStorageGB;
            }
            set
            {
                // Decimal equality ignores scale. 1.0m and 1.00m compare equal, so assigning 1.00m
                // over 1.0m stores nothing, raises no event, and the stored value keeps one
                // decimal place.
                if (this._VMUsedStorageGB != value)
                {
                    this._VMUsedStorageGB = value;
                    this.OnPropertyChanged("VMUsedStorageGB");
                }
            }
        }
        private System.Nullable<decimal> _VMUsedStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileLevelCloneImageName
        {
            get
            {
                return this._FileLevelCloneImageName;
            }
            set
            {
                if (this._FileLevelCloneImageName != value)
                {
                    this._FileLevelCloneImageName = value;
                    this.OnPropertyChanged("FileLevelCloneImageName");
                }
            }
        }
        private string _FileLevelCloneImageName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMInitialUsedSpace
        {
            get
            {
                return this._VMInitialUsedSpace;
            }
            set
            {
                if (this._VMInitialUsedSpace != value)
                {
                    // Same scale rule as VMUsedStorageGB. Only a numerically different value, or a
                    // change to or from null, is stored.
                    this._VMInitialUsedSpace = value;
                    this.OnPropertyChanged("VMInitialUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMInitialUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMEstimatedUsedSpace
        {
            get
            {
                return this._VMEstimatedUsedSpace;
            }
            set
            {
                if (this._VMEstimatedUsedSpace != value)
                {
                    this._VMEstimatedUsedSpace = value;
                    this.OnPropertyChanged("VMEstimatedUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMEstimatedUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                // BlueprintType is a byte, so it holds 0 to 255. An int above 255 must be cast,
                // and in an unchecked context 256 becomes 0.
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManaged
        {
            get
            {
                return this._IsManaged;
            }
            set
            {
                if (this._IsManaged != value)
                {
                    this._IsManaged = value;
                    this.OnPropertyChanged("IsManaged");
                }
            }
        }
        private bool _IsManaged;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                // MachineType is a byte with the same 0 to 255 range as BlueprintType.
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        #endregion
        #region Complex Properties

        /// <summary>
        /// VirtualMachineProperty.VirtualMachine is the back reference. Adding to this collection
        /// does not set it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineProperty> VirtualMachineProperties
        {
            get
            {
                return this._VirtualMachineProperties;
            }
            set
            {
                // A null assignment keeps the existing collection and raises no event.
                if ((value != null))
                {
                    this._VirtualMachineProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// PhysicalMachine.VirtualMachine is the opposite side, set independently of this property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
        /// <summary>
        /// Owner and User are both of type User and are separate references. They may point at the
        /// same User or at different ones, and neither setter affects the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User Owner { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User User { get; set; }
        /// <summary>
        /// ServiceProfile.VirtualMachine is the other side and is not updated here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceProfile ServiceProfile { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied before the test so a concurrent unsubscribe cannot null the
            // call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Initialized per constructed instance. On deserialization it depends on the setter being
        /// called for this member.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VirtualMachineProperty> _VirtualMachineProperties = new System.Collections.ObjectModel.Collection<VirtualMachineProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.VirtualMachineProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// VirtualMachineProperty is keyed on an int Id, unlike the Guid-keyed property types on
        /// machines and endpoints.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if (this._PropertyName != value)
                {
                    this._PropertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                // IsEncrypted is only a stored flag. The setter of PropertyValue does nothing with
                // it, so the text is kept exactly as assigned whichever way this flag is set.
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Independent of VirtualMachine.VirtualMachineProperties. Both sides are assigned
        /// separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same handler copy as elsewhere, for the same reason.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.VirtualMachineTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineTemplateID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// VirtualMachineTemplate is keyed on VirtualMachineTemplateID, as the attribute names it.
        /// The separate property named id is not the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineTemplateID
        {
            get
            {
                return this._VirtualMachineTemplateID;
            }
            set
            {
                if (this._VirtualMachineTemplateID != value)
                {
                    this._VirtualMachineTemplateID = value;
                    this.OnPropertyChanged("VirtualMachineTemplateID");
                }
            }
        }
        private System.Guid _VirtualMachineTemplateID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineTemplateName
        {
            get
            {
                return this._VirtualMachineTemplateName;
            }
            set
            {
                if (this._VirtualMachineTemplateName != value)
                {
                    this._VirtualMachineTemplateName = value;
                    this.OnPropertyChanged("VirtualMachineTemplateName");
                }
            }
        }
        private string _VirtualMachineTemplateName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineTemplateDescription
        {
            get
            {
                return this._VirtualMachineTemplateDescription;
            }
            set
            {
                if (this._VirtualMachineTemplateDescription != value)
                {
                    this._VirtualMachineTemplateDescription = value;
                    this.OnPropertyChanged("VirtualMachineTemplateDescription");
                }
            }
        }
        private string _VirtualMachineTemplateDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpireDays
        {
            get
            {
                return this._ExpireDays;
            }
            set
            {
                // ExpireDays is an int with 0 as its starting value. LeaseDays and LeaseDaysMax
                // are kept apart, and no setter checks one against another.
                if (this._ExpireDays != value)
                {
                    this._ExpireDays = value;
                    this.OnPropertyChanged("ExpireDays");
                }
            }
        }
        private int _ExpireDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LeaseDays
        {
            get
            {
                return this._LeaseDays;
            }
            set
            {
                if (this._LeaseDays != value)
                {
                    this._LeaseDays = value;
                    this.OnPropertyChanged("LeaseDays");
                }
            }
        }
        private int _LeaseDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private bool _Enabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequiresApproval
        {
            get
            {
                return this._RequiresApproval;
            }
            set
            {
                if (this._RequiresApproval != value)
                {
                    this._RequiresApproval = value;
                    this.OnPropertyChanged("RequiresApproval");
                }
            }
        }
        private bool _RequiresApproval;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Master
        {
            get
            {
                return this._Master;
            }
            set
            {
                if (this._Master != value)
                {
                    this._Master = value;
                    this.OnPropertyChanged("Master");
                }
            }
        }
        private bool _Master;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MemoryMB
        {
            get
            {
                return this._MemoryMB;
            }
            set
            {
                // MemoryMB and MemoryMaxMB are set independently. Nothing here keeps MemoryMB at
                // or below MemoryMaxMB; the same holds for the disk and CPU pairs below.
                if (this._MemoryMB != value)
                {
                    this._MemoryMB = value;
                    this.OnPropertyChanged("MemoryMB");
                }
            }
        }
        private System.Nullable<long> _MemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MemoryMaxMB
        {
            get
            {
                return this._MemoryMaxMB;
            }
            set
            {
                if (this._MemoryMaxMB != value)
                {
                    this._MemoryMaxMB = value;
                    this.OnPropertyChanged("MemoryMaxMB");
                }
            }
        }
        private System.Nullable<long> _MemoryMaxMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DiskSize0GB
        {
            get
            {
                return this._DiskSize0GB;
            }
            set
            {
                if (this._DiskSize0GB != value)
                {
                    this._DiskSize0GB = value;
                    this.OnPropertyChanged("DiskSize0GB");
                }
            }
        }
        private System.Nullable<long> _DiskSize0GB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DiskSizeMaxGB
        {
            get
            {
                return this._DiskSizeMaxGB;
            }
            set
            {
                if (this._DiskSizeMaxGB != value)
                {
                    this._DiskSizeMaxGB = value;
                    this.OnPropertyChanged("DiskSizeMaxGB");
                }
            }
        }
        private System.Nullable<long> _DiskSizeMaxGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CPUCount
        {
            get
            {
                return this._CPUCount;
            }
            set
            {
                if (this._CPUCount != value)
                {
                    this._CPUCount = value;
                    this.OnPropertyChanged("CPUCount");
                }
            }
        }
        private System.Nullable<int> _CPUCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CPUCountMax
        {
            get
            {
                return this._CPUCountMax;
            }
            set
            {
                if (this._CPUCountMax != value)
                {
                    this._CPUCountMax = value;
                    this.OnPropertyChanged("CPUCountMax");
                }
            }
        }
        private System.Nullable<int> _CPUCountMax;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachinePrefix
        {
            get
            {
                return this._MachinePrefix;
            }
            set
            {
                if (this._MachinePrefix != value)
                {
                    this._MachinePrefix = value;
                    this.OnPropertyChanged("MachinePrefix");
                }
            }
        }
        private string _MachinePrefix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                // Cost is decimal?, so the scale rule applies: 5.0m over 5.00m is treated as no
                // change and the old scale stays.
                if (this._Cost != value)
                {
                    this._Cost = value;
                    this.OnPropertyChanged("Cost");
                }
            }
        }
        private System.Nullable<decimal> _Cost;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> WorkflowID
        {
            get
            {
                return this._WorkflowID;
            }
            set
            {
                if (this._WorkflowID != value)
                {
                    this._WorkflowID = value;
                    this.OnPropertyChanged("WorkflowID");
                }
            }
        }
        private System.Nullable<System.Guid> _WorkflowID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVMsPerUser
        {
            get
            {
                return this._MaxVMsPerUser;
            }
            set
            {
                if (this._MaxVMsPerUser != value)
                {
                    this._MaxVMsPerUser = value;
                    this.OnPropertyChanged("MaxVMsPerUser");
                }
            }
        }
        private System.Nullable<int> _MaxVMsPerUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGlobal
        {
            get
            {
                return this._IsGlobal;
            }
            set
            {
                if (this._IsGlobal != value)
                {
                    this._IsGlobal = value;
                    this.OnPropertyChanged("IsGlobal");
                }
            }
        }
        private bool _IsGlobal;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ApprovalPolicyId
        {
            get
            {
                return this._ApprovalPolicyId;
            }
            set
            {
                if (this._ApprovalPolicyId != value)
                {
                    this._ApprovalPolicyId = value;
                    this.OnPropertyChanged("ApprovalPolicyId");
                }
            }
        }
        private System.Nullable<System.Guid> _ApprovalPolicyId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The property is named id in lowercase, and the name passed to OnPropertyChanged
                // is "id" to match. Listeners comparing names case-sensitively must use the same
                // casing.
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged("id");
                }
            }
        }
        private System.Nullable<System.Guid> _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ReservationPolicyID
        {
            get
            {
                return this._ReservationPolicyID;
            }
            set
            {
                if (this._ReservationPolicyID != value)
                {
                    this._ReservationPolicyID = value;
                    this.OnPropertyChanged("ReservationPolicyID");
                }
            }
        }
        private System.Nullable<System.Guid> _ReservationPolicyID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LeaseDaysMax
        {
            get
            {
                return this._LeaseDaysMax;
            }
            set
            {
                if (this._LeaseDaysMax != value)
                {
                    this._LeaseDaysMax = value;
                    this.OnPropertyChanged("LeaseDaysMax");
                }
            }
        }
        private System.Nullable<int> _LeaseDaysMax;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                // Byte range 0 to 255, as on VirtualMachine.BlueprintType. Copying between the two
                // needs no cast.
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Machines listed here are not linked back. VirtualMachine.VirtualMachineTemplate is set
        /// separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        /// <summary>
        /// This collection holds other VirtualMachineTemplate objects and may even hold this one.
        /// IsReference lets such self-references serialize as references instead of recursing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplate1
        {
            get
            {
                return this._VirtualMachineTemplate1;
            }
            set
            {
                // As with the other collections, null is ignored and the previous instance kept.
                if ((value != null))
                {
                    this._VirtualMachineTemplate1 = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// A reference to another VirtualMachineTemplate, possibly this one. It is separate from
        /// VirtualMachineTemplate1, and setting it does not add anything to any collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate2 { get; set; }
        /// <summary>
        /// ServiceProfileTemplate.VirtualMachineTemplates is the opposite side and is not updated
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceProfileTemplate ServiceProfileTemplate { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null test, so the invocation cannot race
            // with an unsubscribe.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        /// <summary>
        /// One empty collection per instance, separate from _VirtualMachines.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplate1 = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.Tenant in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Tenant : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Tenant is keyed on Id and forms a tree through Parent and Children. IsReference=true
        /// lets a parent and child that point at each other serialize without endless recursion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dn
        {
            get
            {
                return this._Dn;
            }
            set
            {
                if (this._Dn != value)
                {
                    this._Dn = value;
                    this.OnPropertyChanged("Dn");
                }
            }
        }
        private string _Dn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                // Level is an int stored as given. It is not derived from the depth of Parent
                // links, so moving a tenant under another parent leaves Level unchanged.
                if (this._Level != value)
                {
                    this._Level = value;
                    this.OnPropertyChanged("Level");
                }
            }
        }
        private int _Level;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Children is not kept in step with Parent. Adding a tenant here does not set its Parent,
        /// and setting Parent does not add it here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Tenant> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                // Null is ignored, so Children keeps returning the last non-null collection
                // assigned.
                if ((value != null))
                {
                    this._Children = value;
                }
            }
        }

        /// <summary>
        /// BootPolicy.Tenant is the other side of this collection and is maintained separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<BootPolicy> BootPolicies
        {
            get
            {
                return this._BootPolicies;
            }
            set
            {
                if ((value != null))
                {
                    this._BootPolicies = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Pool> Pools
        {
            get
            {
                return this._Pools;
            }
            set
            {
                if ((value != null))
                {
                    this._Pools = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ServiceProfile> ServiceProfiles
        {
            get
            {
                return this._ServiceProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._ServiceProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ServiceProfileTemplate> ServiceProfileTemplates
        {
            get
            {
                return this._ServiceProfileTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._ServiceProfileTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Nothing stops Parent from pointing at this tenant itself or at one of its descendants.
        /// Code walking up Parent links should not assume the chain ends.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Tenant Parent { get; set; }
        /// <summary>
        /// PhysicalController.Tenants is the opposite collection. It is not updated when this
        /// reference changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same copy-then-test handler pattern as the other entities.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Each of the five collection fields starts as its own empty instance per tenant.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Tenant> _Children = new System.Collections.ObjectModel.Collection<Tenant>();

        private global::System.Collections.ObjectModel.Collection<BootPolicy> _BootPolicies = new System.Collections.ObjectModel.Collection<BootPolicy>();

        private global::System.Collections.ObjectModel.Collection<Pool> _Pools = new System.Collections.ObjectModel.Collection<Pool>();

        private global::System.Collections.ObjectModel.Collection<ServiceProfile> _ServiceProfiles = new System.Collections.ObjectModel.Collection<ServiceProfile>();

        private global::System.Collections.ObjectModel.Collection<ServiceProfileTemplate> _ServiceProfileTemplates = new System.Collections.ObjectModel.Collection<ServiceProfileTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.UcsModel.User in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("UserID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class User : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// User is keyed on the int UserID. The default 0 on a new instance raises nothing when
        /// assigned again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if (this._UserID != value)
                {
                    this._UserID = value;
                    this.OnPropertyChanged("UserID");
                }
            }
        }
        private int _UserID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserNameDescription
        {
            get
            {
                return this._UserNameDescription;
            }
            set
            {
                if (this._UserNameDescription != value)
                {
                    this._UserNameDescription = value;
                    this.OnPropertyChanged("UserNameDescription");
                }
            }
        }
        private string _UserNameDescription;
        #endregion
        #region Complex Properties

        /// <summary>
        /// VirtualMachines and VirtualMachines_1 are two distinct collections of the same element
        /// type. Neither is filled from VirtualMachine.Owner or VirtualMachine.User by the code
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines_1
        {
            get
            {
                return this._VirtualMachines_1;
            }
            set
            {
                // A null assignment leaves the existing collection in place and raises no event.
                if ((value != null))
                {
                    this._VirtualMachines_1 = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The local handler copy keeps a concurrent unsubscribe from turning the call into a
            // null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        /// <summary>
        /// A separate empty instance from _VirtualMachines. The two are never the same object
        /// unless a caller assigns one to both properties.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines_1 = new System.Collections.ObjectModel.Collection<VirtualMachine>();
    }
}
