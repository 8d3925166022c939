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
    /// Virtual machine activity that sets the boot order for a given virtual machine
    /// </summary>
    [Designer(typeof(VmmSetVMBootOrderDesigner))]
    [ToolboxBitmap(typeof(VmmSetVMBootOrder), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSetVMBootOrder : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// ID of the VM for which to update the boot order
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// First boot device
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Device1 { get; set; }

        /// <summary>
        /// Second boot device
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Device2 { get; set; }

        /// <summary>
        /// Third boot device
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Device3 { get; set; }

        /// <summary>
        /// Fourth boot device
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Device4 { get; set; }

        /// <summary>
        /// All four slots are required and passed in order. The meaning of each int device code is
        /// defined by the service.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // Device1 is booted first and Device4 last. Swapping arguments here changes the
                // VM's boot sequence.
                service.SetVMBootOrder(
                    this.VirtualMachineUniqueId.Get(context),
                    this.Device1.Get(context),
                    this.Device2.Get(context),
                    this.Device3.Get(context),
                    this.Device4.Get(context));
            }
        }
    }
}
