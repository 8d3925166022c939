using System;
using System.Collections.Generic;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Where the dispatcher keeps its tasks until an agent reports them done.
    /// </summary>
    public interface ITaskDatabase
    {
        void AddTask(TaskInfo task);

        /// <summary>
        /// Tasks no agent has taken yet, oldest first.
        /// </summary>
        IList<TaskInfo> GetPendingTasks();

        IList<TaskInfo> GetAssignedTasks(string agentName);

        /// <summary>
        /// Gives a pending task to the agent; false when another agent took it first.
        /// </summary>
        bool AssignTask(Guid taskID, string agentName);

        /// <summary>
        /// Removes the task and returns it, or null when there is no such task.
        /// </summary>
        TaskInfo RemoveTask(Guid taskID);
    }
}
