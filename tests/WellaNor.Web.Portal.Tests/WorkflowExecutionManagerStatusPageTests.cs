using System.Text.RegularExpressions;
using Xunit;

// VMPSAdmin/WorkflowExecutionManagerStatus.aspx, served by the portal's site over a local management model.
public class WorkflowExecutionManagerStatusPageTests
{
    [Fact]
    public void TheExecutionAgentsStayListedWhenTheStatusPageRefreshes()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["DEMs"] = LocalModel.Entry("http://localhost/DEMs(1)", "<d:Id m:type=\"Edm.Int32\">1</d:Id><d:InstanceName>DEM-Worker-7</d:InstanceName><d:IsOnline m:type=\"Edm.Boolean\">true</d:IsOnline>");
            var site = new Site(model.Uri);
            const string path = "/VMPSAdmin/WorkflowExecutionManagerStatus.aspx";

            // The refresh is a postback raised by RefreshTimer. The agent from the DEMs feed must
            // still be listed after it.
            var page = site.PostBack(path, site.Request("GET", path), "RefreshTimer", "");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains("DEM-Worker-7", page.Body);
        }
    }
}
