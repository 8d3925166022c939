namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// Flags a VM as being in a stored state (rather than "saved") so that when it is returned to a normal state,
    /// it will be restored to a clean boot.
    /// </summary>
    [ToolboxBitmap(typeof(VmmResetMachineState), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmResetMachineState : CodeActivity {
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
        /// Marks the VM's state so the next start is a clean boot instead of a resume from saved
        /// state.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // One call per run. Repeating it on the same VM is left to the service.
                service.ResetMachineState(this.VirtualMachineUniqueId.Get(context));
            }
        }
    }
}
