/*
 * Builds the sidebar: one SiteMapTab for each child of the sitemap root, filtered by the user's
 * roles. The tabs render between optional top and bottom images and below an optional header that
 * shows the version and today's date.
 */
using System;
using WellaNor.Web.Properties;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls
{
    public class SiteMapTabs : WebControl
    {
        private const string NodeKey_Name = "name";
        public ImageProperties SidebarTop { get; set; }
        public ImageProperties SidebarBottom { get; set; }
        public Boolean ShowHeader { get; set; }
        public Boolean FixedVersion { get; set; }

        public SiteMapTabs()
        {
            SidebarTop = new ImageProperties();
            SidebarBottom = new ImageProperties();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Nothing is kept in view state; the set of tabs depends only on the sitemap and the
            // current user.
            EnableViewState = false;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Lets get to determine if we show cards or service requests.
            Boolean displayDashboard = true;
            // Both filtered tabs start visible and stay visible whenever the role checks below are
            // skipped.
            Boolean displayDiscoveryADImport = true;
            // Role-based filtering is skipped for handlers whose base type is in the
            // WellaNor.Web.Reports namespace and for anonymous users, so those requests show every
            // tab.
            if (Context.Handler != null && !Context.Handler.GetType().BaseType.Namespace.Equals("WellaNor.Web.Reports") && Page.User != null && Page.User.Identity.IsAuthenticated)
            {
                if (DataHelper.IsJustBasicUser(Page.User))
                {
                    // Only for users judged basic by DataHelper.IsJustBasicUser does the cached UI
                    // customization's showdashboard value decide the dashboard tab.
                    var uiCustomization = WellaNor.ManagementModel.ManagementModelCache.GetUICustomization();
                    displayDashboard = uiCustomization.showdashboard.GetValueOrDefault();
                }
                bool isVrmAdmin = Page.User.IsInRole("VRM Administrator Custom Event");
                bool isGroupAdmin = Page.User.IsInRole("Group Administrator Custom Event");
                bool isSystemAdmin = Page.User.IsInRole("Enterprise Administrator Custom Event");
                // The discovery tab needs the enterprise administrator role plus either the group
                // or the VRM administrator role. A user who has only the group and VRM roles does
                // not see it.
                displayDiscoveryADImport = isSystemAdmin && (isGroupAdmin || isVrmAdmin);
            }
            SiteMapNode node = SiteMap.Provider.RootNode;
            // Render all its children
            if (node != null)
            {
                foreach (SiteMapNode child in SiteMap.RootNode.ChildNodes)
                {
                    // A node without a name attribute becomes an empty string and is always shown.
                    var nodeName = child[NodeKey_Name] ?? String.Empty;
                    bool isNodeByUser = (!nodeName.Equals("Dashboard") || displayDashboard) && (!nodeName.Equals("Discovery") || displayDiscoveryADImport);
                    if (isNodeByUser)
                    {
                        SiteMapTab tab = new SiteMapTab();
                        // Setting StartingNode also sets the tab's URL, which falls back to the
                        // node's first child when the node has none.
                        tab.StartingNode = child;
                        tab.ApplyStyleSheetSkin(Page);
                        Controls.Add(tab);
                    }
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"SidebarDiv\">");

            if (!string.IsNullOrEmpty(SidebarTop.Url))
            {
                writer.Write("<div><img src=\"{0}\"/></div>", ResolveUrl(SidebarTop.Url));
            }

            if (ShowHeader)
            {
                // FixedVersion selects the resource version string instead of the assembly's short
                // informational version.
                string version = string.Format(Resources.Version, FixedVersion ? Resources.AppVersion : AssemblyInfoHelper.InformationalVersionShort);

                writer.Write("<div class=\"sysinfo_container\">");
                writer.Write("<div class=\"AppInformation\">");
                writer.Write("<div class=\"sysinfo_hardware_name\"><span>{0}</span></div>", HttpUtility.HtmlEncode(version));
                // The date is today's date in the current culture's short date format.
                writer.Write("<div class=\"sysinfo_user\"><span>{0}</span></div>", HttpUtility.HtmlEncode(DateTime.Now.ToString("d")));
                writer.Write("</div>");
                writer.Write("</div>");
            }

            writer.Write("<div class=\"SidebarTabs\">");
            // Each tab renders its own menu or selected heading inside the SidebarTabs div; hidden
            // tabs write nothing.
            RenderChildren(writer);
            writer.Write("</div>");
            
            if (!string.IsNullOrEmpty(SidebarBottom.Url))
            {
                writer.Write("<div><img src=\"{0}\"/></div>", ResolveUrl(SidebarBottom.Url));
            }

            writer.Write("</div>");
        }
    }
}
