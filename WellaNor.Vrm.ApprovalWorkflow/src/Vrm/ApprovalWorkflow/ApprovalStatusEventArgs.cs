/*
 * Event arguments for an approval decision, keyed by workflow instance id, that carry the result
 * state, the approver's name and a message into the workflow.
 */
using System;
using WellaNor.Vrm.ApprovalWorkflow;

namespace WellaNor.Vrm.ApprovalWorkflow {

    [Serializable]
    public class ApprovalStatusEventArgs : System.Workflow.Activities.ExternalDataEventArgs {
        public ApprovalStatusEventArgs(Guid WorkflowId) : base(WorkflowId) { }
        public WorkflowExtensions.ApprovalResultStatus State { get; set; }
        public string ApproverName { get; set; }
        public string Message { get; set; }
    }
}
