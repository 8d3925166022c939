using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WellaNor.Common.WorkItems;
using Xunit;

public class WorkItemsTests
{
    [Fact]
    public void WorkItemRoundTripsWithFlaggedParameterEncrypted()
    {
        var workItem = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "clonevm" };
        workItem["VirtualMachine.Admin.Password"] = "s3cret";
        // The flag key differs in case from the parameter name and still applies. "True" keeps the
        // value out of the message text.
        workItem["virtualmachine.admin.password.IsEncrypted"] = "True";
        // FormDiskSizeKey(0) names the key read back as "VirtualMachine.Disk0.Size".
        workItem[PropertyBagKeys.FormDiskSizeKey(0)] = "20";

        string message = WorkitemSerializer.Serialize(workItem);
        Assert.DoesNotContain("s3cret", message);

        WorkItem read = WorkitemSerializer.Deserialize(message);
        Assert.Equal(workItem.WorkItemID, read.WorkItemID);
        Assert.Equal("clonevm", read.TaskType);
        // Names are matched regardless of case, and the value comes back decrypted.
        Assert.Equal("s3cret", read["VIRTUALMACHINE.ADMIN.PASSWORD"]);
        Assert.Equal("20", read["VirtualMachine.Disk0.Size"]);
        // A key that was never set reads as null.
        Assert.Null(read["VirtualMachine.Disk1.Size"]);
    }

    [Fact]
    public void ResponseRoundTripsAndEmptyMessageStaysUnset()
    {
        // The angle brackets check that the message is escaped.
        var response = new WorkItemResponse { WorkItemID = Guid.NewGuid(), TaskType = "poweron", Succeeded = false, Message = "host <down>" };
        response["VirtualMachine.Admin.UUID"] = "42";

        WorkItemResponse read = WorkItemResponseSerializer.Deserialize(WorkItemResponseSerializer.Serialize(response));
        Assert.Equal(response.WorkItemID, read.WorkItemID);
        Assert.False(read.Succeeded);
        Assert.Equal("host <down>", read.Message);
        Assert.Equal("42", read["VirtualMachine.Admin.UUID"]);

        response.Succeeded = true;
        // A null message comes back null, not as an empty string.
        response.Message = null;
        read = WorkItemResponseSerializer.Deserialize(WorkItemResponseSerializer.Serialize(response));
        Assert.True(read.Succeeded);
        Assert.Null(read.Message);
    }

    [Fact]
    public void CacheFileKeepsOnlyWorkItemsNotRemoved()
    {
        string file = Path.GetTempFileName();
        // GetTempFileName creates the file. Deleting it makes AddWorkitem start with no cache
        // file.
        File.Delete(file);
        var cache = new WorkitemSerializer();
        var first = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "a" };
        var second = new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = "b" };
        cache.AddWorkitem(first, file);
        cache.AddWorkitem(second, file);
        // Adding the same work item again still leaves a single entry for it.
        cache.AddWorkitem(second, file);
        cache.RemoveWorkitem(first.WorkItemID, file);

        var cached = XDocument.Load(file).Root.Elements("workItem").Select(e => WorkitemSerializer.Deserialize(e.ToString())).ToList();
        File.Delete(file);
        Assert.Equal(new[] { second.WorkItemID }, cached.Select(w => w.WorkItemID));
    }
}
