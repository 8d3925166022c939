namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using System.Linq;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// VMM command that sets the maximum size of the chosen hard disk on a VM.  Increasing the size of the virtual hard drive
    /// is supported; however, decreasing the size is not.
    /// </summary>
    [ToolboxBitmap(typeof(VmmSetPrimaryDiskSize), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSetPrimaryDiskSize : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// The id from the database of the VM to update
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// The new disk size, in GB
        /// </summary>
        [RequiredArgument]
        public InArgument<int> DiskSizeGB { get; set; }

        /// <summary>
        /// Grows the VM's primary disk to DiskSizeGB. A value of 0 or one below the current size is
        /// passed through, and shrinking is not supported.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // The value is in GB. For example, 60 requests a 60 GB maximum disk size.
                service.SetPrimaryDiskSize(this.VirtualMachineUniqueId.Get(context), this.DiskSizeGB.Get(context));
            }
        }
    }
}
