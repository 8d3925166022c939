namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Carries out the work items that an agent takes from the task dispatcher.
    /// </summary>
    public interface IWorkItemProcessor
    {
        WorkItemResponse ProcessWorkItem(WorkItem workItem);

        /// <summary>
        /// Called after the response has been handed back; response is null when processing
        /// failed.
        /// </summary>
        void FinalizeProcessWorkItem(WorkItem workItem, WorkItemResponse response);
    }
}
