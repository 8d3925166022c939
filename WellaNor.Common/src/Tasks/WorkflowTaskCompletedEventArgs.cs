using System;
using System.Workflow.Runtime;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// A task of a workflow instance has come back from its agent.
    /// </summary>
    [Serializable]
    public class WorkflowTaskCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Not serialized: after these arguments are serialized and read back, WorkflowRuntime is
        /// null while Task and Result remain.
        /// </summary>
        [NonSerialized]
        private readonly WorkflowRuntime _workflowRuntime;

        public WorkflowTaskCompletedEventArgs(WorkflowRuntime workflowRuntime, TaskInfo task, TaskResult result)
        {
            _workflowRuntime = workflowRuntime;
            Task = task;
            Result = result;
        }

        public WorkflowRuntime WorkflowRuntime
        {
            get { return _workflowRuntime; }
        }

        public Guid InstanceId
        {
            // Needs Task to be set; it throws when Task is null.
            get { return Task.WorkflowInstanceId; }
        }

        public TaskInfo Task { get; private set; }

        public TaskResult Result { get; private set; }
    }
}
