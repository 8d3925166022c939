/*
 * Page that, on load, sets the master page's body CSS class to "About", hides its logon line and
 * calls the overridable LoadCustomControls hook; the close button calls SaveCustomControls, then
 * redirects to ~/Default.aspx through PostRequestAction.
 */
#region

using System;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;

#endregion

namespace WellaNor.Web
{
    public partial class About : VmpsPage
    {
        protected override void OnLoad(EventArgs e)
        {
            ((RootMasterPage)this.Master).BodyCssClass = "About";
            ((RootMasterPage)this.Master).LogonLineVisible = false;
            LoadCustomControls();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            // A true result skips the redirect; the base hook returns false, so by default every
            // click redirects.
            if (SaveCustomControls())
            {
                return;
            }
            PostRequestAction();
        }

        protected virtual void LoadCustomControls()
        { }

        protected virtual bool SaveCustomControls()
        {
            return false;
        }

        protected virtual void PostRequestAction()
        {
            Response.Redirect("~/Default.aspx");
        }
    }
}
