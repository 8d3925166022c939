/*
 * Shows the admin password passed in the Password request value after running it through
 * Unscramble.
 */
using System;
using System.Web.UI.HtmlControls;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    /// <summary>
    /// Only for people who have role with rights to view Admin password
    /// </summary>

    public class ShowAdminPassword : VmpsPage
    {
        protected HtmlTable panel;
        protected Literal Password;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GetPassword();
        }

        protected void GetPassword()
        {
            // The HttpRequest indexer checks the query string, form, cookies and server variables.
            // With no value, a warning is shown and the table is hidden.
            if (string.IsNullOrEmpty(Request["Password"]))
            {
                Banner.AddWarning(Resources.Messages.PasswordNotAvailable);
                panel.Visible = false;
                return;
            }
            Password.Text = Request["Password"].Unscramble();
        }
    }
}
