using System;
using System.Linq;
using WellaNor.Common.Network;
using WellaNor.Generic.Messaging.Model;
using Xunit;

public class MessagingModelTests
{
    [Fact]
    public void DataCollectionRoundTripsObjectsAndTypedValues()
    {
        var collection = new DataCollection { ManagementEnpointName = "vc1" };
        var vm = new CollectedObject("vm-1", CollectedObjectType.VirtualMachine);
        var created = new DateTime(2012, 3, 4, 5, 6, 7, DateTimeKind.Utc);
        vm.AddProperty("Name", "web01");
        vm.AddProperty("CreatedDate", created);
        vm.AddProperty("Memory", 2147483648L);
        vm.AddProperty("cpu.usage.average", 12.5f);
        vm.AddProperty("IsTpmEnabled", true);
        vm.AddProperty("PowerOnDate", null);
        vm.AddChild(new CollectedObject("disk-1", CollectedObjectType.Disk));
        collection.AddObject(vm);
        collection.AddObject(new CollectedObject("host-1", CollectedObjectType.Host));

        DataCollection read = DataCollection.Deserialize(collection.Serialize());
        CollectedObject readVm = read.ObjectByKey("vm-1");
        Assert.Equal("vc1", read.ManagementEnpointName);
        Assert.Equal(CollectedObjectType.Host, read.ObjectByKey("host-1").Type);
        Assert.Equal("web01", readVm["Name"]);
        // The date is compared in UTC, whatever kind DateValue returns.
        Assert.Equal(created, readVm.DateValue("CreatedDate").Value.ToUniversalTime());
        Assert.Null(readVm.DateValue("PowerOnDate"));
        // The third argument divides the value: 2147483648 / 1048576 = 2048.
        Assert.Equal(2048, readVm.LongValue("Memory", 0, 1048576L));
        // A missing property gives the default.
        Assert.Equal(7, readVm.LongValue("Missing", 7));
        Assert.Equal(12.5m, readVm.DecimalValue("cpu.usage.average", 0));
        Assert.True(readVm.NullableBoolValue("IsTpmEnabled"));
        // A non-boolean text gives false rather than an error.
        Assert.False(readVm.GetAttributeBoolValue("Name"));
        Assert.Equal(CollectedObjectType.Disk, readVm.Children.Single().Type);
    }

    [Fact]
    public void IPv4AddressGivesSortValueAndRefusesOtherText()
    {
        Assert.Equal(0xC0A8010Au, new IPv4Address("192.168.1.10").IpAddressUnsignedInt);
        // Fewer than four octets, or an octet above 255, is rejected.
        Assert.Throws<FormatException>(() => new IPv4Address("192.168.1"));
        Assert.Throws<FormatException>(() => new IPv4Address("192.168.1.256"));
    }
}
