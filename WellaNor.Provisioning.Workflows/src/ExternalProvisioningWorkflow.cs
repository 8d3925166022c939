/*
 * Drives a virtual machine through creation, disk adding, EPI registration and power-on as a state
 * machine, where each step sends a work item and waits for its response. A timeout or fault in any
 * step moves to FailedProvisioning, which marks the build failed and finishes.
 */
using WellaNor.Common.Enums;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Workflow.Activities;
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;


namespace WellaNor.Provisioning.Workflows
{
    public sealed partial class ExternalProvisioningWorkflow : ProvisioningStateWorkflow
    {
        public ExternalProvisioningWorkflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the delay starts and replaces the designer's one-second placeholder with the
        /// configured timeout; the two handlers below do the same for disks and power-on.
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

        /// <summary>
        /// Sets the EPI register task's execution timeout just before it is submitted, since the
        /// designer leaves it null.
        /// </summary>
        private void EpiRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited(object sender, EventArgs e)
        {
            ((WellaNor.Common.WorkItems.ExecuteWorkItemTaskActivity)((WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity)sender)).ExecutionTimeout = new TimeSpan?(CommonSettings.Timeouts.EpiRegisterTimeout);
        }

        private void IsExternalProvisioning(object sender, ConditionalEventArgs e)
        {
            // True only for a non-empty EPI type; otherwise the else branch logs
            // EpiConfigErrorMessage and fails provisioning instead of sending CreateVM.
            e.Result = !string.IsNullOrEmpty(VirtualMachine.Properties["VirtualMachine.EPI.Type"]); 
        }        

        public static string EpiConfigErrorMessage
        {
            get
            {
                return "VirtualMachine.EPI.Type is not set, correct this error and try again";
            }
        }

    }
}
