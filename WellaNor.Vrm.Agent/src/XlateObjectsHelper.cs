/*
 * Translates collected and inventory model objects into CollectedObject messages. Each method
 * creates an object with the source's identity and a type tag and adds named properties; for
 * hosts, clusters and machines it also adds child objects that refer to related networks, data
 * stores, resource pools and disks by identity. The two XlateHostChildren overloads are chosen by
 * the argument's compile-time type: a Host goes through its identity-string lists, while a
 * CollectedHost or CollectedCluster goes through its object collections. Apart from filling in a
 * missing DNS name on a CollectedMachine, the methods only read their inputs.
 */
#region Using Directives

using WellaNor.Generic.Messaging.Model;
using WellaNor.Vrm.Agent.Common.Configuration;


#endregion

namespace WellaNor.Vrm.Agent
{
    public static class XlateObjectsHelper
    {
        #region Xlate Methods

        /// <summary>
        /// Network objects carry only the name beyond their identity.
        /// </summary>
        public static CollectedObject XlateNetwork(Network network)
        {
            var networkObj = new CollectedObject(network.Identity, CollectedObjectType.Network);
            networkObj.AddProperty("Name", network.Name);
            return networkObj;
        }

        /// <summary>
        /// Capacity and FreeCapacity come straight from the storage's byte counts. Type is the
        /// storage's inherited Disk type, not its DataStoreType.
        /// </summary>
        public static CollectedObject XlateStorage(Storage storage)
        {
            var storageObj = new CollectedObject(storage.Identity, CollectedObjectType.DataStore);
            storageObj.AddProperty("Name", storage.Name);
            storageObj.AddProperty("Capacity", storage.SizeInBytes);
            storageObj.AddProperty("FreeCapacity", storage.FreeSizeInBytes);
            storageObj.AddProperty("Type", storage.Type);
            return storageObj;
        }

        /// <summary>
        /// Reported under the same DataStore type tag as a Storage. Free capacity is derived as
        /// Size minus Used, so a pool with Size 500 and Used 120 reports 380, and VolumeSaving is
        /// always sent as 0.
        /// </summary>
        public static CollectedObject XlateStoragePool(StoragePool storagePool)
        {
            var storageObj = new CollectedObject(storagePool.Identity, CollectedObjectType.DataStore);
            storageObj.AddProperty("Name", storagePool.Name);
            storageObj.AddProperty("Capacity", storagePool.Size);
            storageObj.AddProperty("FreeCapacity", storagePool.Size - storagePool.Used);
            storageObj.AddProperty("Type", storagePool.StoragePoolType);
            storageObj.AddProperty("IsFileLevelCloningEnabled", storagePool.IsFileLevelCloningEnabled);
            storageObj.AddProperty("NameInStorageArray", storagePool.NameInStorageArray);
            storageObj.AddProperty("VolumeSaving", 0);
            return storageObj;
        }

        /// <summary>
        /// Resource pools carry only their name.
        /// </summary>
        public static CollectedObject XlateResourcePool(ResourcePool resourcePool)
        {
            var resourceVgObject =
                new CollectedObject(resourcePool.Identity, CollectedObjectType.ResourcePool);
            resourceVgObject.AddProperty("Name", resourcePool.Name);
            return resourceVgObject;
        }

        /// <summary>
        /// Reports a collected cluster's CPU, memory and HA and DRS flags. Its children come from
        /// its Networks, DataStores and ResourcePools collections, because CollectedCluster binds
        /// to the CollectedHost overload.
        /// </summary>
        public static CollectedObject XlateCluster(CollectedCluster cluster)
        {
            var clusterObj = new CollectedObject(cluster.Identity, CollectedObjectType.Cluster);
            clusterObj.AddProperty("Name", cluster.Name);
            clusterObj.AddProperty("CPUs", cluster.CPU);
            clusterObj.AddProperty("Memory", cluster.Memory);
            clusterObj.AddProperty("IsHAEnabled", cluster.IsHAEnabled);
            clusterObj.AddProperty("IsDRSEnabled", cluster.IsDRSEnabled);
            XlateHostChildren(cluster, clusterObj);
            return clusterObj;
        }

