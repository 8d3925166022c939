/*
 * Converts the virtual disk drives of one VM to a requested disk type through the SCVMM management
 * service built on the supplied runspace, and does nothing when no type is given.
 */
namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    [ToolboxBitmap(typeof(VmmConvertVirtualDiskDrives), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmConvertVirtualDiskDrives : CodeActivity {
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        public InArgument<string> DiskType { get; set; }

        protected override void Execute(CodeActivityContext context) {
            var targetDiskType = DiskType.Get(context);
            // A null or empty DiskType means the conversion is skipped. No service is created and
            // the VM's disks are left as they are, so the activity can stay in a workflow even
            // when no conversion is wanted.
            if (!string.IsNullOrEmpty(targetDiskType)) {
                using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                    service.ConvertVirtualDiskDrives(VirtualMachineUniqueId.Get(context), targetDiskType);
                }
            }
        }
    }
}
