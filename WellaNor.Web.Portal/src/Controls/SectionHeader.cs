/*
 * Renders Text, HTML-encoded, in a span inside a div with the SectionHeader CSS class.
 */
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// A section header
    /// </summary>
    public class SectionHeader : Control
    {
        public string Text { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write(string.Format(@"<div class=""SectionHeader""><span>{0}</span></div>", HttpUtility.HtmlEncode(Text)));
        }
    }
}
