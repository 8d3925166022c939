using System.Text.RegularExpressions;
using Xunit;

// Leases/ViewComponents.aspx, served by the portal's site over a local management model.
public class ViewComponentsPageTests
{
    [Fact]
    public void TheComponentsOfAnAppServiceAreListedWithoutTemplatesOrUnmanagedMachines()
    {
        using (var model = new LocalModel())
        {
            const string id = "5b2c1f52-0000-4000-8000-000000000005";
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["UICustomizations"] = "<entry><id>http://localhost/UICustomizations(guid'5b2c1f52-0000-4000-8000-000000000002')</id><content type=\"application/xml\"><m:properties><d:id m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000002</d:id><d:showvmgridextracolumns m:type=\"Edm.Boolean\">true</d:showvmgridextracolumns></m:properties></content></entry>";

            // The app service is named by its ID in the query string.
            var page = new Site(model.Uri).Request("GET", "/Leases/ViewComponents.aspx?Role=7&AppServiceVMID=" + id);

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            // The components must be requested with exactly this filter: machines that are managed
            // or of machine type 5, are not templates, and whose parent is the app service.
            Assert.Contains(model.Requests, r => r.StartsWith("GET /Data/ManagementModel.svc/VirtualMachines()?$filter=((IsManaged or ((cast(MachineType,'Edm.Int32')) eq 5)) and (IsTemplate eq false)) and (ParentMachineID eq guid'" + id + "')"));
        }
    }
}
