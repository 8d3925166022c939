/*
 * Builds the landing page. OnLoad first calls RedirectIfNecessary, which may end the request. It
 * then decides access by comparing the user's task names with those of the network service
 * account, and the result sets which of the no-access panel and the user log are visible. Next it
 * loads each announcement into its literal and panel, and stores the newest update time in session
 * and in a one-year cookie. Last, FormatMessage fills in the application and user name
 * placeholders.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Common.Enums;
using WellaNor.Repository.SecurityModel;

namespace WellaNor.Web
{
    public partial class DefaultPage : VmpsPage
    {
        // The key in state under which we'll look for announcemnt information.
        public static readonly string AnnouncementLastCheckTimestampSessionKey = "AnnounceCheck";
        public static readonly string AnnouncementLastCheckTimestampCookieKey = "AnnounceCheck";

        /// <summary>
        /// Resolved once per AppDomain; IsUserInAnyGroup treats this account's tasks as the
        /// baseline that every user has.
        /// </summary>
        public static readonly string networkServiceAccountName = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null).Translate(typeof(NTAccount)).ToString();

        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			var srvCtx = this.Context.GetServiceContext<ManagementModelEntities>();
			// Response.Redirect with true ends the request, so the rest of OnLoad runs only when
			// no redirect happens.
			RedirectIfNecessary();

		    bool hasPermission = IsUserInAnyGroup();
            pnlNoAccessAvailable.Visible = !hasPermission;
            userLog.Visible = hasPermission;

		    // Holds the newest LastUpdate across all announcements and stays MinValue when there
		    // are none, which skips the session and cookie writes.
		    var current = DateTime.MinValue;
			foreach (var rec in srvCtx.Announcements)
			{
                if (rec.LastUpdate > current)
                    current = rec.LastUpdate;

			    switch (rec.Name)
			    {
			        case "Welcome":
			            txtWelcome.Html = rec.Message;
			            pnlWelcome.Visible = (txtWelcome.Text??String.Empty).Trim() != string.Empty;
			            break;
                    case "NoAccessAvailable":
                        txtNoAccessAvailable.Html = rec.Message;
                        // The earlier permission result is kept in the AND, so users with access
                        // never see this panel, even when the message is non-empty.
                        pnlNoAccessAvailable.Visible = pnlNoAccessAvailable.Visible && (txtNoAccessAvailable.Text ?? String.Empty).Trim() != string.Empty;
			            break;
                    case "SupportInfo":
                        txtSupportInfo.Html = rec.Message;
                        pnlSupportInfo.Visible = (txtSupportInfo.Text ?? String.Empty).Trim() != string.Empty;
                        break;
			    }
			}

		    if (current != DateTime.MinValue)
		    {
                Session[AnnouncementLastCheckTimestampSessionKey] = current;

                // The value is the UTC time in RFC 1123 ("r") form; the cookie expires one year
                // from now.
                var cookie = new HttpCookie(AnnouncementLastCheckTimestampCookieKey, current.ToUniversalTime().ToString("r"));
                cookie.Expires = DateTime.Now.AddYears(1);
                this.Response.Cookies.Add(cookie);
            }

            txtNoAccessAvailable.Html = FormatMessage(txtNoAccessAvailable.Html);
            txtSupportInfo.Html = FormatMessage(txtSupportInfo.Html);
		    txtWelcome.Html = FormatMessage(txtWelcome.Html);
		}

		protected void RedirectIfNecessary()
		{
			var user = User;
			var page = this.Page;
			// Only users who can enumerate requests but cannot act on behalf of others are
			// redirected, and only when there is no referrer, so following a link back here still
			// shows this page.
			if (user.IsInRole("Enumerate Requests") && !user.IsInRole("Operate On Behalf Of User") && page.Request.UrlReferrer == null)
			{
				var currentUI = ManagementModelCache.GetUICustomization();
				// Values other than these three fall through and leave the user on this page.
				switch ((DefaultPageType)currentUI.defaultinitialpage.Value)
				{
					case DefaultPageType.LeaseStatus:
						Response.Redirect("~/Leases/LeaseStatus.aspx", true);
						break;
					case DefaultPageType.Dashboard:
						Response.Redirect("~/Leases/Dashboard.aspx", true);
						break;
					case DefaultPageType.RequestLease:
						Response.Redirect("~/Leases/NewRequest.aspx", true);
						break;
				}
			}
		}

		private string FormatMessage(string message)
		{
			var appearance = ManagementModelCache.GetAppAppearance();
			message = message ?? String.Empty;
			// Substituted values are HTML-encoded because the message is assigned as Html.
			message = message.Replace("%APP_NAME%", HttpUtility.HtmlEncode(appearance.AppName));
			message = message.Replace("%USER_NAME%", HttpUtility.HtmlEncode(this.Context.User.Identity.Name));
			return message;
		}

		//Checks to see if user exists in any of the known groups
		//If the user isn't a member of groups we assume they have no access
		private bool IsUserInAnyGroup()
		{
		    var networkServiceTasks = ModelContextFactory.CreateModelContext<SecurityModelContext>(DefaultPage.networkServiceAccountName).IdentityTasks.ToList();
            var networkServiceTaskNames = networkServiceTasks.Select(it => it.TaskDefinitionName).Distinct();

            var userTasks = ModelContextFactory.CreateModelContext<SecurityModelContext>(this.Page.User.Identity.Name).IdentityTasks.ToList();
            var userTaskNames = userTasks.Select(it => it.TaskDefinitionName).Distinct();

            // Counts the user's task names that the network service account lacks. For example,
            // user {A,B} and service {A} give 1, so access is granted, while a user holding only
            // {A} gets 0 and false.
            int result = userTaskNames.Except(networkServiceTaskNames).Count();
            return result == 0 ? false : true;
		}
	}
}
