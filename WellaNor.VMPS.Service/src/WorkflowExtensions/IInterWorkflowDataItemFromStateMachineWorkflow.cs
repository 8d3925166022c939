/*
 * Extends the inter-workflow data item with a settable state name for forcing a transition in the
 * primary workflow.
 */
namespace WorkflowExtensions
{
    public interface IInterWorkflowDataItemFromStateMachineWorkflow : IInterWorkflowDataItem
    {
        string StateToForciblyTransitionPrimaryWorkflowTo { get; set; }
    }
}
