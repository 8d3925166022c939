using System;
using System.Collections.Generic;
using System.Xml.Linq;
using WellaNor.Common.WorkItems;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using Xunit;

public class ReportTests
{
    [Fact]
    public void PingReportCarriesAgentNodesAndTypes()
    {
        var report = new PingReport { AgentName = "a1", AgentLocation = "host", AgentVersion = "1.0", WorkitemsProcessed = 3 };
        report.Nodes.Add(new PhysicalNode { Name = "esx1", Identity = "id1", Type = PhysicalNodeType.Host });
        report.AgentTypes.Add("Test");

        XElement xml = XElement.Parse(PingReportSerializer.Serialize(report));

        Assert.Equal("a1", (string)xml.Attribute("agentName"));
        // The serialized attribute names differ in case (agentName and WorkitemsProcessed), as
        // asserted here.
        Assert.Equal("3", (string)xml.Attribute("WorkitemsProcessed"));
        Assert.Equal("Host", (string)xml.Element("Node").Attribute("type"));
        // An unset endpoint id is left out, not written empty.
        Assert.Null(xml.Element("Node").Attribute("managementEndpointId"));
        Assert.Equal("Test", (string)xml.Element("AgentType").Attribute("name"));
    }

    [Fact]
    public void StateReportReadsManagerStatusAndWritesPowerStates()
    {
        Guid id = Guid.NewGuid();
        // The host is passed separately from the XML. The machine name comes from the
        // VirtualMachine.Admin.Name attribute.
        var read = StateReportSerializer.Deserialize("h1", "<?xml version=\"1.0\" encoding=\"UTF-16\"?><statusReport host=\"h1\">" +
            "<virtualMachine vmId=\"" + id + "\" VirtualMachine.Admin.Name=\"vm1\"/></statusReport>");
        Assert.Equal("vm1", read.VirtualMachineStateReportList[0].VirtualMachineName);
        Assert.Equal(id, read.VirtualMachineStateReportList[0].VirtualMachineUUID);

        read.VirtualMachineStateReportList.Add(new StateReportInstance { VirtualMachineName = "rogue", PowerState = PowerState.OFF, Rogue = true });
        XElement xml = XElement.Parse(StateReportSerializer.Serialize(read));

        Assert.Equal("h1", (string)xml.Attribute("host"));
        // Written machines sit under virtualMachines, whereas the read report has them directly
        // under the root.
        var vms = new List<XElement>(xml.Element("virtualMachines").Elements("virtualMachine"));
        // A machine read without a power state is written without the attribute. OFF becomes
        // "poweredOff".
        Assert.Null(vms[0].Attribute("powerState"));
        Assert.Equal("poweredOff", (string)vms[1].Attribute("powerState"));
        Assert.Equal("true", (string)vms[1].Attribute("rogue"));
    }

    /// <summary>
    /// The factory passes its argument array to this constructor, which needs the name.
    /// </summary>
    public class Agent : IVRMGuestAgent
    {
        public Agent(string name) { Name = name; }
        public string Name;
        public WorkItemResponse ProcessWorkitem(WorkItem workItem) { return null; }
        public void ReceiveConfiguration(Dictionary<string, object> configuration) { }
        public bool CheckConfigurationSanity() { return true; }
        public void AddResources(List<WellaNor.Common.BaseModel.Resource> resources) { }
        public WorkItemResponse FinalizeOperation() { return null; }
    }

    [Fact]
    public void FactoryCreatesAgentsByTypeName()
    {
        Assert.Equal("g1", ((Agent)VRMAgentFactory<IVRMGuestAgent>.GetAgent(typeof(Agent).FullName, new object[] { "g1" })).Name);
        // An unknown type name throws TypeLoadException rather than returning null.
        Assert.Throws<TypeLoadException>(() => VRMAgentFactory<IVRMGuestAgent>.GetAgent("No.Such.Agent"));
    }
}
