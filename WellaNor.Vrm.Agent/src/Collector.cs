/*
 * Shared base for passes that read objects from a hypervisor for one management endpoint and
 * append translated copies to a single data collection. Each object kind is fetched on first
 * access and cached for the life of the instance, so collect steps share one fetch; subclasses
 * choose which steps run in Collect. Machines and templates are placed under their parent host or
 * cluster by identity. The host step merges storage pool identities into parent clusters before
 * clusters are emitted, so the order inside CollectManagementEndpoints matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Common.Utils;
using WellaNor.Common.WorkItems;
using WellaNor.Common;

namespace WellaNor.Vrm.Agent
{
    public abstract class Collector<TMachine, TDisk, TNetworkInterfaceCard>
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        readonly WellaNor.Generic.Messaging.Model.DataCollection _dataCollection = new WellaNor.Generic.Messaging.Model.DataCollection();

        private readonly IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> _hypervisor;

        /// <summary>
        /// Names the endpoint that every hypervisor query is made against.
        /// </summary>
        private readonly ManagementEndpoint _managementEndpoint;
        
        public Collector(ManagementEndpoint managementEndpoint, IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> hypervisor)
        {
            _managementEndpoint = managementEndpoint;
            _hypervisor = hypervisor;
        }

        /// <summary>
        /// Subclasses decide which collect steps run and in what order, all appending to
        /// DataCollection.
        /// </summary>
        public abstract void Collect();

        public WellaNor.Generic.Messaging.Model.DataCollection DataCollection
        {
            get { return _dataCollection; }
        }

        public void SetManagementEndpointName(string managementEndpointName)
        {
            DataCollection.ManagementEnpointName = managementEndpointName;
        }

        /// <summary>
        /// Searches hosts before clusters, so an identity that matches both resolves to the host's
        /// name; null means the machine has no known parent.
        /// </summary>
        private string GetMachineParentName(Machine<TDisk, TNetworkInterfaceCard> machine, ManagementObjectCollection<Cluster> clusters, ManagementObjectCollection<Host> hosts)
        {
            // Try first for Host ...
            Host foundHost = hosts.FirstOrDefault(x => x.Identity == machine.ParentIdentity);
            if (foundHost != null)
            {
                return foundHost.Name;
            }
            // ... then for Cluster
            Cluster foundCluster = clusters.FirstOrDefault(x => x.Identity == machine.ParentIdentity);
            if (foundCluster != null)
            {
                return foundCluster.Name;
            }

            return null;
        }

        /// <summary>
        /// isTemplate is passed through to the translation, so templates and machines share this
        /// path.
        /// </summary>
        private void AppendMachineToDataCollection(ManagementObjectCollection<Cluster> clusters,
                                                   ManagementObjectCollection<Host> hosts,
                                                   TMachine machine,
                                                   bool isTemplate)
        {
            // A machine whose parent is in neither collection is dropped and never added to the
            // data collection.
            string parentName = GetMachineParentName(machine, clusters, hosts);
            if (parentName == null)
            {
                return;
            }

            // Converts bytes to megabytes in place by integer division: 4294967296 bytes becomes
            // 4096, and anything below 1048576 becomes 0. The cached machine object keeps the
            // converted value.
            machine.MemoryInBytes = machine.MemoryInBytes/1048576ul;

            DataCollection.AddObject(XlateObjectsHelper.XlateMachine<TMachine, TDisk, TNetworkInterfaceCard>(machine,
                                                                     parentName,
                                                                     machine.ResourcePoolName,
                                                                     isTemplate));
        }
        #region Lazy ManagementObject Collections

        /// <summary>
        /// Each getter in this region fetches from the hypervisor on first access and caches the
        /// result; a null result is not cached, so the next access fetches again.
        /// </summary>
        private ManagementObjectCollection<Cluster> _clusters;
        public ManagementObjectCollection<Cluster> Clusters
        {
            get { return _clusters ?? (_clusters = Hypervisor.GetClusters(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<Host> _hosts;
        public ManagementObjectCollection<Host> Hosts
        {
            get { return _hosts ?? (_hosts = Hypervisor.GetHosts(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<StoragePool> _storagePools;
        public ManagementObjectCollection<StoragePool> StoragePools
        {
            get { return _storagePools ?? (_storagePools = Hypervisor.GetStoragePools(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<Network> _networks;
        public ManagementObjectCollection<Network> Networks
        {
            get { return _networks ?? (_networks = Hypervisor.GetNetworks(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<ResourcePool> _resourcePools;
        public ManagementObjectCollection<ResourcePool> ResourcePools
        {
            get { return _resourcePools ?? (_resourcePools = Hypervisor.GetResourcePools(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<TMachine> _machines;
        public ManagementObjectCollection<TMachine> Machines
        {
            get { return _machines ?? (_machines = Hypervisor.GetMachines(this.ManagementEndpoint)); }
        }

        private ManagementObjectCollection<TMachine> _templates;
        public ManagementObjectCollection<TMachine> Templates
        {
            get { return _templates ?? (_templates = Hypervisor.GetTemplates(this.ManagementEndpoint)); }
        } 
        #endregion
        
        protected void CollectManagementEndpoints()
        {
            foreach (Host host in Hosts)
            {
                string parentClusterName = null;

                // A host without a parent identity, or any host when no clusters exist, is emitted
                // with a null cluster name.
                if (!string.IsNullOrEmpty(host.ParentIdentity))
                {
                    if (Clusters.Count > 0)
                    {
                        var cluster = Clusters.GetItemByIdentity(host.ParentIdentity);

                        parentClusterName = cluster.Name;

                        // Appends this host's storage pool identities to its cluster, so a cluster
                        // with two hosts carries both lists; this is why hosts are processed
                        // before clusters are emitted.
                        cluster.StoragePoolIdentities.AddRange(host.StoragePoolIdentities);
                    }
                }

                DataCollection.AddObject(XlateObjectsHelper.XlateHost(host, parentClusterName));
            }

            foreach (var cluster in Clusters)
            {
                // A cluster with a null or empty name is not emitted, even though its storage
                // pools were still merged above.
                if (!string.IsNullOrEmpty(cluster.Name))
                {
                    DataCollection.AddObject(XlateObjectsHelper.XlateCluster(cluster));    
                }                
            }
        }

        protected void CollectStoragePools()
        {
            foreach (var storagePool in StoragePools)
            {
                // Only pools marked carvable are emitted; the rest are skipped silently.
                if (storagePool.IsCarvable)
                {
                    DataCollection.AddObject(XlateObjectsHelper.XlateStoragePool(storagePool));    
                }
            }
        }

        protected void CollectNetworks()
        {
            foreach (Network network in Networks)
            {
                DataCollection.AddObject(XlateObjectsHelper.XlateNetwork(network));
            }
        }

        protected void CollectResourcePools()
        {
            foreach (ResourcePool resourcePool in ResourcePools)
            {
                DataCollection.AddObject(XlateObjectsHelper.XlateResourcePool(resourcePool));
            }
        }

        protected void CollectMachines()
        {
            foreach (TMachine machine in Machines)
            {
                // Machines are added with isTemplate false and templates with true; both use the
                // same host and cluster lookup.
                AppendMachineToDataCollection(Clusters, Hosts, machine, false);
            }
        }
        protected void CollectTemplates()
        {
            foreach (TMachine template in Templates)
            {
                AppendMachineToDataCollection(Clusters, Hosts, template, true);
            }
        }

        /// <summary>
        /// Serializes whatever has been appended so far; call it after Collect for a complete
        /// result.
        /// </summary>
        public string GetDataCollectionSerialized()
        {
            return DataCollection.Serialize();
        }

        public IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> Hypervisor
        {
            get { return _hypervisor; }
        }

        public ManagementEndpoint ManagementEndpoint
        {
            get { return _managementEndpoint; }
        }
    }
}
