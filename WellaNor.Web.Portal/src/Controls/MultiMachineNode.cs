/*
 * Renders one node as a 200-pixel, one-row table. A non-container node first gets a connector
 * image, then every node shows its icon and HTML-encoded name. IconUrl goes through ResolveUrl, so
 * "~/" paths resolve.
 */
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Controls
{
    public class MultiMachineNode : Control
    {
        public string Name { get; set; }
        public bool IsContainer { get; set; }
        public string IconUrl { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write(@"<table cellspacing=""0"" cellpadding=""0"" style=""width: 200px; vertical-align: middle""><tr>");

            if (!IsContainer)
            {
                writer.Write(@"<td style=""vertical-align: top""><img src=""{0}"" /></td>", ResolveUrl("~/images/icon_component_line.png") );
            }

            writer.Write(@"<td style=""padding: 0 3px;""><img class=""TemplateGridNameColumn"" src=""{0}"" /></td>", ResolveUrl(IconUrl));
            writer.Write(@"<td style=""white-space: nowrap; width:100%;"">{0}</td></tr></table>", HttpUtility.HtmlEncode(Name));
        }
    }
}
