/*
 * Confirms and deletes the static IPv4 network profile named by the ProfileID query value, shows
 * its name on load, and returns to the profile list after the delete.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.Services.Client;
using WellaNor.Repository;
using WellaNor.Common;
using WellaNor.ManagementModel;

namespace WellaNor.Web.EnterpriseAdmin
{
	public class ConfirmDeleteNetworkProfile : WellaNor.Web.Controls.VmpsPage
	{
		ManagementModelEntities managementContext = null;

		protected WellaNor.Web.Controls.Panels.ContentPanel ContentPanel1;
		protected WellaNor.Web.Controls.Literal lblConfirm;
		protected WellaNor.Web.Controls.Literal Literal1;
		protected WellaNor.Web.Controls.FormButtonBar FormButtonBar1;

		/// <summary>
		/// Sets managementContext, which btnOK_Click relies on; an unknown ID throws
		/// ArgumentException instead of showing an empty confirmation.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
		
			// Get the profile being deleted

			Guid netProfileID = new Guid(this.Request.QueryString["ProfileID"]);
			StaticIPv4NetworkProfile profile = managementContext.StaticIPv4NetworkProfiles.Where(p => p.ID == netProfileID && true).FirstOrDefault();

			if (profile != null)
			{
				// Fills the label's first existing argument rather than adding a new one.
				this.lblConfirm.Args[0].Value = profile.StaticIPv4NetworkProfileName;
			}
			else
			{
				throw new ArgumentException(string.Format("Profile with ID {0} not found", netProfileID.ToString()));
			}
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			// Get the profile
			Guid netProfileID = new Guid(this.Request.QueryString["ProfileID"]);
			// Looks the profile up again through the same context, because no entity is kept in a
			// field between load and click.
			StaticIPv4NetworkProfile profile = managementContext.StaticIPv4NetworkProfiles.Where(p => p.ID == netProfileID && true).FirstOrDefault();

			if (profile != null)
			{
				// Remove it
				this.managementContext.DeleteObject(profile);
				this.managementContext.SaveChanges();

				// Go back to the list of profiles
				Response.Redirect("ListStaticIPv4NetworkProfiles.aspx", true);
			}
			else
			{
				// Not caught here, so a profile removed between load and click surfaces as an
				// unhandled error.
				throw new ArgumentException(string.Format("Profile with ID {0} not found", netProfileID.ToString()));
			}
		}
	}
}
