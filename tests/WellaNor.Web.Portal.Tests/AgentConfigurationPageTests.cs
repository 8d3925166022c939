using System.Text.RegularExpressions;
using Xunit;

// VMPSAdmin/AgentConfiguration.aspx, served by the portal's site over a local management model.
public class AgentConfigurationPageTests
{
    [Fact]
    public void ANewHostIsLookedUpByItsNameIgnoringCase()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            var site = new Site(model.Uri);
            const string path = "/VMPSAdmin/AgentConfiguration.aspx";

            // "Web01 " is posted with a capital and a trailing space. The lookup must trim and
            // lower-case it to match tolower(HostName).
            var page = site.PostBack(path, site.Request("GET", path), @"MainContentPlaceHolder\$ctl00", "", "txtName=Web01 ");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains("GET /Data/ManagementModel.svc/Hosts()?$filter=tolower(HostName) eq 'web01'", model.Requests);
        }
    }
}
