/*
 * Exposes the Entity Framework object context for the model: one ObjectSet per entity type for
 * querying and one AddTo method per set for inserting. Each constructor binds the container name
 * ScvmmModelEntities, against which set names such as "ISOs" are resolved. Each also turns lazy
 * loading on, so navigation properties on tracked entities can load related rows on first access.
 * ObjectSet instances are created on first use and kept for the life of the context.
 */
namespace WellaNor.ScvmmModel
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Metadata.Edm;
    
    public class ScvmmModelEntities : ObjectContext
    {
        private ObjectSet<ScvmmServer> _ScvmmServers;
        private ObjectSet<VMTemplate> _VMTemplates;
        private ObjectSet<HardwareProfile> _HardwareProfiles;
        private ObjectSet<VirtualHardDisk> _VirtualHardDisks;
        private ObjectSet<GuestOSProfile> _GuestOSProfiles;
        private ObjectSet<Network> _Networks;
        private ObjectSet<ISO> _ISOs;

    	/// <summary>
    	/// "name=ScvmmModelEntities" looks up the connection string of that name in the application
    	/// configuration; if the entry is missing, construction throws.
    	/// </summary>
    	public ScvmmModelEntities()
            : base("name=ScvmmModelEntities", "ScvmmModelEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

    	/// <summary>
    	/// Accepts a full entity connection string with metadata, provider and store connection
    	/// parts, or a "name=" reference, instead of the fixed configuration entry.
    	/// </summary>
    	public ScvmmModelEntities(string connectionString)
            : base(connectionString, "ScvmmModelEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

    	/// <summary>
    	/// Wraps an EntityConnection the caller already built; the container name still selects
    	/// which entity sets the string-based lookups use.
    	/// </summary>
    	public ScvmmModelEntities(EntityConnection connection)
            : base(connection, "ScvmmModelEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

    	public ObjectSet<ScvmmServer> ScvmmServers
        {
            get 
            {
                // Built once per context, so later reads return the same set. The string must name
                // an entity set in the ScvmmModelEntities container, and the same pattern holds
                // for every set property below.
                if ((_ScvmmServers == null))
                {
                    _ScvmmServers = base.CreateObjectSet<ScvmmServer>("ScvmmServers");
                }
                return _ScvmmServers;
            }
        }

        public ObjectSet<VMTemplate> VMTemplates
        {
            get
            {
                if ((_VMTemplates == null))
                {
                    _VMTemplates = base.CreateObjectSet<VMTemplate>("VMTemplates");
                }
                return _VMTemplates;
            }
        }

        public ObjectSet<HardwareProfile> HardwareProfiles
        {
            get
            {
                if ((_HardwareProfiles == null))
                {
                    _HardwareProfiles = base.CreateObjectSet<HardwareProfile>("HardwareProfiles");
                }
                return _HardwareProfiles;
            }
        }

        public ObjectSet<VirtualHardDisk> VirtualHardDisks
        {
            get
            {
                if ((_VirtualHardDisks == null))
                {
                    _VirtualHardDisks = base.CreateObjectSet<VirtualHardDisk>("VirtualHardDisks");
                }
                return _VirtualHardDisks;
            }
        }

        public ObjectSet<GuestOSProfile> GuestOSProfiles
        {
            get
            {
                if ((_GuestOSProfiles == null))
                {
                    _GuestOSProfiles = base.CreateObjectSet<GuestOSProfile>("GuestOSProfiles");
                }
                return _GuestOSProfiles;
            }
        }

        public ObjectSet<Network> Networks
        {
            get
            {
                if ((_Networks == null))
                {
                    _Networks = base.CreateObjectSet<Network>("Networks");
                }
                return _Networks;
            }
        }

        public ObjectSet<ISO> ISOs
        {
            get
            {
                if ((_ISOs == null))
                {
                    _ISOs = base.CreateObjectSet<ISO>("ISOs");
                }
                return _ISOs;
            }
        }
    
        public void AddToScvmmServers(ScvmmServer scvmmServer)
        {
            // Puts the server into the Added state under the ScvmmServers set, together with any
            // detached entities reachable through its navigation properties. Nothing is written to
            // the store until SaveChanges.
            base.AddObject("ScvmmServers", scvmmServer);
        }

        public void AddToVMTemplates(VMTemplate vMTemplate)
        {
            base.AddObject("VMTemplates", vMTemplate);
        }

        public void AddToHardwareProfiles(HardwareProfile hardwareProfile)
        {
            // Same as HardwareProfiles.AddObject; a profile built with
            // HardwareProfile.CreateHardwareProfile becomes tracked here, and its related ISOs and
            // networks are added along with it.
            base.AddObject("HardwareProfiles", hardwareProfile);
        }

        public void AddToVirtualHardDisks(VirtualHardDisk virtualHardDisk)
        {
            base.AddObject("VirtualHardDisks", virtualHardDisk);
        }

        public void AddToGuestOSProfiles(GuestOSProfile guestOSProfile)
        {
            base.AddObject("GuestOSProfiles", guestOSProfile);
        }

        public void AddToNetworks(Network network)
        {
            base.AddObject("Networks", network);
        }

        public void AddToISOs(ISO iSO)
        {
            // Tracks an ISO as Added under the "ISOs" set; the set name must match the container,
            // just as the ISOs property's does.
            base.AddObject("ISOs", iSO);
        }
    }
}
