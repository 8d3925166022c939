/*
 * Defines the host model at two levels. Host carries basic capacity and the identity strings of
 * its storage pools, networks and resource pools, while CollectedHost adds full object collections
 * and hardware details, and CollectedCluster extends that with cluster flags. XlateObjectsHelper
 * reads the identity lists when given a Host and the object collections when given a
 * CollectedHost, so which set gets filled depends on which type a collector builds.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
    public class Host : BaseManagementAgentObject
    {
        public Host()
            : base(null, null)
        {

        }
        public Host(string name, string description)
            : base(name, description)
        {
            
        }

        public bool IsCluster { get; set; }

        public int CPU { get; set; }

        public long Memory { get; set; }

        public long MemoryUsed { get; set; }

        public String HostUuid { get; set; }

        /// <summary>
        /// The four identity lists are created once and exposed without setters, so callers fill
        /// them in place and never see null.
        /// </summary>
        private readonly List<string> _storagePoolIdentities = new List<string>();
        public List<string> StoragePoolIdentities
        {
            get { return _storagePoolIdentities; }
        }

        private readonly List<string> _storagePoolNames = new List<string>();
        public List<string> StoragePoolNames
        {
            get { return _storagePoolNames; }
        }

        private readonly List<string> _networkIdentities = new List<string>();
        public List<string> NetworkIdentities
        {
            get { return _networkIdentities; }
        }

        private readonly List<string> _resourcePoolIdentities = new List<string>();
        public List<string> ResourcePoolIdentities
        {
            get { return _resourcePoolIdentities; }
        }

        public bool IsTpmEnabled { get; set; }
    }

    public class CollectedHost : Host
    {
        public CollectedHost()
            : base()
        {

        }
        public CollectedHost(string name, string description)
            : base(name, description)
        {

        }

        /// <summary>
        /// Sets CPU and Memory on top of the name and description that the two-argument constructor
        /// stores.
        /// </summary>
        public CollectedHost(string name, string description, int cpu, long memory)
            : base(name, description)
        {
            CPU = cpu;
            Memory = memory;
        }

        /// <summary>
        /// Like Host's lists, these collections are read-only references filled in place. They are
        /// separate from the identity lists, and filling one set does not fill the other.
        /// </summary>
        private readonly ManagementObjectCollection<NetworkInterfaceCard> _networkInterfaceCards =
            new ManagementObjectCollection<NetworkInterfaceCard>();
        public ManagementObjectCollection<NetworkInterfaceCard> NetworkInterfaceCards
        {
            get { return _networkInterfaceCards; }
        }

        private readonly ManagementObjectCollection<Network> _networks = new ManagementObjectCollection<Network>();
        public ManagementObjectCollection<Network> Networks
        {
            get { return _networks; }
        }

        private readonly ManagementObjectCollection<Storage> _dataStores = new ManagementObjectCollection<Storage>();
        public ManagementObjectCollection<Storage> DataStores
        {
            get { return _dataStores; }
        }

        private readonly ManagementObjectCollection<ResourcePool> _resourcePools = new ManagementObjectCollection<ResourcePool>();
        public ManagementObjectCollection<ResourcePool> ResourcePools
        {
            get { return _resourcePools; }
        }

        public string OSName { get; set; }

        public string OSVersion { get; set; }

        public int ProcessorSpeed { get; set; }

        public string ProcessorType { get; set; }

        public string Model { get; set; }

        public string Vendor { get; set; }

        public string State { get; set; }

        public bool IsHyperthreading { get; set; }

        public bool IsMoveEnabled { get; set; }

        /// <summary>
        /// Set when the host belongs to a cluster, in which case XlateHost reports that cluster's
        /// name.
        /// </summary>
        public CollectedCluster Cluster { get; set; }
    }

    /// <summary>
    /// A cluster is modelled as a host, so it inherits the host's networks, data stores, resource
    /// pools and hardware fields. It is translated with the same child-building code as a host.
    /// </summary>
    public class CollectedCluster : CollectedHost
    {
        public CollectedCluster()
        {

        }

        public CollectedCluster(string name, string description)
            : base(name, description)
        {

        }

        public CollectedCluster(string name, string description, int cpu, long memory)
            : base(name, description, cpu, memory)
        {

        }
        public bool IsHAEnabled { get; set; }

        public bool IsDRSEnabled { get; set; }
    }
}
