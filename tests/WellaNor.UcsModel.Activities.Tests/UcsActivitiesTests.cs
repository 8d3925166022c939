using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using WellaNor.UcsModel;
using WellaNor.UcsModel.Activities;
using Xunit;

public class UcsActivitiesTests
{
    // UCS Manager on a local port: answers each XML API request posted to it and keeps the requests.
    sealed class LocalUcs : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<XElement> Requests = new List<XElement>();
        public readonly string Uri;

        public LocalUcs(Func<XElement, string> answer)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Uri = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            listener.Prefixes.Add(Uri + "nuova/");
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    var context = listener.GetContext();
                    var request = XElement.Load(context.Request.InputStream);
                    Requests.Add(request);
                    var reply = Encoding.UTF8.GetBytes(answer(request));
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            });
        }

        public void Dispose() { listener.Close(); }
    }

    static IDictionary<string, object> Run(Activity activity, LocalUcs ucs, params object[] inputs)
    {
        var arguments = new Dictionary<string, object> { { "Uri", ucs.Uri }, { "Cookie", "c1" } };
        for (int i = 0; i < inputs.Length; i += 2) arguments[(string)inputs[i]] = inputs[i + 1];
        return WorkflowInvoker.Invoke(activity, arguments);
    }

    [Fact]
    public void CollectBladesKeepsOperableBladesWithTheirOwnDisks()
    {
        var uuid = Guid.NewGuid();
        const string blade = "<computeBlade dn=\"sys/chassis-1/blade-{0}\" originalUuid=\"{1}\" presence=\"equipped\" discovery=\"complete\" operability=\"{2}\" totalMemory=\"8192\" numOfCpus=\"2\" slotId=\"{0}\" serial=\"S{0}\"/>";
        using (var ucs = new LocalUcs(r => "<configResolveClass response=\"yes\"><outConfigs>" + ((string)r.Attribute("classId") == "computeBlade"
            ? string.Format(blade, 1, uuid, "operable") + string.Format(blade, 11, Guid.NewGuid(), "inoperable")
            : "<storageLocalDisk dn=\"sys/chassis-1/blade-1/board/storage-SAS-1/disk-1\" presence=\"equipped\" size=\"140000\"/>"
              + "<storageLocalDisk dn=\"sys/chassis-1/blade-11/board/storage-SAS-1/disk-1\" presence=\"equipped\" size=\"70000\"/>") + "</outConfigs></configResolveClass>"))
        {
            var machine = Assert.Single((Collection<PhysicalMachine>)Run(new UcsCollectBlades(), ucs)["CollectedBlades"]);

            Assert.Equal(new object[] { uuid, "sys/chassis-1/blade-1", "S1", 8192, 2, (short)1 },
                new object[] { machine.PhysicalMachineID, machine.ServiceTag, machine.AssetTag, machine.MemoryInMB, machine.ProcessorCount, machine.Slot });
            Assert.Equal(new[] { 140000L }, machine.PhysicalStorages.Select(s => s.Capacity));
            Assert.Equal("c1", (string)ucs.Requests[0].Attribute("cookie"));
        }
    }

    [Fact]
    public void SynchronizePoolDropsSlotsOfOtherBladesAndAddsTheMissingOnes()
    {
        using (var ucs = new LocalUcs(r => r.Name.LocalName == "configResolveChildren"
            ? "<configResolveChildren response=\"yes\"><outConfigs><computePooledSlot chassisId=\"1\" slotId=\"1\" poolableDn=\"sys/chassis-1/blade-1\"/>"
              + "<computePooledSlot chassisId=\"2\" slotId=\"3\" poolableDn=\"sys/chassis-2/blade-3\"/></outConfigs></configResolveChildren>"
            : "<configConfMos response=\"yes\"/>"))
        {
            var machines = new[] { "sys/chassis-1/blade-1", "sys/chassis-1/blade-2" }.Select((tag, i) => new WellaNor.ManagementModel.PhysicalMachine { ServiceTag = tag, Slot = (short)(i + 1) });
            Run(new UcsSynchronizePool(), ucs, "OrgDN", "org-root/org-g1", "PoolName", "p1", "PhysicalMachines", machines);

            Assert.Equal("org-root/org-g1/compute-pool-p1", (string)ucs.Requests[0].Attribute("inDn"));
            Assert.Equal(new[] { "deleted 2/3", "created 1/2" }, ucs.Requests.Skip(1).Select(r => r.Descendants("computePooledSlot").Single())
                .Select(s => (string)s.Attribute("status") + " " + (string)s.Attribute("chassisId") + "/" + (string)s.Attribute("slotId")));
        }
    }

    [Fact]
    public void SaveBladesGivesEachNewBladeItsOwnCopiesOfTheEndpointProperties()
    {
        using (var model = new LocalModel())
        {
            var context = new UcsModelEntities(new Uri(model.Uri));
            var endpoint = new ManagementEndpoint { ManagementEndpointID = Guid.NewGuid() };
            var controller = new PhysicalController { PhysicalControllerID = Guid.NewGuid(), InterfaceVersion = "UCSM" };
            context.AttachTo("ManagementEndpoints", endpoint);
            context.AttachTo("PhysicalControllers", controller);
            foreach (var name in new[] { "Ucs.Pool", "Ucs.Org" })
            {
                endpoint.ManagementEndpointProperties.Add(new ManagementEndpointProperty { ManagementEndpointPropertyID = Guid.NewGuid(), Name = name, Value = "v" });
            }
            var blades = new Collection<PhysicalMachine> { new PhysicalMachine { PhysicalMachineID = Guid.NewGuid() }, new PhysicalMachine { PhysicalMachineID = Guid.NewGuid() } };

            WorkflowInvoker.Invoke(new UcsSaveBlades(), new Dictionary<string, object> { { "DataContext", context }, { "ManagementEndpoint", endpoint }, { "PhysicalController", controller }, { "CollectedBlades", blades } });

            var ids = model.Requests.Select((r, i) => new { r, i }).Where(c => c.r == "POST /PhysicalMachineProperties")
                .Select(c => XElement.Parse(model.Bodies[c.i]).Descendants(XName.Get("PhysicalMachinePropertyID", "http://schemas.microsoft.com/ado/2007/08/dataservices")).Single().Value).ToList();
            Assert.Equal(4, ids.Count);
            Assert.Equal(4, ids.Distinct().Count());
        }
    }
}
