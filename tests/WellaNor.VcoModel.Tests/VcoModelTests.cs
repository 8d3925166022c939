using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VcoModel.Activities;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Model;
using Xunit;

// A vCO server on this machine: each run a POST starts is kept in memory; it reads as running once, then as its
// workflow's ended run (given per workflow id), or as running for ever when none is given.
sealed class VcoServer : IDisposable
{
    readonly HttpListener http = new HttpListener();
    readonly Dictionary<string, string> ends;
    readonly Dictionary<string, string> runs = new Dictionary<string, string>();
    public readonly List<string> Requests = new List<string>();
    public readonly string Address;

    public VcoServer(Dictionary<string, string> ends)
    {
        this.ends = ends;
        // Binding to port 0 gives a free port. It is released so HttpListener can claim it.
        var tcp = new TcpListener(IPAddress.Loopback, 0);
        tcp.Start();
        Address = "http://localhost:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
        tcp.Stop();
        http.Prefixes.Add(Address + "vco/api/");
        http.Start();
        // Calls are answered one at a time on a background loop. Dispose stops the listener, which
        // makes GetContext throw and ends the loop.
        Task.Run(() => { while (http.IsListening) Answer(http.GetContext()); });
    }

    void Answer(HttpListenerContext call)
    {
        // For ".../vco/api/workflows/{workflow}/executions/{run}/", index 3 is the workflow id and
        // index 5 the run id.
        var path = call.Request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        string body = "{}";
        // Each entry holds the method, raw URL, Authorization header and body, so tests can check
        // credentials and the XML sent. A POST entry therefore ends with its request body.
        lock (Requests) Requests.Add(call.Request.HttpMethod + " " + call.Request.RawUrl + " " + call.Request.Headers["Authorization"] + " " + new StreamReader(call.Request.InputStream).ReadToEnd());
        if (call.Request.HttpMethod == "POST")
        {
            // Runs are named run0, run1, … in POST order. The ended document in the output test
            // carries id run0 for that reason.
            var run = "run" + runs.Count;
            runs[run] = path[3];
            // The client learns the new run only from the Location header, which points at its
            // execution.
            call.Response.StatusCode = 202;
            call.Response.Headers["Location"] = Address + "vco/api/workflows/" + path[3] + "/executions/" + run + "/";
        }
        else if (path.Length > 5)
        {
            // The current GET is already in Requests. A count of 1 means a first read, answered as
            // running. The ended body comes from the second read on. A workflow with no entry in
            // ends stays running for ever.
            body = ends.TryGetValue(runs[path[5]], out var end) && Requests.FindAll(r => r.Contains(path[5])).Count > 1 ? end : "{\"state\":\"running\",\"businessState\":\"started\",\"outputParameters\":[]}";
        }
        var bytes = Encoding.UTF8.GetBytes(body);
        call.Response.OutputStream.Write(bytes, 0, bytes.Length);
        call.Response.Close();
    }

    public void Dispose() => http.Stop();
}

public class VcoModelTests
{
    /// <summary>
    /// A null priority leaves the priority property off entirely. Selection without a name then
    /// fails for every endpoint in the list.
    /// </summary>
    static ManagementEndpoint Endpoint(string name, string address, string priority)
    {
        var endpoint = new ManagementEndpoint { ManagementEndpointName = name, ManagementUri = address, Credential = new ConnectionCredential { UserName = "vco", Password = "secret".Scramble() } };
        if (priority != null)
            endpoint.ManagementEndpointProperties.Add(new ManagementEndpointProperty { Name = "EvteTo.VCenterOrchestrator.Priority", Value = priority });
        return endpoint;
    }

