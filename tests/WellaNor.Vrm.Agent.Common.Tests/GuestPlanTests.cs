using System;
using System.IO;
using System.Linq;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using Xunit;

public class GuestPlanTests
{
    [Fact]
    public void DisksBecomeAPartitionScript()
    {
        var item = new WorkItem();
        item["VirtualMachine.Disk0.Size"] = "40";
        item["VirtualMachine.Disk0.Letter"] = "c:";
        item["VirtualMachine.Disk1.Size"] = "10";
        item["VirtualMachine.Disk1.Letter"] = "E";
        item["VirtualMachine.Disk1.Label"] = "Data";
        item["VirtualMachine.Disk1.FileSystem"] = "FAT32";
        // Disk2 is absent, so Disk3 after the gap yields no disk; the ids asserted below are 0 and
        // 1 only.
        item["VirtualMachine.Disk3.Size"] = "5";

        var disks = CommonUtilities.GenerateGuestAgentDisks(item);
        string file;
        Assert.True(DiskUtils.CreatePartitionScript(disks, true, "align=1024", true, true, out file));

        Assert.Equal(new uint[] { 0, 1 }, disks.Select(x => x.ID).ToArray());
        // "c:" becomes letter C. Without a FileSystem the disk gets NTFS. Only disk 0 is marked
        // active, and a label is written only where one is given.
        Assert.Equal("select disk 0\nclean\ncreate partition primary align=1024\nactive\nformat fs=NTFS quick\nassign letter=C\n" +
                     "select disk 1\nclean\ncreate partition primary align=1024\nformat fs=FAT32 label=\"Data\" quick\nassign letter=E\n",
            File.ReadAllText(file).Replace("\r\n", "\n"));
    }

    [Fact]
    public void GroupMembersTakeTheDefaultDomainWhenTheyHaveNone()
    {
        var item = new WorkItem();
        item["Users.Administrators.1"] = "corp\\ann";
        // A member with a domain keeps it, and one without is prefixed with DefaultDomain.
        item["Users.Administrators.2"] = "bob";
        item["Infrastructure.Admin.DefaultDomain"] = "LAB";

        // The group key is looked up in lower case.
        var users = CommonUtilities.GenerateGuestUsers(item)["administrators"];

        Assert.Equal(new[] { "corp\\ann", "LAB\\bob" }, users.Select(x => x.Domain + "\\" + x.UserName).ToArray());
    }

    [Fact]
    public void WorkItemCacheRoundTripsAndAMissingFileFails()
    {
        string path = Path.GetTempFileName();
        var item = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "customizeos" };
        item["VirtualMachine.Admin.Name"] = "vm1";
        WorkItem read;

        Assert.True(CommonUtilities.ExportPropertiesToCache(path, item));
        Assert.True(CommonUtilities.ImportPropertiesFromCache(path, out read));
        Assert.Equal(item.WorkItemID, read.WorkItemID);
        Assert.Equal("vm1", read["VirtualMachine.Admin.Name"]);
        File.Delete(path);
        // Once the file is gone, import reports false instead of throwing.
        Assert.False(CommonUtilities.ImportPropertiesFromCache(path, out read));
    }
}
