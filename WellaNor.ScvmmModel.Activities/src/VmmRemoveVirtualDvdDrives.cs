namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System.ComponentModel;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// Removes any DVD drives attached to a VM
    /// </summary>
    [ToolboxBitmap(typeof(VmmRemoveVirtualDvdDrives), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmRemoveVirtualDvdDrivesDesigner))]
    public sealed class VmmRemoveVirtualDvdDrives : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// ID of the VM the DVD drives are attached to
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Opens a management session over the supplied runspace for this one call and disposes it
        /// when the call returns, even if the removal throws. The runspace is passed in from the
        /// workflow, so one runspace can serve several activities in sequence.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // Removes every DVD drive on the machine, not a chosen one, so run it before
                // adding drives.
                service.RemoveVirtualDvdDrives(this.VirtualMachineUniqueId.Get(context));
            }
        }
    }
}
