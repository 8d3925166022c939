/*
 * User control that lists virtual machines without a host reservation and lets the user move the
 * selected ones into a second list. SetAllServers queries the candidate machines and caches them
 * in session. The grid binds to that cached list on every load. AddSelectedServers moves each
 * selected machine out of the cached candidate list and into the list under the SERVERS_DATASOURCE
 * session key, which must already exist.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using DevExpress.Web.ASPxGridLookup;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.UserControls
{
	public class AddServerBag : UserControl
	{
		internal const string PropertiesSessionKey = "ALL_SERVERS_DATASOURCE";

		protected TopicPanel pnlShowLeases;
		protected ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
		protected ProxyTemplate titleTemplate;
		protected WellaNor.Web.Controls.Literal btnSelectAll;
		protected WellaNor.Web.Controls.Literal btnUnSelectAll;
		protected WellaNor.Web.Controls.GridView allServersGrid;

		public static void SetAllServers(HttpContext context)
		{
			var context1 = Repository.HttpContextExtensions.GetServiceContext<ManagementModelEntities>(context, new String[2] { "Manage Virtual Reservations","Manage Endpoints" });
			// Expand loads each machine's extension record and its host's controller endpoint in
			// the same query. The filter keeps only virtual-type machines whose HostReservation is
			// null.
			var allServers = context1.VirtualMachines.Expand(vm => vm.VirtualMachineExt).Expand(vm => vm.PhysicalMachine.PhysicalController.ManagementEndpoint).Where(vm => vm.MachineType == (int)MachineTypeT.Virtual && vm.HostReservation == null).ToList();
			context.Session[PropertiesSessionKey] = allServers;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			BindDataGrid();
		}

		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			allServersGrid.Settings.ShowTitlePanel = true;
			allServersGrid.Templates.TitlePanel = titleTemplate;
			// Selection changes stay on the client, and the server reads the selection only when
			// AddSelectedServers runs.
			allServersGrid.SettingsBehavior.ProcessSelectionChangedOnServer = false;
		}


		public void AddSelectedServers()
		{
			var serverList = allServersGrid.GetSelectedFieldValues("VirtualMachineID");

			foreach (Guid id in serverList)
			{
				// Skips IDs already in Servers, so adding the same machine twice does not
				// duplicate it.
				if (Servers.Find((vm => vm.VirtualMachineID == id)) == null)
				{
					// Removing the machine from AllServers takes it out of the grid's data source
					// on the next bind.
					VirtualMachine vm = AllServers.Find((vm1 => vm1.VirtualMachineID == id));
					AllServers.Remove(vm);
					Servers.Add(vm);
				}
			}
		}

		public List<VirtualMachine> AllServers
		{
			get { return Session[AddServerBag.PropertiesSessionKey] as List<VirtualMachine>; }
		}

		private void BindDataGrid()
		{
			allServersGrid.DataSource = AllServers;
			allServersGrid.DataBind();
		}

		public List<VirtualMachine> Servers
		{
			get { return Session["SERVERS_DATASOURCE"] as List<VirtualMachine>; }
		}
	}
}
