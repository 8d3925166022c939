using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Adapters {
  public class HtmlHeadAdapter : ControlAdapter {
    private static readonly Uri _jQueryResourceUri = new Uri("assembly://WellaNor.Web.Logic/WellaNor.Web.SharedResources/jquery-1.9.1.min.js");

    protected override void CreateChildControls() {
      base.CreateChildControls();
      var html = (HtmlHead)Control;

      var app = ManagementModelCache.GetAppAppearance();
      // Overwrites any title declared in markup with the application name.
      html.Title = app.AppName;

      html.Controls.Add(new HtmlMeta {
        HttpEquiv = "Content-Type",
        Content = "text/html; charset=UTF-8"
      });

      {
        var link = new HtmlLink {
          Href = "~/Images/favicon.ico"
        };
        html.Controls.Add(link);
        link.Attributes["rel"] = "shortcut icon";
        link.Attributes["type"] = "image/x-icon";
      }

      var version = AssemblyInfoHelper.FileVersion; // ensures version number specified

      html.Controls.Add(new HtmlMeta {
        Name = "version",
        Content = AssemblyInfoHelper.InformationalVersion
      });

      html.Controls.Add(new HtmlMeta {
        Name = "copyright",
        Content = AssemblyInfoHelper.Copyright
      });

      html.Controls.Add(new HtmlMeta {
        Name = "trademark",
        Content = AssemblyInfoHelper.Trademarks
      });

      var script = new HtmlGenericControl("script");
      html.Controls.Add(script);
      script.Attributes["src"] = UrlUtility.ResolveEmbeddedResourceUrl(Page.ClientScript, _jQueryResourceUri);
      script.Attributes["type"] = "text/javascript";

      html.Controls.Add(new PngFix());
      html.Controls.Add(new HtmlCrossFrame());
    }
  }

  /// <summary>
  /// Emits a style that hides the whole document, plus a script that shows it only when the
  /// top-level window has the same hostname as this page; otherwise the script navigates the top
  /// window to this page's location.
  /// </summary>
  internal class HtmlCrossFrame : HtmlControl {
    protected override void Render(HtmlTextWriter writer) {
      writer.Write("<style type=\"text/css\">html { display:none; }</style>");
      writer.Write("<script type=\"text/javascript\">if (top.location.hostname == self.location.hostname) { document.documentElement.style.display = 'block'; } else { top.location = self.location; }</script>");
    }
  }
}
