using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// The EBS volume grid (UserControls/EbsStorageGrid.ascx) on a page of its own, given the volumes its host page loads.
public class EbsStorageGridTests
{
    const string Page = @"<%@ Page Language=""C#"" %>
<%@ Register TagPrefix=""uc"" TagName=""Grid"" Src=""~/UserControls/EbsStorageGrid.ascx"" %>
<script runat=""server"">
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        grid.Volumes = new System.Collections.Generic.List<WellaNor.Web.UserControls.StorageVolumeView>
        {
            new WellaNor.Web.UserControls.StorageVolumeView { Name = ""builds"", Description = ""Nightly builds of the R&D test farm, kept for thirty days"" },
        };
    }
</script>
<form runat=""server""><uc:Grid ID=""grid"" runat=""server"" /></form>";

    [Fact]
    public void ALongDescriptionIsShownCutAndEncoded()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            var site = new Site(model.Uri);
            File.WriteAllText(Path.Combine(site.Root, "EbsVolumes.aspx"), Page);

            var page = site.Request("GET", "/EbsVolumes.aspx");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            // The raw text is cut to 50 characters, "R&D" counting as 3, and "..." is added. Only
            // then is it encoded, so & becomes &amp;.
            Assert.Contains(">Nightly builds of the R&amp;D test farm, kept for thir...<", page.Body);
        }
    }
}
