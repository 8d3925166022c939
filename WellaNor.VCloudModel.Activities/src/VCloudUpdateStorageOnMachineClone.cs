/*
 * Refreshes the free capacity recorded for the storages used by a cloned virtual machine's disks.
 * It reads the machine's org VDC and that VDC's storage profile records from vCloud, builds a host
 * from them, and reloads the matching host row from the database. Then, for each disk, it copies
 * the collected free capacity onto the disk's stored Storage row, matching by storage name. It
 * throws InvalidOperationException when the reloaded host has no storage or a disk's storage name
 * is not among the collected ones; otherwise it saves once at the end.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System;
    using System.Globalization;
    using System.Activities;
    using System.Collections.Generic;
    using System.Linq;
    using WellaNor.ManagementModel;
    using com.evteto.vcloud.sdk;
    using com.evteto.vcloud.api.rest.schema;
    using WellaNor.VCloudModel.Interface;
    using WellaNor.Repository;

    [CdkVisible(false)]
    public sealed class VCloudUpdateStorageOnMachineClone : CodeActivity
    {
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> Machine { get; set; }

        [RequiredArgument]
        public InArgument<Boolean> IsUserVcdSysAdmin { get; set; }

        /// <summary>
        /// vCloud Client object
        /// </summary>
        [RequiredArgument]
        public InArgument<com.evteto.vcloud.sdk.vCloudClient> Client { get; set; }


        protected override void Execute(CodeActivityContext context)
        {
            using (VCloudManagementServices vcloudManagementService = new VCloudManagementServices(Client.Get(context)))
            {
                var virtualMachine = context.GetValue(Machine);
                var dataContext = context.GetValue(DataContext);

                // The machine's Host.HostUniqueID is used as the org VDC id, so the machine must
                // arrive with Host loaded.
                Vdc vdc = vcloudManagementService.GetOrgVdcById(virtualMachine.Host.HostUniqueID);
                // IsUserVcdSysAdmin is passed straight through to the storage profile query.
                var listType = vcloudManagementService.GetOrgVdcStorageProfileRecords(vdc.Resource.href, IsUserVcdSysAdmin.Get(context));
                var collectedHost = VCloudHelpers.CreateHost(vdc, null, listType);
                
                // Get the up-to-date Host record from the DB
                var databaseHost = VCloudHelpers.ReloadHost(dataContext, collectedHost);
                // A host row without any storage link stops the activity before any disk is
                // touched.
                if (databaseHost.HostToStorages.Count == 0)
                {
                    throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Host '{0}' has no storage", databaseHost.HostName));
                }

                // The collected storages come from the same profile records that built
                // collectedHost.
                UpdateStorages(dataContext, virtualMachine, VCloudHelpers.CreateMultipleStorageFromStorageProfile(listType, collectedHost).ToList(), databaseHost);
                dataContext.SaveChanges();
            }
        }
        /// <summary>
        /// Each disk's storage is matched by name, not by key, against the collected host's
        /// storages.
        /// </summary>
        private void UpdateStorages(ManagementModelEntities dataContext, VirtualMachine virtualMachine, List<HostToStorage> hostToStorages, Host host)
        {
            foreach (VMDiskHardware disk in virtualMachine.VMDiskHardware)
            {
                // Each disk must have its HostToStorage and Storage loaded, and the first
                // collected storage with the same name is used.
                HostToStorage htos = hostToStorages.Where(h => h.Storage.StorageName == disk.HostToStorage.Storage.StorageName).FirstOrDefault();
                if (htos == null)
                {
                    throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Cannot find storage '{0}' in host '{1}'", disk.HostToStorage.Storage.StorageName, host.HostName));
                }
                Storage collectedStorage = htos.Storage;
                // Only free capacity is written. .Value throws InvalidOperationException if the
                // collected capacity is null.
                disk.HostToStorage.Storage.StorageFreeCapacityGB = collectedStorage.StorageFreeCapacityGB.Value;
                // Marking the stored Storage modified lets the single SaveChanges in Execute write
                // every disk's update.
                dataContext.UpdateObject(disk.HostToStorage.Storage);
            }
        }
    }
}
