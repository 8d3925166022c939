using System;
using System.Collections.Generic;
using System.IO;
using WellaNor.VMPS.CommonUtilities;
using WellaNor.VMPS.Model;
using Xunit;

public class ConnectionFileTests
{
    static VirtualMachineEx Vm(params NameValue[] properties)
    {
        var vm = new VirtualMachineEx { Name = "vm01", DnsName = "vm01" };
        vm.Properties.AddRange(properties);
        return vm;
    }

    [Fact]
    public void RdpFileConnectsToTheCompletedDnsNameWithDefaultLinesThenCustomOnes()
    {
        var vm = Vm(new NameValue("VirtualMachine.Admin.NameCompletion", "corp.local"));
        var template = new PropertyList { new NameValue("VirtualMachine.Rdp.Drives", "redirectdrives:i:1"), new NameValue("VirtualMachine.Ica.X", "x") };

        var lines = new RdpConnectionFileBuilder(vm, @"CORP\ann", template).GenerateFile().TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

        Assert.Equal("full address:s:vm01.corp.local", lines[0]);
        Assert.Equal(@"username:s:CORP\ann", lines[1]);
        Assert.Equal("screen mode id:i:2", lines[2]);
        Assert.Equal("redirectdrives:i:1", lines[lines.Length - 1]);
        Assert.Equal(22, lines.Length);
    }

    [Fact]
    public void IcaFileTakesItsTemplateFileAndOverridesBySectionThenAddressAndUser()
    {
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllLines(Path.Combine(folder, "lab.ica"), new[] { "[WFClient]", "Version = 2", "", "[Access]", "DesiredColor=8", "Address=old" });
        var vm = Vm(new NameValue("VirtualMachine.Admin.ConnectAddress", "vm01.lab"), new NameValue("VirtualMachine.Admin.NameCompletion", "corp.local"));
        var template = new PropertyList { new NameValue("VirtualMachine.Ica.File", "lab.ica"), new NameValue("VirtualMachine.Ica.Access.DesiredColor", "16") };
        var builder = new IcaConnectionFileBuilder(vm, @"CORP\ann", template) { ConnectionFileTemplatePath = folder };

        var file = builder.GenerateFile();
        Directory.Delete(folder, true);

        var n = Environment.NewLine;
        Assert.Equal("[WFClient]" + n + "Version=2" + n + n + "[Access]" + n + "DesiredColor=16" + n + "Address=vm01.lab" + n + @"Username=CORP\ann" + n, file);
    }

    [Fact]
    public void BuildersMadeWithoutArgumentsWriteTheFieldsSetAfterwards()
    {
        var rdp = new RdpConnectionFileBuilder { ConnectAddress = "vm01.lab", Username = "ann" }.GenerateFile();
        var ica = new IcaConnectionFileBuilder { ConnectAddress = "vm01.lab", Username = "ann" }.GenerateFile();

        Assert.StartsWith("full address:s:vm01.lab" + Environment.NewLine + "username:s:ann", rdp);
        Assert.Contains("Address=vm01.lab" + Environment.NewLine + "Username=ann", ica);
    }

    [Fact]
    public void MergingKeepsTheFirstValueOfEachName()
    {
        var merged = new PropertiesHelper().MergeProperties(new List<PropertyList>
        {
            new PropertyList { new NameValue("a", "template") },
            new PropertyList { new NameValue("a", "profile"), new NameValue("b", "profile") }
        });

        Assert.Equal(new[] { "a=template", "b=profile" }, merged.ConvertAll(nv => nv.Name + "=" + nv.Value));
    }
}
