namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// Adds a virtual DVD drive to a VM
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VmmAddVirtualDvdDrive), @"Presentation.SCVMM_Toolbox.png")]
    public sealed class VmmAddVirtualDvdDrive : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Usually 0, unless there are multiple DVD drives on the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<int> BusNumber { get; set; }

        /// <summary>
        /// Usually 0
        /// </summary>
        [RequiredArgument]
        public InArgument<int> LunNumber { get; set; }

        /// <summary>
        /// Name of the ISO attached to the DVD drive
        /// </summary>
        [RequiredArgument]
        public InArgument<string> IsoName { get; set; }

        /// <summary>
        /// ID of the job group under which to run this command
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }

        /// <summary>
        /// Unlike the other activities, this passes no VM ID. The target comes only from the ISO,
        /// the bus/LUN slot and the job group.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // JobGroupId is required here, so the drive is created as part of that job group
                // rather than alone.
                service.AddVirtualDvdDrive(
                    IsoName.Get(context),
                    BusNumber.Get(context),
                    LunNumber.Get(context),
                    JobGroupId.Get(context));
            }
        }
    }
}
