using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

public class SiteTests
{
    [Fact]
    public void LogonPageIsServedAndALogonGivesTheFormsCookie()
    {
        using (var model = new LocalModel())
        {
            model.Feed = Site.Appearance;
            var site = new Site(model.Uri);
            var page = site.Request("GET", "/Logon/Logon.aspx");
            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));

            // Hidden fields whose names start with "__" are ASP.NET's view state and validation
            // fields, and they must be posted back. Their values are HTML-decoded from the markup,
            // then URL-encoded for the form body.
            var fields = Regex.Matches(page.Body, "<input[^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
                .Where(m => m.Groups[1].Value.StartsWith("__"))
                .Select(m => m.Groups[1].Value + "=" + WebUtility.UrlEncode(WebUtility.HtmlDecode(m.Groups[2].Value)));
            // A server control's posted name carries its container prefix ending in "$", so it is
            // found by the control id that ends it.
            string Name(string id) => Regex.Match(page.Body, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
            var form = string.Join("&", fields.Concat(new[]
            {
                WebUtility.UrlEncode(Name("rblUser")) + "=Custom",
                WebUtility.UrlEncode(Name("txtUserName")) + "=" + WebUtility.UrlEncode(@"CORP\alice"),
                WebUtility.UrlEncode(Name("btnLogon")) + "=Logon",
            }));

            var logon = site.Request("POST", "/Logon/Logon.aspx", form);
            // A successful logon redirects home and sets the AUTH forms cookie, not a page of its
            // own.
            Assert.True(logon.Status == 302, logon.Body);
            Assert.EndsWith("/Default.aspx", logon.Header("Location"));
            Assert.Contains(logon.Headers, h => h.StartsWith("Set-Cookie: ") && h.Contains("AUTH="));
        }
    }

    [Fact]
    public void TheAboutPagesCloseGoesHome()
    {
        using (var model = new LocalModel())
        {
            model.Feed = Site.Appearance;
            var site = new Site(model.Uri);
            // The postback is built from the page just served, so its hidden fields match.
            var close = site.PostBack("/About.aspx", site.Request("GET", "/About.aspx"), "btnClose", "");
            Assert.True(close.Status == 302, Regex.Replace(close.Body, "<[^>]*>", ""));
            Assert.EndsWith("/Default.aspx", close.Header("Location"));
        }
    }

    [Fact]
    public void TheHomePageShowsTheTabsOfTheUsersTasks()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["UICustomizations"] = "<entry><id>http://localhost/UICustomizations(guid'5b2c1f52-0000-4000-8000-000000000002')</id><content type=\"application/xml\"><m:properties><d:id m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000002</d:id><d:showdashboard m:type=\"Edm.Boolean\">false</d:showdashboard></m:properties></content></entry>";
            var site = new Site(model.Uri);
            // Each call replaces the IdentityTasks feed before logging on, so the home page shows
            // only the tabs for that user's tasks.
            string HomePage(string user, params string[] tasks)
            {
                model.Feeds["IdentityTasks"] = string.Concat(tasks.Select((t, i) => "<entry><id>http://localhost/IdentityTasks('" + i + "')</id><content type=\"application/xml\"><m:properties><d:Id>" + i + "</d:Id><d:TaskDefinitionName>" + t + "</d:TaskDefinitionName><d:ScopeName>Development</d:ScopeName></m:properties></content></entry>"));
                var logon = site.Request("GET", "/Logon/Logon.aspx");
                site.PostBack("/Logon/Logon.aspx", logon, "btnLogon", "", "rblUser=Custom", "txtUserName=" + user);
                var home = site.Request("GET", "/Default.aspx");
                Assert.True(home.Status == 200, Regex.Replace(home.Body, "<[^>]*>", ""));
                return home.Body;
            }

            // A single request task gives only the Machines tab.
            var basic = HomePage(@"CORP\bob", "Request New Virtual Machine");
            Assert.Contains(">Machines</a>", basic);
            Assert.DoesNotContain(">Administer Enterprise</a>", basic);
            Assert.DoesNotContain(">Administer</a>", basic);
            Assert.DoesNotContain(">Discovery</a>", basic);
            Assert.DoesNotContain("Leases/Dashboard.aspx", basic);

            // These admin tasks must add every administration tab and the dashboard link.
            var admin = HomePage(@"CORP\alice", "Manage Any Group Virtual Machine", "Operate On Behalf Of User", "Manage Enterprise Virtual Machines", "Manage Enterprise Admins", "Enterprise Administrator Custom Event", "VRM Administrator Custom Event");
            Assert.Contains(">Machines</a>", admin);
            Assert.Contains(">Administer Enterprise</a>", admin);
            Assert.Contains(">Administer</a>", admin);
            Assert.Contains(">Discovery</a>", admin);
            Assert.Contains("Leases/Dashboard.aspx", admin);
        }
    }

    [Fact]
    public void ANewRowTypedIntoAGridReachesTheRepository()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            model.Feeds["HostNamePrefixes"] = "<entry><id>http://localhost/HostNamePrefixes(guid'5b2c1f52-0000-4000-8000-000000000001')</id><content type=\"application/xml\"><m:properties><d:HostnamePrefixID m:type=\"Edm.Guid\">5b2c1f52-0000-4000-8000-000000000001</d:HostnamePrefixID><d:MachinePrefix>web</d:MachinePrefix><d:MachineNumberLength m:type=\"Edm.Int32\">3</d:MachineNumberLength><d:NextMachineNo m:type=\"Edm.Int32\">1</d:NextMachineNo></m:properties></content></entry>";
            var site = new Site(model.Uri);
            const string path = "/EnterpriseAdmin/EditHostNamePrefixes.aspx";
            // The first postback opens a new grid row. The second commits it with the editors'
            // values.
            var page = site.PostBack(path, site.Request("GET", path), "prefixGrid", "NEW");
            page = site.PostBack(path, page, "prefixGrid", "UPDATE", "DXEditor1=db", "DXEditor2=4", "DXEditor3=12");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            // The insert must reach the repository as a POST to HostNamePrefixes. Its index pairs
            // the request with its body.
            var insert = model.Requests.FindIndex(r => r == "POST /Data/ManagementModel.svc/HostNamePrefixes");
            Assert.Contains("<d:MachinePrefix>db</d:MachinePrefix>", model.Bodies[insert]);
        }
    }

    [Fact]
    public void APageWithAFormButtonBarIsServed()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            var page = new Site(model.Uri).Request("GET", "/VMPSAdmin/AgentConfiguration.aspx");
            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
        }
    }

    [Fact]
    public void EveryPageControlAndHandlerOfTheSiteCompiles()
    {
        // No LocalModel is started here, because pages are only compiled and not served.
        var site = new Site("http://localhost:9/repository/");
        var failures = site.Markup().Select(f => new { File = f, Error = site.Compile(f) }).Where(f => f.Error != null).ToList();
        // The message lists each failing file with its compile error.
        Assert.True(failures.Count == 0, string.Join("\n", failures.Select(f => f.File + ": " + f.Error)));
    }
}
