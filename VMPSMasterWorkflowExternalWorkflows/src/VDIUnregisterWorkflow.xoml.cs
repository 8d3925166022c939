/*
 * Runs one VDI unregister operation as a sub-workflow, binding the workflow's FromUser, ToUser,
 * VirtualMachine and IsUserDrivenEvent properties into the activity. A fault handler catches any
 * exception from that activity and runs LogError, so a failed unregister is logged and not
 * rethrown.
 */
namespace VMPSMasterWorkflowExternalWorkflows
{
    using System;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using VMPSMasterWorkflowExternalWorkflows;
    using WellaNor.Repository;
    using WellaNor.Common.Exceptions;
    using WellaNor.VMPS.Common;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Common.Workflow.Activities;
    using WorkflowExtensions;
    using WellaNor.VMPS.Model;

    public partial class VDIUnregisterWorkflow : VMPSMasterWorkflowSequentialSubWorkflow
    {
        /// <summary>
        /// Reads VirtualMachine.Name, so VirtualMachine must be set before the unregister activity
        /// runs.
        /// </summary>
        private void LogError(object sender, EventArgs e)
        {
            WellaNor.Repository.Tracking.Logs.WriteError(string.Format("Virtual Machine {0}: VdiUnregister failed.", this.VirtualMachine.Name));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public VDIUnregisterWorkflow()
        {
            // Builds the activity tree and its property bindings.
            this.InitializeComponent();
        }
    }
}
