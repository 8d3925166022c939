using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TasksTests
{
    /// <summary>
    /// In-memory store. A task with a null AgentName is pending. Every member locks Tasks because
    /// dispatcher and agent threads call in at the same time.
    /// </summary>
    class MemoryTaskDatabase : ITaskDatabase
    {
        public readonly List<TaskInfo> Tasks = new List<TaskInfo>();
        public void AddTask(TaskInfo task) { lock (Tasks) Tasks.Add(task); }
        public IList<TaskInfo> GetPendingTasks() { lock (Tasks) return Tasks.Where(t => t.AgentName == null).ToList(); }
        public IList<TaskInfo> GetAssignedTasks(string agentName) { lock (Tasks) return Tasks.Where(t => t.AgentName == agentName).ToList(); }
        public bool AssignTask(Guid taskID, string agentName) { lock (Tasks) { Tasks.Single(t => t.TaskID == taskID).AgentName = agentName; return true; } }
        public TaskInfo RemoveTask(Guid taskID) { lock (Tasks) { var task = Tasks.FirstOrDefault(t => t.TaskID == taskID); Tasks.Remove(task); return task; } }
    }

    /// <summary>
    /// Clock the test moves by hand, so agent timeouts happen without real waiting.
    /// </summary>
    class Clock : TimerService
    {
        public DateTime Now = DateTime.UtcNow;
        public override DateTime UtcNow { get { return Now; } }
    }

    class Processor : IWorkItemProcessor
    {
        public WorkItemResponse ProcessWorkItem(WorkItem workItem)
        {
            // The exception message should come back as the task result's Error.
            if (workItem.TaskType == "fail") throw new InvalidOperationException("no host");
            return new WorkItemResponse { WorkItemID = workItem.WorkItemID, TaskType = workItem.TaskType, Succeeded = true, Message = workItem["Name"] };
        }
        public void FinalizeProcessWorkItem(WorkItem workItem, WorkItemResponse response) { }
    }

    /// <summary>
    /// An agent offers one AgentType resource per given type, plus its AgentName.
    /// </summary>
    static Resource[] Agent(string name, params string[] types)
    {
        return types.Select(t => new Resource(ResourceNames.AgentType, t)).Concat(new[] { new Resource(ResourceNames.AgentName, name) }).ToArray();
    }

    static TaskInfo Task(params ResourceRequest[] requests)
    {
        return new TaskInfo { TaskType = "WorkItem", RequestedResources = requests };
    }

    [Fact]
    public void TaskGoesOnlyToAgentOfferingRequiredResources()
    {
        var db = new MemoryTaskDatabase();
        var dispatcher = new TaskDispatcher(db, new SqlResourceManager(db, new Clock()));
        // The Server request passes false as its last argument. The hv1 agent offers no Server s1
        // and still gets the task.
        var task = Task(new ResourceRequest(ResourceNames.AgentType, "hypervisor", 0.1m, 0.1m, true),
            new ResourceRequest(ResourceNames.Server, "s1", 0.1m, 0.1m, false));
        dispatcher.SubmitTask(task);

        Assert.Null(dispatcher.GetTask(Agent("guest1", "Guest")));
        // "hypervisor" is requested and "Hypervisor" is offered: the type matches regardless of
        // case.
        Assert.Same(task, dispatcher.GetTask(Agent("hv1", "Hypervisor")));
        Assert.Equal("hv1", db.Tasks.Single().AgentName);
        // Resources without an AgentName are refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => dispatcher.GetTask(new[] { new Resource(ResourceNames.AgentType, "Guest") }));
    }

    [Fact]
    public void AgentIsThrottledByTheUsageOfItsRunningTasks()
    {
        var db = new MemoryTaskDatabase();
        var dispatcher = new TaskDispatcher(db, new SqlResourceManager(db, new Clock()));
        var completed = new List<TaskResult>();
        dispatcher.TaskCompleted += (task, result) => completed.Add(result);
        // Three tasks of 0.5 on AgentName hv1. Only two can run at once; the third waits until one
        // completes.
        for (int i = 0; i < 3; i++)
            dispatcher.SubmitTask(Task(new ResourceRequest(ResourceNames.AgentName, "hv1", 0.5m, 0.5m, true)));
        // This task asks for the AgentType resource, so it is still given to hv1 while hv1's name
        // resource is full.
        var exclusive = Task(new ResourceRequest(ResourceNames.AgentType, "Hypervisor", 0.1m, 1m, true));
        dispatcher.SubmitTask(exclusive);

        TaskInfo first = dispatcher.GetTask(Agent("hv1", "Hypervisor"));
        // db.Tasks[1] is the second task here. After the first task is removed, the same index
        // holds the third task.
        Assert.Same(db.Tasks[1], dispatcher.GetTask(Agent("hv1", "Hypervisor")));
        Assert.Same(exclusive, dispatcher.GetTask(Agent("hv1", "Hypervisor")));
        Assert.Null(dispatcher.GetTask(Agent("hv1", "Hypervisor")));
        // hv2 gets nothing: the waiting task names hv1.
        Assert.Null(dispatcher.GetTask(Agent("hv2", "Hypervisor")));

        dispatcher.CompleteTask(new TaskResult { TaskID = first.TaskID, Data = "done" });
        // Completing an unknown ID is ignored, so TaskCompleted fires only once.
        dispatcher.CompleteTask(new TaskResult { TaskID = Guid.NewGuid() });
        Assert.Equal("done", completed.Single().Data);
        Assert.Same(db.Tasks[1], dispatcher.GetTask(Agent("hv1", "Hypervisor")));
    }

    [Fact]
    public void AgentNotHeardFromWithinTimeoutIsNotAvailable()
    {
        var db = new MemoryTaskDatabase();
        var clock = new Clock();
        var resources = new SqlResourceManager(db, clock);
        var requests = new[] { new ResourceRequest(ResourceNames.AgentType, "Guest", 0m, 0m, true), new ResourceRequest(ResourceNames.Server, "x", 0m, 0m, false) };
        Assert.False(resources.IsAvailable(requests));
        resources.UpdateAgent("g1", Agent("g1", "Guest"));
        Assert.True(resources.IsAvailable(requests));
        // Moving the clock past AgentTimeout makes the agent count as gone without any further
        // UpdateAgent.
        clock.Now += resources.AgentTimeout + TimeSpan.FromSeconds(1);
        Assert.False(resources.IsAvailable(requests));
    }

    [Fact]
    public void AgentRunsWorkItemTasksAndReportsResponsesAndErrors()
    {
        var db = new MemoryTaskDatabase();
        var dispatcher = new TaskDispatcher(db, new SqlResourceManager(db, new Clock()));
        var results = new List<TaskResult>();
        // Two completions are expected: the normal task and the failing one.
        var done = new CountdownEvent(2);
        dispatcher.TaskCompleted += (task, result) => { lock (results) results.Add(result); done.Signal(); };
        var workItem = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "poweron", WorkflowID = Guid.NewGuid() };
        workItem["Name"] = "vm1";
        var task = new WorkItemTask(workItem);
        dispatcher.SubmitTask(task);
        var failing = new WorkItemTask(new WorkItem { TaskType = "fail" });
        dispatcher.SubmitTask(failing);

        var agent = new TaskExecutionAgent(dispatcher);
        agent.AddResource(new Resource(ResourceNames.AgentName, "a1"));
        agent.AddService(typeof(IWorkItemProcessor), new Processor());
        // A short poll interval, so the agent picks up both tasks well within the 10 s wait.
        agent.TaskFetcher.PollInterval = TimeSpan.FromMilliseconds(20);
        agent.Start();
        Assert.True(done.Wait(10000));
        agent.Stop();

        // The task carries the work item's WorkflowID as its WorkflowInstanceId.
        Assert.Equal(workItem.WorkflowID, task.WorkflowInstanceId);
        var response = WorkItemResponseSerializer.Deserialize(results.Single(r => r.TaskID == task.TaskID).Data);
        Assert.Equal("vm1", response.Message);
        Assert.Equal("no host", results.Single(r => r.TaskID == failing.TaskID).Error);
        // Both tasks leave the store once reported, including the failed one.
        Assert.Empty(db.Tasks);
    }
}
