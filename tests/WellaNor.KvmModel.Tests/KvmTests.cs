using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using WellaNor.KvmModel.Activities;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using Xunit;

public class KvmTests
{
    // Stands in for the KVM manager: answers "METHOD path" with the given XML (404 for anything else) and records
    // each request with its Prefer header and body.
    private static List<string> Serve(Dictionary<string, Tuple<int, string>> replies, Action<string> calls)
    {
        var tcp = new TcpListener(IPAddress.Loopback, 0);
        tcp.Start();
        var address = "http://localhost:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
        tcp.Stop();
        var seen = new List<string>();
        using (var http = new HttpListener())
        {
            http.Prefixes.Add(address);
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var call = http.GetContext();
                        var key = call.Request.HttpMethod + " " + call.Request.RawUrl;
                        seen.Add(key + " " + call.Request.Headers["Prefer"] + " " + new StreamReader(call.Request.InputStream).ReadToEnd());
                        Tuple<int, string> reply;
                        replies.TryGetValue(key, out reply);
                        call.Response.StatusCode = reply == null ? 404 : reply.Item1;
                        call.Response.ContentType = "application/xml";
                        var body = Encoding.UTF8.GetBytes(reply == null ? "" : reply.Item2);
                        call.Response.OutputStream.Write(body, 0, body.Length);
                        call.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            calls(address);
        }

        return seen;
    }

    [Fact]
    public void ServicesKeepTheSessionMapStatesAndReadTicketsAndFaults()
    {
        var replies = new Dictionary<string, Tuple<int, string>>
        {
            { "GET /api", Tuple.Create(200, "<api/>") },
            { "GET /api/vms/vm1", Tuple.Create(200, "<vm id='vm1'><name>web01</name><status><state>up</state></status><display><type>vnc</type><address>10.1.1.5</address><port>5901</port></display></vm>") },
            { "POST /api/vms/vm1/ticket", Tuple.Create(200, "<action><ticket><value>s3cret</value><expiry>120</expiry></ticket><status><state>complete</state></status></action>") },
            { "POST /api/vms/vm1/start", Tuple.Create(400, "<fault><reason>Operation Failed</reason><detail>[Cannot run VM]</detail></fault>") },
        };
        string state = null, missing = null;
        Dictionary<string, string> ticket = null;
        HttpRequestException fault = null;
        var seen = Serve(replies, address =>
        {
            using (var services = new KvmManagementServices())
            {
                var client = services.LogOn(address, "admin@internal", "pw");
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin@internal:pw")), client.DefaultRequestHeaders.Authorization.ToString());
                state = services.GetVMPowerState("vm1");
                missing = services.GetVMPowerState("gone");
                ticket = services.RequestTicket("vm1");
                fault = Assert.Throws<HttpRequestException>(() => services.SetVMPowerState("vm1", KvmInterfaceConstants.PowerOn));
                services.LogOff();
            }
        });

        Assert.Equal("start", state);
        Assert.Equal("notfound", missing);
        Assert.Equal(new[] { "vnc", "10.1.1.5", "5901", null, "s3cret" }, new[] { "type", "address", "port", "secureport", "password" }.Select(k => ticket["__vnc." + k]));
        Assert.InRange(DateTime.Parse(ticket["__vnc.expire"]) - DateTime.UtcNow, TimeSpan.FromSeconds(100), TimeSpan.FromSeconds(121));
        Assert.Equal("POST /api/vms/vm1/start: Operation Failed [Cannot run VM]", fault.Message);
        Assert.Equal("GET /api persistent-auth ", seen.First());
        Assert.Equal("POST /api/vms/vm1/ticket persistent-auth <action>\n  <ticket>\n    <expiry>120</expiry>\n  </ticket>\n</action>", seen[3].Replace("\r", ""));
        Assert.Equal("GET /api  ", seen.Last());
    }

    [Fact]
    public void CustomSpecAddsTheNewDisksAndNamesTheNewCardsAfterTheExistingOnes()
    {
        var properties = new Dictionary<string, string>
        {
            { "VirtualMachine.Admin.ThinProvision", "true" },
            { "VirtualMachine.Disk0.Size", "20" }, { "VirtualMachine.Disk0.Storage", "data1" },
            { "VirtualMachine.Disk1.Size", "10" }, { "VirtualMachine.Disk1.IsClone", "true" },
            { "VirtualMachine.Disk2.Size", "0" },
            { "VirtualMachine.Disk3.Size", "30" }, { "VirtualMachine.Disk3.Storage", "data2" },
            { "VirtualMachine.Network0.Name", "red" }, { "VirtualMachine.Network1.Name", "blue" },
        };
        var machine = new VirtualMachine
        {
            VirtualMachineName = "web01",
            VMUniqueID = "vm1",
            VirtualMachineProperties = new Collection<VirtualMachineProperty>(properties.Select(p => new VirtualMachineProperty { PropertyName = p.Key, PropertyValue = p.Value }).ToList()),
        };
        var replies = new Dictionary<string, Tuple<int, string>> { { "GET /api/vms/vm1/nics", Tuple.Create(200, "<nics><nic id='n0'><name>nic0</name></nic></nics>") } };
        KvmCustomSpec spec = null;
        Serve(replies, address =>
        {
            var inputs = new Dictionary<string, object> { { "Client", new HttpClient { BaseAddress = new Uri(address) } }, { "VcacMachine", machine } };
            spec = (KvmCustomSpec)WorkflowInvoker.Invoke(new KvmGetMachineCustomSpec(), inputs)["MachineCustomSpec"];
        });

        Assert.Equal(new[] { "cow", "ide", "e1000" }, new[] { spec.DiskFormat, spec.DiskInterfaceType, spec.NetworkInterfaceType });
        Assert.Equal(new[] { "web01_Disk0 system True 20 data1", "web01_Disk3 data False 30 data2" },
            spec.Disks.Select(d => string.Join(" ", d.DiskFileName, d.DiskType, d.DiskBootable, d.DiskSizeGB, d.DiskStoragePath)));
        Assert.Equal(new[] { "nic0 red False n0", "nic1 blue True " }, spec.Networks.Select(n => string.Join(" ", n.NetworkCardName, n.HostNetworkName, n.IsNew, n.NetworkUniqueId)));
    }

    [Fact]
    public void FeatureDocumentsReadTheirUrlParameterSets()
    {
        // Read the way KvmManagementServices reads a resource: a serializer of the root type over the element.
        var documents = new[]
        {
            Tuple.Create(typeof(Features), "<features><feature><name>f1</name><url><parameters_set><parameter/><parameter/></parameters_set><parameters_set><parameter/></parameters_set></url></feature></features>"),
            Tuple.Create(typeof(Capabilities), "<capabilities><version><features><feature><name>f1</name><url><parameters_set><parameter/><parameter/></parameters_set><parameters_set><parameter/></parameters_set></url></feature></features></version></capabilities>"),
        };
        foreach (var document in documents)
        {
            object read;
            using (var reader = XElement.Parse(document.Item2).CreateReader())
            {
                read = new XmlSerializer(document.Item1).Deserialize(reader);
            }

            var feature = read is Features ? ((Features)read).feature[0] : ((Capabilities)read).version[0].features[0];
            Assert.Equal("f1", feature.name);
            Assert.Equal(new[] { 2, 1 }, feature.url.Cast<object>().Select(set => ((Array)set).Length));
        }
    }
}
