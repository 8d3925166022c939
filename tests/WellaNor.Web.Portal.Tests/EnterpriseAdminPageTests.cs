using System.Text.RegularExpressions;
using Xunit;

// The pages under EnterpriseAdmin/, served by the portal's site over a local management model.
public class EnterpriseAdminPageTests
{
    [Fact]
    public void AControlInstanceEditedToANewOrderKeepingItsDefinitionIsSaved()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["PropertyDefinitions"] = LocalModel.Entry("http://localhost/PropertyDefinitions(7)", "<d:Id m:type=\"Edm.Int32\">7</d:Id><d:PropertyName>Owner</d:PropertyName>");
            var instance = LocalModel.Entry("http://localhost/ControlInstances(1)", "<d:Id m:type=\"Edm.Int32\">1</d:Id><d:OrderIndex>1</d:OrderIndex><d:PropertyDefinitionId m:type=\"Edm.Int32\">7</d:PropertyDefinitionId>");
            // The layout carries its one control instance inline: order 1, property definition 7.
            model.Feeds["ControlLayouts"] = LocalModel.Entry("http://localhost/ControlLayouts(3)", "<d:Id m:type=\"Edm.Int32\">3</d:Id><d:LayoutName>Request</d:LayoutName>",
                "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/ControlInstances\" type=\"application/atom+xml;type=feed\" title=\"ControlInstances\" href=\"x\"><m:inline><feed>" + instance + "</feed></m:inline></link>");
            var site = new Site(model.Uri);
            const string path = "/EnterpriseAdmin/EditControlInstance.aspx?id=3";

            var page = site.PostBack(path, site.Request("GET", path), "ControlInstanceGrid", "EDIT|0");
            // Only the new order is posted. The definition must carry over from the stored
            // instance.
            page = site.PostBack(path, page, "ControlInstanceGrid", "UPDATE", "DXEditor1=2");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            // Either kind of update request counts.
            var update = model.Requests.FindIndex(r => r.StartsWith("MERGE ") || r.StartsWith("PUT "));
            Assert.True(update >= 0, string.Join("\n", model.Requests));
            // The saved body must hold both the new order and the unchanged definition.
            Assert.Contains("<d:OrderIndex>2</d:OrderIndex>", model.Bodies[update]);
            Assert.Contains("<d:PropertyDefinitionId m:type=\"Edm.Int32\">7</d:PropertyDefinitionId>", model.Bodies[update]);
        }
    }
}
