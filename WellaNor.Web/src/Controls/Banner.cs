/*
 * Collects messages of several severities for a page and renders them as one list inside a styled
 * Banner block. Lines are added through the AddLine overloads and the AddError, AddWarning and
 * AddInfo helpers, which all end in AddLine(BannerLine); that overload skips a line equal to one
 * already present. At render time the lines are grouped by severity, and each may carry a link
 * that is either appended after the text or wraps it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Controls {
  [ParseChildren(true, "Lines"), PersistChildren(false)]
  public class Banner : Control {
    private readonly List<BannerLine> _bannerLines = new List<BannerLine>();

    public bool NeedsUpdate { get; set; }
    public List<BannerLine> Lines { get { return _bannerLines; } }
    public bool SortBySeverity { get; set; }

    public bool HasError {
      get {
        foreach (BannerLine line in _bannerLines) {
          if (line.Severity == Severity.Error) {
            return true;
          }
        }
        return false;
      }
    }

    public bool HasWarningOrError {
      get {
        foreach (BannerLine line in _bannerLines) {
          if (line.Severity == Severity.Warning || line.Severity == Severity.Error) {
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Picks the most specific message: for a DataServiceException, the inner error or its internal
    /// exception when set; for an InvalidOperationException, its own message; otherwise the
    /// innermost base exception's message. The result is inserted into the
    /// CannotCompleteRequestedOperation resource as an error line.
    /// </summary>
    public BannerLine AddLine(Exception ex) {
      DataServiceException e;
      string errorMsg = String.Empty;
      if (DataServiceException.TryParse(ex, out e)) {
        var error = e.InnerError;
        if (error.InternalException != null)
          error = error.InternalException;
        errorMsg = error.Message;
      } else if (ex is InvalidOperationException) {
        errorMsg = ex.Message;
      } else {
        var baseEx = ex.GetBaseException();
        errorMsg = baseEx.Message;
      }

      return AddLine(Severity.Error, String.Format(Properties.Resources.CannotCompleteRequestedOperation, errorMsg));
    }

    public BannerLine AddLine(Severity severity, string msg) {
      // Passing null for args means msg is used as given, so braces in it stay literal.
      return AddLine(severity, msg, null);
    }

    public BannerLine AddLine(Severity severity, string msg, params object[] args) {
      // Any non-null args array, even an empty one, runs msg through string.Format.
      return AddLine(new BannerLine(severity, args == null ? msg : string.Format(msg, args)));
    }

    public BannerLine AddLine(BannerLine line) {
      // Returns the argument even when an equal line was already present and this one was not
      // added.
      if (!Lines.Contains(line)) {
        Lines.Add(line);
      }
      return line;
    }

    /// <summary>
    /// These helpers always pass an args array, so msg is always treated as a format string and
    /// literal braces must be doubled.
    /// </summary>
    public BannerLine AddError(string msg, params object[] args) {
      return AddLine(Severity.Error, msg, args);
    }

    public BannerLine AddWarning(string msg, params object[] args) {
      return AddLine(Severity.Warning, msg, args);
    }

    public BannerLine AddInfo(string msg, params object[] args) {
      return AddLine(Severity.Info, msg, args);
    }

    /// <summary>
    /// Links the warning to actionUrl only when that URL maps to a site map node the current user
    /// may access. Otherwise the alternative message is shown if given, else the plain warning,
    /// either way without a link. warningMessage passes through AddWarning and is therefore
    /// formatted.
    /// </summary>
    public BannerLine AddPrerequisiteWarning(string warningMessage, string actionName, string actionUrl, string altWarningMessageWhenActionUnavailable, bool addReturnUrl = false) {
      BannerLine line;
      SiteMapNode linkNode = actionUrl == null ? null : SiteMap.Provider.FindSiteMapNode(actionUrl);
      if (linkNode != null && linkNode.IsAccessibleToUser(Context)) {
        var url = new UrlBuilder(actionUrl);
        if (addReturnUrl)
          url.AddReturnUrl(false);
        line = AddWarning(warningMessage);
        line.HrefText = actionName;
        line.Href = url.ToString();
      } else if (altWarningMessageWhenActionUnavailable == null) {
        line = AddWarning(warningMessage);
      } else {
        line = AddWarning(altWarningMessageWhenActionUnavailable);
      }

      return line;
    }

    protected override void Render(System.Web.UI.HtmlTextWriter writer) {
      if (Lines.Count > 0) {
        writer.Write("<div class='Banner'>");
        writer.Write("  <div class='BannerHeader'><div></div></div>");
        writer.Write("  <div class='BannerBody'>");
        writer.Write("    <ul>");
        // Lines appear in the order of the Severity values returned by Enum.GetValues, and in
        // insertion order within each severity.
        foreach (Severity severityValue in Enum.GetValues(typeof(Severity))) {
          RenderLines(writer, severityValue);
        }
        writer.Write("    </ul>");
        writer.Write("  </div>");
        writer.Write("  <div class='Footer'><div><div></div></div></div>");
        writer.Write("</div>");
      }
    }

    private void RenderLines(System.Web.UI.HtmlTextWriter writer, Severity severity) {
      foreach (BannerLine l in Lines.Where(bl => bl.Severity == severity)) {
        var href = !string.IsNullOrEmpty(l.Href) ? ResolveUrl(l.Href) : null;
        // A link with no link text wraps the whole message in an anchor. A link with link text is
        // appended after the message using the EncodedStandaloneLink resource, with the link text
        // HTML-encoded.
        var standaloneHref = href != null && string.IsNullOrEmpty(l.HrefText);
        // The CSS class is the lower-cased severity name, for example 'warning'.
        writer.Write("<li class='{0}'>", severity.ToString().ToLowerInvariant());
        if (standaloneHref) {
          writer.Write("<a href='{0}'>", ResolveUrl(l.Href));
        }
        writer.WriteEncodedText(l.Text);
        if (href != null && !standaloneHref) {
          writer.Write(" &nbsp;");
          writer.Write(string.Format(global::WellaNor.Web.Properties.Resources.EncodedStandaloneLink, href, System.Web.HttpUtility.HtmlEncode(l.HrefText)));
        } else if (href != null) {
          writer.Write("</a>");
        }
        writer.Write("</li>");
      }
    }
  }
}
