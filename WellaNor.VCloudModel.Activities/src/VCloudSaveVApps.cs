/*
 * Synchronises the stored virtual machines of one host with a freshly collected set. Execute
 * preloads the host's storage links and its existing machines. For each collected machine it
 * either copies fields onto the stored match, found by VMUniqueID, or adds the machine as new,
 * with its disks linked to the host's storage rows and its network entries linked to their nics.
 * Those changes are saved before machines that were not collected are handled. Managed ones are
 * flagged missing and kept, unmanaged ones are deleted, and a second save follows.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using System.Activities.Presentation.PropertyEditing;
    using WellaNor.VCloudModel.Interface;
    using WellaNor.Repository;
    using WellaNor.ManagementModel;
    using System.Data.Services.Client;
    using WellaNor.VCloudModel;

    /// <summary>
    /// Update a collection of virtual machines
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudSaveVApps : CodeActivity
    {
        /// <summary>
        /// Request management context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Parent host
        /// </summary>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        /// <summary>
        /// Collected VMs to persist
        /// </summary>
        [RequiredArgument]
        public InArgument<System.Collections.ObjectModel.Collection<VirtualMachine>> CollectedVirtualMachines { get; set; }

        /// <summary>
        /// Execute step
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(CodeActivityContext context)
        {
            System.Collections.ObjectModel.Collection<VirtualMachine> collectedVirtualMachines = this.CollectedVirtualMachines.Get(context);
            ManagementModelEntities dataContext = DataContext.Get(context);
            Host host = this.Host.Get(context);

            // Get the hoststorages for the host ahead of time so we don't have many 
            // round trips to the DB
            List<HostToStorage> hostToStorages = dataContext.HostToStorage.Expand(h => h.Storage).Where(hs => hs.Host.HostUniqueID == host.HostUniqueID).ToList();

            // Existing machines are loaded once, with their disk hardware expanded, and every
            // match below runs against this list.
            List<VirtualMachine> existingVirtualMachines = dataContext.VirtualMachines.Expand(v => v.VMDiskHardware).Expand(v => v.VMDiskHardware.First().HostToStorage.Storage).Where(v => v.Host.HostUniqueID == host.HostUniqueID).ToList();

            foreach (VirtualMachine collectedVirtualMachine in collectedVirtualMachines)
            {
                AddOrUpdateVirtualMachine(dataContext, host, hostToStorages, collectedVirtualMachine, existingVirtualMachines);
            }
            // The first save commits adds and updates before the missing-machine pass, which saves
            // separately, so a failure there leaves this batch already committed.
            dataContext.SaveChanges();

            // The pass checks the list loaded before the loop, so machines added in this run are
            // never treated as missing.
            CheckMissingVirtualMachines(dataContext, collectedVirtualMachines, existingVirtualMachines);

        }

        private static void AddOrUpdateVirtualMachine(ManagementModelEntities dataContext, Host host, List<HostToStorage> hostToStorages, VirtualMachine collectedVirtualMachine, List<VirtualMachine> existingMachines)
        {
            VirtualMachine existingMachine =
                                    (from m in existingMachines
                                     where m.VMUniqueID == collectedVirtualMachine.VMUniqueID
                                     select m).FirstOrDefault();
            
            // No VMUniqueID match means the collected machine is new. Otherwise only its listed
            // fields are copied onto the stored one.
            if (existingMachine == null)
            {
                // The collected object is added as is, and its host, disks and network entries are
                // registered and linked one by one below.
                dataContext.AddToVirtualMachines(collectedVirtualMachine);

                // Configure linkage to the host
                collectedVirtualMachine.Host = host;
                dataContext.SetLink(collectedVirtualMachine, m => m.Host, host);

                foreach (VMDiskHardware vmdh in collectedVirtualMachine.VMDiskHardware)
                {
                    // Each disk of a new machine is added as its own entity and linked back to the
                    // machine.
                    dataContext.AddToVMDiskHardwares(vmdh);
                    dataContext.SetLink(vmdh, vdh => vdh.VirtualMachine, collectedVirtualMachine);

                    // Every new disk is linked to the host's storage it resides on (matched by the
                    // storage profile id); a disk without a matching storage row gets no storage link.
                    HostToStorage hostToStorage = vmdh.HostToStorage == null ? null : hostToStorages.Where(hs => hs.Storage.StorageUniqueID == vmdh.HostToStorage.Storage.StorageUniqueID).FirstOrDefault();
                    // The disk's incoming HostToStorage is used only to read the storage id. When
                    // a preloaded row with the same StorageUniqueID exists, that row takes its
                    // place.
                    if (hostToStorage != null)
                    {
                        vmdh.HostToStorage = hostToStorage;
                        // Setting both the reference and the link makes the disk point at the
                        // stored row rather than at the collected one.
                        dataContext.SetLink(vmdh, vdh => vdh.HostToStorage, hostToStorage);
                    }
                }

                // The new machine is marked modified after its links are set.
                dataContext.UpdateObject(collectedVirtualMachine);
                
                // Only network entries that carry a HostNic are added and linked. Entries without
                // one are not registered with the context here.
                foreach (VMToNetwork vmNetwork in collectedVirtualMachine.VMToNetworks)
                {
                    HostNic hostNic = vmNetwork.HostNic;
                    if (hostNic!=null)
                    {
                    // Causes issues if retained
                    vmNetwork.HostNic = null;

                    dataContext.AddToVMToNetwork(vmNetwork);
                    // The nic reference was kept in hostNic before being cleared, so it is
                    // restored here as a link only.
                    dataContext.SetLink(vmNetwork, vtn => vtn.VirtualMachine, collectedVirtualMachine);
                    dataContext.SetLink(vmNetwork, vtn => vtn.HostNic, hostNic);
                    }
                }
            }
            else
            {
                // An existing machine keeps its stored disks and network entries; only its scalar
                // fields are refreshed.
                UpdateVirtualMachine(existingMachine, collectedVirtualMachine);
                dataContext.UpdateObject(existingMachine);
            }            
        }

        /// <summary>
        /// Update Virtual Machine properties
        /// </summary>
        /// <param name="existingVM">existing VM object to update</param>
        /// <param name="collectedVM">collected VM object that contains all update values</param>
        private static void UpdateVirtualMachine(VirtualMachine existingVM, VirtualMachine collectedVM)
        {
            // Each listed field takes the collected value, and fields not listed keep the stored
            // value.
            existingVM.VirtualMachineName = (existingVM.VirtualMachineName != collectedVM.VirtualMachineName) ? collectedVM.VirtualMachineName : existingVM.VirtualMachineName;
            existingVM.GuestOS = (existingVM.GuestOS != collectedVM.GuestOS) ? collectedVM.GuestOS : existingVM.GuestOS;
            existingVM.GuestOSFamily = (existingVM.GuestOSFamily != collectedVM.GuestOSFamily) ? collectedVM.GuestOSFamily : existingVM.GuestOSFamily;
            existingVM.IsRunning = (existingVM.IsRunning != collectedVM.IsRunning) ? collectedVM.IsRunning : existingVM.IsRunning;
            existingVM.VMCPUs = (existingVM.VMCPUs != collectedVM.VMCPUs) ? collectedVM.VMCPUs : existingVM.VMCPUs;
            existingVM.VMTotalMemoryMB = (existingVM.VMTotalMemoryMB != collectedVM.VMTotalMemoryMB) ? collectedVM.VMTotalMemoryMB : existingVM.VMTotalMemoryMB;
            existingVM.VMTotalStorageGB = (existingVM.VMTotalStorageGB != collectedVM.VMTotalStorageGB) ? collectedVM.VMTotalStorageGB : existingVM.VMTotalStorageGB;
            existingVM.VMUsedStorageGB = (existingVM.VMUsedStorageGB != collectedVM.VMUsedStorageGB) ? collectedVM.VMUsedStorageGB : existingVM.VMUsedStorageGB;

            // A machine that is collected again is no longer missing, so a flag set by an earlier
            // run is cleared.
            existingVM.IsMissing = false;
        }

        private static void CheckMissingVirtualMachines(ManagementModelEntities dataContext, System.Collections.ObjectModel.Collection<VirtualMachine> collectedVirtualMachines, List<VirtualMachine> existingVirtualMachines)
        {
            // Handle virtual machines that are missing
            foreach (VirtualMachine existingVirtualMachine in existingVirtualMachines)
            {
                // Matching is by VMUniqueID. For example, stored {1, 2, 3} with collected {1, 3}
                // means only machine 2 is flagged or deleted.
                if (collectedVirtualMachines.Where(v => v.VMUniqueID == existingVirtualMachine.VMUniqueID).Count() == 0)
                {
                    // A machine whose IsManaged is anything other than true is deleted instead of
                    // flagged.
                    if (existingVirtualMachine.IsManaged == true)
                    {
                        existingVirtualMachine.IsMissing = true;

                        // Only save the ones where we changed the flag.
                        dataContext.UpdateObject(existingVirtualMachine);
                    }
                    else
                    {
                        dataContext.DeleteObject(existingVirtualMachine);
                    }
                }
            }
            // This second save commits the flags and deletions gathered in the loop.
            dataContext.SaveChanges();
        }

    }
}
