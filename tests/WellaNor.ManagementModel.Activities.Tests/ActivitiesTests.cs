using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Activities;
using Xunit;

public class ActivitiesTests
{
    static VirtualMachine Vm(bool managed, bool running, int cpus, long memoryMB, long storageGB)
    {
        return new VirtualMachine { IsManaged = managed, IsRunning = running, VMCPUs = cpus, VMTotalMemoryMB = memoryMB, VMTotalStorageGB = storageGB };
    }

    [Theory]
    [InlineData(MachineTypeT.Virtual, "cpu", 50)]        // 8 CPUs of 3 running machines: average 8/3 times 6 allowed on
    [InlineData(MachineTypeT.Virtual, "memory", 50)]     // running managed machines only
    [InlineData(MachineTypeT.Virtual, "storage", 50)]    // every managed machine, running or not
    [InlineData(MachineTypeT.Virtual, "machine", 50)]    // running managed machines of 6 allowed on
    [InlineData(MachineTypeT.Physical, "machine", 4 * 100.0 / 6)]
    [InlineData(MachineTypeT.Physical, "cpu", 0)]
    public void AlertPercentUsedCountsTheReservationsMachines(MachineTypeT type, string property, double percent)
    {
        var reservation = new HostReservation { MachineType = (byte)type, MaxVMsPowerOn = 6, ReservationMemorySizeMB = 8192, ReservationStorageSizeGB = 200 };
        reservation.VirtualMachines = new Collection<VirtualMachine>
        {
            Vm(true, true, 2, 1024, 10), Vm(true, true, 2, 1024, 10), Vm(true, true, 4, 2048, 20), Vm(true, false, 8, 4096, 60), Vm(false, true, 16, 8192, 100)
        };
        var outputs = WorkflowInvoker.Invoke(new GetAlertPercentUsed(), new Dictionary<string, object> { { "HostReservation", reservation }, { "PropertyName", property } });
        Assert.Equal(percent, (double)outputs["PercentUsed"], 6);
    }

    [Fact]
    public void VMPropertyValueIsFoundWhateverTheCaseAndAMissingRequiredOneFails()
    {
        var properties = new Collection<VirtualMachineProperty> { new VirtualMachineProperty { PropertyName = "VirtualMachine.CPU.Count", PropertyValue = "4" } };
        Func<string, bool, object> get = (name, required) => WorkflowInvoker.Invoke(new GetVMPropertyValue(),
            new Dictionary<string, object> { { "PropertyName", name }, { "Properties", properties }, { "IsRequired", required } })["PropertyValue"];

        Assert.Equal("4", get("virtualmachine.cpu.count", true));
        Assert.Null(get("Memory", false));
        Assert.Equal("Cannot find the VM property, Memory", Assert.Throws<InvalidOperationException>(() => get("Memory", true)).Message);
    }

    [Fact]
    public void ReconfigureApprovalsNeedAnInstanceOrAnItem()
    {
        var inputs = new Dictionary<string, object> { { "DataContext", new ManagementModelEntities(new Uri("http://localhost:1/")) } };
        Assert.Contains("Owner Approval", Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(new ReconfigureVMApprovalOwner(), inputs)).Message);
        Assert.Contains("Standard Approval", Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(new ReconfigureVMApprovalStandard(), inputs)).Message);
    }

    [Fact]
    public void InitializeStateOperationLoadsTheDefinitionPropertiesOfAnAlreadyLoadedDefinition()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["StateOperationDefinitionProperties"] = LocalModel.Entry("http://localhost/StateOperationDefinitionProperties(7)", "<d:Id m:type=\"Edm.Int32\">7</d:Id><d:PropertyName>Timeout</d:PropertyName>");
            var dataContext = model.Context();
            var definition = new StateOperationDefinition { Id = 3 };
            dataContext.AttachTo("StateOperationDefinitions", definition);
            var operation = new StateOperation { Id = 5, StateOperationDefinition = definition, StateOperationExecutionState = new StateOperationExecutionState(), VirtualMachine = new VirtualMachine() };
            operation.StateOperationProperties.Add(new StateOperationProperty());

            WorkflowInvoker.Invoke(new InitializeStateOperation(), new Dictionary<string, object> { { "Context", dataContext }, { "StateOperation", operation } });

            Assert.StartsWith("GET /StateOperationDefinitions(3)/StateOperationDefinitionProperties", Assert.Single(model.Requests));
            Assert.Equal(new[] { "Timeout" }, definition.StateOperationDefinitionProperties.Select(p => p.PropertyName));
        }
    }
}
