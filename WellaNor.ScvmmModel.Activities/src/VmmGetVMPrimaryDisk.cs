namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using System.Linq;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;
    using WellaNor.ManagementModel;

    /// <summary>
    /// Retrieves the primary VM disk.
    /// </summary>
    [ToolboxBitmap(typeof(VmmGetVMPrimaryDisk), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmGetVMPrimaryDisk : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// ID of the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Returns the hardware details of the VM's primary disk
        /// </summary>
        [RequiredArgument]
        public OutArgument<VMDiskHardware> PrimaryDisk { get; set; }

        /// <summary>
        /// Treats the first disk the service returns as the primary disk. The result is only as
        /// reliable as the order of that list.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                var vmDisks = service.GetVMDisks(this.VirtualMachineUniqueId.Get(context));
                // A VM with no disks gives a null from FirstOrDefault to CreateVMDiskHardware.
                // PrimaryDisk then gets whatever that helper returns for null.
                var primaryDisk = VmmHelpers.CreateVMDiskHardware(vmDisks.FirstOrDefault());
                this.PrimaryDisk.Set(context, primaryDisk);
            }
        }
    }
}
