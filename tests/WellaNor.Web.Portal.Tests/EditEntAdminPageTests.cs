using Xunit;

// VMPSAdmin/EditEntAdmin.aspx, served by the portal's site over a local management model.
public class EditEntAdminPageTests
{
    [Fact]
    public void SavingAGroupWithItsClusterKeepsTheClustersNodes()
    {
        using (var model = new LocalModel())
        {
            const string group = "5b2c1f52-0000-4000-8000-0000000000f1", cluster = "5b2c1f52-0000-4000-8000-0000000000f2", node = "5b2c1f52-0000-4000-8000-0000000000f3";
            model.Feeds["AppAppearances"] = Site.Appearance;
            string Host(string id, string name, string properties, params string[] links) => LocalModel.Entry("http://localhost/Hosts(guid'" + id + "')",
                "<d:HostID m:type=\"Edm.Guid\">" + id + "</d:HostID><d:HostName>" + name + "</d:HostName>" + properties, links);
            var clusterHost = Host(cluster, "cluster1", "<d:IsCluster m:type=\"Edm.Boolean\">true</d:IsCluster><d:MachineType m:type=\"Edm.Byte\">4</d:MachineType>");
            var nodeHost = Host(node, "esx01", "<d:MachineType m:type=\"Edm.Byte\">0</d:MachineType>", LocalModel.Link("ClusterHost", clusterHost));
            model.Feeds["Hosts"] = clusterHost + nodeHost;
            model.Feeds["EnterpriseAdminGroups"] = LocalModel.Entry("http://localhost/EnterpriseAdminGroups(guid'" + group + "')",
                "<d:EnterpriseAdminID m:type=\"Edm.Guid\">" + group + "</d:EnterpriseAdminID><d:AdminName>Lab</d:AdminName>",
                "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/Hosts\" type=\"application/atom+xml;type=feed\" title=\"Hosts\" href=\"x\"><m:inline><feed>" + clusterHost + nodeHost + "</feed></m:inline></link>");
            var site = new Site(model.Uri);
            const string path = "/VMPSAdmin/EditEntAdmin.aspx?EntAdminID=" + group;

            site.PostBack(path, site.Request("GET", path), @"MainContentPlaceHolder\$ctl01", "", "txtName=Lab", "SelectedListBox=" + cluster);

            Assert.Contains(model.Requests, r => r.StartsWith("MERGE ") && r.Contains(group));
            Assert.DoesNotContain(model.Requests, r => r.StartsWith("DELETE ") && r.Contains(node));
        }
    }
}
