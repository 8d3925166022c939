namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// Adds a virtual SCSI adapter to the VM
    /// </summary>
    [ToolboxBitmap(typeof(VmmAddVirtualScsiAdapter), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmAddVirtualScsiAdapter : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// ID of the VM to which the SCSI adapter is added
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Each call adds another SCSI adapter. Running the activity twice against the same VM asks
        /// for two adapters.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // The VM ID is passed through unchecked. A null or unknown ID is handled, or
                // rejected, by the service call.
                service.AddVirtualScsiAdapter(this.VirtualMachineUniqueId.Get(context));
            }
        }
    }
}
