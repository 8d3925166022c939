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
    /// Synchronizes VMM's inventory of VM properties with configuration details retrieved from the VM's owning host. 
    /// </summary>
    [ToolboxBitmap(typeof(VmmRefreshVM), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmRefreshVM : CodeActivity {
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
        /// Resynchronizes the manager's stored VM data with the host. Run it after changes made
        /// outside the manager so later reads see current values.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // This is a single blocking call, and any failure propagates out of the activity.
                service.RefreshVM(this.VirtualMachineUniqueId.Get(context));
            }
        }
    }
}
