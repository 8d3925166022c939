using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Common.WorkItems;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Vrm.Agent;
using WellaNor.Vrm.Agent.TestAgent;
using Xunit;

public class TestAgentTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets a fresh agent.
    /// </summary>
    readonly TestAgentService agent = new TestAgentService(new Dictionary<string, string> { { "AgentName", "test-agent" } });

    /// <summary>
    /// The extra properties come as name/value pairs. An odd count throws at properties[i + 1].
    /// </summary>
    static WorkItem Item(string task, string name, params string[] properties)
    {
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = task };
        item["VirtualMachine.Admin.Name"] = name;
        item["VirtualMachine.CPU.Count"] = "1";
        item["VirtualMachine.Memory.Size"] = "512";
        item["VirtualMachine.ManagementEndpoint.Endpoint0.Address"] = "host1";
        item["VirtualMachine.Storage.Name"] = "host1-storage-pool-1";
        item["VirtualMachine.Disk0.Size"] = "10";
        item["VirtualMachine.Network0.Name"] = "host1-network-1";
        item["VirtualMachine.Network0.MacAddressType"] = "generated";
        for (int i = 0; i < properties.Length; i += 2)
        {
            item[properties[i]] = properties[i + 1];
        }
        return item;
    }

    Machine<Disk, NetworkInterfaceCard> Stored(string identity)
    {
        // Returns null once the machine is gone from host1.
        return agent.Hypervisor.GetMachines(new ManagementEndpoint(null, null, new List<string> { "host1" })).FirstOrDefault(x => x.Identity == identity);
    }

    [Fact]
    public void MachinesAreCreatedPoweredClonedAndDestroyedThroughTheTaskRouting()
    {
        Assert.True(agent.ProcessWorkitem(Item("Inventory", "vm1")).Succeeded);

        var created = agent.ProcessWorkitem(Item("CreateVM", "vm1"));
        string id = created.Properties["VirtualMachine.Admin.UUID"];
        Assert.True(created.Succeeded);
        // The test agent reports a machine's UUID as its AgentID too.
        Assert.Equal(id, created.Properties["VirtualMachine.Admin.AgentID"]);
        Assert.StartsWith("56:52:4d:", created.Properties["VirtualMachine.Network0.MacAddress"]);
        Assert.Equal("10", created.Properties["VirtualMachine.Disk0.Size"]);
        // host9 is not a known endpoint. The failed create must be marked as a build failure.
        var failed = agent.ProcessWorkitem(Item("CreateVM", "vm3", "VirtualMachine.ManagementEndpoint.Endpoint0.Address", "host9"));
        Assert.False(failed.Succeeded);
        Assert.Equal("true", failed.Properties["VirtualMachine.Admin.BuildFailure"]);

        Assert.True(agent.ProcessWorkitem(Item("PowerOn", "vm1", "VirtualMachine.Admin.UUID", id)).Succeeded);
        Assert.Equal(MachineState.PoweredOn, Stored(id).MachineState);
        Assert.True(agent.ProcessWorkitem(Item("PowerOff", "vm1", "VirtualMachine.Admin.UUID", id)).Succeeded);
        Assert.Equal(MachineState.PoweredOff, Stored(id).MachineState);

        var cloned = agent.ProcessWorkitem(Item("CloneVM", "vm2", "CloneFrom", "host1-template-1"));
        Assert.True(cloned.Succeeded);
        Assert.Equal("host1-template-1", cloned.Properties["VirtualMachine.Disk.CloneImage"]);
        // A clone's disk takes the template's name plus "-disk-1".
        Assert.Equal("host1-template-1-disk-1", Stored(cloned.Properties["VirtualMachine.Admin.UUID"]).Disks.Single().Name);

        Assert.True(agent.ProcessWorkitem(Item("DestroyVM", "vm1", "VirtualMachine.Admin.UUID", id)).Succeeded);
        Assert.Null(Stored(id));

        // Powering on a destroyed machine fails.
        Assert.False(agent.ProcessWorkitem(Item("PowerOn", "vm1", "VirtualMachine.Admin.UUID", id)).Succeeded);
    }

    [Fact]
    public void APowerOnSucceedsWhereTheStoragePoolsCannotBeRead()
    {
        Assert.True(agent.ProcessWorkitem(Item("Inventory", "vm1")).Succeeded);
        string id = agent.ProcessWorkitem(Item("CreateVM", "vm1")).Properties["VirtualMachine.Admin.UUID"];

        // host9 as the endpoint leaves the storage pools unreadable. The power-on must still
        // succeed.
        var response = agent.ProcessWorkitem(Item("PowerOn", "vm1", "VirtualMachine.Admin.UUID", id, "VirtualMachine.ManagementEndpoint.Endpoint0.Address", "host9"));

        Assert.True(response.Succeeded, response.Message);
        Assert.Equal(MachineState.PoweredOn, Stored(id).MachineState);
    }

    [Fact]
    public void InventoryReportsTheHostItsResourcesAndMachinesAsCollectedObjects()
    {
        var response = agent.ProcessWorkitem(Item("Inventory", "vm1"));
        var objects = DataCollection.Deserialize(response.Message).Children.ToList();

        Assert.True(response.Succeeded);
        // Objects are reported in this fixed order: the host, its network, resource pool and
        // datastore, then its two machines.
        Assert.Equal(new[] { CollectedObjectType.Host, CollectedObjectType.Network, CollectedObjectType.ResourcePool, CollectedObjectType.DataStore,
                             CollectedObjectType.VirtualMachine, CollectedObjectType.VirtualMachine }, objects.Select(x => x.Type).ToArray());
        Assert.Equal("host1", objects[0]["Name"]);
        // The first machine is a template and the second is not.
        Assert.Equal(new[] { "True", "False" }, objects.Skip(4).Select(x => x["IsTemplate"]));
        var machine = objects[5];
        Assert.Equal("host1-machine-1", machine["Name"]);
        Assert.Equal("host1", machine["HostName"]);
        Assert.Equal("256", machine["Memory"]);
        Assert.Equal(new[] { CollectedObjectType.Network, CollectedObjectType.Disk }, machine.Children.Select(x => x.Type).ToArray());
        // A machine's disk names its datastore by that datastore object's ID.
        Assert.Equal(objects[3].ID, machine.Children[1]["DataStore"]);
    }
}
