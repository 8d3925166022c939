/*
 * For user agents that match the IE test, writes a script that sets blankImg to the URL of an
 * embedded transparent GIF. It also writes a style block that gives the listed elements a behavior
 * URL for an embedded HTC resource. Other browsers get no output.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Tells IE to use the PNG fix behavior for PNG-based images and background images (IE 5.5 and 6 only).
    /// </summary>
    public class PngFix : Control
    {
        private static readonly Regex _ieTest = new Regex("MSIE (5\\.5|6\\.)", RegexOptions.Compiled);

        // URIs from assemblies
        private static readonly Uri _transparentResourceUri = new Uri("assembly://WellaNor.Web.Logic/WellaNor.Web.SharedResources/Transparent.gif");
        private static readonly Uri _pngFixHtcResourceUri = new Uri("assembly://WellaNor.Web.Logic/WellaNor.Web.SharedResources/PngFix.htc");

        public PngFix()
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // A missing User-Agent header is tested as an empty string, which cannot match, so
            // nothing is rendered.
            if (_ieTest.Match(Context.Request.UserAgent ?? String.Empty).Success)
            {
                writer.WriteLine("<script>");
                writer.WriteLine("  var blankImg = \"{0}\";", UrlUtility.ResolveEmbeddedResourceUrl(Page.ClientScript, _transparentResourceUri));
                writer.WriteLine("</script>");

                writer.WriteLine("<style type=\"text/css\">");
                // The behavior applies to every img, span and input element and to list items
                // under .Banner ul.
                writer.WriteLine("img, span, input, .Banner ul li");
                writer.WriteLine("{");
                writer.WriteLine("    behavior: url({0})", UrlUtility.ResolveEmbeddedResourceUrl(Page.ClientScript, _pngFixHtcResourceUri));
                writer.WriteLine("}");
                writer.WriteLine("</style>");
            }
        }
    }
}
