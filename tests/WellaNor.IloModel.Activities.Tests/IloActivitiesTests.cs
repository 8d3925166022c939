using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using IloModelTestAgent.Tests;
using WellaNor.IloModel.Activities;
using WellaNor.ManagementModel;
using Xunit;

/// <summary>The activities against the simulated iLO (078).</summary>
public class IloActivitiesTests : IClassFixture<AgentProgram>
{
    private readonly AgentProgram ilo;

    public IloActivitiesTests(AgentProgram ilo)
    {
        this.ilo = ilo;
    }

    /// <summary>Runs an activity signed in to the simulated iLO, as iLO 2 (what IloGetInterfaceVersion finds it to be).</summary>
    private IDictionary<string, object> Run(Activity activity, string version = "iLO2", params KeyValuePair<string, object>[] more)
    {
        var inputs = new Dictionary<string, object> { { "UserName", "admin" }, { "Password", "secret" }, { "IPAddress", ilo.Address }, { "Version", version } };
        foreach (var input in more) inputs.Add(input.Key, input.Value);
        return WorkflowInvoker.Invoke(activity, inputs);
    }

    private bool HostPower()
    {
        return (bool)Run(new IloGetBladePower())["HostPowerState"];
    }

    [Fact]
    public void PowerOnAndOffChangeThePowerStateThatGetBladePowerReads()
    {
        Run(new IloPowerOn());
        Assert.True(HostPower());
        Run(new IloPowerOff());
        Assert.False(HostPower());
    }

    [Fact]
    public void TheSimulatedIloIsAnIlo2WhichCantSetTheBootOrder()
    {
        var version = (string)WorkflowInvoker.Invoke(new IloGetInterfaceVersion(), new Dictionary<string, object> { { "IPAddress", ilo.Address } })["Version"];

        Assert.Equal("iLO2", version);
        var cdRom = new KeyValuePair<string, object>("BootDevice", IloModelConstants.CDRomBootDevice);
        Assert.Equal("The iLO 2 at " + ilo.Address + " can't set the boot order.", Assert.Throws<InvalidOperationException>(() => Run(new IloSetBootOrder(), version, cdRom)).Message);
        // Another spelling of the version goes through, and the simulated iLO refuses the command.
        Assert.Equal("Could not set the boot order of the host through the iLO at " + ilo.Address + ".", Assert.Throws<InvalidOperationException>(() => Run(new IloSetBootOrder(), "ilo2", cdRom)).Message);
    }

    [Fact]
    public void CollectBladeReadsTheHostDataIntoAPhysicalMachine()
    {
        var blade = (PhysicalMachine)Run(new IloCollectBlade())["CollectedBlade"];

        Assert.Equal("ilo1", blade.ServiceTag);
        Assert.Equal("Hewlett-Packard", blade.Vendor);
        Assert.InRange(blade.ProcessorCount, 1, 15);
        Assert.InRange(blade.MemoryInMB, 2048, 65535);
        Assert.Equal(new[] { "NIC1", "NIC2" }, blade.PhysicalNetworks.Select(n => n.Name));
        Assert.StartsWith(blade.PhysicalMachineID.ToString("N").Substring(0, 2) + ":", blade.PhysicalNetworks.First().MacAddress);
    }

    [Fact]
    public void VirtualMediaActivitiesRefuseAnEmptyPathAndInsertAGivenImage()
    {
        var iso = new KeyValuePair<string, object>("IsoPath", "");
        Assert.Equal("The path of the ISO image is null or empty.", Assert.Throws<InvalidOperationException>(() => Run(new IloMountVirtualMedia(), "iLO2", iso)).Message);
        Run(new IloMountVirtualMedia(), "iLO2", new KeyValuePair<string, object>("IsoPath", "http://localhost/boot.iso"));
        Run(new IloSetVirtualMedia());
    }

    [Fact]
    public void SaveBladeGivesANewBladeOfTheSameEndpointItsOwnCopiesOfTheEndpointProperties()
    {
        using (var model = new LocalModel())
        {
            var endpoint = new ManagementEndpoint { ManagementEndpointID = Guid.NewGuid() };
            var controller = new PhysicalController { PhysicalControllerID = Guid.NewGuid() };
            endpoint.ManagementEndpointProperties.Add(new ManagementEndpointProperty { ManagementEndpointPropertyID = Guid.NewGuid(), Name = "Ilo.Name", Value = "v" });
            foreach (var blade in new[] { new PhysicalMachine { PhysicalMachineID = Guid.NewGuid() }, new PhysicalMachine { PhysicalMachineID = Guid.NewGuid() } })
            {
                var context = new ManagementModelEntities(new Uri(model.Uri));
                context.AttachTo("ManagementEndpoints", endpoint);
                context.AttachTo("PhysicalControllers", controller);
                WorkflowInvoker.Invoke(new IloSaveBlade(), new Dictionary<string, object> { { "DataContext", context }, { "ManagementEndpoint", endpoint }, { "PhysicalController", controller }, { "CollectedBlade", blade } });
            }

            var ids = model.Requests.Select((r, i) => new { r, i }).Where(c => c.r == "POST /PhysicalMachineProperties")
                .Select(c => XElement.Parse(model.Bodies[c.i]).Descendants(XName.Get("PhysicalMachinePropertyID", "http://schemas.microsoft.com/ado/2007/08/dataservices")).Single().Value).ToList();
            Assert.Equal(4, ids.Count);
            Assert.Equal(4, ids.Distinct().Count());
        }
    }
}
