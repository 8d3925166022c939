/*
 * Shows a read-only summary of the provisioning group named by GroupID: its host reservations,
 * virtual machine templates and managed virtual machines, each with a count label and a grid. The
 * machine query is set in OnInit, while the reservation and template lists are loaded in OnLoad
 * only on the first request. Ctx lazily creates one service context that both paths share. The OK
 * button returns to the group list.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Licensing;
using WellaNor.Web.UserControls;
using System.Linq;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
	public partial class GroupInfo : VmpsPage
	{
		private ManagementModelEntities context;
		/// <summary>
		/// Created on first use with the "Manage Groups" argument and then reused, so OnInit,
		/// OnLoad and the grids share one context.
		/// </summary>
		private ManagementModelEntities Ctx
		{
			get
			{
				if (context == null)
					context = Context.GetServiceContext<ManagementModelEntities>("Manage Groups");

				return context;
			}
		}

		private ProvisioningGroup provisioningGroup;
		private List<HostReservationView> hostReservations;
		private List<VirtualMachineTemplateView> templates;


		#region Event Handlers

		protected override void OnInit(EventArgs e)
        {
			base.OnInit(e);
			// Set in OnInit, before OnLoad reads vmGridControl.Grid.QueryPager.TotalCount, so that
			// count reflects this query.
			SetMachinesQuery();
        }
		protected override void OnLoad(EventArgs e)
        {
			base.OnLoad(e);

			// On postback the group and list fields are left unset.
			if (IsPostBack)
				return;

			Guid groupID = new Guid(Request.QueryString["GroupID"]);

			// Each Expand path reaches through the templates collection to include each template's
			// groups, app service template and interface type.
			provisioningGroup = Ctx.ProvisioningGroups.Expand(pg => pg.VirtualMachineTemplates.First().ProvisioningGroups).Expand(pg => pg.VirtualMachineTemplates.First().AppServiceTemplate)
				.Expand(pg => pg.VirtualMachineTemplates.First().InterfaceType)
				.Where(pg => pg.GroupID == groupID)
				.First();

			hostReservations = ((RepositoryServiceContext)Ctx).CreateQuery<HostReservationView>
				("HostReservations")
				.Expand(hr => hr.HostReservationStats)
				.Expand(hr => hr.Host.ManagementEndpoint)
				.Expand(hr => hr.Host.HostExt.InterfaceType)
				.Expand(hr => hr.ProvisioningGroup)
				.Where(hr => hr.ProvisioningGroup.GroupID == groupID)
				.Where(hr => hr.MachineType != (int)MachineTypeT.Physical)
				.ToList();
	
			// Templates are copied into view objects for the template grid.
			templates = CachedInheritanceCloner<VirtualMachineTemplate, VirtualMachineTemplateView>
				.Clone(provisioningGroup.VirtualMachineTemplates).ToList();

			lblConfirm.Args.Add(new LiteralArg {Bold = true, Value = provisioningGroup.GroupName});

			//Hosts and Reservations
			divReservations.Visible = hostReservations.Count > 0;
			lblReservations.Args.Add(new LiteralArg
			{
				Value = hostReservations.Count
			});

			// Check for computed values.
			hostReservations.ForEach(hrv => hrv.Initialize(Ctx));

			//VM Templates
			divVMTemplates.Visible = templates.Count > 0;
			lblVMTemplates.Args.Add(new LiteralArg
			{
				Value = templates.Count
			});

			vmTemplateGridControl.VMTemplates = templates;
			vmTemplateGridControl.Grid.Settings.ShowFilterRow = false;
			vmTemplateGridControl.Grid.Settings.ShowHeaderFilterButton = false;

			//VM Instances
			divVirtualMachines.Visible = vmGridControl.Grid.QueryPager.TotalCount > 0;
			lblVirtualMachines.Args.Add(new LiteralArg
			{
				Value = vmGridControl.Grid.QueryPager.TotalCount
			});

			vmGridControl.Grid.Settings.ShowFilterRow = false;
			vmGridControl.Grid.Settings.ShowHeaderFilterButton = false;

			// With neither reservations nor templates, the prompt becomes the empty-group message;
			// managed machines play no part in this check.
			if (hostReservations.Count == 0 && templates.Count == 0)
				lblConfirm.Text = Resources.Messages.ConfirmGroupInfoEmpty;
		}

		protected void ReservationGrid_PreDataBinding(object sender, EventArgs e)
		{
			// Supplies the list loaded in OnLoad just before the grid binds.
			reservationGridControl.DataSource = hostReservations;
			reservationGridControl.DataBind();
		}

		protected void ReservationGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
		{
			if (reservationGridControl.DataSource != null)
			{
				if (e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Data)
				{
					var variant = reservationGridControl.GetRow(e.VisibleIndex) as HostReservation;
					var disabled = variant.Enabled == null || variant.Enabled.Value == false;
					if (variant != null)
					{
						var mnu = reservationGridControl.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuReservation") as DevExpress.Web.ASPxMenu.ASPxMenu;
						if (mnu != null)
						{
							// The icon marks the reservation as disabled when Enabled is null or
							// false.
							var mi = new DevExpress.Web.ASPxMenu.MenuItem(variant.HostReservationName, null, (disabled) ? "~/images/icon_reservation_disabled.png" : "~/images/icon_reservation.png", "");
							mnu.Items.Add(mi);
							// The first item's sub-items and link are removed, leaving a label
							// that does not navigate.
							mnu.Items[0].Items.Clear();
							mnu.Items[0].NavigateUrl = string.Empty;
						}
					}
				}
			}
		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			Response.Redirect("ViewGroups.aspx");
		}

		protected void SetMachinesQuery()
		{
			Guid groupID = new Guid(Request.QueryString["GroupID"]);

			// Only managed, non-template machines whose reservation belongs to this group are
			// listed.
			var query = ((RepositoryServiceContext)Ctx).CreateQuery<VirtualMachine>("VirtualMachines")
				.Expand(vm => vm.VirtualMachineExt)
				.Expand(vm => vm.PhysicalMachine.PhysicalController).
				Where(vm => (vm.IsManaged && vm.IsTemplate == false)).
				Where(vm => (vm.HostReservation.ProvisioningGroup.GroupID == groupID));


			vmGridControl.SetQuery(query);
		}
		#endregion
	}
}
