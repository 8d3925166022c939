/*
 * Builds the group list panel: it loads provisioning groups from the management service, totals
 * each group's host reservations into quota, memory and storage figures, binds them to the grid
 * and attaches a per-row action menu. Binding runs in groupGrid_PreDataBinding, which calls
 * GroupListView.Initialize on every loaded group before the grid sees it. Row creation then fills
 * each row's menu, and the footer summaries are computed in grid_CustomSummaryCalculate from
 * fields that persist across its calls. AdminMode and GroupMode decide which columns show, whether
 * group managers are looked up and which links each menu offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Data;
using DevExpress.Web;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Data;

namespace WellaNor.Web.UserControls
{
	public class GroupList : TopicPanelUserControl
	{
		#region Private Variables

		/// <summary>
		/// Backs GroupMode; also chosen by PreDataBinding for the service rights requested and by
		/// PopulateMenu for the menu shape.
		/// </summary>
		private bool groupMode;
		/// <summary>
		/// Footer accumulators shared by successive grid_CustomSummaryCalculate calls; they are
		/// reset and filled only while the TotalVmAvailable summary item is processed.
		/// </summary>
		private float totalVmAvailableAccumulate;
		private float machineAllocAccumulate;
		private float machineTotalAccumulate;
		private float memoryTotalAccumulate;
		private float memoryAllocAccumulate;
		private float storageTotalAccumulate;
		private float storageAllocAccumulate;
		private float storageUsedAccumulate;
		private float totalPmAvailableAccumulate;
		private float physicalTotalAccumulate;
		private float physicalAllocAccumulate;
		private float totalCmAvailableAccumulate;
		private float cloudTotalAccumulate;
		private float cloudAllocAccumulate;

		#endregion
		#region Controls

		protected TopicPanel pnlGroups;
		protected ContentPanelHeaderLinkCell lnkCreateNewGroup;
		protected ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
		protected ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
		protected WellaNor.Web.Controls.GridView groupGrid;
		protected ASPxMenu mnuGroup;
		protected HorizontalBar graphQuota;
		protected HorizontalBar graphMemory;
		protected HorizontalBar graphStorage;
		protected HorizontalBar graphUsedStorage;
		protected HorizontalBar graphTotal;
		protected HorizontalBar graphPhysicalQuota;
		protected HorizontalBar graphCloudQuota;

		#endregion
		#region Public Properties

		public string CreateNewGroupUrl
		{
			get
			{
				// Ensures the declared child controls exist before the link is read or written.
				EnsureChildControls();
				return lnkCreateNewGroup.Href;
			}
			set
			{
				EnsureChildControls();
				// The stored link gets a return URL added, so the create page can send the user
				// back here.
				UrlBuilder url = new UrlBuilder(value);
				url.AddReturnUrl(false);
				lnkCreateNewGroup.Href = url.ToString();
				// An empty or null URL hides the link instead of rendering a dead one.
				lnkCreateNewGroup.Visible = !string.IsNullOrEmpty(value);
			}
		}

		protected override TopicPanel Panel
		{
			get { return pnlGroups; }
		}

		public bool AdminMode
		{
			// No separate field holds admin mode; the column selector's visibility is the stored
			// value.
			get { return mnuColumnSelector.Visible; }
			set
			{
				mnuColumnSelector.Visible = value;
				// The footer shows the summaries from grid_CustomSummaryCalculate, so it is only
				// shown to admins along with the capacity columns.
				groupGrid.Settings.ShowFooter = value;
				groupGrid.Columns["TotalVmAvailable"].Visible = value;
				groupGrid.Columns["VMQuotaPercentageGraph"].Visible = value;
				groupGrid.Columns["MemoryPercentageGraph"].Visible = value;
				groupGrid.Columns["StoragePercentageGraph"].Visible = value;
			}
		}

		public bool GroupMode
		{
			get { return groupMode; }
			set
			{
				groupMode = value;
				// In group mode the managers column is hidden and cannot be re-enabled from the
				// customization form, matching Initialize skipping the manager lookup.
				groupGrid.Columns["GroupManagers"].Visible = !groupMode;
				groupGrid.Columns["GroupManagers"].ShowInCustomizationForm = !groupMode;
			}
		}

		#endregion
		#region Protected Each


		protected override void OnLoad(EventArgs e)
		{

			base.OnLoad(e);

		}

		protected void groupGrid_PreDataBinding(object sender, EventArgs e)
		{
			// this query will fail if the user does not have the Access Control right allowing them to view all
			// groups. To prevent that from happening we unset the ReadRight required when we are in GroupMode

			string[] rightIds = (GroupMode) ? new[] { "Manage Any Group Virtual Machine" }
				: new[] { "Access Control", "Manage Groups" };

			ManagementModelEntities context = Context.GetServiceContext<ManagementModelEntities>(rightIds);

			// The Expand calls ask the service to include each group's host reservations with
			// their host and stats, which Initialize reads; only rows of the Group type are kept.
			List<GroupListView> groups = context.CreateQuery<GroupListView>("ProvisioningGroups")
				.Expand(pg => pg.HostReservations.First().Host)
				.Expand(pg => pg.HostReservations.First().HostReservationStats)
				.Where(pg => pg.GroupType == (int?)ProvisioningGroupTypeT.Group)
				.ToList();

			foreach (GroupListView group in groups)
			{
				// Passing !GroupMode means the per-group security lookup for managers runs only
				// when that column can be shown.
				group.Initialize(!GroupMode);
			}

			groupGrid.DataSource = groups;
			groupGrid.DataBind();

			// The panel title count is the number of groups loaded, not the number of rows shown
			// after grid filtering.
			pnlGroups.TitleCount = groups.Count;

		}

		protected void groupGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
		{
			// Only data rows hold a GroupListView and a menu template; group, header and footer
			// rows are skipped.
			if (e.RowType == GridViewRowType.Data)
			{
				GroupListView group = groupGrid.GetRow(e.VisibleIndex) as GroupListView;
				if (group != null)
				{
					// Each row template has its own mnuGroup instance, found by visible index; the
					// shared mnuGroup field is not used here.
					var mnu = (ASPxMenu)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuGroup");
					if (mnu != null)
					{
						PopulateMenu(group, mnu);
					}
				}
			}
		}

		protected void grid_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			// Only the TotalVmAvailable item drives reset and accumulation, so every footer value
			// depends on that summary item existing in the grid; without it the Finalize cases
			// read unfilled fields.
			if (e.SummaryProcess == CustomSummaryProcess.Start && e.Item.FieldName == "TotalVmAvailable")
			{
				totalVmAvailableAccumulate = 0;
				machineAllocAccumulate = 0;
				machineTotalAccumulate = 0;
				memoryTotalAccumulate = 0;
				memoryAllocAccumulate = 0;
				storageTotalAccumulate = 0;
				storageAllocAccumulate = 0;
				storageUsedAccumulate = 0;
				totalPmAvailableAccumulate = 0;
				physicalTotalAccumulate = 0;
				physicalAllocAccumulate = 0;
				totalCmAvailableAccumulate = 0;
				cloudTotalAccumulate = 0;
				cloudAllocAccumulate = 0;
			}

			if (e.SummaryProcess == CustomSummaryProcess.Calculate && e.Item.FieldName == "TotalVmAvailable")
			{
				// Each row adds every metric at once, e.g. rows with TotalVmAvailable 5 and 3
				// leave the accumulator at 8, and the footer shows "8".
				totalVmAvailableAccumulate += float.Parse(e.GetValue("TotalVmAvailable").ToString());
				machineAllocAccumulate += float.Parse(e.GetValue("MachineQuotaAllocated").ToString());
				machineTotalAccumulate += float.Parse(e.GetValue("MachineQuotaTotalAvailable").ToString());
				memoryTotalAccumulate += float.Parse(e.GetValue("MemoryTotalAvailable").ToString());
				memoryAllocAccumulate += float.Parse(e.GetValue("MemoryAllocated").ToString());
				storageTotalAccumulate += float.Parse(e.GetValue("StorageTotalAvailable").ToString());
				storageAllocAccumulate += float.Parse(e.GetValue("StorageAllocated").ToString());
				storageUsedAccumulate += float.Parse(e.GetValue("StorageUsed").ToString());
				totalPmAvailableAccumulate += float.Parse(e.GetValue("TotalPmAvailable").ToString());
				physicalAllocAccumulate += float.Parse(e.GetValue("PhysicalQuotaAllocated").ToString());
				physicalTotalAccumulate += float.Parse(e.GetValue("PhysicalQuotaTotalAvailable").ToString());
				totalCmAvailableAccumulate += float.Parse(e.GetValue("TotalCmAvailable").ToString());
				cloudAllocAccumulate += float.Parse(e.GetValue("CloudQuotaAllocated").ToString());
				cloudTotalAccumulate += float.Parse(e.GetValue("CloudQuotaTotalAvailable").ToString());
			}

			// Finalize runs per summary item and turns the shared totals into either a plain
			// number or the HTML of a bar built fresh for that item.
			if (e.SummaryProcess == CustomSummaryProcess.Finalize)
			{
				var bar = new HorizontalBar();

				switch (e.Item.FieldName)
				{
					case "TotalVmAvailable":
						e.TotalValue = totalVmAvailableAccumulate.ToString();
						break;
					case "VMQuotaPercentageGraph":
						bar.Value = machineAllocAccumulate;
						bar.Total = machineTotalAccumulate;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "MemoryPercentageGraph":
						bar.Value = memoryAllocAccumulate;
						bar.Total = memoryTotalAccumulate;

						bar.BaseUnit = UnitOfMeasure.Gigabyte;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "StoragePercentageGraph":
						bar.Value = storageAllocAccumulate;
						bar.Total = storageTotalAccumulate;
						bar.BaseUnit = UnitOfMeasure.Gigabyte;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "PercentStorageUsedResGraph":
						bar.Value = storageUsedAccumulate;
						bar.Total = storageTotalAccumulate;
						bar.BaseUnit = UnitOfMeasure.Gigabyte;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "TotalPmAvailable":
						e.TotalValue = totalPmAvailableAccumulate.ToString();
						break;
					case "TotalPercentageGraph":
						// This bar compares physical machines allocated against total physical
						// machines, not against the physical quota used by PMQuotaPercentageGraph.
						bar.Value = physicalAllocAccumulate;
						bar.Total = totalPmAvailableAccumulate;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "PMQuotaPercentageGraph":
						bar.Value = physicalAllocAccumulate;
						bar.Total = physicalTotalAccumulate;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
					case "TotalCmAvailable":
						e.TotalValue = totalCmAvailableAccumulate.ToString();
						break;
					case "CMQuotaPercentageGraph":
						bar.Value = cloudAllocAccumulate;
						bar.Total = cloudTotalAccumulate;
						{
							e.TotalValue = bar.ToHtml();
						}
						break;
				}
			}
		}

		#endregion
		#region Private Methods


		/// <summary>
		/// Builds one top-level item named after the group, with sub-items that vary by mode: admin
		/// with group mode gives a single link to the group's virtual machines; admin alone gives
		/// edit, delete, info and reservations; non-admin gives only an access-control edit link.
		/// </summary>
		private void PopulateMenu(GroupListView group, ASPxMenuBase menu)
		{
			MenuItem groupItem = new MenuItem(group.GroupName)
			{
				Image = { Url = "~/Images/icon_group.png", Height = 16, Width = 16 }
			};

			menu.Items.Add(groupItem);

			if (AdminMode)
			{
				if (GroupMode)
				{
					// In group mode the branch ends here, so group admins get none of the
					// enterprise edit or delete links.
					groupItem.NavigateUrl = new UrlBuilder("~/GroupAdmin/ManageVirtualMachines.aspx").AddParam("GroupID", group.GroupID).ToString();
					groupItem.Items.Add(new MenuItem(Resources.Titles.ViewVirtualMachines, null, "~/Images/icon_vm.gif", groupItem.NavigateUrl));
					return;
				}

				// The edit link carries a return URL, so the edit page can come back to this list;
				// the delete, info and reservations links do not.
				groupItem.NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/EditGroup.aspx").AddParam("GroupID", group.GroupID).AddReturnUrl(false).ToString();
				groupItem.ToolTip = Resources.HelpText.EditGroupSettings;
				groupItem.Items.Add(new MenuItem(Resources.Titles.Edit, null, "~/Images/icon_edit.png", groupItem.NavigateUrl));

				groupItem.Items.Add(new MenuItem(Resources.Titles.Delete, null, "~/Images/icon_delete.png", new UrlBuilder("~/EnterpriseAdmin/ConfirmDeleteGroup.aspx").AddParam("GroupID", group.GroupID).ToString()));

				groupItem.Items.Add(new MenuItem(Resources.Titles.GroupInfo, null, "~/Images/icon_info.png", new UrlBuilder("~/EnterpriseAdmin/GroupInfo.aspx").AddParam("GroupID", group.GroupID).ToString()));

				// BeginGroup places a separator above the reservations item in the menu.
				groupItem.Items.Add(new MenuItem(Resources.Titles.ViewReservations, null, "~/Images/icon_reservation.png", new UrlBuilder("~/EnterpriseAdmin/ViewReservations.aspx").AddParam("GroupID", group.GroupID).ToString()) { BeginGroup = true });
			}
			else
			{
				groupItem.NavigateUrl = new UrlBuilder("~/AccessControl/EditGroup.aspx").AddParam("GroupID", group.GroupID).AddReturnUrl(false).ToString();
				groupItem.ToolTip = Resources.HelpText.EditGroupSettings;
				groupItem.Items.Add(new MenuItem(Resources.Titles.Edit, null, "~/Images/icon_edit.png", groupItem.NavigateUrl));
			}
		}

		[Serializable]
		internal class GroupListView : ProvisioningGroup
		{
			/// <summary>
			/// Totals this group's host reservations by machine type into the quota, memory and
			/// storage properties, which the percentage properties and the grid footer then read.
			/// Physical, cloud or vApp, and virtual reservations each feed their own set of
			/// properties.
			/// </summary>
			public void Initialize(bool getManagers)
			{

				if (getManagers)
				{
					InitGroupManagers();
				}

				foreach (HostReservation hostReservation in HostReservations)
				{
					// A reservation without stats falls back to a new stats object instead of
					// failing on null.
					var stats = hostReservation.HostReservationStats ?? new HostReservationStats();
					if (hostReservation.MachineTypeT == MachineTypeT.Physical)
					{
						// A MaxVMsPowerOn of zero or null makes the quota infinite, and infinity
						// plus later values stays infinite. For example, quotas 10 and 5 give 15,
						// while 0 then 5 gives infinity.
						PhysicalQuotaTotalAvailable = (hostReservation.MaxVMsPowerOn.GetValueOrDefault() == 0) ? float.PositiveInfinity : PhysicalQuotaTotalAvailable + hostReservation.MaxVMsPowerOn.GetValueOrDefault();
						TotalPmAvailable += stats.MachinesTotal;
						PhysicalQuotaAllocated += stats.MachinesAllocated;
					}
					else if (hostReservation.MachineTypeT == MachineTypeT.Cloud || hostReservation.MachineTypeT == MachineTypeT.vApp)
					{
						CloudQuotaTotalAvailable = (hostReservation.MaxVMsPowerOn.GetValueOrDefault() == 0) ? float.PositiveInfinity : CloudQuotaTotalAvailable + hostReservation.MaxVMsPowerOn.GetValueOrDefault();
						TotalCmAvailable += stats.MachinesTotal;
						CloudQuotaAllocated += stats.MachinesAllocated;
					}
					else if (hostReservation.MachineTypeT == MachineTypeT.Virtual)
					{
						MachineQuotaTotalAvailable = (hostReservation.MaxVMsPowerOn.GetValueOrDefault() == 0) ? float.PositiveInfinity : MachineQuotaTotalAvailable + hostReservation.MaxVMsPowerOn.GetValueOrDefault();
						TotalVmAvailable += stats.MachinesTotal;
						MachineQuotaAllocated += stats.MachinesAllocated;
						// Memory arrives in MB and is stored in GB, e.g. 2048 MB reservation
						// becomes 2.
						MemoryTotalAvailable += hostReservation.ReservationMemorySizeMB.GetValueOrDefault() / (float)1024;
						MemoryAllocated += stats.MemoryAllocated / (float)1024;
						StorageTotalAvailable += hostReservation.ReservationStorageSizeGB.GetValueOrDefault();
						StorageAllocated += stats.StorageAllocated;
						StorageUsed += (float)stats.StorageUsed;
						StorageSavings += (float)stats.StorageSaved;

					}
				}
			}

			private void InitGroupManagers()
			{
				// Reads from the current request's context, so this works only while a request is
				// being handled.
				var securityContext = HttpContext.Current.GetServiceContext<SecurityModelContext>();
				List<string> managers = securityContext.GetGroupMembersForRoleAssignment("VMPS", GroupName, "Group Administrator");
				// Names are sorted so the joined list reads the same on every load.
				managers.Sort();
				GroupManagers = string.Join(Resources.Labels.ListItemSeparator, managers);
			}

			public string GroupManagers { get; set; }
			public float MachineQuotaAllocated { get; set; }
			public float MachineQuotaTotalAvailable { get; set; }
			public int MachineQuotaPercentage
			{
				get
				{
					// Zero and infinite quotas both show 0%. Math.Round rounds halves to even, so
					// 5 allocated of 40 is 12.5, which shows as 12.
					return (MachineQuotaTotalAvailable == 0 || float.IsPositiveInfinity(MachineQuotaTotalAvailable)) ? 0 :
						(int)Math.Round((MachineQuotaAllocated / MachineQuotaTotalAvailable) * 100);
				}
			}
			public float MemoryAllocated { get; set; }
			public float MemoryTotalAvailable { get; set; }
			public int MemoryPercentage
			{
				get
				{
					return (MemoryTotalAvailable == 0) ? 0 : (int)Math.Round((MemoryAllocated / MemoryTotalAvailable) * 100);
				}
			}
			public float StorageAllocated { get; set; }
			public float StorageTotalAvailable { get; set; }
			public int StoragePercentage
			{
				get
				{
					return (StorageTotalAvailable == 0) ? 0 : (int)Math.Round((StorageAllocated / StorageTotalAvailable) * 100);
				}
			}
			public float StorageUsed { get; set; }
			public int StorageUsedPercentage
			{
				get
				{
					return (StorageTotalAvailable == 0) ? 0 : (int)Math.Round((StorageUsed / StorageTotalAvailable) * 100);
				}
			}
			public float StorageSavings { get; set; }
			public float StorageSavingsPercentage
			{
				get
				{
					// Unlike the other percentages this is neither rounded nor cast, so fractions
					// remain.
					return (StorageTotalAvailable == 0) ? 0 : (StorageSavings / StorageTotalAvailable) * 100;
				}
			}
			public float PhysicalQuotaAllocated { get; set; }
			public float CloudQuotaAllocated { get; set; }
			public float PhysicalQuotaTotalAvailable { get; set; }
			public float CloudQuotaTotalAvailable { get; set; }
			public int PhysicalQuotaPercentage
			{
				get
				{
					return (PhysicalQuotaTotalAvailable == 0 || float.IsPositiveInfinity(PhysicalQuotaTotalAvailable)) ? 0 :
						(int)Math.Round((PhysicalQuotaAllocated / PhysicalQuotaTotalAvailable) * 100);
				}
			}
			public int CloudQuotaPercentage
			{
				get
				{
					return (CloudQuotaTotalAvailable == 0 || float.IsPositiveInfinity(CloudQuotaTotalAvailable)) ? 0 :
						(int)Math.Round((CloudQuotaAllocated / CloudQuotaTotalAvailable) * 100);
				}
			}
			public float TotalVmAvailable { get; set; }
			public float TotalPmAvailable { get; set; }
			public float TotalCmAvailable { get; set; }
			public int TotalPercentage
			{
				// Uses physical machines allocated over total physical machines, the same ratio as
				// the TotalPercentageGraph footer.
				get { return (TotalPmAvailable == 0) ? 0 : (int)Math.Round((PhysicalQuotaAllocated / TotalPmAvailable) * 100); }
			}

		}
		#endregion

		protected void Page_Load(object sender, EventArgs e)
		{

		}
	}
}
