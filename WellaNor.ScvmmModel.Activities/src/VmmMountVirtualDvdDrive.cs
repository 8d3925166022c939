/*
 * Mounts a named ISO on a chosen DVD drive of one VM through the SCVMM management service, and
 * does no work when no ISO name is supplied.
 */
namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    [ToolboxBitmap(typeof(VmmMountVirtualDvdDrive), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmMountVirtualDvdDrive : CodeActivity {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<int> DriveNumber { get; set; }

        [RequiredArgument]
        public InArgument<string> IsoName { get; set; }

        protected override void Execute(CodeActivityContext context) {
            // IsoName is a required argument, but it can still be bound to null or an empty
            // string. In that case no service is created and nothing is mounted, so the mount step
            // acts as an optional no-op.
            if (!string.IsNullOrEmpty(IsoName.Get(context))) {
                using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                    service.MountVirtualDvdDrive(VirtualMachineUniqueId.Get(context), DriveNumber.Get(context), IsoName.Get(context));
                }
            }
        }
    }
}
