/*
 * Extends the XML site map provider so that a page whose exact URL is not in the map still
 * resolves to a node, by falling back to a depth-first search for a node whose URL is a prefix of
 * the raw request URL. Access checks add two rules to the base role check: grouping nodes without
 * a URL are visible when they have children, and the static IPv4 profiles page is hidden when the
 * appearance setting turns that service off.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

using WellaNor.ManagementModel;

namespace WellaNor.Web
{
  public class VMPSSiteMapProvider : System.Web.XmlSiteMapProvider
  {
    #region CTORS
    public VMPSSiteMapProvider()
      : base()
    {
    }
    #endregion

    #region PROPERTIES
    public override System.Web.SiteMapNode CurrentNode
    {
      get
      {
        // The base exact-match lookup runs first, and the prefix search runs only when it finds
        // nothing.
        System.Web.SiteMapNode node = base.CurrentNode;
        if (node == null)
        {
          // A handler that is not a Page leaves the node null.
          Page page = System.Web.HttpContext.Current.CurrentHandler as Page;
          if (page != null && this.RootNode != null)
            node = this.FindSiteMapNodeWithUrlPrefix(this.RootNode, page.Request.RawUrl);
        }

        return node;
      }
    }
    #endregion
    #region METHODS
    #region OVERRIDDEN SITEMAPPROVIDER METHODS
    public override bool IsAccessibleToUser(HttpContext context, System.Web.SiteMapNode node)
    {
      // URL-less nodes bypass the base role check entirely.
      if (node.Url == string.Empty)
        return node.ChildNodes.Count > 0;
      
      if (!base.IsAccessibleToUser(context, node))
        return false;

      if (node.Url.Contains("/EnterpriseAdmin/ListStaticIPv4NetworkProfiles.aspx") 
        && !ManagementModelCache.GetAppAppearance().EnableStaticIPv4Service)
        return false;      
      return true;
    }
    #endregion
    /// <summary>
    /// The search is pre-order, so a parent is tested before its children; with "/Admin" above
    /// "/Admin/List.aspx", the path "/Admin/List.aspx?id=1" returns the "/Admin" node.
    /// </summary>
    protected System.Web.SiteMapNode FindSiteMapNodeWithUrlPrefix(System.Web.SiteMapNode node, string path)
    {
      if (!String.IsNullOrEmpty(node.Url) && path.StartsWith(node.Url))
        return node;
      
      foreach (System.Web.SiteMapNode childNode in node.ChildNodes)
      {
        System.Web.SiteMapNode prefixNode = FindSiteMapNodeWithUrlPrefix(childNode, path);
        if (prefixNode != null)
          return prefixNode;
      }
      
      return null;
    }
    #endregion
  }
}
