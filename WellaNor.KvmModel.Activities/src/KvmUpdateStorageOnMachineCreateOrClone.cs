using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to update storage size from created or cloned virtual machine.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof (KvmUpdateStorageOnMachineCreateOrClone), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof (KvmUpdateStorageOnMachineCreateOrCloneDesigner))]
    public sealed class KvmUpdateStorageOnMachineCreateOrClone : CodeActivity
    {
        /// <summary>
        /// Gets or sets the model context.
        /// </summary>
        /// <value>
        /// The data context.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the id of the virtual machine given by RHEV-M.
        /// </summary>
        /// <value>
        /// The id of the vm.
        /// </value>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the client to be used in the communication to get the information.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        /// <exception cref="System.InvalidOperationException">
        /// virtualMachine
        /// </exception>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);
            var dataContext = context.GetValue(DataContext);
            string virtualMachineUniqueId = VirtualMachineUniqueId.Get(context);
            // The query expands the reservation link and the storage reached through the disks so
            // that UpdateStorages can follow disk.HostToStorage.Storage without further loads.
            // FirstOrDefault keeps only the first match if the id is duplicated.
            VirtualMachine virtualMachine = (from vm in dataContext.VirtualMachines.Expand(vm => vm.HostReservationToStorage).Expand(vm => vm.VMDiskHardware.First().HostToStorage.Storage) where vm.VMUniqueID == virtualMachineUniqueId select vm).FirstOrDefault();
            // A missing machine stops the activity before any call to the KVM server is made.
            if (virtualMachine == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, KvmStrings.FailedLoadVMFromDB, virtualMachineUniqueId));
            }

            using (var services = new KvmManagementServices(Client.Get(context)))
            {
                // All storage domains are fetched in one call and then matched locally, instead of
                // making one request per disk.
                Collection<StorageDomain> kvmStorageDomains = services.CollectStorageDomains();

                UpdateStorages(dataContext, virtualMachine, kvmStorageDomains);
                // Changes are saved once, after every disk is processed. If any disk fails to
                // match, nothing is saved.
                dataContext.SaveChanges();
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }

        /// <summary>
        /// Updates the storages.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="virtualMachine">The virtual machine.</param>
        /// <param name="kvmStorageDomains">The KVM storage domains.</param>
        /// <exception cref="System.InvalidOperationException">
        /// The storage unique identifier is not found in the collection.
        /// </exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "StorageUniqueID")]
        private void UpdateStorages(ManagementModelEntities dataContext, VirtualMachine virtualMachine, Collection<StorageDomain> kvmStorageDomains)
        {
            foreach (var disk in virtualMachine.VMDiskHardware)
            {
                // Matching compares the domain id as text with StorageUniqueID, so both must use
                // the same string form of the id.
                StorageDomain kvmStorageDomain = kvmStorageDomains.FirstOrDefault(s => s.id.ToString() == disk.HostToStorage.Storage.StorageUniqueID);
                if (kvmStorageDomain == null)
                {
                    // A single disk whose storage is missing from the server aborts the update for
                    // the whole machine.
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, KvmStrings.FailedFindStorageToUpdate, disk.HostToStorage.Storage.StorageUniqueID, virtualMachine.VirtualMachineName));
                }

                // Division by 1024^3 turns bytes into whole gigabytes and drops the remainder. For
                // example, 5,905,580,032 bytes gives 5.
                disk.HostToStorage.Storage.StorageFreeCapacityGB = (kvmStorageDomain.available / KvmInterfaceConstants.ByteToGB);
                // Total capacity is taken as available plus used, because the domain reports no
                // total. For example, 4 GB plus 6 GB gives 10.
                disk.HostToStorage.Storage.StorageTotalCapacityGB = ((kvmStorageDomain.available + kvmStorageDomain.used) / KvmInterfaceConstants.ByteToGB);
                // When disks share a storage, that storage is marked updated once per disk with
                // the same values.
                dataContext.UpdateObject(disk.HostToStorage.Storage);
            }
        }
    }
}
