using System;
using System.Linq;
using System.ServiceModel;
using WellaNor.Common.BaseModel;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Queues tasks in the task database and hands each to the first agent that asks for work and
    /// that the resource manager lets run it. Runs as one WCF service instance for all agents.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TaskDispatcher : ITaskDispatcher
    {
        private readonly ITaskDatabase _tasks;
        private readonly SqlResourceManager _resources;
        private readonly object _dispatchLock = new object();

        public TaskDispatcher(ITaskDatabase tasks, SqlResourceManager resources)
        {
            _tasks = tasks;
            _resources = resources;
        }

        /// <summary>
        /// Raised when an agent reports a task done; the task has left the database by then.
        /// </summary>
        public event Action<TaskInfo, TaskResult> TaskCompleted;

        public void SubmitTask(TaskInfo task)
        {
            _tasks.AddTask(task);
        }

        public TaskInfo GetTask(Resource[] resources)
        {
            Resource agent = resources.FirstOrDefault(r => r.Name == ResourceNames.AgentName);
            if (agent == null || string.IsNullOrEmpty(agent.Value))
            {
                throw new ArgumentException("The resources do not name the agent (no AgentName resource).", "resources");
            }

            _resources.UpdateAgent(agent.Value, resources);
            lock (_dispatchLock)
            {
                foreach (TaskInfo task in _tasks.GetPendingTasks())
                {
                    if (_resources.CanExecute(agent.Value, task) && _tasks.AssignTask(task.TaskID, agent.Value))
                    {
                        task.AgentName = agent.Value;
                        return task;
                    }
                }
            }

            return null;
        }

        public void CompleteTask(TaskResult result)
        {
            TaskInfo task = _tasks.RemoveTask(result.TaskID);
            var completed = TaskCompleted;
            if (task != null && completed != null)
            {
                completed(task, result);
            }
        }

        public bool IsResourceAvailable(ResourceRequest[] requests)
        {
            return _resources.IsAvailable(requests);
        }
    }
}
