/*
 * Builds a virtual machine as a state machine that starts in CreatingMachine and moves through
 * AddingDisks, InitialPowerOn, SetupOS, EjectingCD, Reboot, InstallOS and BuildComplete to
 * Finished. On entering each step state, the workflow sends a work item for the virtual machine.
 * It then waits for whichever comes first: the work item's response, which moves it to the next
 * state, or a delay. If the delay wins, the owner is told and the workflow goes to
 * FailedProvisioning. That state marks the build as failed and then ends in Finished. The handlers
 * below set each delay's length from configuration.
 */
#pragma warning disable 1591

namespace WellaNor.Provisioning.Workflows
{
    using WellaNor.VMPS.Configuration;
    using System;
    using System.ComponentModel.Design;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.VMPS.Workflow;
    using System.Workflow.Activities.Rules;
    using WellaNor.Common.Enums;

    public sealed partial class WIMImageWorkflow : WellaNor.VMPS.Common.Workflow.ProvisioningStateWorkflow
    {
        public WIMImageWorkflow()
        {
            // Builds the states, branches and bindings; the runtime relies on this tree being in
            // place.
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the delay starts and replaces the designer's one-second default. Without this
        /// handler, the timeout branch would win after one second.
        /// </summary>
        private void DelayCreateVMTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }

        private void DelayAddDisksTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.AddDisksTimeout;
        }

        private void DelayInitialPowerOnTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.InitialPowerOnTimeout;
        }

        private void DelaySetupOSTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.SetupOSTimeout;
        }

        private void DelayEjectCDTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.EjectCDTimeout;
        }

        private void DelayInstallOSTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
        }

        private void DelayRebootTimeout(object sender, System.EventArgs e)
        {
            ((System.Workflow.Activities.DelayActivity)(sender)).TimeoutDuration = CommonSettings.Timeouts.RebootTimeout;
        }

        /// <summary>
        /// Takes no action; the move to InstallOS comes from the branch that follows the receive.
        /// </summary>
        private void ReceiveRebootComplete_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
        }
    }
}

#pragma warning restore 1591
