/*
 * Renders an HtmlMeta control as a single meta tag with http-equiv and name only when they are
 * non-empty, and content always, each attribute-encoded; no other HtmlMeta properties are written.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Adapters {
  public class HtmlMetaAdapter : ControlAdapter {
    protected override void Render(HtmlTextWriter writer) {
      var meta = (HtmlMeta)Control;

      writer.Write("        <meta");

      if (!String.IsNullOrEmpty(meta.HttpEquiv))
        writer.Write(" http-equiv=\"{0}\"", HttpUtility.HtmlAttributeEncode(meta.HttpEquiv));
      if (!String.IsNullOrEmpty(meta.Name))
        writer.Write(" name=\"{0}\"", HttpUtility.HtmlAttributeEncode(meta.Name));       

      writer.WriteLine(" content=\"{0}\" />", HttpUtility.HtmlAttributeEncode(meta.Content));
    }
  }
}
