/*
 * Builds a cloud VM provisioning state machine through InitializeComponent, and supplies the
 * configured cloud provisioning timeout to the delay that races the launch request in the first
 * state.
 */
using System;
using System.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.Provisioning.Workflows
{
    public sealed partial class CloudProvisioningWorkflow : ProvisioningStateWorkflow
    {
        public CloudProvisioningWorkflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the delay initializes its timeout, so the configured value replaces the
        /// one-second designer default before the delay starts.
        /// </summary>
        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CloudInitializeProvisioning;
        }

    }
}
