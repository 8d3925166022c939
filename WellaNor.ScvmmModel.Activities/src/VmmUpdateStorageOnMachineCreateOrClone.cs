/*
 * Workflow activity that refreshes the recorded free capacity of each storage used by a virtual
 * machine's disks. It reloads the machine by VMUniqueID from the data service context with its
 * disks' storage expanded. It then asks the SCVMM proxy for the host's storage volumes, or for the
 * shared volumes when the host is a cluster. Each disk's storage is matched to a volume and given
 * that volume's free space, and all changes go out in one SaveChanges call.
 */
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Management.Automation.Runspaces;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.ScvmmModel.Interface;
using Microsoft.SystemCenter.VirtualMachineManager;
using VirtualMachine = WellaNor.ManagementModel.VirtualMachine;

namespace WellaNor.ScvmmModel.Activities
{
    [ToolboxBitmap(typeof(VmmUpdateStorageOnMachineCreateOrClone), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmUpdateStorageOnMachineCreateOrClone : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> Machine { get; set; }

        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="VMUniqueID")]
        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = context.GetValue(this.DataContext);
            var machine = context.GetValue(this.Machine);
            // The Expand calls return the reservation and each disk's HostToStorage.Storage along
            // with the machine, so UpdateStorages can read them without separate loads.
            // FirstOrDefault yields null when no row has that VMUniqueID.
            var virtualMachine = dataContext.VirtualMachines
                .Expand(vm => vm.HostReservationToStorage)
                .Expand(vm => vm.VMDiskHardware.First().HostToStorage.Storage)
                .Where(vm => vm.VMUniqueID == machine.VMUniqueID)
                .FirstOrDefault();
            if (virtualMachine == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Cannot load VM VMUniqueID:{0}, Name:{1} from database", machine.VMUniqueID, machine.VirtualMachineName));
            }

            using (ScvmmManagementServices vmmService = new ScvmmManagementServices(Runspace.Get(context)))
            {
                // IsCluster is nullable, and a null value takes the non-cluster branch.
                if (virtualMachine.Host.IsCluster != null && virtualMachine.Host.IsCluster.Value)
                {
                    Collection<StorageVolume> vmmStorageVolumes = vmmService.CollectSharedStorageVolumes(virtualMachine.Host.HostUniqueID);
                    UpdateStorages(dataContext, machine, virtualMachine, vmmStorageVolumes);
                }
                else
                {
                    Collection<StorageVolume> vmmStorageVolumes = vmmService.CollectStorageVolumes(virtualMachine.Host.HostUniqueID);
                    UpdateStorages(dataContext, machine, virtualMachine, vmmStorageVolumes);
                }

                // SaveChanges runs only after every disk has been matched; if UpdateStorages
                // throws, nothing is saved.
                dataContext.SaveChanges();
            }
        }

        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="StorageUniqueID")]
        private void UpdateStorages(ManagementModelEntities dataContext, VirtualMachine machine, VirtualMachine virtualMachine, Collection<StorageVolume> vmmStorageVolumes)
        {
            // This walks the loaded entity rather than the input machine, because its Storage
            // objects came through dataContext; the input machine appears only in the error text.
            foreach (var disk in virtualMachine.VMDiskHardware)
            {
                // The match uses the part of StorageUniqueID before the first '|'. For "A|B", the
                // volume whose ID text is "A" is taken; when there is no '|', the whole string is
                // compared.
                var storageVolume = vmmStorageVolumes.Where(
                    s => s.ID.ToString() == disk.HostToStorage.Storage.StorageUniqueID.Split('|')[0]).FirstOrDefault();
                if (storageVolume == null)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Cannot find storage StorageUniqueID:{0} for update, VM:{1}", disk.HostToStorage.Storage.StorageUniqueID, machine.VirtualMachineName));
                }

                // The cast and the integer division drop any remainder, so free space is rounded
                // down to whole units of ByteToGB.
                disk.HostToStorage.Storage.StorageFreeCapacityGB = (long)storageVolume.FreeSpace / ScvmmInterfaceConstants.ByteToGB;
                // This marks the storage as modified so that the later SaveChanges sends it.
                dataContext.UpdateObject(disk.HostToStorage.Storage);
            }
        }
    }
}
