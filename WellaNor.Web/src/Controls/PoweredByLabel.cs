/*
 * Renders a by-line div with a fixed-size logo image and a version label, or nothing at all when
 * the logo has no URL.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Displays the logo and Powered by label
    /// </summary>
    [Themeable(true)]
    public class PoweredByLabel : WebControl
    {
        public PoweredByLabel()
        {
            // Logo starts non-null so Render can read Logo.Url. Because the control is themeable,
            // a skin may fill it in.
            Logo = new ImageProperties();
        }       

        public ImageProperties Logo { get; set; }

        protected virtual string EncodedVersion
        {
            get
            {
                // The short informational version is placed into the Resources.Version format and
                // then HTML-encoded.
                string version = string.Format(Resources.Version, AssemblyInfoHelper.InformationalVersionShort);
                return HttpUtility.HtmlEncode(version);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Make sure there's an image
            if (!string.IsNullOrEmpty(Logo.Url))
            {
                writer.Write("<div id='ByLine'>");
                writer.Write("<img src='{0}' width='150' height='50' />", ResolveUrl(Logo.Url));
                writer.Write("<br />");
                writer.Write("<span id='lblVersion'>{0}</span>", EncodedVersion);
                writer.Write("</div>");
            }
        }
    }
}