        /// <summary>
        /// The inventory Cluster maps IsHighlyAvailable to IsHAEnabled and IsDataReplicated to
        /// IsDRSEnabled, and also reports IsTpmEnabled. Its children come from whichever
        /// XlateHostChildren overload its type binds to.
        /// </summary>
        public static CollectedObject XlateCluster(Cluster cluster)
        {
            var clusterObj = new CollectedObject(cluster.Identity, CollectedObjectType.Cluster);
            clusterObj.AddProperty("Name", cluster.Name);
            clusterObj.AddProperty("CPUs", cluster.CPU);
            clusterObj.AddProperty("Memory", cluster.Memory);
            clusterObj.AddProperty("IsHAEnabled", cluster.IsHighlyAvailable);
            clusterObj.AddProperty("IsDRSEnabled", cluster.IsDataReplicated);
            clusterObj.AddProperty("IsTpmEnabled", cluster.IsTpmEnabled);
            XlateHostChildren(cluster, clusterObj);
            return clusterObj;
        }

        /// <summary>
        /// Builds one identity-only child per entry of the three identity lists, in the order
        /// networks, data stores, resource pools. Empty lists add no children, and each storage
        /// pool identity is tagged DataStore.
        /// </summary>
        private static void XlateHostChildren(Host host, CollectedObject obj)
        {
            foreach (var networkIdentity in host.NetworkIdentities)
            {
                var networkIdentityObj = new CollectedObject(networkIdentity, CollectedObjectType.Network);
                obj.AddChild(networkIdentityObj);
            }
            foreach (var dataStoreIdentity in host.StoragePoolIdentities)
            {
                var dataStoreIdentityObj = new CollectedObject(dataStoreIdentity, CollectedObjectType.DataStore);
                obj.AddChild(dataStoreIdentityObj);
            }
            foreach (var resourcePoolIdentity in host.ResourcePoolIdentities)
            {
                var resourcePoolObj = new CollectedObject(resourcePoolIdentity, CollectedObjectType.ResourcePool);
                obj.AddChild(resourcePoolObj);
            }
        }

        /// <summary>
        /// Full host report. ClusterName appears only when the host has a Cluster, and the children
        /// come from the host's object collections.
        /// </summary>
        public static CollectedObject XlateHost(CollectedHost host)
        {
            var hostObj = new CollectedObject(host.Identity, CollectedObjectType.Host);
            hostObj.AddProperty("Name", host.Name);
            if (host.Cluster != null)
            {
                hostObj.AddProperty("ClusterName", host.Cluster.Name);
            }
            hostObj.AddProperty("OSName", host.OSName);
            hostObj.AddProperty("OSVersion", host.OSVersion);
            hostObj.AddProperty("CpuSpeed", host.ProcessorSpeed);
            hostObj.AddProperty("CpuType", host.ProcessorType);
            hostObj.AddProperty("Memory", host.Memory);
            hostObj.AddProperty("Model", host.Model);
            hostObj.AddProperty("Vendor", host.Vendor);
            hostObj.AddProperty("CPUs", host.CPU);
            hostObj.AddProperty("IsHyperthreading", host.IsHyperthreading);
            hostObj.AddProperty("IsMoveEnabled", host.IsMoveEnabled);

            XlateHostChildren(host, hostObj);

            return hostObj;
        }

        /// <summary>
        /// Used for inventory hosts whose cluster is given by name, and ClusterName is left out
        /// when that name is null or empty. Children come from the identity lists even if the
        /// object passed is a CollectedHost, since the overload is chosen at compile time.
        /// </summary>
        public static CollectedObject XlateHost(Host host, string clusterName)
        {
            var hostObj = new CollectedObject(host.Identity, CollectedObjectType.Host);
            hostObj.AddProperty("Name", host.Name);
            if (!string.IsNullOrEmpty(clusterName))
            {
                hostObj.AddProperty("ClusterName", clusterName);
            }
            hostObj.AddProperty("Memory", host.Memory);
            hostObj.AddProperty("CPUs", host.CPU);
            hostObj.AddProperty("HostSystem.hardware.systemInfo.uuid", host.HostUuid);
            hostObj.AddProperty("ParentIdentity", host.ParentIdentity);
            hostObj.AddProperty("IsCluster", host.IsCluster);
            hostObj.AddProperty("IsTpmEnabled", host.IsTpmEnabled);
            
            XlateHostChildren(host, hostObj);

            return hostObj;
        }

