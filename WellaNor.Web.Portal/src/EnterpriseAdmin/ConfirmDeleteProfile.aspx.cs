/*
 * Confirms deletion of the global profile named by ProfileID. OnLoad loads the profile with its
 * virtual machine templates. When no profile is found, it shows an error, hides the prompt and
 * puts the button bar in error mode. btnOK_Click deletes the profile only when no templates are
 * attached; otherwise it reports their count.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using System.Linq;

namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class ConfirmDeleteProfile : VmpsPage
	{
		private ManagementModelEntities context;
		private GlobalProfile buildProfile;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			context = Context.GetServiceContext<ManagementModelEntities>();

			Guid buildProfileID = new Guid(Request.QueryString["ProfileID"]);

			// Templates are expanded here so btnOK_Click can count them without another query.
			buildProfile = context.GlobalProfiles.Expand(gp => gp.VirtualMachineTemplates)
				.Where(gp => gp.GlobalProfileID == buildProfileID && true).FirstOrDefault();
			if (buildProfile == null)
			{
				Banner.AddError(Resources.Messages.CannotFindProfile, buildProfileID);
				lblConfirm.Visible = false;
				buttonBar.ErrorMode = true;
			}
			else
			{
				lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = buildProfile.ProfileName });
			}
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// While templates still reference the profile, nothing is deleted and the banner
				// reports how many there are.
				if (buildProfile.VirtualMachineTemplates.Count == 0)
				{
					context.DeleteObject(buildProfile);
					context.SaveChanges();
					Response.Redirect("ViewGlobalProfiles.aspx", true);
				}
				else
				{
					// Unlike the host page, the banner is not cleared first, so earlier lines
					// remain above this error.
					Banner.AddError(Resources.Messages.ErrorDeletingBuildProfile, buildProfile.ProfileName, buildProfile.VirtualMachineTemplates.Count);
				}
			}
			catch (Exception ex)
			{
				Banner.AddLine(ex);
			}

		}
	}
}
