/*
 * Supplies the code-side hooks for a state-machine workflow that creates a virtual machine, adds
 * disks, registers it in SCCM, powers it on, installs the OS and ejects the CD. Each delay
 * activity reads its configured timeout from CommonSettings as it starts, replacing the one-second
 * designer value. The isSccmRegistered flag is set when InitialPowerOn begins and is read in
 * FailedProvisioning to choose between sending an SCCM unregister work item and going straight to
 * Finished.
 */
using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Configuration;

namespace WellaNor.Provisioning.Workflows
{
    public sealed partial class VirtualSccmProvisioningWorkflow : ProvisioningStateWorkflow
    {
        /// <summary>
        /// Stays false if provisioning fails before InitialPowerOn, so no unregister is sent.
        /// </summary>
        private bool isSccmRegistered;

        public VirtualSccmProvisioningWorkflow()
        {
            InitializeComponent();
            this.TagBuildType = VMPSBuildTypeTag.Immutable;
            isSccmRegistered = false;
        }

        /// <summary>
        /// Runs at the start of SccmRegistration, before the register work item is sent.
        /// </summary>
        private void SetVMStateSccmRegister(object sender, EventArgs e)
        {
            this.VirtualMachine.State.Name = "SccmRegistration";
        }

        private void SetVMStateInstallingOS(object sender, EventArgs e)
        {
            this.VirtualMachine.State.Name = "InstallingOS";
        }

        /// <summary>
        /// If this delay elapses before the create response arrives, the owner is notified and the
        /// workflow moves to FailedProvisioning.
        /// </summary>
        private void DelayCreateVmTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }

        private void DelayAddDisksTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.AddDisksTimeout;
        }

        private void DelaySccmRegistrationTimeout(object sender, EventArgs e) 
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.RegisterSccmMachine;
        }

        private void DelayInitialPowerOnTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.InitialPowerOnTimeout;
        }

        private void DelaySccmProvisioningTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.SccmProvisioningTimeout;
        }

        private void DelayEjectCDTimeout(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CommonSettings.Timeouts.EjectCDTimeout;
        }

        private void SetSccmRegisteredProperty(object sender, EventArgs e)
        {
            isSccmRegistered = true;
        }

        /// <summary>
        /// A true result selects the SccmUnregister branch.
        /// </summary>
        private void IsSccmRegistered(object sender, ConditionalEventArgs e)
        {
            e.Result = isSccmRegistered;
        }
    }
}
