using System;
using System.Web;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Web.Properties;
using System.IO;
using System.Web.Security;
using System.DirectoryServices;
using System.Security.Principal;
using WellaNor.ManagementModel;
using WellaNor.Web.ConnectionBuilders;

namespace WellaNor.Web.Controls {
    [Themeable(true)]
    public class PageHeader : WebControl {
        /// <summary>
        /// class constructor
        /// </summary>
        public PageHeader() {
            Logo = new ImageProperties();
            LoadingIcon = new ImageProperties();
            Divider = new ImageProperties();
            DividerSmall = new ImageProperties();
            PoweredBy = new ImageProperties();
            BackgroundRight = new ImageProperties();
            LogoWeb = new ImageProperties();
            LogoReport = new ImageProperties();
            LogoAbout = new ImageProperties();

            //max logo height is not theme-able so set here
            MaxLogoHeight = WellaNor.VMPS.Model.AppAppearance.MaxLogoHeight;

            //show logout link by default
            ShowLogout = true;
        }

        /// <summary>
        /// Image properties for our main logo
        /// </summary>
        public ImageProperties Logo { get; set; }

        /// <summary>
        /// Image properties for our loading icon
        /// </summary>
        public ImageProperties LoadingIcon { get; set; }

        /// <summary>
        /// Image properties for our dividor
        /// </summary>
        public ImageProperties Divider { get; set; }

        /// <summary>
        /// Image properties for our small dividor
        /// </summary>
        public ImageProperties DividerSmall { get; set; }

        /// <summary>
        /// Image properties for our powered by
        /// </summary>
        public ImageProperties PoweredBy { get; set; }

        /// <summary>
        /// Image properties for our background
        /// </summary>
        public ImageProperties BackgroundRight { get; set; }

        /// <summary>
        /// Image properties for our main logo on the web page
        /// </summary>
        public ImageProperties LogoWeb { get; set; }

        /// <summary>
        /// Image properties for our main logo on the report page
        /// </summary>
        public ImageProperties LogoReport { get; set; }

        /// <summary>
        /// Image properties for our main logo on the about page
        /// </summary>
        public ImageProperties LogoAbout { get; set; }

        /// <summary>
        /// Adds 'About' to the title on the About page 
        /// </summary>
        public bool ShowAboutPrefix { get; set; }

        /// <summary>
        /// True to use our default application name text
        /// </summary>
        public bool DefaultAppName { get; set; }

        /// <summary>
        /// Determines the max height of the logo
        /// </summary>
        public int MaxLogoHeight { get; set; }

        /// <summary>
        /// True to show logout link
        /// </summary>
        public bool ShowLogout { get; set; }

        /// <summary>
        /// True to show only the back to main ui link
        /// </summary>
        public bool BackToMainOnly { get; set; }

        /// <summary>
        /// True if there are new announcements, else false
        /// </summary>
        public bool NewAnnouncements { get; set; }

        /// <summary>
        /// The tool tip to display for the home page link 
        /// </summary>
        public string HomePageToolTip { get; set; }

        /// <summary>
        /// Sets whether or not to show the logon line which includes a portion of the masthead, the user's name, and logout link.
        /// If text box control is empty, this value is superceded by a check to see if user is logged in
        /// </summary>
        public bool LogonLineVisible { get; set; }

        /// <summary>
        /// Optional title suffix (i.e. page title) that appears after the app name in the title
        /// </summary>
        public string TitleSuffix { get; set; }

        /// <summary>
        /// Checking to see if user is logged in and getting user name if they are
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            //////////////////////////////////////////////////////
            //Default behavior: see if a user is logged in and display name at top
            userName = null;

            //get user, only if logged in
            if (Context.User != null) userName = Context.User.Identity.Name;

            //show logon line if user is logged in unless a setting tells us otherwise
            LogonLineVisible = !String.IsNullOrEmpty(userName);
        }

