/*
 * Reconciles the virtual machines collected for one host with those stored through the data
 * context. Execute first loads the host's stored machines and host-to-storage rows into two
 * thread-static lists, which every helper below reads, so they must be filled before any helper
 * runs. Each collected machine is then added or merged with its stored match by VMUniqueID,
 * together with its disks, and saved on its own. Afterwards, stored machines absent from the
 * collection are flagged as missing rather than deleted. For managed machines, per-disk, memory
 * and CPU custom properties are rewritten from the merged disk list.
 */
#pragma warning disable 1591

namespace WellaNor.ScvmmModel.Activities
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
    using System.Drawing;
    using System.Activities;
    using System.Collections.ObjectModel;
    using WellaNor.ManagementModel;
    using WellaNor.Repository.Tracking;
    using System.Globalization;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(VmmSaveVirtualMachines), "Presentation.SCVMM_Toolbox.png")]
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    public sealed class VmmSaveVirtualMachines : CodeActivity
    {
        /// <summary>
        /// Stored machines of the current host, loaded by Execute and read by
        /// AddOrUpdateVirtualMachine and CheckMissingVirtualMachines. Being thread-static, each
        /// thread holds its own list, and the list stays on the thread after Execute returns.
        /// </summary>
        [ThreadStatic]
        private static List<VirtualMachine> existingVirtualMachines;
        /// <summary>
        /// Host-to-storage rows of the current host, loaded by Execute and searched by
        /// AddUpdateDisks to link each disk to the storage that holds it.
        /// </summary>
        [ThreadStatic]
        private static List<HostToStorage> existingHostToStorage;

        [RequiredArgument]
        public InArgument<global::System.Collections.ObjectModel.Collection<global::WellaNor.ManagementModel.VirtualMachine>> CollectedVirtualMachines { get; set; }

        [RequiredArgument]
        public InArgument<global::WellaNor.ManagementModel.ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<global::WellaNor.ManagementModel.Host> Host { get; set; }

        protected override void Execute(CodeActivityContext context)
        {            
            Collection<VirtualMachine> collectedVirtualMachines = this.CollectedVirtualMachines.Get(context);
            global::WellaNor.ManagementModel.ManagementModelEntities dataContext = this.DataContext.Get(context);
            Host host = this.Host.Get(context);


            // Loads the host's machines with their disks and each disk's storage, so that FindDisk
            // and GetDiskStorage can read them later without further queries.
            existingVirtualMachines = dataContext.VirtualMachines
                .Expand(v => v.VMDiskHardware)
                .Expand(v => v.VMDiskHardware.First().HostToStorage)
                .Expand(v => v.VMDiskHardware.First().HostToStorage.Storage)
                .Where(v => v.Host.HostUniqueID == host.HostUniqueID).ToList();

            existingHostToStorage = dataContext.HostToStorage
                .Expand(h => h.Storage)
                .Where(hs => hs.Host.HostUniqueID == host.HostUniqueID).ToList();

            // Saving after every machine sends each one's changes before the next is handled, so a
            // failure partway leaves the earlier machines already persisted.
            foreach (VirtualMachine collectedVirtualMachine in collectedVirtualMachines)
            {
                this.AddOrUpdateVirtualMachine(dataContext, host, collectedVirtualMachine);
                dataContext.SaveChanges();
            }
            // Must run after the loop, because it marks missing every stored machine that no
            // collected machine matched.
            this.CheckMissingVirtualMachines(dataContext, collectedVirtualMachines);
            dataContext.SaveChanges();
        }

        /// <summary>
        /// For each stored machine of the host, if no collected machine has the same VMUniqueID,
        /// IsMissing is set and the entity queued for update. For example, if stored A, B and C are
        /// collected as A and C, only B is flagged. Nothing is deleted.
        /// </summary>
        private void CheckMissingVirtualMachines(ManagementModelEntities dataContext, Collection<VirtualMachine> collectedVirtualMachines)
        {
            foreach(VirtualMachine existingVirtualMachine in existingVirtualMachines)
            {
                if (collectedVirtualMachines.Where(v=>v.VMUniqueID == existingVirtualMachine.VMUniqueID).Count() == 0)
                {
                    existingVirtualMachine.IsMissing = true;
                    dataContext.UpdateObject(existingVirtualMachine);
                }
            }
        }

        /// <summary>
        /// Chooses between insert and merge by looking up the collected machine's VMUniqueID in the
        /// stored list. A new machine is added as is and linked to the host. An existing one has
        /// the collected values copied onto the stored entity, which is the one then updated.
        /// </summary>
        private void AddOrUpdateVirtualMachine(ManagementModelEntities dataContext, Host host, VirtualMachine collectedVirtualMachine)
        {
            VirtualMachine existingVirtualMachine = existingVirtualMachines.Where(m => m.VMUniqueID == collectedVirtualMachine.VMUniqueID).FirstOrDefault();
            if (existingVirtualMachine == null)
            {
                dataContext.AddToVirtualMachines(collectedVirtualMachine);
                collectedVirtualMachine.Host = host;
                dataContext.SetLink(collectedVirtualMachine, m => m.Host, host);
                // The owner is linked only when a user with the same UserName already exists;
                // otherwise the new machine is saved without an owner link.
                if (collectedVirtualMachine.Owner != null)
                {
                    User owner = dataContext.Users.Where(u => u.UserName == collectedVirtualMachine.Owner.UserName).FirstOrDefault();
                    if (owner != null)
                    {
                        dataContext.SetLink(collectedVirtualMachine, m => m.Owner, owner);
                    }
                }
                // Passes a null stored machine with newVM true, and RemoveDeletedDisks skips its
                // work in that case, so the null is never read there.
                this.AddUpdateDisks(existingVirtualMachine, collectedVirtualMachine, dataContext, true);
                this.UpdateVirtualMachineDiskCustomProperties(dataContext, collectedVirtualMachine);
            }
            else
            {
                // The collected machine's Host is set so that the warning in AddUpdateDisks can
                // read its host name.
                collectedVirtualMachine.Host = host;
                UpdateVirtualMachine(existingVirtualMachine, collectedVirtualMachine, dataContext);
                dataContext.UpdateObject(existingVirtualMachine);
                // Uses the stored machine, whose disk collection now holds the merged and newly
                // added disks.
                this.UpdateVirtualMachineDiskCustomProperties(dataContext, existingVirtualMachine);
            }
        }

        /// <summary>
        /// Deletes every custom property of one disk slot. For index 2 the prefix is
        /// "VirtualMachine.Disk2.", and the trailing dot keeps Disk20 properties from matching.
        /// </summary>
        private void DeleteVirtualMachineDiskProperties(ManagementModelEntities dataContext, VirtualMachine vm, int diskPropertyIndex)
        {
            var propertyPrefix = string.Format(CultureInfo.CurrentCulture, "{0}{1}.", "VirtualMachine.Disk", diskPropertyIndex);
            var vmCustomProperties = dataContext.VirtualMachineProperties.Where(p => p.VirtualMachine.VirtualMachineID == vm.VirtualMachineID && p.PropertyName.StartsWith(propertyPrefix)).ToList();
            foreach(var vmProperty in vmCustomProperties)
            {
                dataContext.DeleteObject(vmProperty);
            }
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Runs only for managed machines. The number of stored ".Size" properties gives how many
        /// disk slots were written before, and slots above the current disk count are deleted
        /// first. For example, 3 stored slots and 1 disk delete Disk1 and Disk2. The remaining
        /// disks are then written to slots 0, 1 and so on.
        /// </summary>
        private void UpdateVirtualMachineDiskCustomProperties(ManagementModelEntities dataContext, VirtualMachine vm)
        {
            if (vm.IsManaged)
            {
                Int64 totalDiskUsage = 0;
                int diskPropertyIndex = 0;
                int maxDiskProperties = this.GetMaxDiskCustomProperties(dataContext, vm);
                int diskCount = vm.VMDiskHardware.Count;
                
                if( diskCount < maxDiskProperties)
                {
                    // Delete old disk custom properties
                    for (int index = diskCount; index < maxDiskProperties; index++)
                    {
                        this.DeleteVirtualMachineDiskProperties(dataContext, vm, index);
                    }
                }
                
                // Slots follow Text1 read as an integer. Convert.ToInt32 maps a null Text1 to 0,
                // while non-numeric text throws FormatException.
                foreach (VMDiskHardware vmDiskHarddisk in vm.VMDiskHardware.OrderBy(vdh => Convert.ToInt32(vdh.Text1, CultureInfo.InvariantCulture)))
                {
                    this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Disk{0}.Size", diskPropertyIndex), vmDiskHarddisk.Capacity.ToString());
                    this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Disk{0}.Name", diskPropertyIndex), vmDiskHarddisk.DiskName);

                    string storage = GetDiskStorage(vmDiskHarddisk);
                    this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, string.Format(CultureInfo.InvariantCulture, "VirtualMachine.Disk{0}.Storage", diskPropertyIndex), storage);

                    // Update StorageName and StoragePath with primary disk storage (legacy properties)
                    if (diskPropertyIndex == 0)
                    {
                        this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, "VirtualMachine.Storage.Name", storage);
                        // StoragePath is taken from the disk in slot 0 only.
                        vm.StoragePath = storage;
                        dataContext.UpdateObject(vm);
                    }

                    diskPropertyIndex++;
                    // A disk with no Capacity adds nothing to the total.
                    totalDiskUsage += vmDiskHarddisk.Capacity.HasValue ? vmDiskHarddisk.Capacity.Value : 0;
                }

                // Stores the summed capacity times 1024. For example, disks of 40 and 60 give 100
                // * 1024 = 102400.
                this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, "VirtualMachine.Admin.TotalDiskUsage", ((totalDiskUsage) * 1024L).ToString(CultureInfo.InvariantCulture));
                // VMTotalMemoryMB and VMCPUs are read with .Value, so either being null throws
                // InvalidOperationException here.
                this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, "VirtualMachine.Memory.Size", vm.VMTotalMemoryMB.Value.ToString(CultureInfo.InvariantCulture));
                this.AddUpdateVirtualMachineCustomProperty(dataContext, vm, "VirtualMachine.CPU.Count", vm.VMCPUs.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Returns the storage path when it is set, otherwise the storage name, and an empty string
        /// when the disk has no host-to-storage or neither value is present.
        /// </summary>
        private string GetDiskStorage(VMDiskHardware disk)
        {
            if (disk.HostToStorage != null)
            {
                if (!String.IsNullOrEmpty(disk.HostToStorage.StoragePath))
                {
                    return disk.HostToStorage.StoragePath;
                }
                else if (disk.HostToStorage.Storage != null)
                {
                    return disk.HostToStorage.Storage.StorageName;
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Counts the machine's properties that start with "VirtualMachine.Disk" and end in
        /// ".Size". UpdateVirtualMachineDiskCustomProperties writes exactly one such property per
        /// disk slot.
        /// </summary>
        private int GetMaxDiskCustomProperties(ManagementModelEntities dataContext, VirtualMachine vm)
        {
            var diskCustomSizeProps = dataContext.VirtualMachineProperties.Where(p => p.VirtualMachine.VirtualMachineID == vm.VirtualMachineID && p.PropertyName.StartsWith("VirtualMachine.Disk") && p.PropertyName.EndsWith(".Size")).ToList();
            return diskCustomSizeProps.Count;
        }

        /// <summary>
        /// Upserts one property, matched on the machine's ID and the exact name, and saves
        /// immediately, so every call is its own round trip. All three flags are fixed to false, so
        /// the value is stored as given.
        /// </summary>
        private void AddUpdateVirtualMachineCustomProperty(ManagementModelEntities dataContext, VirtualMachine vm, string propertyName, string propertyValue)
        {
            bool encrypted = false;
            bool hidden = false;
            bool runtime = false;

            VirtualMachineProperty propertyToUpdate = dataContext.VirtualMachineProperties.Where(p => p.VirtualMachine.VirtualMachineID == vm.VirtualMachineID && p.PropertyName == propertyName).FirstOrDefault();

            if (propertyToUpdate == null)
            {
                propertyToUpdate = new VirtualMachineProperty()
                {
                    PropertyName = propertyName,
                    PropertyValue = encrypted ? ScramblerHelpersClient.Scramble(propertyValue) : propertyValue,
                    IsEncrypted = encrypted,
                    IsHidden = hidden,
                    IsRuntime = runtime,
                    VirtualMachine = vm
                };
                dataContext.AddToVirtualMachineProperties(propertyToUpdate);
                dataContext.SetLink(propertyToUpdate, p => p.VirtualMachine, vm);
                
            }
            else
            {
                propertyToUpdate.PropertyValue = encrypted ? ScramblerHelpersClient.Scramble(propertyValue) : propertyValue;
                dataContext.UpdateObject(propertyToUpdate);
            }

            dataContext.SaveChanges();
        }

        /// <summary>
        /// Unlinks and deletes the named property and saves. It does nothing when no property with
        /// that name exists for the machine.
        /// </summary>
        private void DeleteVirtualMachineCustomProperty(ManagementModelEntities dataContext, VirtualMachine vm, string propertyName)
        {
            var propertyToDelete = dataContext.VirtualMachineProperties.Where(p => p.VirtualMachine.VirtualMachineID == vm.VirtualMachineID && p.PropertyName == propertyName).FirstOrDefault();
            if (propertyToDelete != null)
            {
                dataContext.SetLink(propertyToDelete, p => p.VirtualMachine, null);
                dataContext.DeleteObject(propertyToDelete);
                dataContext.SaveChanges();
            }
        }

        /// <summary>
        /// Each conditional yields the collected value whether or not the two differ, so these
        /// fields all end up equal to the collected ones. IsMissing is cleared because the machine
        /// was found in this collection.
        /// </summary>
        private void UpdateVirtualMachine(VirtualMachine existingVM, VirtualMachine collectedVM, ManagementModelEntities dataContext)
        {
                   existingVM.VirtualMachineName = existingVM.VirtualMachineName != collectedVM.VirtualMachineName ? collectedVM.VirtualMachineName : existingVM.VirtualMachineName;
                   existingVM.GuestOS = existingVM.GuestOS != collectedVM.GuestOS ? collectedVM.GuestOS : existingVM.GuestOS;
                   existingVM.GuestOSFamily = existingVM.GuestOSFamily != collectedVM.GuestOSFamily ? collectedVM.GuestOSFamily : existingVM.GuestOSFamily;
                   existingVM.VMCPUs = existingVM.VMCPUs != collectedVM.VMCPUs ? collectedVM.VMCPUs : existingVM.VMCPUs;
                   existingVM.VMTotalMemoryMB = existingVM.VMTotalMemoryMB != collectedVM.VMTotalMemoryMB ? collectedVM.VMTotalMemoryMB : existingVM.VMTotalMemoryMB;
                   existingVM.VMTotalStorageGB = existingVM.VMTotalStorageGB != collectedVM.VMTotalStorageGB ? collectedVM.VMTotalStorageGB : existingVM.VMTotalStorageGB;
                   existingVM.VMUsedStorageGB = existingVM.VMUsedStorageGB != collectedVM.VMUsedStorageGB ? collectedVM.VMUsedStorageGB : existingVM.VMUsedStorageGB;
                   existingVM.IsMissing = false;
                   // A change in running state does not copy IsRunning. Instead it queues a
                   // ChangeStateRequest keyed by the machine's ID, with NextState "On" or "Off",
                   // unless a request with that WorkflowID already exists.
                   if( existingVM.IsRunning != collectedVM.IsRunning)
                   {
                       ChangeStateRequest changeStateReq = dataContext.ChangeStateRequests.Where(c=>c.WorkflowID == existingVM.VirtualMachineID && true).FirstOrDefault();
                       if( changeStateReq == null )
                       {
                           changeStateReq = new ChangeStateRequest()
                           {
                               NextState = collectedVM.IsRunning ? "On" : "Off",
                               WorkflowID = existingVM.VirtualMachineID
                           };
                           dataContext.AddToChangeStateRequests(changeStateReq);
                       }
                   }
                   this.AddUpdateDisks(existingVM, collectedVM, dataContext, false);
        }

        /// <summary>
        /// Matches by ExternalDiskID first and falls back to DiskName. Among several disks with the
        /// same name, List.Find returns the first.
        /// </summary>
        private VMDiskHardware FindDisk( List<VMDiskHardware> disks, string externalID, string diskName )
        {
            VMDiskHardware existingDisk = disks.Find( d => d.ExternalDiskID == externalID);
            if( existingDisk == null )
            {
                // Try using diskname in case the ID has changed
                existingDisk = disks.Find(d => d.DiskName == diskName);
            }

            return existingDisk;
        }
        /// <summary>
        /// Runs in three stages: disks no longer reported are removed, each collected disk is added
        /// or merged, and each is then linked to stored storage. On a merge, only name, used
        /// capacity, capacity and Text1 are copied.
        /// </summary>
        private void AddUpdateDisks(VirtualMachine existingVM, VirtualMachine collectedVM, ManagementModelEntities dataContext, bool newVM)
        {
            this.RemoveDeletedDisks(existingVM, collectedVM, dataContext, newVM);

            foreach (VMDiskHardware collectedDisk in collectedVM.VMDiskHardware)
            {
                // Keeps the collected storage reference before anything else can replace it, since
                // its StoragePath drives the lookup below even when the disk entity itself is the
                // one relinked.
                HostToStorage savedCollectedHostToStorage = collectedDisk.HostToStorage;
                VMDiskHardware modifiedDisk = null;
                if (newVM)
                {
                    modifiedDisk = collectedDisk;
                    dataContext.AddToVMDiskHardwares(modifiedDisk);
                    dataContext.SetLink(modifiedDisk, vdh => vdh.VirtualMachine, collectedVM);
                }
                else
                {
                    bool diskFound = FindDisk(existingVM.VMDiskHardware.ToList(), collectedDisk.ExternalDiskID, collectedDisk.DiskName) != null;
                    if (diskFound)
                    {
                        modifiedDisk = FindDisk(existingVM.VMDiskHardware.ToList(), collectedDisk.ExternalDiskID, collectedDisk.DiskName);
                        modifiedDisk.DiskName = collectedDisk.DiskName;
                        modifiedDisk.UsedCapacity = collectedDisk.UsedCapacity;
                        modifiedDisk.Capacity = collectedDisk.Capacity;
                        modifiedDisk.Text1 = collectedDisk.Text1;
                        dataContext.UpdateObject(modifiedDisk);
                    }
                    else
                    {
                        modifiedDisk = collectedDisk;
                        dataContext.AddToVMDiskHardwares(modifiedDisk);
                        dataContext.SetLink(modifiedDisk, vdh => vdh.VirtualMachine, existingVM);
                        // Adding the disk to the stored machine's collection lets the later
                        // custom-property pass include it.
                        existingVM.VMDiskHardware.Add(modifiedDisk);
                    }
                }
                // Picks the stored storage whose path is the longest case-insensitive prefix of
                // the disk's path. For a disk under "D:\VMs\web", with stored paths "D:\" and
                // "D:\VMs", the second one wins because it is longer.
                HostToStorage existingHostToStorage = VmmSaveVirtualMachines.existingHostToStorage.Where(hts => savedCollectedHostToStorage.StoragePath.StartsWith(hts.StoragePath, StringComparison.OrdinalIgnoreCase)).OrderByDescending(hts => hts.StoragePath.Length).FirstOrDefault();
                if (existingHostToStorage != null)
                {
                    dataContext.SetLink(modifiedDisk, vdh => vdh.HostToStorage, existingHostToStorage);
                    modifiedDisk.HostToStorage = existingHostToStorage;
                }
                else
                {
                    // Without a match the disk is still saved, just without a storage link.
                    Logs.WriteWarning(String.Format(CultureInfo.InvariantCulture, "Failed to find the storage device hosting disk {0} for virtual machine {1}. Try running inventory data collection on host {2}.", modifiedDisk.DiskName, collectedVM.VirtualMachineName, collectedVM.Host.HostName));
                }
            }
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Only for stored machines: every stored disk that FindDisk cannot match among the
        /// collected disks, by ID then name, is unlinked, removed and deleted, with a save after
        /// each one. The loop walks a copy because the stored collection is changed inside it.
        /// </summary>
        private void RemoveDeletedDisks(VirtualMachine existingVM, VirtualMachine collectedVM, ManagementModelEntities dataContext, bool newVM)
        {
            if (!newVM)
            {
                foreach (VMDiskHardware existingDisk in existingVM.VMDiskHardware.ToList<VMDiskHardware>())
                {
                    VMDiskHardware foundDisk = FindDisk(collectedVM.VMDiskHardware.ToList(), existingDisk.ExternalDiskID, existingDisk.DiskName);
                    if (foundDisk == null)
                    {
                        dataContext.SetLink(existingDisk, vdh => vdh.VirtualMachine, (VirtualMachine)null);
                        existingVM.VMDiskHardware.Remove(existingDisk);
                        dataContext.DeleteObject(existingDisk);
                        dataContext.UpdateObject(existingVM);
                        dataContext.SaveChanges();
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
