using System;
using System.Web;
using System.Web.UI;
using System.Linq;
using WellaNor.Web.Properties;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls {
    /// <summary>
    /// Class to hold a single banner message line
    /// </summary>
    public class BannerLine {
        private Severity severity;
        private string text = null;
        private string href = null;
        private string hrefText = null;

        public BannerLine() {
        }

        public BannerLine(Severity severity, string text)
            : this(severity, text, null, null) {

        }
        public BannerLine(Severity severity, string text, string href)
            : this(severity, text, href, null) {
        }

        public BannerLine(Severity severity, string text, string href, string hrefText) {
            this.severity = severity;
            this.text = text;
            this.href = href;
            this.hrefText = hrefText;
        }

        /// <summary>
        /// Two lines are equal only when severity, text, link and link text all match exactly, with
        /// ordinal, case-sensitive string comparison.
        /// </summary>
        public override bool Equals(object obj) {
            BannerLine b = obj as BannerLine;
            // Any other type falls back to reference equality, so comparing with a non-BannerLine
            // is always false.
            if (b == null) return base.Equals(obj);

            if (b.severity != severity) return false;
            if (b.text != text) return false;
            if (b.href != href) return false;
            if (b.hrefText != hrefText) return false;

            return true;
        }

        public Severity Severity {
            get { return severity; }
            set { severity = value; }
        }
        public string Text {
            get { return text; }
            set { text = value; }
        }
        public string Href {
            get { return href; }
            set { href = value; }
        }
        public string HrefText {
            get { return hrefText; }
            set { hrefText = value; }
        }
    }

    [Themeable(true)]
    public class AboutInfo : WebControl {
        public AboutInfo() {
            Logo = new ImageProperties();
        }

        /// <summary>
        /// Logo image properties 
        /// </summary>
        public ImageProperties Logo { get; set; }

        /// <summary>
        /// If false, get name from database; if true, get name from resource with a fixed key
        /// </summary>
        public bool FixedAppName { get; set; }

        /// <summary>
        /// If false, get version from AssemblyInfo; if true, get version from resource with a fixed key
        /// </summary>
        public bool FixedVersion { get; set; }

        /// <summary>
        /// True to show the trademark if one exists
        /// </summary>
        public bool ShowTrademark { get; set; }

        public string OpenSourceAttributionFile { get; set; }

        protected override void Render(HtmlTextWriter writer) {
            //app name
            string appName = FixedAppName ? Resources.AppName : AssemblyInfoHelper.ProductName;
            writer.Write("<div class=\"AppName\">{0}</div>", HttpUtility.HtmlEncode(appName));

            //version
            string version = string.Format(Resources.Version, FixedVersion ? Resources.AppVersion : AssemblyInfoHelper.InformationalVersion);
            writer.Write("<div class=\"AppVersion\">{0}</div>", HttpUtility.HtmlEncode(version));

            //trademark
            if (ShowTrademark) {
                writer.Write("<div>{0}</div>", HttpUtility.HtmlEncode(Resources.AppTrademark));
            }
            //divider
            writer.Write("<div class=\"AppDivider\"></div>");

            //logo
            if (!String.IsNullOrEmpty(Logo.Url)) {
                // The logo URL is resolved but not encoded, so it must come from the theme or
                // skin, not from user input.
                writer.Write("<div><img src=\"{0}\" /></div>", ResolveUrl(Logo.Url));
            }

            //copyright; this is optional since it may not be populated
            writer.Write("<div>{0}</div>", HttpUtility.HtmlEncode(AssemblyInfoHelper.Copyright));

            //additional copyright messages; this is optional since it may not be populated
            writer.Write("<div>{0}</div>", HttpUtility.HtmlEncode(AssemblyInfoHelper.Trademarks));
            if (!string.IsNullOrEmpty(OpenSourceAttributionFile)) {
                writer.Write("<div><a href=\"{0}\" target=\"_blank\">Open Source Attribution File</a></div>", ResolveUrl(OpenSourceAttributionFile));
            }
            else {
                // A non-breaking space keeps this last row the same height as when the link is
                // present.
                writer.Write("<div>&nbsp;</div>");
            }
        }
    }
    /// <summary>
    /// Class to hold the image properties for the PageHeader
    /// </summary>
    public class ImageProperties {
        /// <summary>
        /// Url starts empty rather than null, so callers can test it with IsNullOrEmpty without any
        /// extra null check.
        /// </summary>
        public ImageProperties() {
            Url = string.Empty;
        }
        public string Url { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
