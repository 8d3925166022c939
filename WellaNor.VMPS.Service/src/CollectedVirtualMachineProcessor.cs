/*
 * Turns one collected virtual machine record into a saved virtual machine configuration, along
 * with its network cards, disks, host and resource pool. ProcessInventory is the entry point: it
 * finds or creates the configuration with LoadVM, skips stale or busy machines, and copies scalar
 * fields. It then runs the network, storage path, disk and host/resource-pool updates in that
 * order, saves, and reports status. The inherited collectedObject, host and collection fields are
 * shared by every step, and the host step can replace the host field for the rest of the
 * processor's life.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedVirtualMachineProcessor : CollectedObjectProcessor
    {
        private const string HyperVVirtualMachineDiskIdPrefix = "Microsoft:";
        /// <summary>
        /// Collection start time that ProcessInventory compares with the VM's LastUpdated; when
        /// null, the lifted comparison is false, so that check never skips a machine.
        /// </summary>
        private DateTime? dataCollectionStartTime = null;

        public CollectedVirtualMachineProcessor(DataCollection collection, CollectedObject obj, Guid agentID, DateTime? collectionStartTime)
            : base(collection, obj, agentID)
        {
            dataCollectionStartTime = collectionStartTime;
        }
        
        VirtualMachineConfig LoadVM(CollectedObject co)
        {
            string vmName = collectedObject["Name"];
            string uuid = collectedObject.ID;
            
            // The unique ID is tried first, so a VM found this way is accepted with no host,
            // template or DNS check.
            VirtualMachineConfig vm = (VirtualMachineConfig)DaoFactory.GetByUniqueID<VirtualMachineConfig>(uuid);
            if (vm == null)
            {
                // Fallback match by name, which is accepted outright only when it sits on the
                // current host.
                VrmEntityBase vmEntityBase = DaoFactory.GetByName(vmName, typeof(VirtualMachineConfig));
                if (vmEntityBase != null)
                {
                    vm = (VirtualMachineConfig)vmEntityBase;
                    // With no host, or a different one, the name match is rejected for templates
                    // and for a stored DNS name that differs. For example, a stored "web01.a"
                    // against a collected "web01.b" returns null, and ProcessInventory then builds
                    // a new configuration.
                    if (host == null || vm.HostID != host.HostID)
                    {
                        if (vm.IsTemplate)
                        {
                            return null;
                        }
                        
                        string dnsName = collectedObject["DNSName"];
                        if (!string.IsNullOrEmpty(vm.DnsName) && !vm.DnsName.Equals(dnsName, StringComparison.OrdinalIgnoreCase))
                        {
                            return null;
                        }
                    }
                }
            }
            
            return vm;
        }
        
        public override void ProcessInventory()
        {
            string vmName = collectedObject["Name"];
            VirtualMachineConfig vm = LoadVM(collectedObject);
            // A null from LoadVM, whether nothing was found or a name match was rejected, yields a
            // new configuration with a fresh ID.
            if (vm == null)
            {
                vm = new VirtualMachineConfig();
                vm.ID = Guid.NewGuid();
            }
            
            if (vm.IsInUncollectedState)
            {
                Logs.WriteWarningFormatted("Virtual machine '{0}' state '{1}' is incompatible with inventory data collection. Update skipped.",
                                            vm.Name,
                                            vm.CurrentTask ?? vm.State.Name);
                return;
            }
            
            // A VM written after collection started is newer than this snapshot, so overwriting it
            // would lose that change.
            if (vm.LastUpdated.HasValue && vm.LastUpdated > dataCollectionStartTime)
            {
                Logs.WriteWarningFormatted("Virtual machine '{0}' was updated after inventory data collection start time. Update skipped.",
                                           vm.Name);
                return;
            }
            
            vm.IsMissing = false;
            vm.UniqueID = collectedObject.ID;
            vm.Name = collectedObject["Name"];
            vm.CPUs = collectedObject.IntValue("CPUs", 0);
            vm.TotalMemoryInMB = collectedObject.LongValue("Memory", 0);
            vm.GuestOS = collectedObject["OSName"];
            vm.GuestOSFamily = collectedObject["GuestFamily"];

            DateTime? powerOnDate = collectedObject.DateValue("PowerOnDate");
            if (powerOnDate != null)
            {
                vm.LastPowerOnDate = powerOnDate;
            }

            DateTime? powerOffDate = collectedObject.DateValue("PowerOffDate");
            if (powerOffDate != null)
            {
                vm.LastPowerOffDate = powerOffDate;
            }

            DateTime? createdDate = collectedObject.DateValue("CreatedDate");
            if (createdDate != null)
            {
                vm.CreationTime = createdDate;
            }

            // Case-insensitive: "True" and "TRUE" both set the template flag, and any other text
            // clears it.
            vm.IsTemplate = collectedObject["IsTemplate"].ToLower().Equals("true") ? true : false;
            vm.DnsName = collectedObject["DNSName"];
            vm.FileLevelCloneImageName = collectedObject["SourceImage"];
            // Only a "running" state counts as running; see GetPowerState.
            vm.IsRunning = GetPowerState() == DataAccess.HostStatusReport.PowerState.On;
            if (collectedObject.DecimalValue("Capacity") != 0)
            {
                vm.UsedStorageInGB = collectedObject.DecimalValue("Capacity"); 
            }
            
            // The NIC and disk steps read the host field as it was on entry, before
            // UpdateVirtualMachineChildrenResourcePoolAndHost may reload it by name.
            UpdateNetworkAdaptersInVM(vm);
            UpdateVMStoragePath(vm);
            UpdateDisksInVM(vm);
            UpdateVirtualMachineChildrenResourcePoolAndHost(vm);

            // Saving comes before the workflow update, because that update loads the virtual
            // machine by ID.
            DaoFactory.Save(vm);
            UpdateWorkflowWithVMInfo(vm);
        }

        void UpdateVMStoragePath(VirtualMachineConfig vm)
        {
            string vmPath = collectedObject["VMStoragePath"];
            // An empty or missing collected path keeps the stored path rather than clearing it.
            if (! string.IsNullOrEmpty(vmPath))
            {
                vm.StoragePath = vmPath;
            }   
        }

        HostStorage GetStorageFromStorageUniqueID(string storageUrl)
        {
            // With no host there is nothing to match, so each disk lookup fails and is logged and
            // skipped by UpdateDisksInVM.
            if (host == null)
            {
                return null;
            }
            foreach(HostStorage hs in host.Storages)
            {
                // Matching is on UniqueID, compared with the collected DataStore value, and
                // deleted storages are ignored.
                if (hs.UniqueID == storageUrl && !hs.IsDeleted)
                {
                    return hs;
                }
            }
            return null;
        }
        
        // If externalDiskId isn't available, then use name
        VirtualMachinePhysicalDisk FindDisk(List<VirtualMachinePhysicalDisk> disks, string externalDiskID, string diskName)
        {
            // A single disk without an external ID switches the whole lookup to name matching,
            // even for disks that do have IDs.
            if (disks.Exists(d => d.ExternalDiskID == null))
            {
                return disks.Find(d => d.DiskName == diskName);
            }
            else
            {
                return disks.Find(d => d.ExternalDiskID == externalDiskID);
            }
        }

        void UpdateDisksInVM(VirtualMachineConfig vm)
        {
            // Both totals are rebuilt from zero by summing only the disks whose storage passes the
            // checks below.
            vm.TotalStorageInGB = 0;
            vm.UsedStorageInGB = 0;

            List<CollectedObject> childDisks = collectedObject.Children.ToList().FindAll(c => c.Type == CollectedObjectType.VirtualDisk);
            List<VirtualMachinePhysicalDisk> dirtyDisks = new List<VirtualMachinePhysicalDisk>();

            foreach(var collectedDisk in childDisks)
            {
                VirtualMachinePhysicalDisk disk = null;
                // A collected disk with no stored match becomes a new disk, but it is attached to
                // the VM only once its storage is accepted further down.
                bool addNew = FindDisk(vm.Disks, collectedDisk.ID, collectedDisk["Name"]) == null;
                if (addNew)
                {
                    disk = new VirtualMachinePhysicalDisk();
                }
                else
                {
                    disk = FindDisk(vm.Disks, collectedDisk.ID, collectedDisk["Name"]);
                }

                // The external ID is overwritten even on a name match, so the ID-based pruning
                // pass below recognises that disk.
                disk.ExternalDiskID = collectedDisk.ID;
                disk.DeviceID = collectedDisk["DeviceID"];
                disk.DiskName = collectedDisk["Name"];
                disk.Name     = collectedDisk["Name"];

                bool isFixed;
                // A missing or unparsable IsFixed value leaves isFixed false.
                Boolean.TryParse(collectedDisk["IsFixed"], out isFixed);
                disk.IsFixed = isFixed;

                disk.TotalCapacityInGB = collectedDisk.LongValue("Capacity", 0, 1024*1024*1024);
                disk.UsedCapacityInGB = collectedDisk.LongValue("UsedCapacity", 0, 1024*1024*1024);
                // A used capacity of zero, whether missing or reported as zero, is treated as
                // fully used: a 40 GB disk with no UsedCapacity counts 40 GB used.
                if (disk.UsedCapacityInGB == 0)
                {
                    disk.UsedCapacityInGB = disk.TotalCapacityInGB;
                }

                var storage = GetStorageFromStorageUniqueID(collectedDisk["DataStore"]);
                if (storage == null)
                {
                    Logs.WriteError(String.Format("Cannot find storage '{0}', disk '{1}', VirtualMachine '{2}'",
                                                   collectedDisk["DataStore"], disk.Name, vm.Name));
                    // A disk on unknown storage is neither counted nor added. An existing one
                    // still survives pruning if its ID matches a collected disk.
                    continue;
                }
             
                // The reservation lookup runs only for managed VMs, and unmanaged VMs accept any
                // storage that was found.
                if ((vm.IsManaged && IsStoragePartOfTheReservation(storage, vm))
                    || (!vm.IsManaged))
                {
                    if (addNew)
                    {
                        disk.Storage = storage;
                    }
                    else if (disk.Storage == null)
                    {
                        Logs.WriteError(String.Format("Disk name:'{0}' ExternalDiskID:'{1}', vm:'{2}' does not have or lost its storage. This may have been caused by a storage being moved.",
                                                      disk.DiskName, disk.ExternalDiskID,
                                                      vm.Name));
                    }
                    else if (disk.Storage.StoragePath != storage.StoragePath)
                    {
                        disk.Storage = storage;
                    }

                    vm.TotalStorageInGB += disk.TotalCapacityInGB;
                    vm.UsedStorageInGB += (decimal) disk.UsedCapacityInGB;

                    if (addNew)
                    {
                        vm.AddVirtualMachinePhysicalDisk(disk);
                    }
                }
                else 
                {
                    Logs.WriteWarning(String.Format("Storage '{0}' detected in managed vm '{1}' is not defined in reservation",
                                                    storage.StoragePath, vm.Name));
                    // A new disk here was never attached, so only existing disks need marking for
                    // removal.
                    if (! addNew)
                    {
                       dirtyDisks.Add(disk);
                    }
                }
            }

            // Remove the unexpected storages from managed vm
            List<VirtualMachinePhysicalDisk> newDisks = new List<VirtualMachinePhysicalDisk>();
            // Stored disks whose external ID no longer matches any collected VirtualDisk child are
            // dropped.
            foreach (var vmDisk in vm.Disks)
            {
                var ch = collectedObject.Children.ToList();
                var needKeep = ch.Exists(c => c.Type == CollectedObjectType.VirtualDisk && c.ID == vmDisk.ExternalDiskID);
                
                if (needKeep)
                {
                    newDisks.Add(vmDisk);
                }
            }
            vm.Disks = newDisks;

            // newDisks collection may not contain all vm's disks.
            // For example, vmDisk that has its storagePath changed
            newDisks = new List<VirtualMachinePhysicalDisk>();
            // A second pass drops disks marked dirty because their storage lies outside the
            // reservation, matched by external ID.
            foreach (var d in vm.Disks)
            {
                if (! dirtyDisks.Exists(dd => dd.ExternalDiskID == d.ExternalDiskID))
                {
                    newDisks.Add(d);
                }
            }
            vm.Disks = newDisks;
            // Reservations are reconciled only after the disk list has its final shape.
            ServiceFactory<VirtualMachineService>.Service.ReconcileVirtualMachineReservations(vm);
        }

        // If storage s is part of the vm's reservation return true, otherwise return false
        bool IsStoragePartOfTheReservation(Storage s, VirtualMachineConfig vm)
        {
            // The reservation's storages are queried again for each disk checked, and they are
            // compared by storage name, not by ID.
            var hostStorages = DataAccessLayer.EnumerateStorageReservationsWithRetry(vm.HostReservationID);
            return hostStorages.Exists(hs => hs.Storage.Name == s.Name);
        }
        
        void UpdateNetworkAdaptersInVM(VirtualMachineConfig vm)
        {
            // Position passed to AddHostNic. It advances for every non-empty network name,
            // including names the host cannot resolve, but not for skipped empty names.
            int i = 0;
            var networks = collectedObject.Children.ToList().FindAll(c => c.Type == CollectedObjectType.Network);
            foreach (var network in networks)
            {
                string networkNameCollected = network["Name"];
                if (networkNameCollected == "") continue;
                string macNameCollected = network["MacAddress"];
                string portIDCollected = network["portID"];

                // An adapter already attached under this network name only has its MAC and port ID
                // refreshed.
                bool networkNameExists = vm.NetworkCards.Exists(n => n.Network.NetworkName == networkNameCollected);
                if (networkNameExists)
                {
                    HostNic nic = vm.NetworkCards.Find(n => n.Network.NetworkName == networkNameCollected).Network;
                    nic.MacID = macNameCollected;
                    nic.PortID = portIDCollected;
                }
                else
                {
                    // New adapters are added only when the host knows a NIC by that name;
                    // otherwise the network is silently ignored.
                    HostNic newNic = host == null ? null : host.GetHostNic(networkNameCollected);
                    if (newNic != null)
                    {
                        vm.AddHostNic(newNic, i);
                        HostNic nic = vm.NetworkCards.Find(n => n.Network.NetworkName == networkNameCollected).Network;
                        nic.MacID = macNameCollected;
                        nic.PortID = portIDCollected;
                    }
                }

                i++;
            }
        
            List<VirtualMachineNic> updatedNetworkCards = new List<VirtualMachineNic>();
            int j = 0;
            // Kept cards are renumbered from zero in their existing order: cards ordered 0, 2 and
            // 5 become 0, 1 and 2.
            var nets = vm.NetworkCards.OrderBy(nc => nc.Order).ToList();
            foreach(var networkCard in nets)
            {
                var childNetworks = collectedObject.Children.ToList();
                // Cards whose network name no longer appears among the collected Network children
                // are dropped.
                var needKeep = childNetworks.Exists(c => c.Type == CollectedObjectType.Network && c["Name"] == networkCard.Network.NetworkName);
                if (needKeep)
                {
                    networkCard.Order = j;
                    j++;
                    updatedNetworkCards.Add(networkCard);
                }
            }

            vm.NetworkCards = updatedNetworkCards;
        }
        
        DataAccess.HostStatusReport.PowerState GetPowerState()
        {
            // Matching is case-insensitive. Suspended and halted both map to Off, and any other
            // text, such as "paused", maps to Unknown.
            switch (collectedObject["State"].ToLower())
            {
                case "running":
                    return DataAccess.HostStatusReport.PowerState.On;
                case "suspended":
                case "halted":
                    return DataAccess.HostStatusReport.PowerState.Off;
                default:
                    return DataAccess.HostStatusReport.PowerState.Unknown;
            }
        }
        void UpdateWorkflowWithVMInfo(VirtualMachineConfig vm)
        {
            Guid lresID = vm.HostReservationID;
            // Only VMs tied to a host reservation get a status update.
            if (vm.HostReservationID != Guid.Empty)
            {
                // TotalDiskSpace is the GB total times 1024, so 40 GB is reported as "40960".
                DataAccess.HostStatusReport.VirtualMachineStatus vms = new DataAccess.HostStatusReport.VirtualMachineStatus
                {
                    VirtualMachine = DataAccess.DataAccessLayer.LoadVirtualMachineWithRetry(vm.ID),
                    VirtualMachineName = vm.Name,
                    VirtualMachineID = vm.ID,
                    CpuCount = vm.CPUs.ToString(),
                    memory = vm.TotalMemoryInMB.ToString(),
                    TotalDiskSpace = (vm.TotalStorageInGB * 1024).ToString(),
                    PowerState = GetPowerState()
                };
                vms.NetworkCards = vm.NetworkCards;
                vms.Disks = vm.Disks;
                
                // The VM's own storage path wins; otherwise the first disk's storage path is used,
                // if that disk has storage.
                if (! string.IsNullOrEmpty(vm.StoragePath))
                {
                    vms.SetStoragePath = vm.StoragePath;
                }
                else if (vm.Disks.Count > 0 && vm.Disks[0].Storage != null)
                {
                    vms.SetStoragePath = vm.Disks[0].Storage.StoragePath;
                }
                
                // CPU, memory and disk properties are updated before the status itself is
                // processed.
                ServiceFactory<VirtualMachineStateService>.Service.UpdateCpuMemoryDiskProperties(vms);
                ServiceFactory<VirtualMachineStateService>.Service.ProcessVirtualMachineStatus(vms, vm.HostName);
            }
        }
        
        void UpdateVirtualMachineChildrenResourcePoolAndHost(VirtualMachineConfig vm)
        {
            // Make sure we have correct host object on the vm
            if (host == null || host.HostName != collectedObject["HostName"])
            {
                // The reloaded host replaces the shared field, so any later use in this processor
                // sees it.
                host = (HostFull)DataAccess.DaoFactory.GetByName(collectedObject["HostName"], typeof(HostFull));
                if (host== null)
                {
                    Logs.WriteError(String.Format("Invalid Host {0} passed to Virtual Machine {1}",
                                    collectedObject["HostName"], vm.Name));
                    // If the host lookup fails, vm.Host and the resource pool stay as they were.
                    return;
                }
            }
            
            vm.Host = host;

            foreach(var c in collectedObject.Children)
            {
                if (c == null || c.ID == null)
                {
                    Logs.WriteWarning(String.Format("Null child found in collectedObject ID:{0}, Type:{1}, Host:{2}",
                                      collectedObject.ID, collectedObject.Type, host.Name));
                    continue;
                }

                // The collection-wide entry for this child is preferred, falling back to the
                // embedded child when the key is unknown.
                CollectedObject obj = collection.ObjectByKey(c.ID);

                if (obj == null)
                {
                    obj = c;
                }
                
                switch (c.Type)
                {
                    // These types are below the vm in the hierarchy (vm -> nic, vm -> disk)
                    case CollectedObjectType.Network:
                    case CollectedObjectType.VirtualDisk:
                        break;

                    case CollectedObjectType.VirtualMachineResourcePool:
                        ResourcePool pool = host.GetResourcePool(obj["Name"]);
                        // An unknown pool name keeps the VM's current resource pool.
                        if (pool == null)
                        {
                            break;
                        }
                        vm.ResourcePool = pool;
                        break;
                    default:
                        // Any child type other than network, disk or resource pool is only logged.
                        Logs.WriteWarning(String.Format("Invalid child type set for child {0} to Host {1}", c.ID, vm.Name));
                        break;
                }
            }
        }
    }
}
