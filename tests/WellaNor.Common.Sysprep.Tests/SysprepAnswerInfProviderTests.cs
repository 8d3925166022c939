using System;
using System.IO;
using System.Linq;
using System.Text;
using WellaNor.Common.Sysprep;
using Xunit;

public class SysprepAnswerInfProviderTests
{
    static Stream Text(string s) => new MemoryStream(Encoding.UTF8.GetBytes(s));

    [Fact]
    public void StaticAddressAndDomainJoinAreWrittenAndReadBack()
    {
        // The template's existing sections and values must survive the additions.
        var provider = new SysprepAnswerInfProvider(Text("[UserData]\nFullName=Owner\n[Identification]\nJoinWorkgroup=WORKGROUP\n"));
        var address = new StaticAddress("10.1.2.3", "255.255.255.0", "00:11:22:33:44:55") { Gateway = "10.1.2.1", DnsSuffix = "corp.local" };
        address.DnsServers.AddRange(new[] { "10.1.2.10", "10.1.2.11" });
        provider.AddStaticAddress(address);
        provider.SetDomainName("corp.local");
        provider.SetDomainAdministrator("corp\\admin");
        provider.SetMachineObjectOU("OU=Servers,DC=corp,DC=local");

        var written = new MemoryStream();
        provider.WriteTo(written);
        var file = new IniFile();
        file.Parse(new MemoryStream(written.ToArray()));
        Func<string, string, string> get = (section, key) => file.Sections.Single(x => x.Name == section).Collection[key];

        Assert.Equal("Owner", get("UserData", "FullName"));
        Assert.Equal("corp.local", get("Identification", "JoinDomain"));
        Assert.Equal("corp\\admin", get("Identification", "DomainAdmin"));
        Assert.Equal("OU=Servers,DC=corp,DC=local", get("Identification", "MachineObjectOU"));
        Assert.Equal("params.Adapter01", get("NetAdapters", "Adapter01"));
        // The MAC colons are dropped and the result is prefixed with 0x.
        Assert.Equal("0x001122334455", get("params.Adapter01", "NetCardAddress"));
        // The first adapter is named Adapter01 and is bound after the three fixed components.
        Assert.Equal("MS_SERVER, MS_NetBT, MS_TCPIP, Adapter01", get("NetBindings", "Enable"));
        Assert.Equal("corp.local", get("params.MS_TCPIP", "DNSDomain"));
        Assert.Equal("params.MS_TCPIP.Adapter01", get("params.MS_TCPIP", "AdapterSections"));
        Assert.Equal("10.1.2.3", get("params.MS_TCPIP.Adapter01", "IpAddress"));
        Assert.Equal("No", get("params.MS_TCPIP.Adapter01", "DHCP"));
        Assert.Equal("10.1.2.1", get("params.MS_TCPIP.Adapter01", "DefaultGateway"));
        // Multiple values are joined with ", ".
        Assert.Equal("10.1.2.10, 10.1.2.11", get("params.MS_TCPIP.Adapter01", "DNSServerSearchOrder"));
    }

    [Fact]
    public void SecondAdapterTakesNextNameAndAppendsSectionAndBinding()
    {
        // With Adapter01 present, the next adapter is Adapter02. The trailing comma in the
        // existing list does not produce an empty entry.
        var provider = new SysprepAnswerInfProvider(Text("[params.MS_TCPIP]\nAdapterSections=params.MS_TCPIP.Adapter01,\n[NetAdapters]\nAdapter01=params.Adapter01\n"));
        provider.AddStaticAddress(new StaticAddress("10.0.0.2", "255.0.0.0", "AA:BB:CC:DD:EE:FF"));
        var file = new IniFile();
        var written = new MemoryStream();
        provider.WriteTo(written);
        file.Parse(new MemoryStream(written.ToArray()));

        Assert.Equal("params.MS_TCPIP.Adapter01, params.MS_TCPIP.Adapter02", file.Sections.Single(x => x.Name == "params.MS_TCPIP").Collection["AdapterSections"]);
        Assert.Equal("params.Adapter02", file.Sections.Single(x => x.Name == "NetAdapters").Collection["Adapter02"]);
    }

    [Theory]
    [InlineData("[UserData\n")]
    [InlineData("[UserData]\n[userdata]\n")]
    [InlineData("[UserData]\nFullName=\n")]
    public void MalformedAnswerFileIsRejected(string text)
    {
        Assert.Throws<ArgumentException>(() => new SysprepAnswerInfProvider(Text(text)));
    }
}
