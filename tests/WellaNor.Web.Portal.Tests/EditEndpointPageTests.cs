using System.Text.RegularExpressions;
using Xunit;

// VMPSAdmin/EditEndpoint.aspx, served by the portal's site over a local management model.
public class EditEndpointPageTests
{
    [Fact]
    public void AnEndpointSavedAfterAnotherWasOpenedIsTheOneWritten()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            const string credential = "5b2c1f52-0000-4000-8000-0000000000c1";
            model.Feeds["ConnectionCredentials"] = LocalModel.Entry("http://localhost/ConnectionCredentials(guid'" + credential + "')", "<d:CredentialID m:type=\"Edm.Guid\">" + credential + "</d:CredentialID><d:CredentialName>lab</d:CredentialName>");
            // Each endpoint entry carries its interface type and the shared credential inline.
            string Endpoint(string id, string name) => LocalModel.Entry("http://localhost/ManagementEndpoints(guid'" + id + "')",
                "<d:ManagementEndpointID m:type=\"Edm.Guid\">" + id + "</d:ManagementEndpointID><d:ManagementEndpointName>" + name + "</d:ManagementEndpointName><d:InterfaceType>Scvmm</d:InterfaceType><d:ManagementUri>https://" + name + "/</d:ManagementUri>",
                LocalModel.Link("InterfaceTypeInfo", "<entry><id>http://localhost/InterfaceTypes('Scvmm')</id><content type=\"application/xml\"><m:properties><d:InterfaceTypeId>Scvmm</d:InterfaceTypeId><d:DisplayName>Scvmm</d:DisplayName></m:properties></content></entry>"),
                LocalModel.Link("Credential", model.Feeds["ConnectionCredentials"]));
            const string first = "5b2c1f52-0000-4000-8000-0000000000e1", second = "5b2c1f52-0000-4000-8000-0000000000e2";
            string Path(string id) => "/VMPSAdmin/EditEndpoint.aspx?EndpointID=" + id + "&ReturnUrl=%2fVirtManager%2fVMPSAdmin%2fViewEndpoints.aspx";
            var site = new Site(model.Uri);

            // The feed is swapped between the two GETs, so the second endpoint was opened last.
            model.Feeds["ManagementEndpoints"] = Endpoint(first, "scvmm1");
            var page = site.Request("GET", Path(first));
            model.Feeds["ManagementEndpoints"] = Endpoint(second, "scvmm2");
            site.Request("GET", Path(second));
            // The credential is posted by its ID in the popup's hidden field.
            page = site.PostBack(Path(first), page, @"MainContentPlaceHolder\$ctl00", "",
                "EndpointName=scvmm1", "EndpointAddress=https://scvmm1/", @"EndpointCredential\$pupTextBox=lab", @"EndpointCredential\$pupHiddenValue=lab", @"EndpointCredential\$pupHiddenValueId=" + credential);

            // A successful save redirects (302).
            Assert.True(page.Status == 302, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains(model.Requests, r => r.StartsWith("MERGE ") && r.Contains(first));
            // The save must write the first endpoint only. The second may only be read.
            Assert.DoesNotContain(model.Requests, r => !r.StartsWith("GET ") && r.Contains(second));
        }
    }
}
