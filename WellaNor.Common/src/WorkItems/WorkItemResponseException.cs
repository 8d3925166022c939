using System;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Thrown in a workflow when an agent reports that it failed a work item.
    /// </summary>
    [Serializable]
    public class WorkItemResponseException : Exception
    {
        public WorkItemResponseException(Guid workflowInstanceId, WorkItemResponse workItemResponse, string message)
            : base(message)
        {
            WorkflowInstanceId = workflowInstanceId;
            WorkItemResponse = workItemResponse;
        }

        public Guid WorkflowInstanceId { get; private set; }

        public WorkItemResponse WorkItemResponse { get; private set; }
    }
}
