/*
 * Renders the page title by applying the FullPageTitle resource format to the current site map
 * node's title and the control's own text, HTML-encoded. When there is no current node, or reading
 * the site map throws, the control's text is written unchanged.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Adapters {
  public class HtmlTitleAdapter : ControlAdapter {
    protected override void Render(HtmlTextWriter writer) {
      var text = ((HtmlTitle)Control).Text;

      try {
        var node = SiteMap.CurrentNode;
        if (node != null) {
          string titleSuffix;
          text = string.Format(Properties.Resources.FullPageTitle,
                               SiteMapHelper.GetNodeTitle(HttpContext.Current, node, true, out titleSuffix),
                               text);
        }
      } catch (Exception) { } // No access to SiteMap

      writer.WriteLine("        <title>{0}</title>", HttpUtility.HtmlEncode(text));
    }
  }
}
