using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using VMPSPlugins.Contracts.Interfaces;
using WellaNor.Plugins.Model;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using Xunit;

/// <summary>
/// Each plugin is built directly and called through the contract interface the host uses.
/// </summary>
public class GenericPluginTests
{
    static PluginVirtualMachine Vm(string name, string state = "On") =>
        new PluginVirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = name, State = state };

    [Fact]
    public void DnsCheckCallsAResolvingNameTakenAndAnUnknownNameFree()
    {
        IVMPSVirtualMachineVerification plugin = new GenericDNSHostnameVerificationPlugin.GenericDNSHostnameVerificationPlugin();

        // "localhost" always resolves, so it is reported as taken (code 1). A random name under
        // the reserved ".invalid" domain never resolves, so it is reported as free (code 0).
        Assert.Equal(1, plugin.ValidateVirtualMachineName(Vm("localhost")).Code);
        Assert.Equal(0, plugin.ValidateVirtualMachineName(Vm("vm" + Guid.NewGuid().ToString("N") + ".invalid")).Code);
    }

    [Fact]
    public void NameCheckAndNameFromThePrefixSequenceGoToTheManagerDatabase()
    {
        // No SQL Server here: both calls stop at the connection with the server's error.
        ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
        IVMPSVirtualMachineVerification check = new GenericHostnameVerificationPlugin.GenericVMPSHostnameVerificationPlugin();
        IVMPSHostNameGeneration names = new GenericHostnameGenerationPlugin.GenericHostnameGenerationPlugin();

        Assert.ThrowsAny<SqlException>(() => check.ValidateVirtualMachineName(Vm("vm01")));
        Assert.ThrowsAny<SqlException>(() => names.GenerateVirtualMachineName(new VirtualMachineTemplateEx { MachinePrefix = "web" }, new List<NameValue>()));
    }

    [Fact]
    public void UserInformationHoldsTheGroupAdministratorsAddressWhenOneIsGiven()
    {
        IVMPSUserInformation plugin = new GenericUserLocationPlugin.GenericUserLocationPlugin();

        Assert.Equal("admin@corp.local", plugin.GetUserInformation(@"CORP\ann", "admin@corp.local")["administratoremail"]);
        // A null administrator address gives an empty dictionary, not an entry holding null.
        Assert.Empty(plugin.GetUserInformation(@"CORP\ann", null));
    }

    [Fact]
    public void StateChangeIsWrittenOutAndReportedAsSuccess()
    {
        IVMPSVirtualMachineState plugin = new GenericVirtualMachineStatePlugin.GenericVirtualMachineStatePlugin();
        var output = new StringWriter();
        var console = Console.Out;
        // The state line is only written to the console, so output is captured here. The finally
        // block restores it so a failing assert cannot leave later tests writing into this buffer.
        Console.SetOut(output);
        try
        {
            Assert.Equal(0, plugin.UpdateVirtualMachineState(Vm("vm01", "Disposing")).Code);
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("vm01 Disposing", output.ToString());
    }

    [Fact]
    public void ApplicationIdLookupFindsNothing()
    {
        IVMPSApplicationIdentification plugin = new GenericApplicationIDPlugin.GenericApplicationIDPlugin();

        // The lookup returns an empty collection, not null.
        Assert.Empty(plugin.retrieveApplicationIdentifiers("payroll"));
    }
}

public class ActiveDirectoryPluginTests
{
    [Fact]
    public void EmailLookupWithoutADirectoryServerFailsToTheCaller()
    {
        IVMPSEmailProvider plugin = new WellaNor.VRM.ActiveDirectoryEmailPlugin.ActiveDirectoryEmailPlugin();

        // The test needs only that a directory failure reaches the caller as something other than
        // EmailNotFoundException, so it can be told apart from a user who has no address.
        var error = Record.Exception(() => plugin.GetEmailAddressForUser(@"nodc.invalid\ann"));

        Assert.NotNull(error);
        Assert.IsNotType<WellaNor.VMPS.Model.Exceptions.EmailNotFoundException>(error);
    }

    [Fact]
    public void ComputerAccountCleanupLogsItsFailuresAndAlwaysReportsSuccess()
    {
        IVMPSVirtualMachineState plugin = new WellaNor.Vrm.Plugin.AdComputerAccountCleanup.AdComputerAccountCleanup();
        ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
        var log = new StringWriter();
        var listener = new TextWriterTraceListener(log);
        // Debug level lets every entry reach the listener. Info is set back in the finally block
        // because the level is process-wide.
        Logs.Initialize(Logs.TraceLevels.Debug);
        Trace.Listeners.Add(listener);
        try
        {
            // A null machine and a machine that is not disposing both return 0 without querying
            // the database, so no SqlException is logged yet.
            Assert.Equal(0, plugin.UpdateVirtualMachineState(null).Code);
            Assert.Equal(0, plugin.UpdateVirtualMachineState(new PluginVirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "vm01", State = "On" }).Code);
            Assert.DoesNotContain("SqlException", log.ToString());
            // Only a disposing machine is loaded from the manager database, which is not here.
            Assert.Equal(0, plugin.UpdateVirtualMachineState(new PluginVirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = "vm01", State = "DISPOSING" }).Code);
        }
        finally
        {
            Trace.Listeners.Remove(listener);
            Logs.Initialize(Logs.TraceLevels.Info);
        }

        // Every call returned 0, so failures show only in the log.
        Assert.Contains("PluginVirtualMachine not provided", log.ToString());
        Assert.Contains("SqlException", log.ToString());
    }
}
