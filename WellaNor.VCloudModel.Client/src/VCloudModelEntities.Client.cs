namespace WellaNor.VCloudModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.VCloudModel.VCloudModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class VCloudModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// These set names are used both to build the queries and to add objects, so each must
        /// match the entity set the service exposes. Renaming one constant breaks reading and
        /// adding for that set at once.
        /// </summary>
        public const string VCloudModelEntitiesApplicationName = "VCloudModel";
        public const string VcloudServersEntitySetName = "VcloudServers";
        public const string OrganizationsEntitySetName = "Organizations";
        public const string VAppTemplatesEntitySetName = "VAppTemplates";
        
        /// <summary>
        /// Initialize a new VCloudModelEntities object.
        /// </summary>
        public VCloudModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for VcloudServers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VcloudServer> VcloudServers
        {
            get
            {
                // Each read builds a new query object bound to this context and set name. Nothing
                // is cached between reads.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VcloudServer>(this, VcloudServersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VcloudServers in the schema.
        /// </summary>
        public void AddToVcloudServers(VcloudServer value)
        {
            // The object goes to the base context under the same set name that the query above
            // reads from. The other AddTo methods keep the same pairing.
            base.AddObject(VcloudServersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Organizations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Organization> Organizations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Organization>(this, OrganizationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Organizations in the schema.
        /// </summary>
        public void AddToOrganizations(Organization value)
        {
            base.AddObject(OrganizationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VAppTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VAppTemplate> VAppTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VAppTemplate>(this, VAppTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VAppTemplates in the schema.
        /// </summary>
        public void AddToVAppTemplates(VAppTemplate value)
        {
            base.AddObject(VAppTemplatesEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.VCloudModel.VcloudServer in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VcloudServer : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the key named by DataServiceKey on the class, so it is what identifies a server to
        /// the data service. With IsReference=true the serializer tracks each object by reference,
        /// not by this Id.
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
                // PropertyChanged is raised only when the value really changes. Assigning the
                // current value is silent.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EndpointId
        {
            get
            {
                return this._EndpointId;
            }
            set
            {
                // Guid != compares by value, so an equal Guid from another source raises no event.
                if (this._EndpointId != value)
                {
                    this._EndpointId = value;
                    this.OnPropertyChanged("EndpointId");
                }
            }
        }
        private System.Guid _EndpointId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Organization> Organizations
        {
            get
            {
                return this._Organizations;
            }
            set
            {
                // A null assignment is ignored, so this property never sets the collection to
                // null. Replacing the collection raises no PropertyChanged, and neither do adds or
                // removes on it.
                if ((value != null))
                {
                    this._Organizations = value;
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
            // The handler is copied to a local first. Otherwise an unsubscribe on another thread
            // between the null check and the call could leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// DataContractSerializer does not run field initializers when it creates an object. After
        /// deserialization this holds whatever the payload carried, not necessarily a fresh empty
        /// collection.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Organization> _Organizations = new System.Collections.ObjectModel.Collection<Organization>();
    }
    /// <summary>
    /// There are no comments for WellaNor.VCloudModel.Organization in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Organization : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Href
        {
            get
            {
                return this._Href;
            }
            set
            {
                // String != compares by content, so an equal string from elsewhere raises no
                // event. Null and an empty string count as different values here.
                if (this._Href != value)
                {
                    this._Href = value;
                    this.OnPropertyChanged("Href");
                }
            }
        }
        private string _Href;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this._UniqueId = value;
                    this.OnPropertyChanged("UniqueId");
                }
            }
        }
        private string _UniqueId;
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VAppTemplate> VAppTemplates
        {
            get
            {
                return this._VAppTemplates;
            }
            set
            {
                // As with VcloudServer.Organizations, a null is ignored and replacing the
                // collection raises no event.
                if ((value != null))
                {
                    this._VAppTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this plain auto-property raises no PropertyChanged. It also does not add this
        /// organization to the server's Organizations, so the caller must keep both sides in step.
        /// Because of IsReference=true, the link back to the server is written as a reference, so a
        /// server whose organizations point back to it serializes without endless recursion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VcloudServer VcloudServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// As for VcloudServer._Organizations, this initializer does not run on DataContract
        /// deserialization.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VAppTemplate> _VAppTemplates = new System.Collections.ObjectModel.Collection<VAppTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.VCloudModel.VAppTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VAppTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Href
        {
            get
            {
                return this._Href;
            }
            set
            {
                if (this._Href != value)
                {
                    this._Href = value;
                    this.OnPropertyChanged("Href");
                }
            }
        }
        private string _Href;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this._UniqueId = value;
                    this.OnPropertyChanged("UniqueId");
                }
            }
        }
        private string _UniqueId;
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
        public long TotalDiskSizeInGB
        {
            get
            {
                return this._TotalDiskSizeInGB;
            }
            set
            {
                if (this._TotalDiskSizeInGB != value)
                {
                    this._TotalDiskSizeInGB = value;
                    this.OnPropertyChanged("TotalDiskSizeInGB");
                }
            }
        }
        private long _TotalDiskSizeInGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCpuCount
        {
            get
            {
                return this._TotalCpuCount;
            }
            set
            {
                if (this._TotalCpuCount != value)
                {
                    this._TotalCpuCount = value;
                    this.OnPropertyChanged("TotalCpuCount");
                }
            }
        }
        private int _TotalCpuCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TotalMemoryInMB
        {
            get
            {
                return this._TotalMemoryInMB;
            }
            set
            {
                if (this._TotalMemoryInMB != value)
                {
                    this._TotalMemoryInMB = value;
                    this.OnPropertyChanged("TotalMemoryInMB");
                }
            }
        }
        private long _TotalMemoryInMB;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// As with Organization.VcloudServer, setting this raises no event and is not reflected in
        /// Organization.VAppTemplates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Organization Organization { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
