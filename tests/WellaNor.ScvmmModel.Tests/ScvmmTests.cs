using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities;
using WellaNor.ScvmmModel.Interface;
using Xunit;

public class ScvmmTests
{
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
}
