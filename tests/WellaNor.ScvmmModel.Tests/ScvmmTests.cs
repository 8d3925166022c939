using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
            // No PowerShell host is available, so LogOn throws, and the message carries the script
            // it would have run. Runspace stays null, leaving nothing to dispose.
            var error = Assert.Throws<NotSupportedException>(() => services.LogOn("vmm.local", "admin", "secret"));
            Assert.Contains("Get-VMMServer -ComputerName $serverName -Credential", error.Message);
            Assert.Null(services.Runspace);
        }
    }

    [Fact]
    public void MacAddressesBecomeTwoPropertiesPerAdapterLinkedToTheMachine()
    {
        // Nothing listens on port 1, so the save fails. Entities added before the save stay
        // tracked by the context and can be inspected.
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
        // Dictionary keys are used as adapter numbers as given (0 and 2, no renumbering). Each
        // adapter gets a MacAddress and a Name property, and both hold the address.
        Assert.Equal(new[] { "VirtualMachine.Network0.MacAddress", "VirtualMachine.Network0.Name", "VirtualMachine.Network2.MacAddress", "VirtualMachine.Network2.Name" },
            properties.Select(p => p.PropertyName));
        Assert.Equal(new[] { "00:15:5D:00:00:01", "00:15:5D:00:00:01", "00:15:5D:00:00:02", "00:15:5D:00:00:02" }, properties.Select(p => p.PropertyValue));
        // Each property is linked to the machine: 2 adapters × 2 properties = 4 links.
        Assert.Equal(4, context.Links.Count(l => l.Target == vm));
    }

    [Fact]
    public void StorageMissingOnTheHostIsKeptWhileAnotherHostStillLinksIt()
    {
        using (var model = new LocalModel { Count = 1 })
        {
            model.Feeds["HostToStorage"] = LocalModel.Entry("http://localhost/HostToStorage(guid'" + Guid.NewGuid() + "')", "<d:StoragePath>D:\\</d:StoragePath>",
                LocalModel.Link("Storage", LocalModel.Entry("http://localhost/Storage(guid'" + Guid.NewGuid() + "')", "<d:StorageUniqueID>s1</d:StorageUniqueID><d:StorageName>D:\\</d:StorageName>")));
            var inputs = new Dictionary<string, object>
            {
                { "CollectedStorage", new Collection<Storage>() }, { "CollectedHostToStorage", new Collection<HostToStorage>() },
                { "DataContext", new ManagementModelEntities(new Uri(model.Uri)) },
                { "Host", new Host { HostUniqueID = "h1", HostName = "h1", HostTotalStorageGB = 0, HostUsedStorageGB = 0 } }
            };

            WorkflowInvoker.Invoke(new VmmSaveStorage(), inputs);

            // The server holds a host-to-storage record that was not collected, so that link is
            // deleted, but the storage entity is not.
            Assert.Contains(model.Requests, r => r.StartsWith("DELETE /HostToStorage("));
            Assert.DoesNotContain(model.Requests, r => r.StartsWith("DELETE /Storage("));
        }
    }

    [Fact]
    public void VirtualMachineNoLongerReportedIsSavedAsMissing()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["VirtualMachines"] = LocalModel.Entry("http://localhost/VirtualMachines(guid'" + Guid.NewGuid() + "')", "<d:VMUniqueID>vm1</d:VMUniqueID><d:IsMissing m:type=\"Edm.Boolean\">false</d:IsMissing>");
            var inputs = new Dictionary<string, object>
            {
                { "CollectedVirtualMachines", new Collection<VirtualMachine>() },
                { "DataContext", new ManagementModelEntities(new Uri(model.Uri)) }, { "Host", new Host { HostUniqueID = "h1" } }
            };

            WorkflowInvoker.Invoke(new VmmSaveVirtualMachines(), inputs);

            // A stored machine absent from the collected list is updated (MERGE), not deleted.
            Assert.Contains(model.Requests, r => r.StartsWith("MERGE /VirtualMachines("));
        }
    }

    [Fact]
    public void BestRatedHostIsTheOneWithTheHighestRating()
    {
        using (var services = new ScvmmManagementServices())
        {
            var error = Assert.Throws<NotSupportedException>(() => services.GetBestRatedHost("c1", "t1", null, 40, 1, 1, 1));
            // The rating choice is made inside the script: sort descending, take the first.
            Assert.Contains("$selectedHost = $hostrating | Sort-Object Rating -Descending | Select-Object -first 1", error.Message);
        }
    }
}
