using System.Text.RegularExpressions;
using Xunit;

// The pages under Leases/, served by the portal's site over a local management model.
public class LeasesPageTests
{
    [Fact]
    public void ConnectingToAMachineWithoutABlueprintGivesItsRdpFile()
    {
        using (var model = new LocalModel())
        {
            const string id = "5b2c1f52-0000-4000-8000-000000000003";
            model.Feeds["AppAppearances"] = Site.Appearance;
            // The machine has a DNS name, and the file's full address is expected to use it.
            model.Feeds["VirtualMachines"] = LocalModel.Entry("http://localhost/VirtualMachines(guid'" + id + "')",
                "<d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID><d:VirtualMachineName>web001</d:VirtualMachineName><d:VMDNSName>web001.corp.local</d:VMDNSName>");

            var file = new Site(model.Uri).Request("GET", "/Leases/ConnectToMachine.aspx?VirtualMachineID=" + id);

            // If the site serves an error page instead of the file, the page's text without tags
            // becomes the failure message.
            Assert.True(file.Header("Content-Type") == "application/rdp", Regex.Replace(file.Body, "<[^>]*>", ""));
            Assert.Contains("full address:s:web001.corp.local", file.Body);
        }
    }
}
