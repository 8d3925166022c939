using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// The host list (UserControls/HostList.ascx) on EnterpriseAdmin/ViewHosts.aspx, over a local management model.
public class HostListTests
{
    [Fact]
    public void AHostWhoseReservationHasNoStatsYetIsListedWithItsDetails()
    {
        using (var model = new LocalModel())
        {
            const string id = "5b2c1f52-0000-4000-8000-000000000004";
            model.Feeds["AppAppearances"] = Site.Appearance;
            // The reservation holds only a memory size and has no stats.
            var reservation = LocalModel.Entry("http://localhost/HostReservations(guid'5b2c1f52-0000-4000-8000-000000000005')",
                "<d:HostReservationID m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000005</d:HostReservationID><d:ReservationMemorySizeMB m:type=\"Edm.Int64\">2048</d:ReservationMemorySizeMB>");
            model.Feeds["Hosts"] = LocalModel.Entry("http://localhost/Hosts(guid'" + id + "')",
                "<d:HostID m:type=\"Edm.Guid\">" + id + "</d:HostID><d:HostName>esx01</d:HostName><d:MachineType m:type=\"Edm.Byte\">0</d:MachineType><d:HostTotalMemoryMB m:type=\"Edm.Int64\">8192</d:HostTotalMemoryMB><d:HostTotalStorageGB m:type=\"Edm.Int64\">500</d:HostTotalStorageGB>",
                "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/HostReservations\" type=\"application/atom+xml;type=feed\" title=\"HostReservations\" href=\"x\"><m:inline><feed>" + reservation + "</feed></m:inline></link>");
            var site = new Site(model.Uri);
            const string path = "/EnterpriseAdmin/ViewHosts.aspx";

            var page = site.Request("GET", path);
            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains("esx01", page.Body);

            // The details popup asks for the host's figures by a callback of the page.
            var hidden = Regex.Matches(page.Body, "<input[^>]*name=\"(__[^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value + "=" + WebUtility.UrlEncode(WebUtility.HtmlDecode(m.Groups[2].Value)));
            // The callback control's client ID uses '_', and its posted ID uses '$'.
            var callback = Regex.Match(page.Body, "id=\"([\\w]*_ASPxCallback1)\"").Groups[1].Value.Replace('_', '$');
            // The callback parameter is the host's ID.
            var details = site.Request("POST", path, string.Join("&", hidden.Concat(new[] { "__CALLBACKID=" + WebUtility.UrlEncode(callback), "__CALLBACKPARAM=" + id })));

            Assert.DoesNotContain("error occurred", details.Body);
            // With no stats, allocated memory shows as 0 rather than an error.
            Assert.Contains("Allocated memory (GB):</td><td>&nbsp;0</td>", details.Body);
        }
    }
}
