using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Maintenance;
using Resources;

namespace WellaNor.Web.MasterPages
{
    public partial class RootMasterPage : System.Web.UI.MasterPage
    {
		/// <summary>
		/// Announcements updated at most one second after the last check still count as seen; a
		/// larger gap lights the new-announcements indicator.
		/// </summary>
		private static readonly TimeSpan maxAnnouncementLastupdateTolerance = new TimeSpan( 0, 0, 1 );

        /// <summary>
        /// Gets the default page logo image properties.
        /// </summary>
        /// <value>The image properties of the page logo if there is a call to set the page logo, else null</value>
        public ImageProperties DefaultPageLogo { get { return pageHeader.Logo; } }

        /// <summary>
        /// Gets the Maximum Logo Height.
        /// </summary>
        public int MaxLogoHeight { get { return pageHeader.MaxLogoHeight; } }

        /// <summary>
        /// Gets or sets a value indicating whether to hide or show the Logon line.
        /// </summary>
        public bool LogonLineVisible
        {
            get { EnsureChildControls(); return pageHeader.LogonLineVisible; }
            set { EnsureChildControls(); pageHeader.LogonLineVisible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the page header is to be shown or not.
        /// </summary>
        public bool PageHeaderVisible
        {
            get { EnsureChildControls(); return pageHeader.Visible; }
            set { EnsureChildControls(); pageHeader.Visible = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the body tag should use a css style or not.
        /// </summary>
        public string BodyCssClass { get; set; }

        /// <summary>
        /// Contains logic for the Load event.
        /// </summary>
        /// <param name="e">The e.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad( e );

            // A nonzero major version means the browser reports an MS DOM, so caching is turned off
            // for every such browser.
            if (Request.Browser.MSDomVersion.Major != 0)
            {
                // IE cause weird behavior when the response is cached.  Depending on the
                // combination of Response.Cache.Public and Response.No.Expires and possibly
                // Response.Expires it is possible to make it work on IE browsers, but it
                // is troublesome and we were never able to make it work completely.  So
                // the best solution is to turn off response caching for IE and other
                // not-officially-supported browsers.
                Response.Cache.SetNoStore();
            }

            AppAppearance appearance = ManagementModelCache.GetAppAppearance();
            if (appearance != null)
            {
                pageHeader.HomePageToolTip = string.Format(Labels.AppAnnouncements, appearance.AppName);
            }
            else
            {
                // Without app appearance data the tooltip is formatted with an empty application
                // name instead of failing.
                pageHeader.HomePageToolTip = string.Format(Labels.AppAnnouncements, "");
            }

			// Logout is offered only to users not signed in with a Windows identity.
			pageHeader.ShowLogout = this.Context.User != null && this.Context.User.Identity as System.Security.Principal.WindowsIdentity == null;
        }

		/// <summary>
		/// Contains logic for the PreRender event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			PrepareAnnouncementsLink();
		}

        /// <summary>
        /// Gets the PleaseWaitMessage ajax link.
        /// </summary>
        /// <returns></returns>
        protected string GetPleaseWaitMessageLink()
        {
            try
            {
                return new UrlBuilder("~/GetPleaseWaitMessage.ashx")
                    .AddParam( "SessionID", Session.SessionID )
                    .AddParam( "Path", Request.FilePath ).ToString();
            }
            catch (Exception)
            {
                // ignore for error handler code
                return null;
            }
        }

        /// <summary>
        /// Gets the SaveUserPreference ajax link.
        /// </summary>
        /// <returns></returns>
        protected string GetSaveUserPreferenceLink()
        {
            try
            {
                return Context.Session != null && pageHeader.LogonLineVisible
                    ? new UrlBuilder("~/SaveUserPreference.ashx")
                        .AddReturnUrl(false)
                        .ToString()
                    : null;
            }
            catch (Exception)
            {
                // ignore for error handler code
                return null;
            }
        }

        /// <summary>
        /// Gets the HeartBeat link.
        /// </summary>
        /// <returns></returns>
        protected string GetHeartbeatLink()
        {
            try
            {
                return Context.Session != null && pageHeader.LogonLineVisible
                    ? ResolveUrl("~/SessionKeepAlive.ashx")
                    : null;
            }
            catch (Exception)
            {
                // ignore for error handler code
                return null;
            }
        }

        /// <summary>
        /// Gets the Interval used to make the HeartBeat calls.
        /// </summary>
        /// <returns></returns>
        protected int GetHeartbeatIntervalMin()
        {
            if (GetHeartbeatLink() == null)
            {
                // 0 tells the page not to send heartbeats when no heartbeat link exists.
                return 0;
            }
            // Pings four times per session timeout, rounded up: a 20 minute timeout gives 5, a 30
            // minute timeout gives 8 (7.5 rounded up).
            return (int) Math.Ceiling(Session.Timeout/4.0);
        }

		/// <summary>
		/// Sets up the link to check for new announcements or not.
		/// </summary>
		private void PrepareAnnouncementsLink()
		{
			try
			{
				// Time (UTC) of the user's last announcement check, if any, in this session.
				// null times mean no check has been done.  Try to recover from the cookie if set.

                DateTime? lastCheckTimestamp = Session[DefaultPage.AnnouncementLastCheckTimestampSessionKey] as DateTime?;
			    
                // When the session has no check time, the cookie value is parsed and cached in the
                // session so later requests skip the cookie.
                if ( ! lastCheckTimestamp.HasValue )
				{
				    HttpCookie cookie = Request.Cookies[ DefaultPage.AnnouncementLastCheckTimestampCookieKey ];

					DateTime timeFromCookie;
					if (   cookie != null
						&& DateTime.TryParse( cookie.Value, out timeFromCookie) )
					{
                        Session[DefaultPage.AnnouncementLastCheckTimestampSessionKey] = timeFromCookie;
						lastCheckTimestamp = timeFromCookie;
					}
				}

				ManagementModelEntities serviceContext = ModelContextFactory.CreateModelContext<ManagementModelEntities>();

				// MinValue marks "no announcements"; in that case the indicator is never set, even
				// for a user who never checked.
				DateTime mostRecentAnnouncementUpdate = DateTime.MinValue;

				foreach ( Announcement a in serviceContext.Announcements )
				{
					if ( a.LastUpdate > mostRecentAnnouncementUpdate )
					{
						mostRecentAnnouncementUpdate = a.LastUpdate;
					}
				}

				if ( mostRecentAnnouncementUpdate != DateTime.MinValue )
				{
				    // A user with no recorded check sees the indicator whenever any announcement
				    // exists.
				    if (!lastCheckTimestamp.HasValue || (mostRecentAnnouncementUpdate - lastCheckTimestamp.Value) > maxAnnouncementLastupdateTolerance)
				    {
				        pageHeader.NewAnnouncements = true;
				    }
				}
			}
			catch ( Exception )
			{
				// ignore exceptions on this popo-icing.
				// One reason it could fail is if the database is gone.  We don't want to
				// prevent the login screen from showing, in this case we shouldn't penalize
				// the user by showing an error or crashing the site when it all its function is supposed to
				// be just to show a friendly login screen.
			}
		}
    }

	
}