        /// <summary>
        /// Output the page header
        /// </summary>
        protected override void Render(HtmlTextWriter writer) {
            var appAppearance = ManagementModelCache.GetAppAppearance();
            // The app name is HTML-encoded once here, and the result is used as HTML from this
            // point on.
            var appName = HttpUtility.HtmlEncode(appAppearance.AppName);
            if (!String.IsNullOrEmpty(TitleSuffix)) {
                appName = string.Format(Properties.Resources.PageTitleSuffix, appName, HttpUtility.HtmlEncode(TitleSuffix));
            }

            string logoHref;
            Size logoSize;
            // -1 means no margin is written; only custom logos are centered vertically.
            int logoDivHeight = -1;
            if (appAppearance.Logo == null) {
                //no custom logo
                logoHref = ResolveUrl(Logo.Url);
                logoSize = new Size(Logo.Width, Logo.Height);
            }
            else {
                //custom logo
                var custLogo = System.Drawing.Image.FromStream(new MemoryStream(appAppearance.Logo));
                logoHref = UrlUtility.MakeDynamicImageUrl(Context, custLogo, "PageHeader");
                if (custLogo.Height > MaxLogoHeight) {
			        //resize long logos to fit
                    double newWidht = (double)MaxLogoHeight / (double)custLogo.Height * custLogo.Width;
                    logoSize = new Size((int)Math.Round(newWidht), Math.Min(custLogo.Height, MaxLogoHeight));
                }
                else {
                    logoSize = new Size(custLogo.Width, custLogo.Height);
                }

			    //vertically center logo within icon logo div
				logoDivHeight = (MaxLogoHeight - logoSize.Height) / 2;
            }

            writer.Write("<div id=\"Header\">");
            writer.Write("<div class=\"masthead_outer_left\">");
            writer.Write("<div class=\"masthead_left\"></div>");
            writer.Write("</div>");
            writer.Write("<div class=\"masthead_outer_right\">");
            writer.Write("<div class=\"masthead_right_middle\">");
            writer.Write("<div id=\"logo\"");
			// The style attribute is written with no space after id="logo".
			if (logoDivHeight >= 0)
				writer.Write("style=\"margin-top:{0}px\"", logoDivHeight);
            writer.Write(">");
            if (this.LogonLineVisible) {
                writer.Write("<a href=\"{0}\" title=\"{1}\">", this.ResolveUrl("~/Default.aspx"), HttpUtility.HtmlAttributeEncode(HomePageToolTip ?? string.Empty));
            }
            else {
                writer.Write("<a>");
            }

            writer.Write("<img src=\"{0}\" id=\"imgLogo\" border=\"0\" height=\"{1}\" width=\"{2}\"></a></div>", logoHref, logoSize.Height, logoSize.Width);

            //divider
            if (!String.IsNullOrEmpty(Divider.Url)) {
                writer.Write("<div class=\"masthead_divider\"><img src=\"{0}\" alt=\"Divider\"/></div>", ResolveUrl(Divider.Url));
            }

            // May add the About prefix to appName, so it must run before appName is written.
            var appLogoImage = GetAppLogoImage(ref appName); 

            //app name html
            bool useDefaultAppLogo = this.DefaultAppName && string.Compare(appAppearance.AppName, Resources.AppName, true) == 0; 
            if (useDefaultAppLogo) {
                writer.Write("<div class=\"appname\"><img src=\"{0}\" alt=\"{1}\"/>&nbsp;</div>", appLogoImage, appName);
            }
            else {
                writer.Write("<div class=\"appname\">{0}</div>", appName);
            }

            //powered by html
            if (!String.IsNullOrEmpty(PoweredBy.Url)) {
                // The powered-by image is skipped only when both the default app logo and the
                // stock header logo are in use.
                if (!useDefaultAppLogo || appAppearance.Logo != null) {
                    //divider2
                    if (!String.IsNullOrEmpty(Divider.Url)) {
                        writer.Write("<div class=\"masthead_divider2\"><img src=\"{0}\" alt=\"Divider\"/>&nbsp;</div>", ResolveUrl(Divider.Url));
                    }

                    //poweredby image
                    writer.Write("<div class=\"masthead_poweredby\"><img src=\"{0}\" alt=\"Powered by VIS Creator\">&nbsp;</div>", ResolveUrl(PoweredBy.Url));
                }
            }

            //please wait
            if (!String.IsNullOrEmpty(LoadingIcon.Url)) {
                writer.Write("<img class='PleaseWait' src='{0}' width='16' height='16' title=\"{1}\" />", ResolveUrl(LoadingIcon.Url), Resources.PleaseWait);
            }

            //logon line
            writer.Write("<div class=\"masthead_links\">");
            if (this.LogonLineVisible) {
                if (!this.BackToMainOnly) {
                    //show user name unless explicitly requested not to
                    if (!String.IsNullOrEmpty(userName)) {
                        writer.Write("<span class=\"Label\">{0}</span>", string.Format(Resources.EncodedLabel, HttpUtility.HtmlEncode(Resources.User)));
                        writer.Write("<span class=\"User\">{0}</span>", HttpUtility.HtmlEncode(userName));    
                    }
                    
                    //announcements
                    if (!String.IsNullOrEmpty(Divider.Url)) {
                        writer.Write("<img src=\"{0}\" alt=\"Divider\" align=\"middle\" style=\"margin:-11px 10px 0px 10px;\"/>", ResolveUrl(Divider.Url));
                    }
                    writer.Write("<a class=\"{0}\" href=\"{1}\"><span>{2}</span></a>", (NewAnnouncements) ? "NewAnnouncements" : string.Empty, ResolveUrl("~/Default.aspx"), HttpUtility.HtmlEncode(Resources.Announcements));

                    //help
                    if (!String.IsNullOrEmpty(DividerSmall.Url)) {
                        writer.Write("<img src=\"{0}\" align=\"middle\" />", ResolveUrl(DividerSmall.Url));
                    }
                    //link to overall help (HH_HELP_CONTEXT command is used to bring up context sensitive help when possible)
                    var fixedHelpUrl = ResolveUrl("~/WebHelp/VRM_Help.htm");
                    // GetHelpId supplies the context id, and 0 means general help.
                    writer.Write("<a href='javascript:RH_ShowHelp(0, \"{0}>NewWindow\", HH_HELP_CONTEXT, {1})'><span>{2}</span></a>", fixedHelpUrl, GetHelpId(), HttpUtility.HtmlEncode(Resources.Help));

                    //about
                    if (!String.IsNullOrEmpty(DividerSmall.Url)) {
                        writer.Write("<img src=\"{0}\" align=\"middle\" />", ResolveUrl(DividerSmall.Url));
                    }
                    writer.Write("<a target=\"_blank\" onclick=\"return !showPopup('wndAbout', this.href)\" href=\"{0}\"><span>{1}</span></a>", 
                                    HttpUtility.HtmlAttributeEncode(ResolveUrl("~/About.aspx")), HttpUtility.HtmlEncode(Resources.About)
                                    );

                    //logout
                    if (ShowLogout == true) {
                        writer.Write("<a href=\"{0}\"><span>{1}</span></a>", ResolveUrl("~/Logon/Logon.aspx?logout=1"), HttpUtility.HtmlEncode(Resources.LogOut));
                    }
                }
                else {
                    //back to ui
                    writer.Write("<a href=\"{0}\"><span>{1}</span></a>", ResolveUrl("/vCAC"), HttpUtility.HtmlEncode(Resources.BackToUI));
                }

            }

            writer.Write("</div>");

            //background image
            writer.Write("<img src=\"{0}\" alt=\"\" class=\"masthead_right\"/>", ResolveUrl(BackgroundRight.Url));

            writer.Write("</div>");
            writer.Write("</div>"); //End 'masthead_right_middle'

            writer.Write("<div class='LogoLineFooter'><div></div></div>");
            writer.Write("</div>"); //End 'Header' div
        }

