/*
 * Receives tracking records for the four external workflows in this namespace. Each workflow class
 * names this type as its trackingType, and this class names each of them back through a
 * TrackingType attribute with IsTransactional set to true.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using ws = WellaNor.VMPS.Service;
using WellaNor.VMPS.Model;
using System.Workflow.Runtime.Tracking;


namespace VMPSMasterWorkflowExternalWorkflows
{
    /// <summary>
    /// These strings must equal the workflows' full type names. The compiler does not check them,
    /// so renaming a workflow class or the namespace needs the matching string changed.
    /// </summary>
    [ws.TrackingType("VMPSMasterWorkflowExternalWorkflows.ExecuteScriptWorkflow", IsTransactional = true)]
    [ws.TrackingType("VMPSMasterWorkflowExternalWorkflows.VDIUnregisterWorkflow", IsTransactional = true)]
    [ws.TrackingType("VMPSMasterWorkflowExternalWorkflows.EPIUnregisterWorkflow", IsTransactional = true)]
    [ws.TrackingType("VMPSMasterWorkflowExternalWorkflows.VDIRegisterWorkflow", IsTransactional = true)]
    public class VMPSMasterWorkflowExternalWorkflowTracker
    {
        /// <summary>
        /// The single static handler is tagged for both Created and Completed, so it receives a
        /// WorkflowTrackingRecord for each of those events despite its name.
        /// </summary>
        [ws.WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        [ws.WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        public static void WorkflowCreated (WorkflowTrackingRecord record)
        {
        }

    }

}
