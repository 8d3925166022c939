using System.Data.EntityClient;
using System.Data.Objects;

namespace WellaNor.VCNSModel
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class VCNSModelEntities : ObjectContext
    {
        /// <summary>
        /// Each set field starts null and is filled on first use of its property, so one context
        /// builds each ObjectSet at most once.
        /// </summary>
        private ObjectSet<VCNSEndpoint> _VCNSEndpoints;
        private ObjectSet<SecurityTag> _SecurityTags;
        private ObjectSet<Datacenter> _Datacenters;
        private ObjectSet<SecurityGroup> _SecurityGroups;
        private ObjectSet<Edge> _Edges;
        private ObjectSet<LoadBalancer> _LoadBalancers;
        private ObjectSet<Backendpool> _Backendpools;
        private ObjectSet<Member> _Members;

    	/// <summary>
    	/// Initializes a new VCNSModelEntities object using the connection string found in the 'VCNSModelEntities' section of the application configuration file.
    	/// </summary>
    	public VCNSModelEntities() : base("name=VCNSModelEntities", "VCNSModelEntities")
        {
            // Lazy loading is off, so navigation properties stay empty or null until loaded
            // through Include, Load on a reference or collection, or a query that brings the
            // related rows into this context.
            this.ContextOptions.LazyLoadingEnabled = false;
        }

    	/// <summary>
    	/// Initialize a new VCNSModelEntities object.
    	/// </summary>
    	public VCNSModelEntities(string connectionString) : base(connectionString, "VCNSModelEntities")
        {
            // Every constructor must turn lazy loading off the same way, or contexts built by
            // different constructors would load related data differently.
            this.ContextOptions.LazyLoadingEnabled = false;
        }

    	/// <summary>
    	/// Initialize a new VCNSModelEntities object.
    	/// </summary>
    	public VCNSModelEntities(EntityConnection connection) : base(connection, "VCNSModelEntities")
        {
            // The connection passed in is used by this context for its lifetime; the container
            // name must still match the model's entity container.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VCNSEndpoint> VCNSEndpoints
        {
            get
            {
                // The check-then-create step has no locking, and an ObjectContext is not meant for
                // use on several threads at once, so each context belongs to one thread at a time.
                if ((_VCNSEndpoints == null))
                {
                    // The name passed here must match the entity set name in the model; a mismatch
                    // fails when the set is created, not at compile time.
                    _VCNSEndpoints = base.CreateObjectSet<VCNSEndpoint>("VCNSEndpoints");
                }
                return _VCNSEndpoints;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SecurityTag> SecurityTags
        {
            get
            {
                if ((_SecurityTags == null))
                {
                    _SecurityTags = base.CreateObjectSet<SecurityTag>("SecurityTags");
                }
                return _SecurityTags;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Datacenter> Datacenters
        {
            get
            {
                if ((_Datacenters == null))
                {
                    _Datacenters = base.CreateObjectSet<Datacenter>("Datacenters");
                }
                return _Datacenters;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SecurityGroup> SecurityGroups
        {
            get
            {
                if ((_SecurityGroups == null))
                {
                    _SecurityGroups = base.CreateObjectSet<SecurityGroup>("SecurityGroups");
                }
                return _SecurityGroups;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Edge> Edges
        {
            get
            {
                if ((_Edges == null))
                {
                    _Edges = base.CreateObjectSet<Edge>("Edges");
                }
                return _Edges;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LoadBalancer> LoadBalancers
        {
            get
            {
                if ((_LoadBalancers == null))
                {
                    _LoadBalancers = base.CreateObjectSet<LoadBalancer>("LoadBalancers");
                }
                return _LoadBalancers;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Backendpool> Backendpools
        {
            get
            {
                if ((_Backendpools == null))
                {
                    _Backendpools = base.CreateObjectSet<Backendpool>("Backendpools");
                }
                return _Backendpools;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Member> Members
        {
            get
            {
                if ((_Members == null))
                {
                    _Members = base.CreateObjectSet<Member>("Members");
                }
                return _Members;
            }
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the VCNSEndpoints EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVCNSEndpoints(VCNSEndpoint vCNSEndpoint)
        {
            // The entity enters the Added state and is inserted on SaveChanges; the set name
            // string must match the model exactly, the same as in the VCNSEndpoints property.
            base.AddObject("VCNSEndpoints", vCNSEndpoint);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SecurityTags EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSecurityTags(SecurityTag securityTag)
        {
            // Same rule as the other Add methods: the object becomes Added, and a null or already
            // tracked object is refused by the context.
            base.AddObject("SecurityTags", securityTag);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Datacenters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDatacenters(Datacenter datacenter)
        {
            base.AddObject("Datacenters", datacenter);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SecurityGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSecurityGroups(SecurityGroup securityGroup)
        {
            base.AddObject("SecurityGroups", securityGroup);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Edges EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEdges(Edge edge)
        {
            base.AddObject("Edges", edge);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the LoadBalancers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLoadBalancers(LoadBalancer loadBalancer)
        {
            base.AddObject("LoadBalancers", loadBalancer);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Backendpools EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBackendpools(Backendpool backendpool)
        {
            base.AddObject("Backendpools", backendpool);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Members EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMembers(Member member)
        {
            // Adding a Member does not check its Backendpool link; any required relationship is
            // checked when changes are saved.
            base.AddObject("Members", member);
        }

    }

    #endregion

}
