/*
 * Signs a user in by name with forms authentication, offering four test accounts prefixed with the
 * machine name plus a free-text custom entry. A logout request value signs out and ends the
 * session in OnPreInit, before the page loads. A custom name is remembered in a cookie for a year
 * and prefilled on later visits. On logon the name is normalized and rejected if empty. It is then
 * set as the auth cookie before redirecting back.
 */
using System;
using WellaNor.Web.Controls;
using WellaNor.Repository.SecurityModel;

namespace WellaNor.Web.Logon
{
    public class Logon : VmpsPage
    {
        const string LastUserCookie = "LastUser";

        protected Banner banner;
        protected System.Web.UI.WebControls.RadioButtonList rblUser;
        protected DevExpress.Web.ASPxEditors.ASPxTextBox txtUserName;
        protected CoolButton btnLogon;

        /// <summary>
        /// Returns this page's own banner control in place of the base page's banner.
        /// </summary>
        public override Banner Banner
        {
            get
            {
                return banner;
            }
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            // Logout is handled only on the first request, not on postbacks of the logon form.
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request["logout"]))
                {
                    System.Web.Security.FormsAuthentication.SignOut();
                    Session.Abandon();   // take care of the sessison object 
                    Context.User = null;
                }
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!IsPostBack)
            {
                var cookie = Request.Cookies[LastUserCookie];

                string domainName = System.Environment.MachineName;
                // The prefill is the remembered cookie value, or otherwise the machine name joined
                // to the User app setting, as in MACHINE\name.
                string userName = cookie != null ? cookie.Value : string.Format("{0}\\{1}", domainName, System.Configuration.ConfigurationManager.AppSettings["User"]);

                rblUser.Items.Add(new System.Web.UI.WebControls.ListItem(string.Format("{0}\\{1}", domainName, AppSettings.TestUser)));
                rblUser.Items.Add(new System.Web.UI.WebControls.ListItem(string.Format("{0}\\{1}", domainName, AppSettings.TestSupportUser)));
                rblUser.Items.Add(new System.Web.UI.WebControls.ListItem(string.Format("{0}\\{1}", domainName, AppSettings.TestGroupAdministrator)));
                rblUser.Items.Add(new System.Web.UI.WebControls.ListItem(string.Format("{0}\\{1}", domainName, AppSettings.TestEnterpriseAdministrator)));
                rblUser.Items.Add(new System.Web.UI.WebControls.ListItem("Custom:", "Custom"));

                txtUserName.Text = userName;
                // Custom is the last item, so it starts selected with the prefilled name.
                rblUser.SelectedIndex = rblUser.Items.Count - 1;
            }
        }

        protected void btnLogon_Click(object sender, EventArgs e)
        {
            string user = rblUser.SelectedItem.Value == "Custom" ? txtUserName.Text : rblUser.SelectedItem.Text;

            try
            {
                user = SecurityModelContext.NormalizePrincipal(user);
                // An empty result means the name did not resolve, and a thrown error is shown too;
                // either way no cookie is set.
                if (string.IsNullOrEmpty(user))
                {
                    Banner.AddError(Resources.Messages.UserDoesNotExist, txtUserName.Text);
                    return;
                }
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
                return;
            }

            // Only custom names are remembered, so picking a test account keeps the earlier custom
            // name.
            if (rblUser.SelectedItem.Value == "Custom")
            {
                Response.Cookies.Add(new System.Web.HttpCookie(LastUserCookie, user) { Expires = DateTime.Now + new TimeSpan(365, 0, 0, 0) });
            }
            // Passing false makes the auth cookie last only for the browser session.
            System.Web.Security.FormsAuthentication.SetAuthCookie(user, false);

            string url = DataHelper.GetReturnUrl(Context);
            // The return URL is used only if it lies under the app's virtual path, ignoring case,
            // and is not the logon page, which would loop. For example, with path /Portal,
            // /portal/Leases/X.aspx is followed and /Other/Y.aspx goes to the default page.
            if (url != null && url.StartsWith(System.Web.HttpRuntime.AppDomainAppVirtualPath, StringComparison.InvariantCultureIgnoreCase) &&
                url.IndexOf("Logon.aspx") < 0)
                Response.Redirect(url);
            else
                Response.Redirect("~/Default.aspx");
        }
    }
}
