/*
 * Supplies the code behind a state-machine workflow that provisions a physical machine. Code
 * activities write a state name onto the bound virtual machine as each state starts. Delay
 * activities get their configured timeouts just before they run. A condition reads the machine's
 * endpoint interface to choose the hardware branch. The constructor builds the activity tree
 * before it sets any tag.
 */
namespace WellaNor.Provisioning.Workflows {
    using System;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.VMPS.Configuration;
    using WellaNor.VMPS.DataAccess;

    public sealed partial class PhysicalSccmProvisioningWorkflow : ProvisioningStateWorkflow {
        /// <summary>
        /// The exact endpoint interface value that selects the iDRAC path. Any other value,
        /// including null, takes the other branch.
        /// </summary>
        private const String IdracHardwareType = "DellIdrac";

        #region Constructors

        public PhysicalSccmProvisioningWorkflow() {
            this.InitializeComponent();
            // This must follow InitializeComponent, which sets TagBuildType to None; if the order
            // is swapped, the tag stays None.
            this.TagBuildType = VMPSBuildTypeTag.PhysicalBuildSCCM;
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Each of these handlers runs as the first step of its state's initialization, before any
        /// work item is sent.
        /// </summary>
        private void SetVMStateInitializeProvisioning(object sender, EventArgs e) {
            this.VirtualMachine.State.Name = "InitializeProvisioning";
        }

        private void SetVMStateSccmRegister(object sender, EventArgs e) {
            this.VirtualMachine.State.Name = "SccmRegistration";
        }

        private void SetVMStateInitialPowerOn(object sender, EventArgs e) {
            this.VirtualMachine.State.Name = "InitialPowerOn";
        }

        private void SetVMStateInstallingOS(object sender, EventArgs e) {
            this.VirtualMachine.State.Name = "InstallingOS";
        }

        private void SetVMStateFinalizeProvisioning(object sender, EventArgs e) {
            this.VirtualMachine.State.Name = "FinalizeProvisioning";
        }

        /// <summary>
        /// The designer gives every delay a one-second placeholder. That value is replaced here
        /// when the delay starts, and this handler is wired to both the finalize and the
        /// failed-provisioning delays.
        /// </summary>
        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalInitializeProvisioning;
        }

        private void DelaySccmRegistrationTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.RegisterSccmMachine;
        }

        private void DelayInitialPowerOnTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalInitialPowerOn;
        }

        private void DelaySccmProvisioningTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.SccmProvisioningTimeout;
        }

        private void DelayFinalizeProvisioningTimeout(object sender,EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalFinalizeProvisioning;
        }

        private void DelaySccmUnregisterTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.UnregisterSccmMachine;
        }

        private void IsIdracHardware( object sender, ConditionalEventArgs e )
        {
            // Both the hardware check and the finalize step use this condition. The value is
            // queried again at each evaluation and compared with case-sensitive string equality.
            e.Result = DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry( this.VirtualMachine.VirtualMachineID ) == IdracHardwareType;
        }
        #endregion Event Handlers
    }
}
