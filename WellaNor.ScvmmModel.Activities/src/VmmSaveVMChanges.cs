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
    /// Saves all changes to a VM's properties, including:
    /// - Memory size
    /// - Number of virtual CPUs
    /// - Name
    /// - Description
    /// - Whether it is HA
    /// - Whether Automatic Actions are enabled on the VM
    /// - Priority of the VM
    /// </summary>
    [ToolboxBitmap(typeof(VmmSaveVMChanges), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSaveVMChanges : CodeActivity {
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
        /// ID of the job group under which to run this command
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> JobGroupId { get; set; }

        /// <summary>
        /// Commits property edits made earlier in the workflow under the given job group. Without
        /// this step, prior property changes are not applied to the VM.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // The VM ID and job group are both required. A Guid.Empty group still reaches the
                // service unchanged.
                service.SaveVMChanges(this.VirtualMachineUniqueId.Get(context), this.JobGroupId.Get(context));
            }
        }
    }
}
