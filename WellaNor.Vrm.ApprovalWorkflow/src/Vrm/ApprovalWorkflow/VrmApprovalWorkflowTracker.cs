/*
 * Tags a tracking class with the VrmApprovalWorkflow type name and a transactional flag, and binds
 * its one static method to both Created and Completed workflow events.
 */
using System.Workflow.Runtime.Tracking;
using WellaNor.VMPS.Service;


namespace WellaNor.Vrm.ApprovalWorkflow
{
    [TrackingType("WellaNor.Vrm.ApprovalWorkflow.VrmApprovalWorkflow", IsTransactional = true)]
    public class VrmApprovalWorkflowTracker
	{
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Created)]
        [WorkflowTrackingMethod(TrackingWorkflowEvent.Completed)]
        public static void WorkflowCreated(WorkflowTrackingRecord record)
        {
        }
    }
}
