using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// The multi-machine grid (UserControls/ComponentMachinesGrid.ascx) on a page of its own, over the rows its host page keeps in
// the session.
public class ComponentMachinesGridTests
{
    /// <summary>
    /// Rows are seeded only on the first GET, so postbacks work on the rows kept in the session.
    /// The span prints the first row's saved minimum and maximum.
    /// </summary>
    const string Page = @"<%@ Page Language=""C#"" %>
<%@ Register TagPrefix=""uc"" TagName=""Grid"" Src=""~/UserControls/ComponentMachinesGrid.ascx"" %>
<script runat=""server"">
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (!IsPostBack)
            WellaNor.Web.UserControls.ComponentMachinesGrid.ComponentMachines = new System.Collections.Generic.List<WellaNor.ManagementModel.AppServiceComponentTemplate>
            {
                new WellaNor.ManagementModel.AppServiceComponentTemplate { Id = 1, Name = ""web"", MinimumInstances = 1, StartupOrder = 1, ShutdownOrder = 1 },
            };
    }
</script>
<form runat=""server""><uc:Grid ID=""grid"" runat=""server"" /></form>
<span id=""saved""><%= WellaNor.Web.UserControls.ComponentMachinesGrid.ComponentMachines[0].MinimumInstances %>-<%= WellaNor.Web.UserControls.ComponentMachinesGrid.ComponentMachines[0].MaximumInstances %></span>";

    [Fact]
    public void AMultiMachineRowEditedToNewInstanceCountsIsSaved()
    {
        using (var model = new LocalModel())
        {
            model.Feeds["AppAppearances"] = Site.Appearance;
            var site = new Site(model.Uri);
            File.WriteAllText(Path.Combine(site.Root, "ComponentMachines.aspx"), Page);
            const string path = "/ComponentMachines.aspx";

            // Puts the first row into edit mode.
            var page = site.PostBack(path, site.Request("GET", path), "componentMachinesGrid", "EDIT|0");
            // DXEditor4 and DXEditor5 carry the new minimum and maximum, as the expected "2-4"
            // shows. The other editors repost the row's existing values.
            page = site.PostBack(path, page, "componentMachinesGrid", "UPDATE", "DXEditor1=web", "DXEditor4=2", "DXEditor5=4", "DXEditor6=1", "DXEditor7=1");

            Assert.True(page.Status == 200, Regex.Replace(page.Body, "<[^>]*>", ""));
            Assert.Contains("<span id=\"saved\">2-4</span>", page.Body);
        }
    }
}