    [Fact]
    public void TheAliveEndpointOfLowestPriorityNumberIsSelectedAndANamedOneMustLive()
    {
        using (var vco = new VcoServer(new Dictionary<string, string>()))
        {
            // The dead endpoint has the lowest number, 1, but is not alive. Of the live ones, 9
            // beats 10 whatever their order in the list.
            var dead = Endpoint("dead", "http://localhost:1/", "1");
            var endpoints = new List<ManagementEndpoint> { Endpoint("ten", vco.Address, "10"), dead, Endpoint("nine", vco.Address, "9") };
            var selector = new EndpointSelector(endpoints);

            Assert.Equal("nine", selector.GetRelevantEndpoint().ManagementEndpointName);
            // A named endpoint is returned despite its higher number. A named dead one or an
            // unknown name throws instead of falling back to priority.
            Assert.Equal("ten", selector.GetRelevantEndpoint(new VirtualMachineProperty { PropertyValue = "ten" }).ManagementEndpointName);
            Assert.Equal(VcoStrings.NoAliveEndpointConfigured, Assert.Throws<VcoException>(() => selector.GetRelevantEndpoint(new VirtualMachineProperty { PropertyValue = "dead" })).Message);
            Assert.Contains("'other'", Assert.Throws<VcoException>(() => selector.GetRelevantEndpoint(new VirtualMachineProperty { PropertyValue = "other" })).Message);
            // The first request is the alive probe. The password goes out unscrambled, as Basic
            // "vco:secret".
            Assert.StartsWith("GET /vco/api/ Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("vco:secret")), vco.Requests[0]);

            // The selector sees entries added after it was built, so it works on this same list.
            endpoints.Add(Endpoint("none", vco.Address, null));
            Assert.Equal(VcoStrings.InvalidEndpointPriority, Assert.Throws<VcoException>(() => selector.GetRelevantEndpoint()).Message);
            endpoints.Clear();
            Assert.Equal(VcoStrings.NoAliveEndpointConfigured, Assert.Throws<VcoException>(() => selector.SelectAliveEndpointByPriority()).Message);
        }
    }

    [Fact]
    public void ExecuteWFSendsTheInputsAndFillsTheOutputsOnceTheRunHasEnded()
    {
        // One output of each kind read back: string, string array, Date with offset, and boolean.
        var end = "{\"id\":\"run0\",\"name\":\"Deploy\",\"state\":\"completed\",\"outputParameters\":[" +
            "{\"name\":\"vmName\",\"type\":\"string\",\"value\":{\"value\":\"web1\"}}," +
            "{\"name\":\"ids\",\"type\":\"Array/string\",\"value\":{\"elements\":[{\"objectType\":\"string\",\"value\":\"a\"},{\"objectType\":\"string\",\"value\":\"b\"}]}}," +
            "{\"name\":\"when\",\"type\":\"Date\",\"value\":{\"value\":\"2013-05-02T14:05:09.120+02:00\"}}," +
            "{\"name\":\"ok\",\"type\":\"boolean\",\"value\":{\"value\":true}}]}";
        using (var vco = new VcoServer(new Dictionary<string, string> { { "wf-1", end } }))
        {
            var inputs = new Collection<VcoParameter>
            {
                new VcoParameter { Name = "name", VcoType = "string", Value = "web1" },
                new VcoParameter { Name = "tags", VcoType = "Array/Any", Value = new object[] { 2, "x" } },
            };
            // Only vmName is declared. The other outputs of the run are appended after it, in the
            // order the run returned them.
            var outputs = new Collection<VcoParameter> { new VcoParameter { Name = "vmName", VcoType = "string", ClassType = typeof(string) } };

            new VcoWorkflowExecutor(Endpoint("vco", vco.Address, "1"), null, "Deploy").ExecuteWF("wf-1", inputs, outputs);

            Assert.EndsWith("<execution-context xmlns=\"http://www.evteto.com/vco\"><parameters><parameter name=\"name\" type=\"string\"><string>web1</string></parameter>" +
                "<parameter name=\"tags\" type=\"Array/Any\"><array><number>2</number><number>x</number></array></parameter></parameters></execution-context>", vco.Requests[0]);
            // Requests[0] is the POST here because ExecuteWF with a given endpoint sends no alive
            // probe.
            Assert.StartsWith("POST /vco/api/workflows/wf-1/executions/", vco.Requests[0]);
            Assert.Equal("web1", outputs[0].Value);
            Assert.Equal(new[] { "a", "b" }, (string[])outputs[1].Value);
            // 14:05:09.120 at +02:00 is 12:05:09.120 UTC. The value is then shifted into the local
            // time of the machine running the test.
            Assert.Equal(new DateTimeOffset(2013, 5, 2, 14, 5, 9, 120, TimeSpan.FromHours(2)).LocalDateTime, outputs[2].Value);
            Assert.Equal(true, outputs[3].Value);
        }
    }

    [Fact]
    public void AFailedRunThrowsItsContentExceptionAndATimeoutReturnsTheRunningState()
    {
        using (var vco = new VcoServer(new Dictionary<string, string> { { "fails", "{\"state\":\"failed\",\"ContentException\":\"disk full\"}" } }))
        {
            var executor = new VcoWorkflowExecutor(Endpoint("vco", vco.Address, "1"), null, null);

            var failure = Assert.Throws<VcoException>(() => executor.ExecuteWF("fails", new Collection<VcoParameter>(), new Collection<VcoParameter>()));
            // A run whose state is failed throws, with its ContentException text placed in
            // InvocationError.
            Assert.Equal(string.Format(VcoStrings.InvocationError, "disk full"), failure.Message);

            // "runs" has no ended document, so the wait of 1500 runs out. It returns the last
            // state seen rather than throwing, and MaxValue stands in for the missing end time.
            var result = executor.WaitForWorkflowCompletion(executor.ExecuteWFAsync("runs", new Collection<VcoParameter>()), 1500);
            Assert.Equal("running", result.State);
            Assert.Equal(DateTime.MaxValue, result.EndTime);
        }
    }

    // The activity reads the machine's endpoint property with the machine expanded (no owner, no reservation) before its
    // logger asks the same context for the machine with its owner and reservation's group: the event carries them.
    [Fact]
    public void AMachineWhoseEndpointWasReadFirstHasItsEventWrittenWithItsOwner()
    {
        using (var vco = new VcoServer(new Dictionary<string, string>()))
        using (var model = new LocalModel(ModelContextFactory.GetServiceRoot(typeof(ManagementModelEntities)).GetLeftPart(UriPartial.Authority) + "/"))
        {
            var id = Guid.NewGuid();
            // The same machine entry with different links. The property feed embeds it bare, and
            // the VirtualMachines feed embeds its owner and reservation group.
            Func<string[], string> vm = links => LocalModel.Entry("http://localhost/VirtualMachines(guid'" + id + "')", "<d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID><d:VirtualMachineName>web1</d:VirtualMachineName>", links);
            model.Feeds["VirtualMachineProperties"] = LocalModel.Entry("http://localhost/VirtualMachineProperties(1)", "<d:Id m:type=\"Edm.Int32\">1</d:Id><d:PropertyName>EvteTo.VCenterOrchestrator.EndpointName</d:PropertyName><d:PropertyValue>vco1</d:PropertyValue>",
                LocalModel.Link("VirtualMachine", vm(new string[0])));
            model.Feeds["ManagementEndpoints"] = LocalModel.Entry("http://localhost/ManagementEndpoints(guid'" + Guid.NewGuid() + "')", "<d:ManagementEndpointName>vco1</d:ManagementEndpointName><d:ManagementUri>" + vco.Address + "</d:ManagementUri><d:InterfaceType>vCO</d:InterfaceType>",
                LocalModel.Link("Credential", LocalModel.Entry("http://localhost/ConnectionCredentials(guid'" + Guid.NewGuid() + "')", "<d:UserName>vco</d:UserName><d:Password>" + "secret".Scramble() + "</d:Password>")));
            model.Feeds["VirtualMachines"] = vm(new[]
            {
                LocalModel.Link("Owner", LocalModel.Entry("http://localhost/Users(7)", "<d:UserID m:type=\"Edm.Int32\">7</d:UserID><d:UserName>CORP\\ann</d:UserName>")),
                LocalModel.Link("HostReservation", LocalModel.Entry("http://localhost/HostReservations(guid'" + Guid.NewGuid() + "')", "",
                    LocalModel.Link("ProvisioningGroup", LocalModel.Entry("http://localhost/ProvisioningGroups(guid'" + Guid.NewGuid() + "')", "<d:GroupName>dev</d:GroupName>")))),
            });

            WorkflowInvoker.Invoke(new InvokeVcoWorkflowAsync { TargetWorkflow = "wf-1", WorkflowName = "Deploy" }, new Dictionary<string, object> { { "VirtualMachineId", id } });

            // Requests[0] is the alive probe of the endpoint found through the property.
            Assert.StartsWith("POST /vco/api/workflows/wf-1/executions/", vco.Requests[1]);
            var posts = Enumerable.Range(0, model.Requests.Count).Where(i => model.Requests[i].StartsWith("POST ", StringComparison.Ordinal)).ToList();
            // The user log is the only POST sent to the model.
            Assert.Equal(new[] { "POST /repository/Data/ManagementModel.svc/UserLogs" }, posts.Select(i => model.Requests[i]));
            Assert.Contains("<d:UserName>CORP\\ann</d:UserName>", model.Bodies[posts[0]]);
            Assert.Contains("ProvisioningGroups(", model.Bodies[posts[0]]);
            Assert.Contains(model.Requests, r => r.StartsWith("GET /repository/Data/ManagementModel.svc/VirtualMachines", StringComparison.Ordinal) && r.Contains("Owner"));
        }
    }
}
