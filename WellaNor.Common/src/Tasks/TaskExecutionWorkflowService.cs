using System;
using System.Workflow.Runtime.Hosting;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Workflow runtime service through which workflow activities hand tasks to the dispatcher.
    /// A completed task is put on the workflow queue named by its TaskID in the instance that
    /// submitted it, and TaskCompleted is raised so the host can run that instance.
    /// </summary>
    public class TaskExecutionWorkflowService : WorkflowRuntimeService
    {
        private readonly TaskDispatcher _dispatcher;

        public TaskExecutionWorkflowService(TaskDispatcher dispatcher)
        {
            _dispatcher = dispatcher;
            _dispatcher.TaskCompleted += OnTaskCompleted;
        }

        public event EventHandler<WorkflowTaskCompletedEventArgs> TaskCompleted;

        public void SubmitTask(TaskInfo task)
        {
            _dispatcher.SubmitTask(task);
        }

        public bool IsResourceAvailable(ResourceRequest[] requests)
        {
            return _dispatcher.IsResourceAvailable(requests);
        }

        private void OnTaskCompleted(TaskInfo task, TaskResult result)
        {
            var eventArgs = new WorkflowTaskCompletedEventArgs(Runtime, task, result);
            Runtime.GetWorkflow(task.WorkflowInstanceId).EnqueueItem(task.TaskID, eventArgs, null, null);

            var completed = TaskCompleted;
            if (completed != null)
            {
                completed(this, eventArgs);
            }
        }
    }
}
