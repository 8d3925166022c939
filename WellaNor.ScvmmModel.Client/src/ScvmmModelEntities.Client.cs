namespace WellaNor.ScvmmModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.ScvmmModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class ScvmmModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// This constant names the application, not an entity set. Keep it apart from the set names
        /// below.
        /// </summary>
        public const string ScvmmModelEntitiesApplicationName = "ScvmmModel";
        /// <summary>
        /// Each set name is passed both to the query getter and to AddObject for the same set, so
        /// reads and adds always name the same set. Changing a constant changes which set the base
        /// context addresses on both paths.
        /// </summary>
        public const string ScvmmServersEntitySetName = "ScvmmServers";
        public const string VMTemplatesEntitySetName = "VMTemplates";
        public const string HardwareProfilesEntitySetName = "HardwareProfiles";
        public const string VirtualHardDisksEntitySetName = "VirtualHardDisks";
        public const string GuestOSProfilesEntitySetName = "GuestOSProfiles";
        public const string NetworksEntitySetName = "Networks";
        public const string ISOsEntitySetName = "ISOs";
        
        /// <summary>
        /// Initialize a new ScvmmModelEntities object.
        /// </summary>
        public ScvmmModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for ScvmmServers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ScvmmServer> ScvmmServers
        {
            get
            {
                // Each read of the property builds a new query object over this context. Nothing
                // is cached here, so every caller starts from a fresh query.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ScvmmServer>(this, ScvmmServersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ScvmmServers in the schema.
        /// </summary>
        public void AddToScvmmServers(ScvmmServer value)
        {
            // This uses the same constant as the ScvmmServers query, so an object added here goes
            // to the set that query reads. No null or duplicate check is made here; that is left
            // to the base context.
            base.AddObject(ScvmmServersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VMTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VMTemplate> VMTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VMTemplate>(this, VMTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VMTemplates in the schema.
        /// </summary>
        public void AddToVMTemplates(VMTemplate value)
        {
            // This uses the same set name as the VMTemplates query. The value is passed through
            // unchecked.
            base.AddObject(VMTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HardwareProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HardwareProfile> HardwareProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HardwareProfile>(this, HardwareProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HardwareProfiles in the schema.
        /// </summary>
        public void AddToHardwareProfiles(HardwareProfile value)
        {
            // This uses the same set name as the HardwareProfiles query. The value is passed
            // through unchecked.
            base.AddObject(HardwareProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualHardDisks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualHardDisk> VirtualHardDisks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualHardDisk>(this, VirtualHardDisksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualHardDisks in the schema.
        /// </summary>
        public void AddToVirtualHardDisks(VirtualHardDisk value)
        {
            // This uses the same set name as the VirtualHardDisks query. The value is passed
            // through unchecked.
            base.AddObject(VirtualHardDisksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GuestOSProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GuestOSProfile> GuestOSProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<GuestOSProfile>(this, GuestOSProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GuestOSProfiles in the schema.
        /// </summary>
        public void AddToGuestOSProfiles(GuestOSProfile value)
        {
            // This uses the same set name as the GuestOSProfiles query. The value is passed
            // through unchecked.
            base.AddObject(GuestOSProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Networks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Network> Networks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Network>(this, NetworksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Networks in the schema.
        /// </summary>
        public void AddToNetworks(Network value)
        {
            // This uses the same set name as the Networks query. The value is passed through
            // unchecked.
            base.AddObject(NetworksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ISOs in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ISO> ISOs
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ISO>(this, ISOsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ISOs in the schema.
        /// </summary>
        public void AddToISOs(ISO value)
        {
            // This uses the same set name as the ISOs query. The value is passed through
            // unchecked.
            base.AddObject(ISOsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.GuestOSProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GuestOSProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// GuestOSProfile is keyed by Id, as DataServiceKeyAttribute names it, and that key string
        /// must stay equal to this property's name. IsReference=true makes the serializer write
        /// each instance once and refer back to it. The graph needs that because this profile
        /// points to its ScvmmServer, which lists the profile again in GuestOSProfiles.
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
                // Only a real change raises the event, so assigning the current value is silent.
                if (this._Id != value)
                {
                    this._Id = value;
                    // The literal must match the property name exactly, because listeners match on
                    // it. Renaming the property means renaming this string too.
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String != compares content, not reference, so assigning an equal string held in
                // another instance raises nothing. Going from null to null is silent; going from
                // null to an empty string counts as a change.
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property raises no PropertyChanged when the owning server is replaced, unlike
        /// the primitive properties above. Nothing here keeps it in step with
        /// ScvmmServer.GuestOSProfiles, so setting one side leaves the other unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check so that a subscriber removed
            // on another thread between the check and the call cannot leave a null delegate to
            // invoke. Keep the copy if this method is edited.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing is raised and no event args are allocated.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.HardwareProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HardwareProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// HardwareProfile is keyed by Id. It links many-to-many with ISO and Network through
        /// paired collections, and to its server through ScvmmServer. IsReference=true lets those
        /// cycles serialize without endless recursion.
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
                // Only a real change raises PropertyChanged.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CPUCount
        {
            get
            {
                return this._CPUCount;
            }
            set
            {
                // An int comparison means setting the same count is silent. No range is enforced,
                // so zero or negative values are stored as given.
                if (this._CPUCount != value)
                {
                    this._CPUCount = value;
                    this.OnPropertyChanged("CPUCount");
                }
            }
        }
        private int _CPUCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CPUType
        {
            get
            {
                return this._CPUType;
            }
            set
            {
                if (this._CPUType != value)
                {
                    this._CPUType = value;
                    this.OnPropertyChanged("CPUType");
                }
            }
        }
        private string _CPUType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB
        {
            get
            {
                return this._MemoryInMB;
            }
            set
            {
                // The unit is megabytes, as the name says, within int range. No lower bound is
                // checked.
                if (this._MemoryInMB != value)
                {
                    this._MemoryInMB = value;
                    this.OnPropertyChanged("MemoryInMB");
                }
            }
        }
        private int _MemoryInMB;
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// ISO.HardwareProfiles is the other side of this link. Adding an ISO here does not add
        /// this profile there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ISO> ISOs
        {
            get
            {
                return this._ISOs;
            }
            set
            {
                // A null assignment is ignored and the current collection is kept. Replacing the
                // collection raises no PropertyChanged, and Collection<T> reports no item changes,
                // so listeners never hear about edits to ISOs.
                if ((value != null))
                {
                    // The caller's instance is stored, not a copy, so later edits the caller makes
                    // to that collection show up here.
                    this._ISOs = value;
                }
            }
        }

        /// <summary>
        /// Network.HardwareProfiles is the other side of this link, and it is not updated from
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Network> Networks
        {
            get
            {
                return this._Networks;
            }
            set
            {
                // Null is ignored here as well, and replacing the collection raises no event.
                if ((value != null))
                {
                    this._Networks = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property is not synced with ScvmmServer.HardwareProfiles and raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check for the same reason as in
            // GuestOSProfile.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Field initializers run before any constructor even though they sit at the end of the
        /// class, so an object built with new starts with an empty ISOs collection, not null.
        /// DataContractSerializer creates objects without running initializers, so after
        /// deserialization this field holds whatever the payload supplied.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ISO> _ISOs = new System.Collections.ObjectModel.Collection<ISO>();

        /// <summary>
        /// This starts empty for objects made with new. Deserialization bypasses the initializer.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Network> _Networks = new System.Collections.ObjectModel.Collection<Network>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.ISO in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ISO : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ISO is keyed by Id. HardwareProfiles and VMTemplates here are the reverse sides of ISOs
        /// on those types, and each side is kept separately.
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
        public int Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                // The stored int is taken as given, and no range is checked.
                if (this._Size != value)
                {
                    this._Size = value;
                    this.OnPropertyChanged("Size");
                }
            }
        }
        private int _Size;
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// VMTemplate.ISOs is the other side of this link, and the two are not kept in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMTemplate> VMTemplates
        {
            get
            {
                return this._VMTemplates;
            }
            set
            {
                // A null assignment is ignored and the existing collection is kept. No event is
                // raised on replacement.
                if ((value != null))
                {
                    this._VMTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HardwareProfile> HardwareProfiles
        {
            get
            {
                return this._HardwareProfiles;
            }
            set
            {
                // A null assignment is ignored here too.
                if ((value != null))
                {
                    this._HardwareProfiles = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property raises no event and is not synced with ScvmmServer.ISOs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check so a concurrent unsubscribe
            // cannot null it mid-call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The initializers here give new objects empty collections. They do not run on
        /// deserialization.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VMTemplate> _VMTemplates = new System.Collections.ObjectModel.Collection<VMTemplate>();

        private global::System.Collections.ObjectModel.Collection<HardwareProfile> _HardwareProfiles = new System.Collections.ObjectModel.Collection<HardwareProfile>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.Network in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Network : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Network is keyed by Id. It mirrors HardwareProfile.Networks and VMTemplate.Networks with
        /// its own collections.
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
        public bool IsLogical
        {
            get
            {
                return this._IsLogical;
            }
            set
            {
                // An unset value reads false, so setting false on a new object raises nothing.
                if (this._IsLogical != value)
                {
                    this._IsLogical = value;
                    this.OnPropertyChanged("IsLogical");
                }
            }
        }
        private bool _IsLogical;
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HardwareProfile> HardwareProfiles
        {
            get
            {
                return this._HardwareProfiles;
            }
            set
            {
                // A null assignment is ignored, and replacement is silent.
                if ((value != null))
                {
                    this._HardwareProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMTemplate> VMTemplates
        {
            get
            {
                return this._VMTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VMTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property raises no event and is not synced with ScvmmServer.Networks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, as in the other entities.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// These start empty for objects made with new, but not after deserialization.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<HardwareProfile> _HardwareProfiles = new System.Collections.ObjectModel.Collection<HardwareProfile>();

        private global::System.Collections.ObjectModel.Collection<VMTemplate> _VMTemplates = new System.Collections.ObjectModel.Collection<VMTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.ScvmmServer in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ScvmmServer : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// ScvmmServer is keyed by Id and sits at the root of the graph. Every other entity points
        /// back here through its ScvmmServer property, while this type lists them in six
        /// collections with no link kept between the two sides. Reference tracking lets a server
        /// and its children serialize together.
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
        public System.Guid ManagementEndpointID
        {
            get
            {
                return this._ManagementEndpointID;
            }
            set
            {
                // The Guid comparison is by value, so reassigning an equal Guid is silent.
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMTemplate> VMTemplates
        {
            get
            {
                return this._VMTemplates;
            }
            set
            {
                // A null assignment is ignored and the existing collection is kept, and no event
                // is raised. The same holds for each collection setter below.
                if ((value != null))
                {
                    this._VMTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HardwareProfile> HardwareProfiles
        {
            get
            {
                return this._HardwareProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._HardwareProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<GuestOSProfile> GuestOSProfiles
        {
            get
            {
                return this._GuestOSProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._GuestOSProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualHardDisk> VirtualHardDisks
        {
            get
            {
                return this._VirtualHardDisks;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualHardDisks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ISO> ISOs
        {
            get
            {
                return this._ISOs;
            }
            set
            {
                if ((value != null))
                {
                    this._ISOs = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Network> Networks
        {
            get
            {
                return this._Networks;
            }
            set
            {
                if ((value != null))
                {
                    this._Networks = value;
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
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The six collections start empty for objects made with new. DataContractSerializer skips
        /// these initializers, so deserialized servers carry what the payload held.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VMTemplate> _VMTemplates = new System.Collections.ObjectModel.Collection<VMTemplate>();

        private global::System.Collections.ObjectModel.Collection<HardwareProfile> _HardwareProfiles = new System.Collections.ObjectModel.Collection<HardwareProfile>();

        private global::System.Collections.ObjectModel.Collection<GuestOSProfile> _GuestOSProfiles = new System.Collections.ObjectModel.Collection<GuestOSProfile>();

        private global::System.Collections.ObjectModel.Collection<VirtualHardDisk> _VirtualHardDisks = new System.Collections.ObjectModel.Collection<VirtualHardDisk>();

        private global::System.Collections.ObjectModel.Collection<ISO> _ISOs = new System.Collections.ObjectModel.Collection<ISO>();

        private global::System.Collections.ObjectModel.Collection<Network> _Networks = new System.Collections.ObjectModel.Collection<Network>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.VMTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VMTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// VMTemplate is keyed by Id. It holds the forward side of links to disks, ISOs and
        /// networks, and their reverse VMTemplates collections are separate.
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
        public int CPUCount
        {
            get
            {
                return this._CPUCount;
            }
            set
            {
                // No range is enforced on CPUCount, so any int is stored.
                if (this._CPUCount != value)
                {
                    this._CPUCount = value;
                    this.OnPropertyChanged("CPUCount");
                }
            }
        }
        private int _CPUCount;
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
        public string OperatingSystem
        {
            get
            {
                return this._OperatingSystem;
            }
            set
            {
                // String content equality decides whether PropertyChanged fires.
                if (this._OperatingSystem != value)
                {
                    this._OperatingSystem = value;
                    this.OnPropertyChanged("OperatingSystem");
                }
            }
        }
        private string _OperatingSystem;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CPUType
        {
            get
            {
                return this._CPUType;
            }
            set
            {
                if (this._CPUType != value)
                {
                    this._CPUType = value;
                    this.OnPropertyChanged("CPUType");
                }
            }
        }
        private string _CPUType;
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustomizable
        {
            get
            {
                return this._IsCustomizable;
            }
            set
            {
                // An unset value reads false, and only a real flip raises the event.
                if (this._IsCustomizable != value)
                {
                    this._IsCustomizable = value;
                    this.OnPropertyChanged("IsCustomizable");
                }
            }
        }
        private bool _IsCustomizable;
        #endregion
        #region Complex Properties

        /// <summary>
        /// VirtualHardDisk.VMTemplates is the other side of this link. Adding here does not update
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualHardDisk> VirtualHardDisks
        {
            get
            {
                return this._VirtualHardDisks;
            }
            set
            {
                // A null assignment is ignored, and replacement raises no event.
                if ((value != null))
                {
                    this._VirtualHardDisks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ISO> ISOs
        {
            get
            {
                return this._ISOs;
            }
            set
            {
                if ((value != null))
                {
                    this._ISOs = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Network> Networks
        {
            get
            {
                return this._Networks;
            }
            set
            {
                if ((value != null))
                {
                    this._Networks = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property raises no event and is not synced with ScvmmServer.VMTemplates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check so a concurrent unsubscribe
            // cannot null it mid-call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// These start empty for new objects only, not after deserialization.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VirtualHardDisk> _VirtualHardDisks = new System.Collections.ObjectModel.Collection<VirtualHardDisk>();

        private global::System.Collections.ObjectModel.Collection<ISO> _ISOs = new System.Collections.ObjectModel.Collection<ISO>();

        private global::System.Collections.ObjectModel.Collection<Network> _Networks = new System.Collections.ObjectModel.Collection<Network>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ScvmmModel.VirtualHardDisk in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualHardDisk : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// VirtualHardDisk is keyed by Id. Its only collection is the reverse side of
        /// VMTemplate.VirtualHardDisks.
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
        public string VHDType
        {
            get
            {
                return this._VHDType;
            }
            set
            {
                // String content equality decides whether PropertyChanged fires, so an equal
                // string from another instance is silent.
                if (this._VHDType != value)
                {
                    this._VHDType = value;
                    this.OnPropertyChanged("VHDType");
                }
            }
        }
        private string _VHDType;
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
        public int Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                if (this._Size != value)
                {
                    this._Size = value;
                    this.OnPropertyChanged("Size");
                }
            }
        }
        private int _Size;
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
        public System.Guid UniqueId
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
        private System.Guid _UniqueId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMTemplate> VMTemplates
        {
            get
            {
                return this._VMTemplates;
            }
            set
            {
                // A null assignment is ignored, and replacement raises no event.
                if ((value != null))
                {
                    this._VMTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This auto-property raises no event and is not synced with ScvmmServer.VirtualHardDisks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ScvmmServer ScvmmServer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, as in the other entities.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// This starts empty for objects made with new. Deserialization bypasses it.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<VMTemplate> _VMTemplates = new System.Collections.ObjectModel.Collection<VMTemplate>();
    }
}
