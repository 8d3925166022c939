using System.IO;
using System.Linq;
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
            model.Feeds["VirtualMachines"] = LocalModel.Entry("http://localhost/VirtualMachines(guid'" + id + "')",
                "<d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID><d:VirtualMachineName>web001</d:VirtualMachineName><d:VMDNSName>web001.corp.local</d:VMDNSName>");

            var file = new Site(model.Uri).Request("GET", "/Leases/ConnectToMachine.aspx?VirtualMachineID=" + id);

            Assert.True(file.Header("Content-Type") == "application/rdp", Regex.Replace(file.Body, "<[^>]*>", ""));
            Assert.Contains("full address:s:web001.corp.local", file.Body);
        }
    }

    [Fact]
    public void AMachinesCertificateIsExportedToItsOwnerAndAKeyPairsToAnEnterpriseAdministratorOnly()
    {
        using (var model = new LocalModel())
        {
            const string id = "5b2c1f52-0000-4000-8000-000000000007";
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["UICustomizations"] = "<entry><id>http://localhost/UICustomizations(guid'5b2c1f52-0000-4000-8000-000000000002')</id><content type=\"application/xml\"><m:properties><d:id m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000002</d:id></m:properties></content></entry>";
            var site = new Site(model.Uri);
            // The key is stored scrambled with the site's own key.
            File.WriteAllText(Path.Combine(site.Root, "Scramble.aspx"), "<%@ Page Language=\"C#\" %><%= WellaNor.Repository.ScramblerHelpersClient.Scramble(\"PRIVATE KEY OF TEAM\") %>");
            var keyPair = LocalModel.Entry("http://localhost/KeyPairs(4)", "<d:Id m:type=\"Edm.Int32\">4</d:Id><d:Name>team</d:Name><d:SecretKey>" + site.Request("GET", "/Scramble.aspx").Body + "</d:SecretKey>");
            model.Feeds["KeyPairs"] = keyPair;
            model.Feeds["Instances"] = LocalModel.Entry("http://localhost/Instances(3)", "<d:Id m:type=\"Edm.Int32\">3</d:Id><d:VirtualMachineId m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineId>", LocalModel.Link("KeyPair", keyPair));
            model.Feeds["VirtualMachines"] = LocalModel.Entry("http://localhost/VirtualMachines(guid'" + id + "')", "<d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID><d:VirtualMachineName>web001</d:VirtualMachineName>",
                LocalModel.Link("VirtualMachineExt", LocalModel.Entry("http://localhost/VirtualMachineExts(guid'" + id + "')", "<d:VirtualMachineID m:type=\"Edm.Guid\">" + id + "</d:VirtualMachineID><d:UserName>CORP\\ann</d:UserName><d:GroupName>Development</d:GroupName>")));
            string Export(string user, string query, params string[] tasks)
            {
                model.Feeds["IdentityTasks"] = string.Concat(tasks.Select((t, i) => "<entry><id>http://localhost/IdentityTasks('" + i + "')</id><content type=\"application/xml\"><m:properties><d:Id>" + i + "</d:Id><d:TaskDefinitionName>" + t + "</d:TaskDefinitionName><d:ScopeName>Development</d:ScopeName></m:properties></content></entry>"));
                site.PostBack("/Logon/Logon.aspx", site.Request("GET", "/Logon/Logon.aspx"), "btnLogon", "", "rblUser=Custom", "txtUserName=" + user);
                var file = site.Request("GET", "/Leases/ExportCertificate.aspx?" + query);
                return file.Header("Content-Type") == "text/pem" ? file.Body : "refused: " + Regex.Replace(file.Body, "<[^>]*>", "");
            }

            Assert.StartsWith("PRIVATE KEY OF TEAM", Export(@"CORP\ann", "VirtualMachineID=" + id));
            Assert.StartsWith("PRIVATE KEY OF TEAM", Export(@"CORP\carl", "VirtualMachineID=" + id, "Manage Any Group Virtual Machine"));
            Assert.Contains("find the certificate of machine", Export(@"CORP\bob", "VirtualMachineID=" + id, "Request New Virtual Machine"));
            Assert.Contains("find the certificate of key pair 4", Export(@"CORP\ann", "KeyPairId=4"));
            Assert.StartsWith("PRIVATE KEY OF TEAM", Export(@"CORP\alice", "KeyPairId=4", "Manage Hosts"));
        }
    }
}