        /// <summary>
        /// Adds the same three child kinds as the Host overload. Here each child's identity is read
        /// from the collected Network, Storage and ResourcePool objects rather than from string
        /// lists.
        /// </summary>
        private static void XlateHostChildren(CollectedHost host, CollectedObject obj)
        {
            foreach (var network in host.Networks)
            {
                var networkObj = new CollectedObject(network.Identity, CollectedObjectType.Network);
                obj.AddChild(networkObj);
            }
            foreach (var disk in host.DataStores)
            {
                var diskObj = new CollectedObject(disk.Identity, CollectedObjectType.DataStore);
                obj.AddChild(diskObj);
            }
            foreach (var resourcePool in host.ResourcePools)
            {
                var resourcePoolObj = new CollectedObject(resourcePool.Identity, CollectedObjectType.ResourcePool);
                obj.AddChild(resourcePoolObj);
            }
        }

        /// <summary>
        /// Full report for a collected virtual machine. Children come from its own Networks and
        /// from the DataStoreDisk Disks that hide the base collection.
        /// </summary>
        public static CollectedObject XlateVirtualMachine(CollectedMachine machine)
        {
            var machineObj = new CollectedObject(machine.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", machine.Name);
            // HostName is the cluster name when the machine sits in a cluster and the host name
            // otherwise, so Host must be set whenever Cluster is null.
            if (machine.Cluster != null)
            {
                machineObj.AddProperty("HostName", machine.Cluster.Name);
            }
            else
            {
                machineObj.AddProperty("HostName", machine.Host.Name);
            }

            machineObj.AddProperty("GuestFamily", machine.GuestFamily);
            machineObj.AddProperty("OSName", machine.GuestFullName);
            machineObj.AddProperty("CPUs", machine.NumberOfProcessors);
            machineObj.AddProperty("IsVRMManaged", machine.IsVRMManaged);
            machineObj.AddProperty("State", machine.MachineState);
            machineObj.AddProperty("Memory", machine.MemoryInBytes);
            machineObj.AddProperty("IsTemplate", machine.IsTemplate);
            // This writes back to the machine: a missing or empty DnsName is replaced by the
            // machine name. For example, a machine named web01 with no DNS name reports and keeps
            // DNSName web01.
            if (string.IsNullOrEmpty(machine.DnsName))
                machine.DnsName = machine.Name;
            machineObj.AddProperty("DNSName", machine.DnsName);
            // The dates, resource pool name and storage path are added only when present, so the
            // receiver gets no property for them rather than a null.
            if (machine.CreatedDate != null)

                machineObj.AddProperty("CreatedDate", machine.CreatedDate);
            if (machine.LastPowerOnDate != null)

                machineObj.AddProperty("PowerOnDate", machine.LastPowerOnDate);
            if (machine.LastPowerOffDate != null)

                machineObj.AddProperty("PowerOffDate", machine.LastPowerOffDate);
            if (machine.ResourcePool != null)
                machineObj.AddProperty("ResourcePoolName", machine.ResourcePool.Name);
            if (machine.VMStoragePath != null)
                machineObj.AddProperty("VMStoragePath", machine.VMStoragePath);

            foreach (var network in machine.Networks)
            {
                var networkObj = new CollectedObject(network.Identity, CollectedObjectType.Network);
                networkObj.AddProperty("Name", network.Name);
                machineObj.AddChild(networkObj);
            }

            foreach (var disk in machine.Disks)
            {
                var diskObj = new CollectedObject(disk.Identity, CollectedObjectType.Disk);
                diskObj.AddProperty("Name", disk.Name);
                diskObj.AddProperty("Capacity", disk.SizeInBytes);
                // A disk names its data store only when it has one with a non-empty identity.
                if (disk.DataStore != null && !string.IsNullOrEmpty(disk.DataStore.Identity))
                {
                    diskObj.AddProperty("DataStore", disk.DataStore.Identity);

                }
                machineObj.AddChild(diskObj);
            }

            return machineObj;
        }

        /// <summary>
        /// Generic translation for hypervisor machines. The caller supplies the host or cluster
        /// name, the resource pool name and the template flag instead of these being read from the
        /// machine.
        /// </summary>
        public static CollectedObject XlateMachine<TMachine, TDisk, TNetworkInterfaceCard>(TMachine machine, string parentName, string resourcePoolName, bool isTemplate)
            where TMachine : Machine<TDisk, TNetworkInterfaceCard>
            where TDisk : Disk
            where TNetworkInterfaceCard : NetworkInterfaceCard
        {
            var machineObj = new CollectedObject(machine.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", machine.Name);
            machineObj.AddProperty("HostName", parentName);
            // Null OS fields are sent as empty strings, unlike the CollectedMachine path, which
            // passes them through unchanged.
            machineObj.AddProperty("GuestFamily", machine.OperatingSystemFamily ?? string.Empty);
            machineObj.AddProperty("OSName", machine.OperatingSystem ?? string.Empty);
            machineObj.AddProperty("CPUs", machine.NumberOfProcessors);
            machineObj.AddProperty("State", machine.MachineState);
            machineObj.AddProperty("Memory", machine.MemoryInBytes);
            machineObj.AddProperty("IsTemplate", isTemplate);
            machineObj.AddProperty("UsedSpaceInGB", string.Empty);
            // DNSName is taken from Endpoint and reported only when the core setting for
            // collecting machine endpoints is on.
            if (CommonSettings.Core.CollectMachineEndpoint)
            {
                machineObj.AddProperty("DNSName", machine.Endpoint);
            }
            if (machine.CreatedDate != null)
                machineObj.AddProperty("CreatedDate", machine.CreatedDate);
            if (machine.LastPowerOnDate != null)
                machineObj.AddProperty("PowerOnDate", machine.LastPowerOnDate);
            if (machine.LastPowerOffDate != null)
                machineObj.AddProperty("PowerOffDate", machine.LastPowerOffDate);
            if (resourcePoolName != null)
                machineObj.AddProperty("ResourcePoolName", resourcePoolName);
            if (machine.VMStoragePath != null)
                machineObj.AddProperty("VMStoragePath", machine.VMStoragePath);
    
            // Each network child uses the card's ParentIdentity, so it identifies the network the
            // card connects to, and carries the card's network name, MAC address and port as
            // properties. MacAddress must be non-null here.
            foreach (var network in machine.NetworkInterfaceCards)
            {
                var networkParentIdentity = network.ParentIdentity;
                var networkObj = new CollectedObject(networkParentIdentity, CollectedObjectType.Network);
                networkObj.AddProperty("Name", network.NetworkName);
                networkObj.AddProperty("MacAddress", network.MacAddress.Address);
                networkObj.AddProperty("portID", network.PortID);
                machineObj.AddChild(networkObj);
            }

            // These are the base Machine.Disks of type TDisk. The data store is taken from the
            // disk's ParentIdentity, and DeviceID, DataStore and StoragePoolName are added only
            // when non-empty.
            foreach (var disk in machine.Disks)
            {
                var diskObj = new CollectedObject(disk.Identity, CollectedObjectType.Disk);
                diskObj.AddProperty("Name", disk.Name);
                diskObj.AddProperty("Capacity", disk.SizeInBytes);
                diskObj.AddProperty("UsedCapacity", disk.UsedSizeInBytes); 
                diskObj.AddProperty("SourceImage", disk.SourceImageName);
                diskObj.AddProperty("IsFixed", disk.IsFixed.ToString());
                if (!string.IsNullOrEmpty(disk.DeviceId))
                {
                    diskObj.AddProperty("DeviceID", disk.DeviceId);
                }
                if (!string.IsNullOrEmpty(disk.ParentIdentity))
                {
                    diskObj.AddProperty("DataStore", disk.ParentIdentity);
                }
                if (!string.IsNullOrEmpty(disk.StoragePoolName))
                {
                    diskObj.AddProperty("StoragePoolName", disk.StoragePoolName);
                }
                machineObj.AddChild(diskObj);
            }
            return machineObj;
        }

        /// <summary>
        /// Reduced host report for capacity data, holding the name, an optional cluster name, the
        /// memory and the collected-object children.
        /// </summary>
        public static CollectedObject XlateHostCapacityInfo(CollectedHost host)
        {
            var hostObj = new CollectedObject(host.Identity, CollectedObjectType.Host);
            hostObj.AddProperty("Name", host.Name);
            if (host.Cluster != null)
            {
                hostObj.AddProperty("ClusterName", host.Cluster.Name);
            }
            hostObj.AddProperty("Memory", host.Memory);

            XlateHostChildren(host, hostObj);

            return hostObj;
        }


        /// <summary>
        /// Capacity variant of XlateVirtualMachine. It uses the same HostName rule and disk
        /// children, adds network children without names, and omits the guest, template, DNS and
        /// resource pool properties, so the machine is not modified.
        /// </summary>
        public static CollectedObject XlateVirtualMachineCapacityInfo(CollectedMachine machine)
        {
            var machineObj = new CollectedObject(machine.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", machine.Name);
            if (machine.Cluster != null)
            {
                machineObj.AddProperty("HostName", machine.Cluster.Name);
            }
            else
            {
                machineObj.AddProperty("HostName", machine.Host.Name);
            }
            machineObj.AddProperty("CPUs", machine.NumberOfProcessors);
            machineObj.AddProperty("State", machine.MachineState);
            machineObj.AddProperty("Memory", machine.MemoryInBytes);
            if (machine.LastPowerOnDate != null)
                machineObj.AddProperty("PowerOnDate", machine.LastPowerOnDate);
            if (machine.LastPowerOffDate != null)
                machineObj.AddProperty("PowerOffDate", machine.LastPowerOffDate);

            foreach (var network in machine.Networks)
            {
                var networkObj = new CollectedObject(network.Identity, CollectedObjectType.Network);
                machineObj.AddChild(networkObj);
            }

            foreach (var disk in machine.Disks)
            {
                var diskObj = new CollectedObject(disk.Identity, CollectedObjectType.Disk);
                diskObj.AddProperty("Name", disk.Name);
                diskObj.AddProperty("Capacity", disk.SizeInBytes);
                if (disk.DataStore != null && !string.IsNullOrEmpty(disk.DataStore.Identity))
                {
                    diskObj.AddProperty("DataStore", disk.DataStore.Identity);

                }
                machineObj.AddChild(diskObj);
            }
            return machineObj;
        }

        /// <summary>
        /// Power-state reports carry only the name and state, and the generic overload below does
        /// the same for any Machine type.
        /// </summary>
        public static CollectedObject XlateVirtualMachinePowerState(CollectedMachine machine)
        {
            var machineObj = new CollectedObject(machine.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", machine.Name);
            machineObj.AddProperty("State", machine.MachineState);
            return machineObj;
        }

        public static CollectedObject XlateVirtualMachinePowerState<TMachine, TDisk, TNetworkInterfaceCard>(TMachine machine)
            where TMachine : Machine<TDisk, TNetworkInterfaceCard>
            where TDisk : Disk
            where TNetworkInterfaceCard : NetworkInterfaceCard
        {
            var machineObj = new CollectedObject(machine.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", machine.Name);
            machineObj.AddProperty("State", machine.MachineState);
            return machineObj;
        }

        /// <summary>
        /// Flattens a machine's metrics into properties. Each metric adds a Timestamp property and
        /// one named after its counter that holds the value, in the order the metrics are listed.
        /// </summary>
        public static CollectedObject XlatePerfMetrics(BasicMachinePerfMetrics metric)
        {            
            var machineObj = new CollectedObject(metric.Identity, CollectedObjectType.VirtualMachine);
            machineObj.AddProperty("Name", metric.Name);
            foreach (PerfMetrics perfMetric in metric.PerfMetrics)
            {
                machineObj.AddProperty("Timestamp", perfMetric.TimeStamp);
                machineObj.AddProperty(perfMetric.CounterName, perfMetric.Value);
            }            
            return machineObj;
        }
        #endregion
    }
}
