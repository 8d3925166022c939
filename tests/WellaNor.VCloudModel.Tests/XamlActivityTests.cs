using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WellaNor.ManagementModel;
using WellaNor.VCloudModel.Activities;
using Xunit;

public class XamlActivityTests
{
    // The management model's data service on a local port: answers every GET with Feed, anything else with 204 (a
    // POST with the new entity's location), and keeps the requests ("METHOD path").
    sealed class LocalModel : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly string Uri;
        public string Feed = "";

        public LocalModel()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Uri = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Uri);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    var call = listener.GetContext();
                    Requests.Add(call.Request.HttpMethod + " " + WebUtility.UrlDecode(call.Request.Url.PathAndQuery));
                    call.Response.StatusCode = call.Request.HttpMethod == "GET" ? 200 : 204;
                    if (call.Request.HttpMethod == "POST") call.Response.AddHeader("Location", Uri + "New(1)");
                    if (call.Request.HttpMethod == "GET")
                    {
                        var reply = Encoding.UTF8.GetBytes("<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:d=\"http://schemas.microsoft.com/ado/2007/08/dataservices\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">" + Feed + "</feed>");
                        call.Response.ContentType = "application/atom+xml";
                        call.Response.OutputStream.Write(reply, 0, reply.Length);
                    }
                    call.Response.Close();
                }
            });
        }

        public ManagementModelEntities Context() { return new ManagementModelEntities(new Uri(Uri)); }

        public void Dispose() { listener.Close(); }
    }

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
        Built(new VCloudLogAuditAction());
        new VCloudSetMachineState();
        using (var model = new LocalModel())
        {
            var id = Guid.NewGuid();
            model.Feed = "<entry><id>http://localhost/VirtualMachines(guid'" + id + "')</id><link rel=\"edit\" href=\"VirtualMachines(guid'" + id + "')\" /><content type=\"application/xml\"><m:properties><d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID></m:properties></content></entry>";

            WorkflowInvoker.Invoke(Built(new VCloudSetMachineCurrentTask()), Inputs(model.Context(), id, "CurrentTask", "VCloud.Customizing"));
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
            var error = Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(Built(new VCloudSetMachineCurrentTask()), Inputs(model.Context(), id, "CurrentTask", "x")));
            Assert.EndsWith("Cannot find the virtual machine", error.Message);
            Assert.Single(model.Requests);

            var workflow = Guid.NewGuid();
            var inputs = Inputs(model.Context(), id, "TargetState", "On");
            inputs["TargetWorkflowId"] = workflow;
            WorkflowInvoker.Invoke(new VCloudSetMachineState(), inputs);
            Assert.Contains("WorkflowID eq guid'" + workflow + "'", model.Requests[1]);
            Assert.Equal("POST /ChangeStateRequests", model.Requests[2]);

            model.Feed = "<entry><id>http://localhost/ChangeStateRequests(guid'" + workflow + "')</id><content type=\"application/xml\"><m:properties><d:WorkflowID m:type=\"Edm.Guid\">" + workflow + "</d:WorkflowID><d:NextState>Off</d:NextState></m:properties></content></entry>";
            WorkflowInvoker.Invoke(new VCloudSetMachineState(), inputs);
            Assert.Equal(4, model.Requests.Count);
        }
    }
}
