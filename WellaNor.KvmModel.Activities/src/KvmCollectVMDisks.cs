/*
 * Asks the KVM management service for the disks of one virtual machine, identified by
 * VirtualMachineUniqueId. Each disk is converted into a VMDiskHardware with
 * KvmHelpers.CreateVMDiskHardware. The converted list is returned through CollectedDisks, and its
 * size is traced at the end.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Activities;
using WellaNor.ManagementModel;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.ComponentModel;
using System.Net.Http;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// CollectVMDisks Activity
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmCollectVMDisksDesigner))]    
    [System.Drawing.ToolboxBitmap(typeof(KvmCollectVMDisks), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmCollectVMDisks : CodeActivity
    {
        /// <summary>
        /// Gets or sets KvmManagementService client
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets VirtualMachineUniqueId.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Gets or sets Disks.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VMDiskHardware>> CollectedDisks { get; set; }
        
        /// <summary>
        /// Execute method.
        /// </summary>
        /// <param name="context">Activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var vmDiskHarddwares = new Collection<VMDiskHardware>();
            using (var service = new KvmManagementServices(Client.Get(context)))
            {
                // The id is passed on as given, with no check here for an empty or unknown value.
                ICollection<Disk> vmDisks = service.CollectVMDisks(VirtualMachineUniqueId.Get(context));
                foreach (var vmDisk in vmDisks)
                {
                    // Every disk is converted and kept with no filtering, so the output has as
                    // many entries as the service returned. For example, three disks in gives
                    // three entries out.
                    vmDiskHarddwares.Add(KvmHelpers.CreateVMDiskHardware(vmDisk));
                }

                // Assigned inside the using block, so an exception from the service leaves
                // CollectedDisks unset.
                CollectedDisks.Set(context, vmDiskHarddwares);                
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, this.GetType().Name, vmDiskHarddwares.Count);
        }
    }
}
