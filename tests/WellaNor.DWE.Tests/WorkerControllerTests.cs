using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using WellaNor.DWE;
using WellaNor.DWE.Common;
using WellaNor.DWE.Manager;
using WellaNor.Repository.RepositoryModel;
using Xunit;

public class WorkerControllerTests
{
    /// <summary>
    /// {0} is where each test puts its steps, after the GetAssemblyFullName step.
    /// </summary>
    const string Workflow = @"<Activity x:Class='Lookup' xmlns='http://schemas.microsoft.com/netfx/2009/xaml/activities' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'
    xmlns:dwe='clr-namespace:WellaNor.DWE.Activities;assembly=WellaNor.DWE.Activities'>
  <Sequence><dwe:GetAssemblyFullName ShortName='WellaNor.DWE.Activities.dll' />{0}</Sequence>
</Activity>";

    static readonly BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    /// <summary>
    /// Sets the private state ExecuteWorkflowInstance reads, without starting the service. Returns
    /// the worker's own executing and completed lists.
    /// </summary>
    static WorkerController RunningWorker(string xaml, out Dictionary<Guid, ExecutingWorkflow> executing, out Dictionary<Guid, ExecutingWorkflow> completed)
    {
        var worker = new WorkerController();
        typeof(WorkerController).GetField("connManager", Private).SetValue(worker, new WorkerConnection());
        // The worker reads as Running, as it would after startup.
        typeof(WorkerController).GetField("serviceState", Private).SetValue(worker, WorkerServiceState.Running);
        executing = (Dictionary<Guid, ExecutingWorkflow>)typeof(WorkerController).GetField("executingWorkflowList", Private).GetValue(worker);
        completed = (Dictionary<Guid, ExecutingWorkflow>)typeof(WorkerController).GetField("completedWorkflowList", Private).GetValue(worker);
        var instance = new WorkflowInstance
        {
            Id = 5,
            TriggeringUser = "tester",
            WorkflowDefinition = new WorkflowDefinition { Id = 2, Name = "Lookup", XamlDefinition = xaml },
            WorkflowHistoryResult = new WorkflowHistoryResult { Id = 9 }
        };
        // Returns before the workflow finishes, so callers watch the two lists.
        typeof(WorkerController).GetMethod("ExecuteWorkflowInstance", Private).Invoke(worker, new object[] { instance });
        return worker;
    }

    [Theory]
    [InlineData("", 1)]
    [InlineData(null, 2)]
    public void ACompletedInstanceLeavesTheExecutingListAndWaitsToBeWritten(string steps, int completionCode)
    {
        Dictionary<Guid, ExecutingWorkflow> executing, completed;
        RunningWorker(steps == null ? "not a workflow" : string.Format(Workflow, steps), out executing, out completed);

        // SpinUntil returns false on timeout instead of throwing. Assert.Single below then catches
        // a run that never completed.
        SpinWait.SpinUntil(() => completed.Count > 0, TimeSpan.FromSeconds(20));

        // The repository can't be reached, so the completion stays queued for WritePendingCompletions.
        var workflow = Assert.Single(completed.Values);
        Assert.Empty(executing);
        Assert.Equal(5, workflow.WorkflowInstanceId);
        Assert.Equal(9, workflow.HistoryResultId);
        Assert.Equal(completionCode, workflow.CompletionCode);
        Assert.True(workflow.IsCompleted);
    }

    [Fact]
    public void CancellingDropsRunningInstancesWithoutAResult()
    {
        Dictionary<Guid, ExecutingWorkflow> executing, completed;
        // A five-minute Delay keeps the instance running while it is cancelled.
        var worker = RunningWorker(string.Format(Workflow, "<Delay Duration='00:05:00' />"), out executing, out completed);
        var workflow = Assert.Single(executing.Values);

        // Cancelling removes the instance without moving it to completed. It ends as completed
        // with code 0.
        typeof(WorkerController).GetMethod("CancelAllWorkflows", Private).Invoke(worker, new object[] { "test" });

        Assert.Empty(executing);
        Assert.Empty(completed);
        Assert.True(workflow.IsCompleted);
        Assert.Equal(0, workflow.CompletionCode);
    }
}
