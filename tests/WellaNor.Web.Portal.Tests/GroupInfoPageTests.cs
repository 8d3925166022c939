using System.Text.RegularExpressions;
using Xunit;

// EnterpriseAdmin/GroupInfo.aspx, served by the portal's site over a local management model.
public class GroupInfoPageTests
{
    [Fact]
    public void AComponentOnlyBlueprintIsListedForAUserWithoutBlueprintRights()
    {
        using (var model = new LocalModel())
        {
            const string group = "5b2c1f52-0000-4000-8000-0000000000a1", blueprint = "5b2c1f52-0000-4000-8000-0000000000b1";
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["UICustomizations"] = "<entry><id>http://localhost/UICustomizations(guid'5b2c1f52-0000-4000-8000-000000000002')</id><content type=\"application/xml\"><m:properties><d:id m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000002</d:id><d:showvmgridextracolumns m:type=\"Edm.Boolean\">true</d:showvmgridextracolumns></m:properties></content></entry>";
            // The group's only template is marked component-only and enabled. The page must still
            // list it by name.
            var template = LocalModel.Entry("http://localhost/VirtualMachineTemplates(guid'" + blueprint + "')",
                "<d:VirtualMachineTemplateID m:type=\"Edm.Guid\">" + blueprint + "</d:VirtualMachineTemplateID><d:VirtualMachineTemplateName>db-component</d:VirtualMachineTemplateName><d:IsComponentOnly m:type=\"Edm.Boolean\">true</d:IsComponentOnly><d:Enabled m:type=\"Edm.Boolean\">true</d:Enabled>");
            model.Feeds["ProvisioningGroups"] = LocalModel.Entry("http://localhost/ProvisioningGroups(guid'" + group + "')",
                "<d:GroupID m:type=\"Edm.Guid\">" + group + "</d:GroupID><d:GroupName>Development</d:GroupName>",
                "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/VirtualMachineTemplates\" type=\"application/atom+xml;type=feed\" title=\"VirtualMachineTemplates\" href=\"x\"><m:inline><feed>" + template + "</feed></m:inline></link>");

            var page = new Site(model.Uri).Request("GET", "/EnterpriseAdmin/GroupInfo.aspx?GroupID=" + group);

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains("db-component", page.Body);
        }
    }
}
