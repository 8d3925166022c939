using System;
using System.IO;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using Xunit;

public class IniFileTests
{
    [Fact]
    public void SysprepInfEditsKeepOtherLinesAndWriteBack()
    {
        string path = Path.GetTempFileName();
        // Text before the first section, a blank line, and a second [userdata] header differing
        // only in case test how lines are kept or merged.
        File.WriteAllText(path, ";top comment\n[UserData]\n; tag\nFullName = \"Old\"\n\n[Identification]\nJoinWorkgroup=WG\n[userdata]\nOrgName=Org\n");
        var inf = new SysprepInf(path);

        inf.WriteString("USERDATA", "fullname", "\"New\"");
        inf.WriteString("UserData", "ComputerName", "vm1");
        inf.DeleteKey("Identification", "JoinWorkgroup");
        inf.DeleteKey("Missing", "Key");
        inf.AppendToSection("GuiRunOnce", new[] { "\"C:\\a.exe /finalize\"" });
        inf.UpdateFile();

        // Section and key names match without regard to case. Both UserData sections merge into
        // the first. The top comment and the blank line are dropped. A rewritten key keeps its
        // stored casing and loses the spaces around "=". Deleting a key keeps its section header,
        // and a missing section is ignored.
        Assert.Equal("[UserData]\n; tag\nFullName=\"New\"\nOrgName=Org\nComputerName=vm1\n[Identification]\n[GuiRunOnce]\n\"C:\\a.exe /finalize\"\n",
            File.ReadAllText(path).Replace("\r\n", "\n"));
        Assert.Equal("XXX", new IniFile(path).ReadString("Identification", "JoinWorkgroup", "XXX"));
        File.Delete(path);
    }

    [Fact]
    public void ExportedPropertiesAreReadBackForFinalize()
    {
        string path = Path.GetTempFileName();
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "InstallOS" };
        item["VRMUrl"] = "https://vrm/VMPS2";

        new IniExporter().ExportWorkitem(path, item);
        var ini = new IniFile(path);

        Assert.Equal(item.WorkItemID.ToString(), ini.ReadString("WellaNor", "WorkItemID", null));
        Assert.Equal("InstallOS", ini.ReadString("WellaNor", "TaskType", null));
        Assert.Equal("https://vrm/VMPS2", ini.ReadString("WellaNor", "VRMUrl", null));
        File.Delete(path);
    }
}
