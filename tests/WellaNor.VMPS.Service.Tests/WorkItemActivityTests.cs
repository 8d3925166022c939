using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using Xunit;

namespace WellaNor.VMPS.Service.Tests
{
    public class WorkItemWorkflow : SequentialWorkflowActivity
    {
        public WorkItemWorkflow()
        {
            Activities.Add(new ExecuteWorkItemTaskActivity { Name = "task", WorkItem = new WorkItem { TaskType = "PowerOn" }, ExecutionTimeout = TimeSpan.FromSeconds(1) });
        }
    }

    public class WorkItemActivityTests
    {
        /// <summary>
        /// In-memory task store. A task with a null AgentName counts as pending. AssignTask throws
        /// unless exactly one task has the id. RemoveTask of an unknown id returns null.
        /// </summary>
        class MemoryTaskDatabase : ITaskDatabase
        {
            readonly List<TaskInfo> tasks = new List<TaskInfo>();
            public void AddTask(TaskInfo task) { tasks.Add(task); }
            public IList<TaskInfo> GetPendingTasks() { return tasks.Where(t => t.AgentName == null).ToList(); }
            public IList<TaskInfo> GetAssignedTasks(string agentName) { return tasks.Where(t => t.AgentName == agentName).ToList(); }
            public bool AssignTask(Guid taskID, string agentName) { tasks.Single(t => t.TaskID == taskID).AgentName = agentName; return true; }
            public TaskInfo RemoveTask(Guid taskID) { TaskInfo task = tasks.FirstOrDefault(t => t.TaskID == taskID); tasks.Remove(task); return task; }
        }

        [Fact]
        public void WorkItemActivity_CompletesWithTheAgentsResponse_AndTimesOutThroughItsTimerWithoutOne()
        {
            var db = new MemoryTaskDatabase();
            var dispatcher = new TaskDispatcher(db, new SqlResourceManager(db, TimerService.Default));
            var service = new TaskExecutionWorkflowService(dispatcher);
            // As the manager's runtime has them (ServiceFactory.AddCommonRuntimeServices), with timers run by RunWorkflow.
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(false));
            runtime.AddService(dispatcher);
            runtime.AddService(service);
            // Completing a task only queues work for its instance. The manual scheduler runs
            // nothing by itself, so without this handler the answered workflow would never
            // complete.
            service.TaskCompleted += (s, e) => ServiceFactory.RunWorkflowScheduler(e.WorkflowRuntime, e.InstanceId);
            var completed = new List<WorkItemWorkflow>();
            Exception terminated = null;
            runtime.WorkflowCompleted += (s, e) => completed.Add((WorkItemWorkflow)e.WorkflowDefinition);
            runtime.WorkflowTerminated += (s, e) => terminated = e.Exception;

            WorkflowInstance answered = runtime.CreateWorkflow(typeof(WorkItemWorkflow)), unanswered = runtime.CreateWorkflow(typeof(WorkItemWorkflow));
            // Each instance must run once after Start so its activity queues a task. The answered
            // instance starts first, so it is the one whose task GetTask hands out.
            foreach (WorkflowInstance instance in new[] { answered, unanswered })
            {
                instance.Start();
                ServiceFactory.RunWorkflowScheduler(runtime, instance.InstanceId);
            }

            TaskInfo task = dispatcher.GetTask(new[] { new Resource(ResourceNames.AgentName, "agent1") });
            Assert.Equal(answered.InstanceId, task.WorkflowInstanceId);
            dispatcher.CompleteTask(new TaskResult { TaskID = task.TaskID, Data = WorkItemResponseSerializer.Serialize(new WorkItemResponse { TaskType = "PowerOn", Succeeded = true, Message = "on" }) });
            Assert.Equal("on", ((ExecuteWorkItemTaskActivity)Assert.Single(completed).Activities[0]).WorkItemResponse.Message);

            // The first run comes before the one-second ExecutionTimeout is due, so the instance
            // keeps waiting and nothing terminates.
            ServiceFactory.RunWorkflowScheduler(runtime, unanswered.InstanceId);
            Assert.Null(terminated);
            Thread.Sleep(1000);
            // After the sleep the timer is due, and only this explicit run fires it. Completed
            // still holds one instance, so the timed-out one never completes.
            ServiceFactory.RunWorkflowScheduler(runtime, unanswered.InstanceId);
            Assert.IsType<TimeoutException>(terminated);
            Assert.Single(completed);
        }
    }
}
