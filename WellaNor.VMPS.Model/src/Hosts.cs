using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A compute resource (hypervisor host, cluster or physical machine) as stored in the Host table.
    /// </summary>
    [Serializable]
    public class HostBase : VrmEntity
    {
        public Guid HostID { get => ID; set => ID = value; }
        public string HostName { get; set; }
        public string DnsName { get; set; }
        public string Description { get; set; }
        public HostState State { get; set; }
        public bool IsCluster { get; set; }
        public Guid ClusterHostID { get; set; }
        public bool? IsTpmEnabled { get; set; }
        public byte AllocationType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string OsType { get; set; }
        public int Processors { get; set; }
        public int ProcessorSpeed { get; set; }
        public string ProcessorType { get; set; }
        public string Uuid { get; set; }
        public Guid CostProfileID { get; set; }
        public Guid PhysicalLocationID { get; set; }
        public Guid EnterpriseAdminGroupID { get; set; }
        public Guid ManagementEndpointID { get; set; }
        public Guid ProxyAgentID { get; set; }
        public string ProxyAgentName { get; set; }
    }

    /// <summary>
    /// A host with its capacity figures and the names of the records it refers to.
    /// </summary>
    [Serializable]
    public class Host : HostBase
    {
        public long MemoryTotalInMB { get; set; }
        public long MemoryUsedInMB { get; set; }
        public long StorageTotalInGB { get; set; }
        public long AllocatedStorageGB { get; set; }
        public bool? CollectData { get; set; }
        public string CostProfileName { get; set; }
        public string LocationName { get; set; }
        public bool ProxyAgentAlive { get; set; }
        public int HostReservationCount { get; set; }
        public int VirtualMachineCount { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public DateTime DeletedAt { get; set; }
    }

    /// <summary>
    /// A host with its provisioning agent and custom properties.
    /// </summary>
    [Serializable]
    public class HostEx : Host, Reflection.IHasProperties
    {
        public HostEx()
        {
            Properties = new PropertyList();
        }

        public Agent ProvisioningAgent { get; set; }
        public PropertyList Properties { get; set; }

        public void AddProperty(string name, string value)
        {
            Properties[name] = value;
        }
    }

    /// <summary>
    /// A host with everything collected from it: storages, networks, resource pools and agents.
    /// </summary>
    [Serializable]
    public class HostFull : HostEx
    {
        public HostFull()
        {
            Storages = new List<HostStorage>();
            NetworkCards = new List<HostNic>();
            ResourcePools = new List<ResourcePool>();
            Agents = new List<Agent>();
        }

        public List<HostStorage> Storages { get; set; }
        public List<HostNic> NetworkCards { get; set; }
        public List<ResourcePool> ResourcePools { get; set; }
        public List<Agent> Agents { get; set; }

        public HostNic GetHostNic(string networkName)
        {
            return NetworkCards.Find(n => n.NetworkName == networkName);
        }

        public ResourcePool GetResourcePool(string name)
        {
            return ResourcePools.Find(p => p.Name == name);
        }

        /// <summary>
        /// The host's network of that name; a new one is added when there is none.
        /// </summary>
        public void AddHostNicFromNetworkName(string networkName, string uniqueID)
        {
            if (GetHostNic(networkName) == null)
                NetworkCards.Add(new HostNic { Name = networkName, NetworkName = networkName, UniqueID = uniqueID, HostID = ID });
        }

        /// <summary>
        /// The host's storage of that name; a new one is added when there is none.
        /// </summary>
        public HostStorage AddHostStorageFromName(string name, string uniqueID)
        {
            HostStorage storage = Storages.Find(s => s.StoragePath == name);
            if (storage == null)
            {
                storage = new HostStorage { ID = Guid.NewGuid(), Name = name, StoragePath = name, UniqueID = uniqueID, HostID = ID };
                Storages.Add(storage);
            }
            return storage;
        }

        /// <summary>
        /// The host's resource pool of that name; a new one is added when there is none.
        /// </summary>
        public void AddResourcePoolFromName(string name, string uniqueID)
        {
            if (GetResourcePool(name) == null)
                ResourcePools.Add(new ResourcePool { Name = name, UniqueID = uniqueID, HostID = ID });
        }
    }

    /// <summary>
    /// Host figures shown on the capacity screens.
    /// </summary>
    [Serializable]
    public class HostCapacityInfo : Host
    {
    }

    /// <summary>
    /// A host with the totals of its reservations, as shown on the reservation screens.
    /// </summary>
    [Serializable]
    public class HostReservationScreenInfo : HostFull
    {
        public int NumOfVMsCreated { get; set; }
        public int NumOfVMsPoweredOn { get; set; }
        public int NumOfReservations { get; set; }
        public int PowerOnVMQuota { get; set; }
        public int FreePowerOnVMQuota { get; set; }
        public int UsedPowerOnVMQuota { get; set; }
        public int PercentFreePowerOnVMQuota { get; set; }
        public int PercentUsedPowerOnVMQuota { get; set; }
        public int CreateVMQuota { get; set; }
        public int FreeCreateVMQuota { get; set; }
        public int UsedCreateVMQuota { get; set; }
        public int PercentFreeCreateVMQuota { get; set; }
        public int PercentUsedCreateVMQuota { get; set; }
        public long ReservedMemoryMB { get; set; }
        public long UnreservedMemoryMB { get; set; }
        public long UsedMemoryMB { get; set; }
        public long FreeMemoryMB { get; set; }
        public int PercentMemoryReserved { get; set; }
        public int PercentMemoryAllocated { get; set; }
        public int PercentMemoryFree { get; set; }
        public long ReservedStorageGB { get; set; }
        public long UnreservedStorageGB { get; set; }
        public long UsedStorageGB { get; set; }
        public long FreeStorageGB { get; set; }
        public long StorageSavingsGB { get; set; }
        public int PercentStorageReserved { get; set; }
        public int PercentStorageAllocated { get; set; }
        public int PercentStorageFree { get; set; }
        public int PercentStorageUsed { get; set; }
        public int PercentateSpaceEfficiency { get; set; }
    }

    /// <summary>
    /// A network of a host.
    /// </summary>
    [Serializable]
    public class HostNic : VrmEntity
    {
        public Guid HostID { get; set; }
        public string NetworkName { get; set; }
        public string MacID { get; set; }
        public string PortID { get; set; }
    }

    /// <summary>
    /// A resource pool of a host.
    /// </summary>
    [Serializable]
    public class ResourcePool : VrmEntity
    {
        public Guid HostID { get; set; }
        public string Description { get; set; }
        public int MemoryInMB { get; set; }
        public int NumOfCPUs { get; set; }
    }

    /// <summary>
    /// A hypervisor and the IDs of its credential and agents.
    /// </summary>
    [Serializable]
    public class HyperVisor : VrmEntity
    {
        public Guid CredentialID { get; set; }
        public Guid HypervisorAgentID { get; set; }
        public Guid MonitoringAgentID { get; set; }
    }

    /// <summary>
    /// A hypervisor with its credential and agents loaded.
    /// </summary>
    [Serializable]
    public class HyperVisorEx : HyperVisor
    {
        public Credential Credential { get; set; }
        public Agent HypervisorAgent { get; set; }
        public Agent MonitoringAgent { get; set; }
    }

    /// <summary>
    /// A property of a physical machine.
    /// </summary>
    [Serializable]
    public class PhysicalMachineProperty : VrmEntity
    {
        public Guid PhysicalMachineID { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A command queued for the workflow of a machine on a host.
    /// </summary>
    [Serializable]
    public class HostCommand
    {
        public Guid HostCommandID { get; set; }
        public Guid VirtualMachineID { get; set; }
        public string WorkflowType { get; set; }
    }
}
