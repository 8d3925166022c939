/*
 * Writes a host's collected virtual machines to the data context and marks the stored machines of
 * that host that were not collected as missing. Each collected VM goes through
 * VirtualMachineProcessor.AddOrUpdateVMRecords. The host's stored VMs are then queried with their
 * disk and storage links, and compared by VMUniqueID. All changes are saved in one SaveChanges
 * call at the end.
 */
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data.Services.Client;

namespace WellaNor.KvmModel.Activities
{
    [ToolboxBitmap(typeof(KvmSaveVMs), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof(KvmSaveVMsDesigner))]
    [CdkVisible(false)]
    public sealed class KvmSaveVMs : CodeActivity
    {
        [RequiredArgument]
        public InArgument<Collection<VirtualMachine>> CollectedVMs { set; get; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { set; get; }

        [RequiredArgument]
        public InArgument<Host> Host { set; get; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            var collectedVirtualMachines = this.CollectedVMs.Get(context);
            var dataContext = this.DataContext.Get(context);
            var host = this.Host.Get(context);

            foreach (var virtualMachine in collectedVirtualMachines)
            {
                VirtualMachineProcessor.AddOrUpdateVMRecords(dataContext, virtualMachine);
            }

            // The query runs after the add or update loop and is limited to VMs whose Host has
            // this host's unique ID.
            var existingVirtualMachines = dataContext.VirtualMachines
                .Expand(v => v.VMDiskHardware)
                .Expand(v => v.VMDiskHardware.First().HostToStorage)
                .Expand(v => v.VMDiskHardware.First().HostToStorage.Storage)
                .Where(v => v.Host.HostUniqueID == host.HostUniqueID).ToList();

            CheckMissingVirtualMachines(dataContext, collectedVirtualMachines, existingVirtualMachines);

            // Sends the added, updated and missing-flag changes to the service together.
            dataContext.SaveChanges();
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        /// <summary>
        /// Sets the "IsMissing" flag to true for those existing VMs that were not discovered.
        /// </summary>
        private void CheckMissingVirtualMachines(ManagementModelEntities dataContext, Collection<VirtualMachine> collectedVirtualMachines, List<VirtualMachine> existingVirtualMachines)
        {
            foreach (var existingVirtualMachine in existingVirtualMachines)
            {
                // With an empty collected list no VM matches, so every stored VM of the host is
                // flagged. A VM that is collected again is not touched here.
                if (!collectedVirtualMachines.Any(v => v.VMUniqueID == existingVirtualMachine.VMUniqueID))
                {
                    existingVirtualMachine.IsMissing = true;
                    dataContext.UpdateObject(existingVirtualMachine);
                }
            }
        }
    }
}
