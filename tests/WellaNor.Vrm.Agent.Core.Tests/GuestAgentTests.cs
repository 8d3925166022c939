using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent;
using WellaNor.Vrm.Agent.Operations;
using Xunit;

public class GuestAgentTests
{
    [Fact]
    public void AnswerFileGetsNameDomainOwnerAndTheFinalizeLogon()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><unattend xmlns=\"urn:schemas-microsoft-com:unattend\"></unattend>");
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "customize" };
        item["VirtualMachine.Admin.Name"] = "a-very-long-machine-name";
        item["VirtualMachine.Admin.Owner"] = "corp\\ann";
        item["VirtualMachine.Admin.AddOwnerToAdmins"] = "true";
        item["Sysprep.Identification.DomainAdmin"] = "corp\\joiner";
        item["Sysprep.Identification.DomainAdminPassword"] = "pw";
        item["Sysprep.Identification.JoinDomain"] = "corp.local";
        item["Users.Remote Desktop Users.1"] = "bob";
        item["Sysprep.GuiUnattended.AdminPassword"] = "secret";
        item["VirtualMachine.Agent.Reboot"] = "false";

        var answerFile = new AnswerFile(new AgentOperations(item, new Dictionary<string, string>()));
        answerFile.Sysprep = new WindowsSimSysprepUnattendedServiceProvider(path);
        answerFile.Update();

        XNamespace u = "urn:schemas-microsoft-com:unattend";
        XDocument doc = XDocument.Load(path);
        Func<string, string> value = name => doc.Descendants(u + name).Single().Value;
        // Computer names are cut to 15 characters: "a-very-long-machine-name" becomes
        // "a-very-long-mac".
        Assert.Equal("a-very-long-mac", value("ComputerName"));
        Assert.Equal("corp.local", value("JoinDomain"));
        // The join credentials keep only the user part of "corp\joiner".
        Assert.Equal("joiner", doc.Descendants(u + "Credentials").Single().Element(u + "Username").Value);
        // Only the owner becomes a domain account, in Administrators, with "corp\" dropped. The
        // "bob" Remote Desktop entry writes no DomainAccount.
        Assert.Equal("ann:Administrators", string.Join(",", doc.Descendants(u + "DomainAccount").Select(x => x.Element(u + "Name").Value + ":" + x.Element(u + "Group").Value)));
        Assert.Equal("Administrator", doc.Descendants(u + "AutoLogon").Single().Element(u + "Username").Value);
        // The finalize logon is written even with VirtualMachine.Agent.Reboot set to "false". Its
        // description states that the reboot depends on configuration.
        Assert.Equal("C:\\VRM\\Build\\Bin\\VRMAgent.exe -GuestAgent /finalize", value("CommandLine"));
        Assert.StartsWith("Reboots Guest if configured", value("Description"));
        File.Delete(path);
    }

    [Fact]
    public void DisksArePartitionedByDiskpartAndItsFailureFailsTheWorkItem()
    {
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "SetupDisks" };
        item["VirtualMachine.Disk0.Size"] = "40";
        item["VirtualMachine.Disk1.Size"] = "10";
        item["VirtualMachine.Disk1.Letter"] = "E";
        // The diskpart path is run as a command, so its exit code decides the outcome. `true`
        // exits 0, and a later `false` exits non-zero.
        item["Command.DiskPart.PathName"] = "true";

        var operations = new AgentOperations(item, new Dictionary<string, string>());
        operations.Partition(false, true);
        Assert.True(operations.response.Succeeded);

        item["Command.DiskPart.PathName"] = "false";
        // The same failure, sent through the service's task routing, must fail the whole work item
        // with this message.
        WorkItemResponse response = new VrmGuestAgentService().ProcessWorkitem(item);
        Assert.False(response.Succeeded);
        Assert.Equal("Disk Partitioning Failed", response.Message);
    }
}
