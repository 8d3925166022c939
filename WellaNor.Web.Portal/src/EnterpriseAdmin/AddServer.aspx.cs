/*
 * Dialog page for adding servers: it hides the master page header, and on OK has the server bag
 * add the chosen servers, then hands control back to the parent window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using WellaNor.ManagementModel;
using WellaNor.Web.MasterPages;

namespace WellaNor.Web.EnterpriseAdmin
{
	public class AddServer : Page
	{
		protected WellaNor.Web.Controls.Banner banner;
		protected WellaNor.Web.UserControls.AddServerBag serverBag;
		protected WellaNor.Web.Controls.FormButtonBar okButton;

		protected void Page_Load(object sender, EventArgs e)
		{
			((RootMasterPage)this.Master).PageHeaderVisible = false;
		}

		protected void okButton_Submit(object sender, EventArgs e)
		{
			this.serverBag.AddSelectedServers();
			// The script runs in the browser after the response loads and calls the parent
			// window's AddServer_Close function.
			this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CloseRefresh", "parent.AddServer_Close();", true);
		}
	}
}
