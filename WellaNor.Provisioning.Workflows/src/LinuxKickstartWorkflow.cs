/*
 * Defines a kickstart provisioning state machine that starts in CreatingMachine. Each handler
 * below is attached to one DelayActivity's InitializeTimeoutDuration event. Each handler reads its
 * duration from CommonSettings.Timeouts when its delay starts, replacing the one-second value set
 * when the workflow is built.
 */
namespace WellaNor.Provisioning.Workflows
{
    using System;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities.Rules;
    using System.Workflow.Activities;

    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Model;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Configuration;


    public sealed partial class LinuxKickstartWorkflow : ProvisioningStateWorkflow
    {
        public LinuxKickstartWorkflow()
        {
            // Builds the states and attaches the handlers below; without it the workflow has no
            // activities.
            InitializeComponent();
        }

        /// <summary>
        /// The cast assumes the sender is the DelayActivity this handler is attached to.
        /// </summary>
        private void DelayCreateVMTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }
        private void DelayAddDisksTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.AddDisksTimeout;
        }
        private void DelayInitialPowerOnTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.InitialPowerOnTimeout;
        }
        private void DelaySetupOSTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.SetupOSTimeout;
        }
        private void DelayEjectCDTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.EjectCDTimeout;
        }
        /// <summary>
        /// Attached to DelayCustomizeOS, so it times the CustomizeOS state; DelaySetupOSTimeout is
        /// the handler attached to DelayInstallOS.
        /// </summary>
        private void DelayInstallOSTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
        }
    }
}
