using System;
using System.Activities;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using WellaNor.IloModel.Activities;
using WellaNor.IloModel.TestAgent;
using WellaNor.ManagementModel;
using Xunit;

/// <summary>The simulated iLO (078) started as its README starts it: a fresh ilo.cer in its folder, name ilo1, a free localhost port.</summary>
public sealed class SimulatedIlo : IDisposable
{
    public readonly string Address;
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly Process agent;

    public SimulatedIlo()
    {
        Directory.CreateDirectory(folder);
        Start("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout ilo.key -out ilo.crt -subj /CN=localhost -days 1").WaitForExit();
        Start("openssl", "pkcs12 -export -in ilo.crt -inkey ilo.key -out ilo.cer -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1").WaitForExit();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        agent = Start(typeof(SinkWorkItemService).Assembly.Location, "ilo1 " + port);
        Address = "localhost:" + port;
        for (int attempt = 0; attempt < 100 && !Listening(port); attempt++) System.Threading.Thread.Sleep(100);
    }

    private static bool Listening(int port)
    {
        try { new TcpClient("localhost", port).Close(); return true; } catch (SocketException) { return false; }
    }

    private Process Start(string file, string arguments)
    {
        var p = Process.Start(new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        p.OutputDataReceived += delegate { };
        p.ErrorDataReceived += delegate { };
        p.BeginOutputReadLine();
        p.BeginErrorReadLine();
        return p;
    }

    /// <summary>Runs an activity signed in to the simulated iLO, as iLO 2 (what IloGetInterfaceVersion finds it to be).</summary>
    public IDictionary<string, object> Run(Activity activity, string version = "iLO2", params KeyValuePair<string, object>[] more)
    {
        var inputs = new Dictionary<string, object> { { "UserName", "admin" }, { "Password", "secret" }, { "IPAddress", Address }, { "Version", version } };
        foreach (var input in more) inputs.Add(input.Key, input.Value);
        return WorkflowInvoker.Invoke(activity, inputs);
    }

    public void Dispose()
    {
        agent.Kill();
        agent.WaitForExit();
        Directory.Delete(folder, true);
    }
}

public class IloActivitiesTests : IClassFixture<SimulatedIlo>
{
    private readonly SimulatedIlo ilo;

    public IloActivitiesTests(SimulatedIlo ilo)
    {
        this.ilo = ilo;
    }

    private bool HostPower()
    {
        return (bool)ilo.Run(new IloGetBladePower())["HostPowerState"];
    }

    [Fact]
    public void PowerOnAndOffChangeThePowerStateThatGetBladePowerReads()
    {
        ilo.Run(new IloPowerOn());
        Assert.True(HostPower());
        ilo.Run(new IloPowerOff());
        Assert.False(HostPower());
    }

    [Fact]
    public void TheSimulatedIloIsAnIlo2WhichCantSetTheBootOrder()
    {
        var version = (string)WorkflowInvoker.Invoke(new IloGetInterfaceVersion(), new Dictionary<string, object> { { "IPAddress", ilo.Address } })["Version"];

        Assert.Equal("iLO2", version);
        var cdRom = new KeyValuePair<string, object>("BootDevice", IloModelConstants.CDRomBootDevice);
        Assert.Equal("The iLO 2 at " + ilo.Address + " can't set the boot order.", Assert.Throws<InvalidOperationException>(() => ilo.Run(new IloSetBootOrder(), version, cdRom)).Message);
        // Another spelling of the version goes through, and the simulated iLO refuses the command.
        Assert.Equal("Could not set the boot order of the host through the iLO at " + ilo.Address + ".", Assert.Throws<InvalidOperationException>(() => ilo.Run(new IloSetBootOrder(), "ilo2", cdRom)).Message);
    }

    [Fact]
    public void CollectBladeReadsTheHostDataIntoAPhysicalMachine()
    {
        var blade = (PhysicalMachine)ilo.Run(new IloCollectBlade())["CollectedBlade"];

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
        Assert.Equal("The path of the ISO image is null or empty.", Assert.Throws<InvalidOperationException>(() => ilo.Run(new IloMountVirtualMedia(), "iLO2", iso)).Message);
        ilo.Run(new IloMountVirtualMedia(), "iLO2", new KeyValuePair<string, object>("IsoPath", "http://localhost/boot.iso"));
        ilo.Run(new IloSetVirtualMedia());
    }
}
