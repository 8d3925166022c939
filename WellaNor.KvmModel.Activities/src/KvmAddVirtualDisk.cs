/*
 * Adds a virtual disk to an existing KVM machine by passing the activity's arguments to
 * KvmManagementServices.AddVirtualDiskDrive and publishing the returned disk id through DiskId.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Activities;
using System.Drawing;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [ToolboxBitmap(typeof(KvmAddVirtualDisk), "Presentation.KVM_Toolbox.png")]
    [System.ComponentModel.DesignerAttribute(typeof(WellaNor.KvmModel.Activities.Presentation.KvmAddVirtualDiskDesigner))]
    public sealed class KvmAddVirtualDisk : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<string> StorageDomainName { get; set; }
        
        [RequiredArgument]
        public InArgument<string> DiskFormat { get; set; }

        [RequiredArgument]
        public InArgument<bool> DiskBootable { get; set; }
        
        [RequiredArgument]
        public InArgument<string> DiskFileName { get; set; }
        
        [RequiredArgument]
        public InArgument<int> DiskSizeGB { get; set; }
        
        [RequiredArgument]
        public InArgument<string> DiskInterface { get; set; }
        
        [RequiredArgument]
        public InArgument<string> DiskType { get; set; }
        
        /// <summary>
        /// Time limit in seconds, handed to AddVirtualDiskDrive as its last argument.
        /// </summary>
        [RequiredArgument]
        public InArgument<Int64> DiskCreateTimeoutInSeconds { get; set; }

        /// <summary>
        /// Unlike every input above, this output is not marked required.
        /// </summary>
        public OutArgument<string> DiskId { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                // The call takes its arguments in a different order from the property
                // declarations: storage domain, type, interface, format, bootable flag, file name,
                // size, machine id, timeout. Reordering either side silently swaps same-typed
                // strings.
                string id = kvmManagementServices.AddVirtualDiskDrive(StorageDomainName.Get(context), DiskType.Get(context), DiskInterface.Get(context), DiskFormat.Get(context), DiskBootable.Get(context), DiskFileName.Get(context), DiskSizeGB.Get(context), VirtualMachineUniqueId.Get(context), DiskCreateTimeoutInSeconds.Get(context));
                DiskId.Set(context, id);
            }

            // Reads DiskId back from the context so the trace shows the id the service returned.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityWithResultEnd, GetType().Name, DiskId.Get(context));
        }
    }
}
