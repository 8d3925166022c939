/*
 * Asks the SCVMM management service, built on the workflow's runspace, to install tools on the VM
 * with the given unique ID; the activity has no outputs.
 */
namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    [ToolboxBitmap(typeof(VmmInstallTools), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmInstallTools : CodeActivity {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context) {
            // The service wrapper exists only for this one call and is disposed when the using
            // block ends, even if InstallTools throws.
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                service.InstallTools(this.VirtualMachineUniqueId.Get(context));
            }
        }
    }
}
