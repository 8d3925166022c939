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
    /// Adds a virtual hard disk to the VM
    /// </summary>
    [ToolboxBitmap(typeof(VmmAddVirtualDiskDrive), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmAddVirtualDiskDrive : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Bus and LUN together give the disk's slot on the controller. Both are required because
        /// int defaults to 0 and would silently pick slot 0:0.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> BusNumber { get; set; }

        /// <summary>
        /// Paired with BusNumber. A slot already in use on the VM is not checked here.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> LunNumber { get; set; }

        /// <summary>
        /// Name of the virtual disk to be added
        /// </summary>
        public InArgument<string> VirtualHardDiskName { get; set; }

        /// <summary>
        /// Disk file name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> DiskFileName { get; set; }

        /// <summary>
        /// Path where the owning host will place the disk (if Hyper-V or EvteTo) or Id of the location resource to which to save the disk (like UNC or NAS location).
        /// </summary>
        public InArgument<string> Path { get; set; }

        /// <summary>
        /// Size of the virtual disk, in GB
        /// </summary>
        [RequiredArgument]
        public InArgument<int> DiskSizeGB { get; set; }

        /// <summary>
        /// ID of the VM
        /// </summary>
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// ID of the job group under which to run this command
        /// </summary>
        public InArgument<Guid> JobGroupId { get; set; }

        /// <summary>
        /// When no value is bound, false is passed, so the disk is created as non-dynamic.
        /// </summary>
        [DefaultValue(false)]
        public InArgument<bool> IsDynamic { get; set; }

        /// <summary>
        /// ID of the created disk
        /// </summary>
        public OutArgument<string> DiskId { get; set; }

        /// <summary>
        /// VirtualHardDiskName, Path, VirtualMachineUniqueId and JobGroupId are optional. Unbound
        /// strings reach the service as null and an unbound JobGroupId as Guid.Empty.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // Argument order differs from the property order: Path comes before DiskFileName,
                // and size and IsDynamic come before the VM ID. Keep this order if the signature
                // changes.
                var diskId = service.AddVirtualDiskDrive(
                    VirtualHardDiskName.Get(context),
                    Path.Get(context),
                    DiskFileName.Get(context),
                    BusNumber.Get(context),
                    LunNumber.Get(context),
                    DiskSizeGB.Get(context),
                    IsDynamic.Get(context),
                    VirtualMachineUniqueId.Get(context),
                    JobGroupId.Get(context));
                // DiskId is set only after the service returns. If the call throws, the output
                // stays unassigned.
                DiskId.Set(context, diskId);
            }
        }
    }
}
