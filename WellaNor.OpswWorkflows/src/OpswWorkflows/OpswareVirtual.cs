/*
 * Sets the timeouts of a state-machine workflow that creates a virtual machine, adds disks, runs
 * an OpswareRegister task and powers the machine on. InitializeComponent hooks each handler to one
 * activity, which reads its wait from CommonSettings.Timeouts when it starts. If no work-item
 * response arrives before that wait ends, the state's timeout branch marks the build Failed.
 */
namespace WellaNor.OpswWorkflows {
    using System;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.VMPS.Configuration;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.VMPS.Common.Workflow;
    
    
    public sealed partial class OpswareVirtual : ProvisioningStateWorkflow {
        /// <summary>
        /// Builds the state tree and its handler wiring; the workflow begins in the CreatingVM
        /// state.
        /// </summary>
        public OpswareVirtual() {
            this.InitializeComponent();
        }

        private void delayTimoutCreateVm_InitializeTimeoutDuration(object sender, EventArgs e) {
            ((DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }

        private void delayTimeoutAddDisks_InitializeTimeoutDuration(object sender, EventArgs e) {
            ((DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.AddDisksTimeout;
        }

        /// <summary>
        /// The sender must derive from ExecuteVirtualMachineWorkItemActivity, or the cast throws.
        /// </summary>
        private void OpswareRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited(object sender, EventArgs e) {
            // Use specified timeout if executing Epi Task
            ((ExecuteVirtualMachineWorkItemActivity)(sender)).ExecutionTimeout = CommonSettings.Timeouts.EpiRegisterTimeout;
        }

        private void delayTimeoutIPon_InitializeTimeoutDuration(object sender, EventArgs e) {
            ((DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.InitialPowerOnTimeout;
        }
    }
}
