using WellaNor.VMPS.Model;
using Xunit;

public class PropertyListTests
{
    [Fact]
    public void MergeKeepsEarlierValuesAndNamesIgnoreCase()
    {
        var list = new PropertyList { new NameValue("VirtualMachine.CPU.Count", "2") };
        // On a name clash, ignoring case, the existing value is kept; new names are appended.
        list.MergeProperties(new[] { new NameValue("virtualmachine.cpu.count", "8"), new NameValue("VirtualMachine.Memory.Size", "1024") });

        Assert.Equal(2, list.Count);
        // Indexer lookups ignore case too.
        Assert.Equal("2", list["VIRTUALMACHINE.CPU.COUNT"]);

        list["VirtualMachine.Memory.Size"] = "2048";
        // Indexing by a NameValue replaces the whole entry, flags included; the third argument
        // marks it encrypted.
        list[new NameValue("VirtualMachine.CPU.Count", null)] = new NameValue("VirtualMachine.CPU.Count", "4", true, false, false);
        Assert.Equal("2048", list["VirtualMachine.Memory.Size"]);
        Assert.True(list.Find(nv => nv.Name == "VirtualMachine.CPU.Count").IsEncrypted);
        Assert.True(list.Remove("virtualmachine.memory.size"));
        // A missing name reads as null rather than throwing.
        Assert.Null(list["VirtualMachine.Memory.Size"]);
    }

    [Fact]
    public void ArrayPropertiesStopAtFirstGapAndValuesConvert()
    {
        var list = new PropertyList();
        list.Merge(new System.Collections.Generic.Dictionary<string, string>
        {
            { "VirtualMachine.Disk0.Size", "40" }, { "VirtualMachine.Disk1.Size", "big" }, { "VirtualMachine.Disk3.Size", "10" }
        });

        // The scan stops at the first missing index: Disk0 and Disk1 are found, Disk2 is absent,
        // so Disk3 is never reached.
        var sizes = list.GetArrayProperty("VirtualMachine.Disk", ".Size");
        Assert.Equal(2, sizes.Count);
        Assert.Equal(40L, sizes.GetValueAs<long>("VirtualMachine.Disk0.Size"));
        // "big" does not convert to int, so the default -1 is returned.
        Assert.Equal(-1, sizes.GetValueAs("VirtualMachine.Disk1.Size", -1));
        Assert.Equal(7, list.GetValueAs("VirtualMachine.Disk2.Size", 7));
        // The third argument starts the scan at index 3.
        Assert.Single(list.GetArrayProperty("VirtualMachine.Disk", ".Size", 3));
    }

    [Fact]
    public void OnlyEncryptedValuesAreTransformed()
    {
        var secret = new NameValue("Password", "pw", true, false, false);
        var plain = new NameValue("User", "me");
        foreach (var nv in new[] { secret, plain })
        {
            // Unscramble and Encrypt only change encrypted entries; the plain "me" is left alone.
            nv.Unscramble(v => v + "-u");
            nv.Encrypt(v => "[" + v + "]");
        }
        Assert.Equal("[pw-u]", secret.Value);
        Assert.Equal("me", plain.Value);
        // The clone is independent: decrypting it leaves the original value.
        var copy = (NameValue)secret.Clone();
        copy.Decrypt(v => v.Trim('[', ']'));
        Assert.Equal("[pw-u]", secret.Value);
        Assert.Equal("pw-u", copy.Value);
    }
}
