using System;
using System.Activities;
using System.Collections.Generic;
using System.Net;
using EvteTo.vSphere;
using WellaNor.EvteToModel;
using WellaNor.EvteToModel.Activities;
using WellaNor.EvteToModel.Interface;
using WellaNor.ManagementModel;
using Xunit;

public class ActivitiesTests
{
    /// <summary>
    /// Nothing is expected to listen on port 1 of localhost, so any call fails at the network.
    /// </summary>
    static readonly Uri Nowhere = new Uri("http://localhost:1/sdk");

    /// <summary>
    /// The request starts at 2 CPUs and 2048 MB. Only a requested value that differs goes into the
    /// spec.
    /// </summary>
    static VirtualMachineConfigSpec Spec(int cpu, int memoryMB)
    {
        var request = new ReconfigureRequest { InitialCPU = 2, RequestedCPU = cpu, InitialMemoryMB = 2048, RequestedMemoryMB = memoryMB };
        return (VirtualMachineConfigSpec)WorkflowInvoker.Invoke(new ReconfigureCreateConfigSpec(), new Dictionary<string, object> { { "Request", request } })["ConfigSpec"];
    }

    [Fact]
    public void ConfigSpecCarriesOnlyWhatTheRequestChanges()
    {
        // 4 CPUs against 2 sets numCPUs. Memory stays at 2048, so memoryMBSpecified stays false.
        var cpuOnly = Spec(4, 2048);
        Assert.True(cpuOnly.numCPUsSpecified);
        Assert.Equal(4, cpuOnly.numCPUs);
        Assert.False(cpuOnly.memoryMBSpecified);
        Assert.Null(cpuOnly.deviceChange);

        var memoryOnly = Spec(2, 4096);
        Assert.False(memoryOnly.numCPUsSpecified);
        Assert.True(memoryOnly.memoryMBSpecified);
        Assert.Equal(4096, memoryOnly.memoryMB);
    }

    [Fact]
    public void ActivitiesFailAtTheirBoundaries()
    {
        var session = new VSphereSession(Nowhere);
        var snapshots = new Dictionary<string, object> { { "ManagementModelContext", new ManagementModelEntities(Nowhere) }, { "Session", session } };
        // A missing Host input fails before any call. The argument name is the whole message.
        Assert.Equal("Host", Assert.Throws<ArgumentException>(() => WorkflowInvoker.Invoke(new GetVMSnapshotInfo(), snapshots)).Message);

        // Without a listening service, connecting surfaces as WebException.
        Assert.Throws<WebException>(() => WorkflowInvoker.Invoke(new ConnectToVirtualCenter(), new Dictionary<string, object> { { "ConnectionUri", Nowhere.ToString() } }));

        var request = new Dictionary<string, object> { { "EvteToContext", new EvteToModelEntities(Nowhere) }, { "StateOperationUniqueId", Guid.NewGuid() } };
        Assert.Throws<WebException>(() => WorkflowInvoker.Invoke((Activity)new GetReconfigureRequest(), request));
    }
}
