/*
 * Defines the client-side data model for a repository service: a context class that hands out
 * per-set queries and add methods, and entity classes keyed by Id that form a tree running from
 * endpoint through datacenters, tags, security groups, edges, load balancers and backend pools
 * down to members. Each entity keeps its scalar values in private fields behind properties that
 * raise PropertyChanged only when the stored value really changes, while collection and reference
 * properties raise nothing. Queries and adds on the context both use one string constant per
 * entity set, so a set is always read and written under the same name. Most relations are held as
 * plain references on both ends, and no code here keeps the two ends in step, so code that builds
 * a graph must set each side itself. IsReference=true on the data contracts lets the serializer
 * keep shared objects and the parent-child cycles these links create.
 */
namespace WellaNor.VCNSModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.VCNSModel.VCNSModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class VCNSModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// These are public const strings, so their text is copied into any assembly that
        /// references them when that assembly is compiled; changing a value here has no effect on
        /// callers until they are rebuilt.
        /// </summary>
        public const string VCNSModelEntitiesApplicationName = "VCNSModel";
        public const string FullAccessToModelTaskName = "Full Access To Model";
        public const string ManageVCNSEndpointTaskName = "Manage VCNS Endpoint";
        public const string ReadVCNSEndpointTaskName = "Read VCNS Endpoint";
        /// <summary>
        /// Each entity set name is used twice below, once by the query getter and once by the
        /// matching AddTo method, so one edit here renames the set for both reading and writing.
        /// For example, VCNSEndpointsEntitySetName feeds both the VCNSEndpoints getter and
        /// AddToVCNSEndpoints.
        /// </summary>
        public const string VCNSEndpointsEntitySetName = "VCNSEndpoints";
        public const string SecurityTagsEntitySetName = "SecurityTags";
        public const string DatacentersEntitySetName = "Datacenters";
        public const string SecurityGroupsEntitySetName = "SecurityGroups";
        public const string EdgesEntitySetName = "Edges";
        public const string LoadBalancersEntitySetName = "LoadBalancers";
        public const string BackendpoolsEntitySetName = "Backendpools";
        public const string MembersEntitySetName = "Members";
        
        /// <summary>
        /// Initialize a new VCNSModelEntities object.
        /// </summary>
        public VCNSModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for VCNSEndpoints in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.VCNSEndpoint> VCNSEndpoints
        {
            // A getter rather than a cached field: every read yields a separate query object.
            get
            {
                // A new query bound to this context and the set name is built on every access.
                // Anything composed on one instance does not carry over to the next read of the
                // property, so callers that refine a query should hold on to their own reference.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.VCNSEndpoint>(this, VCNSEndpointsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VCNSEndpoints in the schema.
        /// </summary>
        public void AddToVCNSEndpoints(VCNSModel.VCNSEndpoint value)
        {
            // Hands the entity to the base context under the same set name the VCNSEndpoints query
            // uses, so the add and later queries agree on the set.
            base.AddObject(VCNSEndpointsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for SecurityTags in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.SecurityTag> SecurityTags
        {
            get
            {
                // As with the other sets, this builds a fresh query each time; it holds nothing
                // but this context and the set name.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.SecurityTag>(this, SecurityTagsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for SecurityTags in the schema.
        /// </summary>
        public void AddToSecurityTags(VCNSModel.SecurityTag value)
        {
            // Registers the tag with the base context under SecurityTagsEntitySetName. A tag's
            // VCNSEndpoint reference and the endpoint's SecurityTags collection are not set by
            // this call.
            base.AddObject(SecurityTagsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Datacenters in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Datacenter> Datacenters
        {
            get
            {
                // Fresh query per read, bound to DatacentersEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Datacenter>(this, DatacentersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Datacenters in the schema.
        /// </summary>
        public void AddToDatacenters(VCNSModel.Datacenter value)
        {
            // Adds the datacenter under DatacentersEntitySetName; its child SecurityGroups and
            // Edges collections are not added by this call and need their own AddTo calls if they
            // are to be stored as separate entities.
            base.AddObject(DatacentersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for SecurityGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.SecurityGroup> SecurityGroups
        {
            get
            {
                // Fresh query per read, bound to SecurityGroupsEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.SecurityGroup>(this, SecurityGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for SecurityGroups in the schema.
        /// </summary>
        public void AddToSecurityGroups(VCNSModel.SecurityGroup value)
        {
            // Adds the group under SecurityGroupsEntitySetName; the group's Datacenter reference
            // is left as the caller set it.
            base.AddObject(SecurityGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Edges in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Edge> Edges
        {
            get
            {
                // Fresh query per read, bound to EdgesEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Edge>(this, EdgesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Edges in the schema.
        /// </summary>
        public void AddToEdges(VCNSModel.Edge value)
        {
            // Adds the edge under EdgesEntitySetName without touching its Datacenter or
            // LoadBalancer references.
            base.AddObject(EdgesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for LoadBalancers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.LoadBalancer> LoadBalancers
        {
            get
            {
                // Fresh query per read, bound to LoadBalancersEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.LoadBalancer>(this, LoadBalancersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for LoadBalancers in the schema.
        /// </summary>
        public void AddToLoadBalancers(VCNSModel.LoadBalancer value)
        {
            // Adds the load balancer under LoadBalancersEntitySetName; its Backendpools collection
            // is not walked here.
            base.AddObject(LoadBalancersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Backendpools in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Backendpool> Backendpools
        {
            get
            {
                // Fresh query per read, bound to BackendpoolsEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Backendpool>(this, BackendpoolsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Backendpools in the schema.
        /// </summary>
        public void AddToBackendpools(VCNSModel.Backendpool value)
        {
            // Adds the pool under BackendpoolsEntitySetName; its Members collection is not walked
            // here.
            base.AddObject(BackendpoolsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Members in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Member> Members
        {
            get
            {
                // Fresh query per read, bound to MembersEntitySetName.
                return new global::WellaNor.Repository.RepositoryServiceQuery<VCNSModel.Member>(this, MembersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Members in the schema.
        /// </summary>
        public void AddToMembers(VCNSModel.Member value)
        {
            // Adds the member under MembersEntitySetName, the last of the sets whose constants are
            // declared at the top of the class.
            base.AddObject(MembersEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for VCNSModel.VCNSEndpoint in the schema.
    /// Used to store VCNS enpoints that the Cloud portal needs to function properly
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VCNSEndpoint : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the entity key, named in the DataServiceKey attribute on the class, so renaming
        /// this property also requires changing that attribute string.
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
                // Change check before store and notify: setting Id from 0 to 5 raises one
                // PropertyChanged with "Id", while setting 5 again raises nothing.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// Guid values compare by value, so assigning a new Guid with the same bits counts as no
        /// change and raises no event; an unset value is Guid.Empty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointId
        {
            get
            {
                return this._ManagementEndpointId;
            }
            set
            {
                if (this._ManagementEndpointId != value)
                {
                    this._ManagementEndpointId = value;
                    this.OnPropertyChanged("ManagementEndpointId");
                }
            }
        }
        private System.Guid _ManagementEndpointId;
        
        /// <summary>
        /// Address is a string and starts as null until assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                // For strings, != compares content, not reference, so assigning an equal string
                // raises no event. Going from null to "" does count as a change and raises
                // "Address".
                if (this._Address != value)
                {
                    this._Address = value;
                    this.OnPropertyChanged("Address");
                }
            }
        }
        private string _Address;
        
        /// <summary>
        /// Holds only an identifier; nothing in this class looks up or checks the credential it
        /// points to.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ConnectionCredentialId
        {
            get
            {
                return this._ConnectionCredentialId;
            }
            set
            {
                if (this._ConnectionCredentialId != value)
                {
                    this._ConnectionCredentialId = value;
                    this.OnPropertyChanged("ConnectionCredentialId");
                }
            }
        }
        private System.Guid _ConnectionCredentialId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Child datacenters of this endpoint. Replacing the collection or adding items to it
        /// raises no PropertyChanged, unlike the scalar properties above.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Datacenter> Datacenters
        {
            get
            {
                return this._Datacenters;
            }
            set
            {
                // A null assignment is ignored rather than stored, so setting Datacenters to null
                // keeps the previous collection in place.
                if ((value != null))
                {
                    this._Datacenters = value;
                }
            }
        }

        /// <summary>
        /// Tags belonging to this endpoint; as with Datacenters, the collection is not linked to
        /// each tag's VCNSEndpoint reference, so both must be set by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityTag> SecurityTags
        {
            get
            {
                return this._SecurityTags;
            }
            set
            {
                // Same null guard as Datacenters: null leaves the current collection unchanged.
                if ((value != null))
                {
                    this._SecurityTags = value;
                }
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only from OnPropertyChanged, which only the scalar setters call.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn the call into a null dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and the change is simply not reported.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The collection starts empty rather than null, so callers can add datacenters to a
        /// freshly constructed endpoint without assigning a collection first.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Datacenter> _Datacenters = new System.Collections.ObjectModel.Collection<Datacenter>();
        
        private global::System.Collections.ObjectModel.Collection<SecurityTag> _SecurityTags = new System.Collections.ObjectModel.Collection<SecurityTag>();
    }
    /// <summary>
    /// There are no comments for VCNSModel.SecurityTag in the schema.
    /// SecurityTag
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class SecurityTag : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property per the DataServiceKey attribute; the setter follows the same
        /// notify-on-change pattern as every scalar in this file.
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
        
        /// <summary>
        /// Security Tag Description
        /// </summary>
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
        
        /// <summary>
        /// An opaque string identifier; this class neither parses nor validates it, and null is a
        /// valid stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementObjectId
        {
            get
            {
                return this._ManagementObjectId;
            }
            set
            {
                if (this._ManagementObjectId != value)
                {
                    this._ManagementObjectId = value;
                    this.OnPropertyChanged("ManagementObjectId");
                }
            }
        }
        private string _ManagementObjectId;
        
        /// <summary>
        /// Revision is a plain int with no increment logic here; it changes only when a caller or
        /// deserializer assigns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        #endregion
        #region Relationships
        
        /// <summary>
        /// An auto-property, so assigning the owning endpoint raises no PropertyChanged and does
        /// not add this tag to that endpoint's SecurityTags collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VCNSEndpoint VCNSEndpoint { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local-copy pattern as the other entities, guarding against a handler being
            // removed mid-call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for VCNSModel.Datacenter in the schema.
    /// Datacenter entities loosly model cloud-level concept represeneting partitioning of hardware resources and location, not the EvteTo Datacnter object found in vSphere.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Datacenter : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property; the setter raises "Id" only when the number actually changes.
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
        
        /// <summary>
        /// Plain int revision, stored and reported on change with no other checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        
        /// <summary>
        /// Name is free text; equal strings raise no event because string != compares content.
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
        
        /// <summary>
        /// Recommended: Set this value to the corresponding EvteTo datacenter value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementObjectId
        {
            get
            {
                return this._ManagementObjectId;
            }
            set
            {
                // Only a change of content triggers notification, so reassigning the same
                // identifier string is silent.
                if (this._ManagementObjectId != value)
                {
                    this._ManagementObjectId = value;
                    this.OnPropertyChanged("ManagementObjectId");
                }
            }
        }
        private string _ManagementObjectId;
        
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
        #region Relationships
        
        /// <summary>
        /// Back reference to the owning endpoint. Together with VCNSEndpoint.Datacenters it forms a
        /// cycle, which IsReference=true on the data contract lets the serializer write without
        /// recursing forever.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VCNSEndpoint VCNSEndpoint { get; set; }

        /// <summary>
        /// Security groups under this datacenter; each group's Datacenter reference is a separate
        /// property and is not filled in by adding to this collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<SecurityGroup> SecurityGroups
        {
            get
            {
                return this._SecurityGroups;
            }
            set
            {
                // A null assignment is dropped, leaving the existing collection.
                if ((value != null))
                {
                    this._SecurityGroups = value;
                }
            }
        }

        /// <summary>
        /// Edges under this datacenter; as with SecurityGroups, each edge's own Datacenter
        /// reference must be set separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Edge> Edges
        {
            get
            {
                return this._Edges;
            }
            set
            {
                // Null is ignored here too, so the property keeps its current collection.
                if ((value != null))
                {
                    this._Edges = value;
                }
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copy-then-check pattern shared by every entity's OnPropertyChanged.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Both child collections start empty, so a new datacenter can take children straight away.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<SecurityGroup> _SecurityGroups = new System.Collections.ObjectModel.Collection<SecurityGroup>();
        
        private global::System.Collections.ObjectModel.Collection<Edge> _Edges = new System.Collections.ObjectModel.Collection<Edge>();
    }
    /// <summary>
    /// There are no comments for VCNSModel.SecurityGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class SecurityGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property for SecurityGroup, matched by the DataServiceKey attribute on the class.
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
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        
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
        public string ManagementObjectId
        {
            get
            {
                return this._ManagementObjectId;
            }
            set
            {
                if (this._ManagementObjectId != value)
                {
                    this._ManagementObjectId = value;
                    this.OnPropertyChanged("ManagementObjectId");
                }
            }
        }
        private string _ManagementObjectId;
        
        /// <summary>
        /// A bool defaulting to false until set; the setter raises "InheritanceAllowed" only on a
        /// true/false flip.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InheritanceAllowed
        {
            get
            {
                return this._InheritanceAllowed;
            }
            set
            {
                if (this._InheritanceAllowed != value)
                {
                    this._InheritanceAllowed = value;
                    this.OnPropertyChanged("InheritanceAllowed");
                }
            }
        }
        private bool _InheritanceAllowed;
        
        /// <summary>
        /// There are no comments for Property IsHidden in the schema.
        /// </summary>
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
        #endregion
        #region Relationships
        
        /// <summary>
        /// Back reference to the owning datacenter; setting it raises no event and leaves
        /// Datacenter.SecurityGroups unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Datacenter Datacenter { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same thread-safe raise as the other entities.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for VCNSModel.Edge in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Edge : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property for Edge.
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
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        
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
        public string ManagementObjectId
        {
            get
            {
                return this._ManagementObjectId;
            }
            set
            {
                if (this._ManagementObjectId != value)
                {
                    this._ManagementObjectId = value;
                    this.OnPropertyChanged("ManagementObjectId");
                }
            }
        }
        private string _ManagementObjectId;
        
        /// <summary>
        /// State is an unchecked string: any text, including null, is stored, and a change of
        /// content raises "State".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                if (this._State != value)
                {
                    this._State = value;
                    this.OnPropertyChanged("State");
                }
            }
        }
        private string _State;
        #endregion
        #region Relationships
        
        /// <summary>
        /// Owning datacenter, kept apart from Datacenter.Edges; both sides need setting for the
        /// graph to agree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Datacenter Datacenter { get; set; }
        
        /// <summary>
        /// One-to-one style link to a load balancer, mirrored by LoadBalancer.Edge; neither setter
        /// updates the other, so the two can disagree if only one is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LoadBalancer LoadBalancer { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same local-copy raise as in the other entity classes.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for VCNSModel.LoadBalancer in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class LoadBalancer : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property for LoadBalancer.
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
        
        /// <summary>
        /// Defaults to false; the setter raises "Enabled" only when the value flips.
        /// </summary>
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
        #endregion
        #region Relationships
        
        /// <summary>
        /// Reverse of Edge.LoadBalancer, set independently and without notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Edge Edge { get; set; }

        /// <summary>
        /// Pools under this load balancer; adding to the collection does not set each pool's
        /// LoadBalancer reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Backendpool> Backendpools
        {
            get
            {
                return this._Backendpools;
            }
            set
            {
                // Null assignments are ignored, keeping the current collection.
                if ((value != null))
                {
                    this._Backendpools = value;
                }
            }
        }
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
        /// Starts as an empty collection so pools can be added to a new load balancer at once.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Backendpool> _Backendpools = new System.Collections.ObjectModel.Collection<Backendpool>();
    }
    /// <summary>
    /// There are no comments for VCNSModel.Backendpool in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Backendpool : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Key property for Backendpool.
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
        
        /// <summary>
        /// A plain int stored alongside the LoadBalancer reference; nothing here ties the two or
        /// checks this number against any other entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VCNSId
        {
            get
            {
                return this._VCNSId;
            }
            set
            {
                if (this._VCNSId != value)
                {
                    this._VCNSId = value;
                    this.OnPropertyChanged("VCNSId");
                }
            }
        }
        private int _VCNSId;
        #endregion
        #region Relationships
        
        /// <summary>
        /// Owning load balancer, set independently of LoadBalancer.Backendpools and without
        /// notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LoadBalancer LoadBalancer { get; set; }

        /// <summary>
        /// Members of this pool; replacing or filling the collection raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Member> Members
        {
            get
            {
                return this._Members;
            }
            set
            {
                // A null assignment leaves the existing member collection in place.
                if ((value != null))
                {
                    this._Members = value;
                }
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same copy-then-invoke raise used throughout the file.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Starts empty so members can be added to a new pool without first assigning a collection.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Member> _Members = new System.Collections.ObjectModel.Collection<Member>();
    }
}
