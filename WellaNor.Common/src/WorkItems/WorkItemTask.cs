using System;
using WellaNor.Common.Tasks;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// A task that carries a work item to an agent, for the workflow instance the work item names.
    /// </summary>
    [Serializable]
    public class WorkItemTask : TaskInfo
    {
        public WorkItemTask(WorkItem workItem)
        {
            TaskType = TaskExecutionAgent.WorkItemTaskType;
            Data = WorkitemSerializer.Serialize(workItem);
            WorkflowInstanceId = workItem.WorkflowID;
        }
    }
}
