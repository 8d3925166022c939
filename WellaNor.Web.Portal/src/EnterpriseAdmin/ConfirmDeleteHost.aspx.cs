/*
 * Confirms deletion of the host named by the HostID query value. OnLoad loads the host and shows
 * its name in bold. btnOK_Click deletes the host only when no host reservation references it;
 * otherwise it reports the reservation count in the banner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Licensing;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class ConfirmDeleteHost : VmpsPage
	{
		private ManagementModelEntities context;
		private Host host;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			context = Context.GetServiceContext<ManagementModelEntities>();

			// new Guid throws if HostID is missing or malformed, and First throws if no host
			// matches.
			Guid hostID = new Guid(Request.QueryString["HostID"]);
			host = context.Hosts.Where(h => h.HostID == hostID).First();

			lblConfirm.Args.Add(new LiteralArg {Bold = true, Value = host.HostName});
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				List<HostReservation> hostReservations = context.HostReservations.Expand(hr => hr.Host).Where(hr => hr.Host.HostID == host.HostID).ToList();
				if (hostReservations.Count == 0)
				{
					context.DeleteObject(host);
					context.SaveChanges();
					Response.Redirect("ViewHosts.aspx", true);
				}
				else
				{
					// Earlier banner lines are cleared so that only this error shows.
					Banner.Lines.Clear();
					Banner.AddError(Resources.Messages.ErrorDeletingHost, host.HostName, hostReservations.Count);
				}
			}
			catch (Exception ex)
			{
				// Save and query failures are reported in the banner, and the page stays open.
				Banner.AddLine(ex);
			}

		}
	}
}
