/*
 * Runs the provisioning of a physical machine as a state machine built in InitializeComponent,
 * starting in CheckHardwareType and finishing in BuildComplete. The condition handlers choose the
 * path: iDRAC endpoints go to SetupPxe and all others to InitializeProvisioning, and in
 * FinalizeProvisioning only UCS endpoints get a FinalizeProvisioning work item. The SetVMState
 * handlers write a progress name onto the shared VirtualMachine record as a state starts. The
 * Delay handlers size each state's timeout branch from configuration. A fault while a state starts
 * marks the build failed and ends in BuildComplete, either directly or through FailedProvisioning.
 */
using System;
using System.Workflow.Activities;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;

namespace WellaNor.Provisioning.Workflows
{
    public sealed partial class PhysicalPxeProvisioningWorkflow : ProvisioningStateWorkflow
    {
        public PhysicalPxeProvisioningWorkflow()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which sets TagBuildType to NotSet.
            TagBuildType = VMPSBuildTypeTag.Physical;
        }

        /// <summary>
        /// Runs before the state's work item is sent, so the stored name changes first; a failed
        /// cast here is caught by the state's fault handler and fails the build.
        /// </summary>
        private void SetVMStateInitializeProvisioning(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "InitializeProvisioning";
        }

        private void SetVMStateSetupPxeServer(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "SetupPxeServer";
        }

        private void SetVMStateInitialPowerOn(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "InitialPowerOn";
        }

        private void SetVMStateInstallingOS(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "InstallingOS";
        }

        private void SetVMStateCleanPxeServer(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "CleanPxeServer";
        }

        private void SetVMStateCustomizingOS(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "CustomizingOS";
        }

        private void SetVMStateFinalizeProvisioning(object sender, EventArgs e)
        {
            ((VirtualMachineTable)VirtualMachine).State.Name = "FinalizeProvisioning";
        }

        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            // Replaces the one-second duration from InitializeComponent with the configured value
            // each time the timeout branch starts.
            delay.TimeoutDuration = CommonSettings.Timeouts.PhysicalInitializeProvisioning;
        }

        private void DelaySetupPxeTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.SetupPxe;
        }

        private void DelayInitialPowerOnTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.PhysicalInitialPowerOn;
        }

        private void DelaySetupOSTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.SetupOSTimeout;
        }

        private void DelayCleanPxeTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.CleanPxe;
        }

        private void DelayRebootTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            // When this expires, the user is told and the workflow moves to FailedProvisioning
            // rather than straight to BuildComplete.
            delay.TimeoutDuration = CommonSettings.Timeouts.RebootTimeout;
        }

        private void DelayInstallOSTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
        }

        private void DelayFinalizeProvisioningTimeout(object sender, EventArgs e)
        {
            DelayActivity delay = sender as DelayActivity;
            delay.TimeoutDuration = CommonSettings.Timeouts.PhysicalFinalizeProvisioning;
        }

        private void IsIdracHardware(object sender, ConditionalEventArgs e)
        {
            VirtualMachineTable machine = (VirtualMachineTable)VirtualMachine;
            // Queried on every evaluation; the comparison is exact and case-sensitive, so null or
            // any other value gives false and the workflow goes to InitializeProvisioning.
            string endpointInterface = DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(machine.VirtualMachineID);
            e.Result = endpointInterface == IdracHardwareType;
        }

        private void IsUcsHardware(object sender, ConditionalEventArgs e)
        {
            VirtualMachineTable machine = (VirtualMachineTable)VirtualMachine;
            string endpointInterface = DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(machine.VirtualMachineID);
            // A false result takes FinalizeProvisioning straight to BuildComplete without sending
            // a work item.
            e.Result = endpointInterface == UcsHardwareType;
        }
    }
}
