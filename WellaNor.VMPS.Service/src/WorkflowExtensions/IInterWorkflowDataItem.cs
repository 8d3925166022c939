using System.Collections.Generic;
using System;

namespace WorkflowExtensions
{
    /// <summary>
    /// Shared contract passed from a main workflow step to each helper workflow.
    /// </summary>
    public interface IInterWorkflowDataItem
    {
        Type CallingActivityType { get; }

        string CallingActivityName { get; }

        ExecutionMode CallingActivityExecuteMode { get; }

        /// <summary>
        /// Identifies the main workflow instance, which receives any queued events.
        /// </summary>
        Guid PrimaryWorkflowInstanceId { get;  }

        Guid SecondaryWorkflowInstanceId { get; }

        System.Collections.Generic.IDictionary<string, object> MetaData { get; }

        /// <summary>
        /// Settable so a secondary workflow can stop the helper workflows that follow it for the
        /// same calling activity.
        /// </summary>
        bool SkipRestOfExternalWorkflowsForThisActivity { get; set; }

        /// <summary>
        /// Events to fire in the primary workflow. Creating these events allow the secondary workflow to effect the primary workflow via events
        /// </summary>
        IList<InterWorkflowEventInfo> QueuedEventsToFireInPrimaryWorkflow { get; }
    }
}
