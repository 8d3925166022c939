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
using WellaNor.ScvmmModel.Activities;
using WellaNor.ScvmmModel.Interface;
using Xunit;

public class ScvmmTests
{
    // The management model's data service on a local port: answers a GET of an entity set with its feed in Feeds
    // (a $count with Count), anything else with 204, and keeps the requests ("METHOD path").
    sealed class LocalModel : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly Dictionary<string, string> Feeds = new Dictionary<string, string>();
        public readonly string Uri;
        public int Count;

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
                    new StreamReader(call.Request.InputStream).ReadToEnd();
                    call.Response.StatusCode = call.Request.HttpMethod == "GET" ? 200 : 204;
                    if (call.Request.HttpMethod == "GET")
                    {
                        var segments = call.Request.Url.Segments;
                        var counted = segments[segments.Length - 1] == "$count";
                        string feed;
                        Feeds.TryGetValue(segments[1].TrimEnd('/').Split('(')[0], out feed);
                        var reply = Encoding.UTF8.GetBytes(counted ? Count.ToString() : "<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:d=\"http://schemas.microsoft.com/ado/2007/08/dataservices\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">" + feed + "</feed>");
                        call.Response.ContentType = counted ? "text/plain" : "application/atom+xml";
                        call.Response.OutputStream.Write(reply, 0, reply.Length);
                    }
                    call.Response.Close();
                }
            });
        }

        // An Atom entry of the model, edited at its id, with its expanded links.
        public static string Entry(string id, string properties, params string[] links)
        {
            return "<entry><id>http://localhost/" + id + "</id><link rel=\"edit\" href=\"" + id + "\" />" + string.Concat(links) + "<content type=\"application/xml\"><m:properties>" + properties + "</m:properties></content></entry>";
        }

        public static string Link(string name, string entry)
        {
            return "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/" + name + "\" type=\"application/atom+xml;type=entry\" title=\"" + name + "\" href=\"x\"><m:inline>" + entry + "</m:inline></link>";
        }

        public void Dispose() { listener.Close(); }
    }

    [Fact]
    public void LogOnStopsAtPowerShellAndKeepsNoRunspace()
    {
        using (var services = new ScvmmManagementServices())
        {
            var error = Assert.Throws<NotSupportedException>(() => services.LogOn("vmm.local", "admin", "secret"));
            Assert.Contains("Get-VMMServer -ComputerName $serverName -Credential", error.Message);
            Assert.Null(services.Runspace);
        }
    }

    [Fact]
    public void MacAddressesBecomeTwoPropertiesPerAdapterLinkedToTheMachine()
    {
        var context = new ManagementModelEntities(new Uri("http://localhost:1/"));
        var vm = new VirtualMachine { VirtualMachineID = Guid.NewGuid() };
        context.AttachTo("VirtualMachines", vm);
        var inputs = new Dictionary<string, object>
        {
            { "DataContext", context }, { "VirtualMachine", vm },
            { "MacAddresses", new Dictionary<int, string> { { 0, "00:15:5D:00:00:01" }, { 2, "00:15:5D:00:00:02" } } }
        };

        Assert.ThrowsAny<Exception>(() => WorkflowInvoker.Invoke(new VmmSaveVMMacAddresses(), inputs));

        var properties = context.Entities.Select(e => e.Entity).OfType<VirtualMachineProperty>().ToList();
        Assert.Equal(new[] { "VirtualMachine.Network0.MacAddress", "VirtualMachine.Network0.Name", "VirtualMachine.Network2.MacAddress", "VirtualMachine.Network2.Name" },
            properties.Select(p => p.PropertyName));
        Assert.Equal(new[] { "00:15:5D:00:00:01", "00:15:5D:00:00:01", "00:15:5D:00:00:02", "00:15:5D:00:00:02" }, properties.Select(p => p.PropertyValue));
        Assert.Equal(4, context.Links.Count(l => l.Target == vm));
    }

    [Fact]
    public void StorageMissingOnTheHostIsKeptWhileAnotherHostStillLinksIt()
    {
        using (var model = new LocalModel { Count = 1 })
        {
            model.Feeds["HostToStorage"] = LocalModel.Entry("HostToStorage(guid'" + Guid.NewGuid() + "')", "<d:StoragePath>D:\\</d:StoragePath>",
                LocalModel.Link("Storage", LocalModel.Entry("Storage(guid'" + Guid.NewGuid() + "')", "<d:StorageUniqueID>s1</d:StorageUniqueID><d:StorageName>D:\\</d:StorageName>")));
            var inputs = new Dictionary<string, object>
            {
                { "CollectedStorage", new Collection<Storage>() }, { "CollectedHostToStorage", new Collection<HostToStorage>() },
                { "DataContext", new ManagementModelEntities(new Uri(model.Uri)) },
                { "Host", new Host { HostUniqueID = "h1", HostName = "h1", HostTotalStorageGB = 0, HostUsedStorageGB = 0 } }
            };

            WorkflowInvoker.Invoke(new VmmSaveStorage(), inputs);

            Assert.Contains(model.Requests, r => r.StartsWith("DELETE /HostToStorage("));
            Assert.DoesNotContain(model.Requests, r => r.StartsWith("DELETE /Storage("));
        }
    }

    [Fact]
    public void VirtualMachineNoLongerReportedIsSavedAsMissing()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["VirtualMachines"] = LocalModel.Entry("VirtualMachines(guid'" + Guid.NewGuid() + "')", "<d:VMUniqueID>vm1</d:VMUniqueID><d:IsMissing m:type=\"Edm.Boolean\">false</d:IsMissing>");
            var inputs = new Dictionary<string, object>
            {
                { "CollectedVirtualMachines", new Collection<VirtualMachine>() },
                { "DataContext", new ManagementModelEntities(new Uri(model.Uri)) }, { "Host", new Host { HostUniqueID = "h1" } }
            };

            WorkflowInvoker.Invoke(new VmmSaveVirtualMachines(), inputs);

            Assert.Contains(model.Requests, r => r.StartsWith("MERGE /VirtualMachines("));
        }
    }
}
