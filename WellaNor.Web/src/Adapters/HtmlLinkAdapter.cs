/*
 * Renders HtmlLink controls as hand-written link tags, with each attribute value
 * HTML-attribute-encoded and the href resolved from app-relative form. Each stylesheet URL is
 * written at most once per request, because rendered hrefs are recorded in a dictionary kept in
 * Page.Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.Adapters {
  public class HtmlLinkAdapter : ControlAdapter {
    private const string _stylesheetRelKey = "rel";
    private const string _stylesheetRelValue = "stylesheet";
    private const string _stylesheetTrackingDicPageKey = "WellaNor.Web.Adapters.HtmlLinkAdapter.stylesheetSet";


    protected override void Render(HtmlTextWriter writer) {
      var link = (HtmlLink)Control;

      // A link with no attributes renders nothing at all.
      if (link.Attributes != null && link.Attributes.Count > 0) {
        var href = Control.ResolveUrl(link.Href ?? String.Empty);

				// Prevent the stylesheet link tag from being added
				// to the rendered markup multiple times.
				if (link.Attributes[_stylesheetRelKey] == _stylesheetRelValue &&
					!String.IsNullOrEmpty(link.Href)) {
					// Keys are resolved hrefs under the default case-sensitive comparer, so
					// '~/a.css' and its resolved form count as one while 'A.css' and 'a.css' do
					// not; the rel check is case-sensitive too, and other links are never tracked.
					IDictionary<string, object> stylesheetSet = Page.Items[_stylesheetTrackingDicPageKey] 
						as IDictionary<string, object>;
					if(stylesheetSet == null) {
						stylesheetSet = new Dictionary<string, object>();
						Page.Items[_stylesheetTrackingDicPageKey] = stylesheetSet;
					} else if(stylesheetSet.ContainsKey(href)) {
						return;
					}
					stylesheetSet[href] = true;
        }

        writer.Write("        <link");

        // The href attribute is replaced by its resolved form; all other values are written as
        // stored.
        foreach (string key in link.Attributes.Keys)
          writer.Write(" {0}=\"{1}\"", key, HttpUtility.HtmlAttributeEncode(key == "href" ? href : link.Attributes[key]));

        writer.WriteLine(" />");
      }
    }
  }
}
