using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.VCloudModel.Activities;
using Xunit;

public class XamlActivityTests
{
    // Built as a workflow's XAML builds them: ISupportInitialize.EndInit loads the body.
    static T Built<T>(T activity) where T : ISupportInitialize
    {
        activity.EndInit();
        return activity;
    }

    static IDictionary<string, object> Inputs(ManagementModelEntities context, Guid machine, string name, object value)
    {
        return new Dictionary<string, object> { { "DataContext", context }, { "VirtualMachine", new VirtualMachine { VirtualMachineID = machine } }, { name, value } };
    }

    [Fact]
    public void TheXamlActivitiesAreBuiltAndTheCurrentTaskIsSavedOnTheMachine()
    {
        // Only checks that this activity's XAML body loads without throwing; the instance is not
        // run.
        Built(new VCloudLogAuditAction());
        using (var model = new LocalModel())
        {
            var id = Guid.NewGuid();
            // The machine id appears in the entry id, the edit link and the key property; the
            // MERGE checked below goes to that edit link.
            model.Feed = "<entry><id>http://localhost/VirtualMachines(guid'" + id + "')</id><link rel=\"edit\" href=\"VirtualMachines(guid'" + id + "')\" /><content type=\"application/xml\"><m:properties><d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID></m:properties></content></entry>";

            WorkflowInvoker.Invoke(Built(new VCloudSetMachineCurrentTask()), Inputs(model.Context(), id, "CurrentTask", "VCloud.Customizing"));
            // Request 0 is the lookup filtered by machine id and request 1 the update, so the
            // lookup must come first.
            Assert.Contains("VirtualMachineID eq guid'" + id + "'", model.Requests[0]);
            Assert.Equal("MERGE /VirtualMachines(guid'" + id + "')", model.Requests[1]);
        }
    }

    [Fact]
    public void AMissingMachineFailsItsTaskAndAQueuedStateRequestIsKept()
    {
        using (var model = new LocalModel())
        {
            var id = Guid.NewGuid();
            // No feed is set, so the lookup finds no machine and the task throws before any
            // update: only the query is recorded.
            var error = Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(Built(new VCloudSetMachineCurrentTask()), Inputs(model.Context(), id, "CurrentTask", "x")));
            Assert.EndsWith("Cannot find the virtual machine", error.Message);
            Assert.Single(model.Requests);

            var workflow = Guid.NewGuid();
            var inputs = Inputs(model.Context(), id, "TargetState", "On");
            inputs["TargetWorkflowId"] = workflow;
            // Used as constructed, without EndInit.
            WorkflowInvoker.Invoke(new VCloudSetMachineState(), inputs);
            // No change-state request exists yet for this workflow id, so the lookup (request 1)
            // is followed by a POST (request 2).
            Assert.Contains("WorkflowID eq guid'" + workflow + "'", model.Requests[1]);
            Assert.Equal("POST /ChangeStateRequests", model.Requests[2]);

            // Now a queued request for the workflow exists, with NextState Off.
            model.Feed = "<entry><id>http://localhost/ChangeStateRequests(guid'" + workflow + "')</id><content type=\"application/xml\"><m:properties><d:WorkflowID m:type=\"Edm.Guid\">" + workflow + "</d:WorkflowID><d:NextState>Off</d:NextState></m:properties></content></entry>";
            WorkflowInvoker.Invoke(new VCloudSetMachineState(), inputs);
            // Only one more lookup is made (query, query, POST, query) and no POST or MERGE, so
            // the queued Off request is kept rather than replaced by On.
            Assert.Equal(4, model.Requests.Count);
        }
    }
}
