using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VCNSModel;
using WellaNor.VCNSModel.Activities;
using WellaNor.VCNSModel.Interface;
using Xunit;

public class VCNSClientTests
{
    // Stands in for the vCNS manager: answers each request with the given status and body, and records what came in.
    private static List<string> Serve(Action<VCNSClient> calls, params Tuple<int, string>[] replies)
    {
        // Port 0 lets the system pick a free port. It is released so HttpListener can take it.
        var tcp = new TcpListener(IPAddress.Loopback, 0);
        tcp.Start();
        var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
        tcp.Stop();
        var http = new HttpListener();
        http.Prefixes.Add("http://localhost:" + port + "/");
        http.Start();
        var seen = new List<string>();
        var server = Task.Run(() =>
        {
            // Exactly one request per reply, answered in call order. Replies must be listed in the
            // order the client calls.
            foreach (var reply in replies)
            {
                var call = http.GetContext();
                // Fields are separated by single spaces, so an empty body leaves a trailing space,
                // as in "application/json ".
                seen.Add(call.Request.HttpMethod + " " + call.Request.RawUrl.TrimStart('/') + " " + call.Request.Headers["Authorization"] + " " + call.Request.Headers["Accept"] + " " + new StreamReader(call.Request.InputStream).ReadToEnd());
                call.Response.StatusCode = reply.Item1;
                var body = Encoding.UTF8.GetBytes(reply.Item2);
                call.Response.ContentType = "application/json";
                call.Response.OutputStream.Write(body, 0, body.Length);
                call.Response.Close();
            }
        });
        try
        {
            // The password is given scrambled. The Basic header checked below carries it plain, so
            // the client unscrambles it.
            using (var client = new VCNSClient(new Uri("http://localhost:" + port), new ConnectionCredential { UserName = "admin", Password = "secret".Scramble() }))
            {
                calls(client);
            }
        }
        finally
        {
            // Bounded so a client that makes fewer calls than there are replies still lets the
            // test end.
            server.Wait(5000);
            http.Stop();
        }

        return seen;
    }

    [Fact]
    public void RequestsCarryTheCredentialAndRepliesBindThroughTheConstructors()
    {
        Collection<VCNSSecurityGroup> groups = null;
        // The member's empty port list must be sent as [], not omitted.
        var pool = new VCNSPool(new Collection<VCNSMember> { new VCNSMember(new Collection<VCNSServicePort>()) { IPAddress = "10.0.0.5", Weight = 1 } }, null) { Name = "web" };
        var seen = Serve(c => { groups = c.GetSecurityGroups("datacenter-2"); c.PostPoolList(pool, "edge-1", 3); },
            Tuple.Create(200, "[{\"objectId\":\"securitygroup-1\",\"name\":\"web\",\"extendedAttributes\":[{\"name\":\"isHidden\",\"value\":\"true\"}]},{\"objectId\":\"securitygroup-2\",\"name\":\"db\"}]"),
            Tuple.Create(204, ""));

        // Basic auth is base64 of "admin:secret".
        var auth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:secret"));
        Assert.Equal("GET api/2.0/services/securitygroup/scope/datacenter-2 " + auth + " application/json ", seen[0]);
        // Pool 3 of edge-1 goes into the path of a PUT on the 3.0 API.
        Assert.StartsWith("PUT api/3.0/edges/edge-1/loadbalancer/config/pools/3 " + auth, seen[1]);
        Assert.Contains("\"members\":[{\"ipAddress\":\"10.0.0.5\",\"weight\":1,\"servicePortList\":[]}]", seen[1]);
        Assert.Equal(new[] { "securitygroup-1", "securitygroup-2" }, groups.Select(g => g.ObjectId));
        // Hidden only when an isHidden extended attribute says "true". A group without the
        // attribute is not hidden.
        Assert.Equal(new[] { true, false }, groups.Select(g => g.IsHidden()));
    }

    [Fact]
    public void RefusedCredentialsAndMissingTagsAreToldApart()
    {
        Collection<VCNSResource> tags = null;
        HttpRequestException refused = null;
        // 404 on the tags call gives an empty collection. 403 on the next call throws with the
        // credentials message.
        Serve(c => { tags = c.GetSecurityTags(); refused = Assert.Throws<HttpRequestException>(() => c.GetDatacenters()); },
            Tuple.Create(404, "{}"), Tuple.Create(403, "{}"));

        Assert.Empty(tags);
        Assert.Equal(VCNSStrings.InvalidCredentials, refused.Message);
    }

    [Fact]
    public void ACollectActivityCompletesWithWhatItCollected()
    {
        IDictionary<string, object> outputs = null;
        // The datacenter's ManagementObjectId becomes the scope in the request path.
        var seen = Serve(c => outputs = WorkflowInvoker.Invoke(new CollectSecurityGroups(), new Dictionary<string, object> { { "Client", c }, { "Datacenter", new Datacenter { ManagementObjectId = "datacenter-2" } } }),
            Tuple.Create(200, "[{\"objectId\":\"securitygroup-1\",\"name\":\"web\",\"extendedAttributes\":[{\"name\":\"isHidden\",\"value\":\"true\"}]}]"));

        Assert.StartsWith("GET api/2.0/services/securitygroup/scope/datacenter-2 ", seen[0]);
        var group = Assert.Single((List<SecurityGroup>)outputs["SecurityGroups"]);
        Assert.Equal("securitygroup-1", group.ManagementObjectId);
        Assert.True(group.IsHidden);
    }

    [Fact]
    public void AnAssignActivityAssignsTheMachineBeforeItsAuditIsWritten()
    {
        Exception audit = null;
        // Record.Exception captures the failure so the recorded request can still be checked.
        var seen = Serve(c => audit = Record.Exception(() => WorkflowInvoker.Invoke(new AssignMachineToSecurityGroup(), new Dictionary<string, object>
            {
                { "Client", c }, { "VirtualMachineManagedObjectId", "vm-7" }, { "SecurityGroup", new SecurityGroup { Name = "web", ManagementObjectId = "securitygroup-1" } },
                { "VirtualMachine", new VirtualMachine { VirtualMachineName = "web01" } }
            })),
            Tuple.Create(200, ""));

        // The PUT was recorded, so the assignment happened before the audit failed.
        Assert.StartsWith("PUT api/2.0/services/securitygroup/securitygroup-1/members/vm-7 ", seen[0]);
        // No repository is configured here: the audit that follows the assignment is what fails.
        Assert.IsType<ConfigurationErrorsException>(audit);
    }
}