        /// <summary>
        /// Gets the correct app logo image based on the calling page
        /// </summary>
        /// <param name="appNameHtml">app name</param>
        /// <returns>app logo image</returns>
        private string GetAppLogoImage(ref string appNameHtml) {           
            string appLogoImage;

            // If the context handler exists
            if (Context.Handler != null) {

                //if connected to a report page
                if (Context.Handler.GetType().BaseType.Namespace.Equals("WellaNor.Web.Reports")) {
                    appLogoImage = ResolveUrl(LogoReport.Url);
                }
                    //if user connected to the server info about page
                else if (Context.Handler.GetType().BaseType.FullName.Equals("WellaNor.Web.About")) {
                    appLogoImage = ResolveUrl(LogoAbout.Url);

                    //add about to title
                    if (ShowAboutPrefix) {
                        appNameHtml = string.Format(Properties.Resources.PageTitleSuffix, HttpUtility.HtmlEncode(Properties.Resources.AboutTitlePrefix), appNameHtml);
                    }
                }
                    //else connected to the default web page
                else {
                    appLogoImage = ResolveUrl(LogoWeb.Url);
                }
            }
            // The context handler does not exist so set it to the default web url
            else {
                appLogoImage = ResolveUrl(LogoWeb.Url);
            }

            return appLogoImage;

        }
        #region private variables

        /// <summary>
        /// Captured once per AppDomain; GetHelpId only maps URLs that start with this path.
        /// </summary>
        private static readonly string _contextRoot = HttpRuntime.AppDomainAppVirtualPath;
        private string userName;

        private static PropertyFile _helpMappingFile; 
        #endregion

        /// <summary>
        /// Returns the help ID for this page
        /// </summary>
        /// <returns></returns>
        public string GetHelpId() {
            string helpId = null;
            string url = HttpContext.Current.Request.RawUrl;
            if (!string.IsNullOrEmpty(url) && url.StartsWith(_contextRoot)) {
                //load configuration file, if necessary
                if (_helpMappingFile == null) {
                    _helpMappingFile = new PropertyFile(Path.Combine(HttpRuntime.AppDomainAppPath, "WebHelp\\ContextSensitiveMap.txt"), true, true);
                }
                // Matched on the URL with the application root removed.
                helpId = _helpMappingFile.MatchStart(url.Substring(_contextRoot.Length));
            }

            // Falls back to "0" when there is no match or the URL is outside the application root.
            return String.IsNullOrEmpty(helpId) ? "0" : helpId;
        }
    }
}
