/*
 * Runs a multi-step page wizard that brings existing hosts and unmanaged virtual machines under
 * management. It first derives the permitted actions from the user's roles, then lets the user
 * pick discovered hosts and set their comments, cost profiles and enterprise admin groups. It then
 * lets the user pick VMs on those hosts, give each a provisioning group, template, reservation,
 * flags and owner, and finally writes everything through WizardInstanceData.Context and registers
 * each VM. State shared between postbacks lives in WizardInstanceData: a step's PreShowStep fills
 * it when advancing, and its PostShowStep validates and copies the choices forward, setting the
 * step action to None to keep the user on the step when the banner holds errors. The grid
 * RowUpdating handlers copy edit-form values onto the wizard's entity lists and cancel the grid's
 * own update, so nothing reaches the data context until Confirm_PostShowStep saves and then calls
 * RegisterMachines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;
using WellaNor.ManagementModel.Common.Shim;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Wizards;
using WellaNor.Web.Discovery.Data;

namespace WellaNor.Web.Discovery
{
	/// <summary>
	/// Code-behind for the wizard page. The protected fields below are matched by ID to the
	/// controls declared in the page markup, so renaming one requires the same change in the
	/// markup.
	/// </summary>
	public class KickstartWizard : Controls.VmpsPage
	{
		protected UserControls.PopupWindow ComponentBlueprints;
		/// <summary>
		/// The wizard control owns the step flow, the Banner that the PostShowStep handlers check
		/// for errors, the InstanceData object behind WizardInstanceData, and the WizardStateKey
		/// passed to the blueprint popup.
		/// </summary>
		protected Wizard wizard;
		protected WizardStep Welcome;
		protected Controls.Literal Literal1;
		protected Controls.Literal lblInfo;
		protected Controls.Literal lblPrepare;
		/// <summary>
		/// The Enabled flags on the four host and VM steps are set from PermittedActions in
		/// Welcome_PreShowStep. ConfigureHosts_PostShowStep and ChooseVMs_PostShowStep change them
		/// again later.
		/// </summary>
		protected WizardStep stepChooseHosts;
		protected Controls.Literal lblChooseHosts;
		protected Controls.GridView discoveredHostGrid;
		protected WizardStep stepConfigureHosts;
		protected Controls.Literal lblConfigureHosts;
		protected Controls.GridView registeredHostsGrid;
		protected WizardStep stepChooseVMs;
		protected Controls.Literal Literal12;
		protected Controls.GridView discoveredVMsGrid;
		protected WizardStep stepConfigureVMs;
		protected Controls.Literal Literal17;
		protected Controls.GridView registeredVMsGrid;
		/// <summary>
		/// The literals below are filled with counts by Confirm_PreShowStep, and the three after
		/// WizardStep2 by Finish_PreShowStep.
		/// </summary>
		protected WizardStep WizardStep1;
		protected Controls.Literal Literal22;
		protected Controls.Literal lblConfirmHosts;
		protected Controls.Literal lblConfirmVMs;
		protected Controls.Literal lblConfirmReservations;
		protected WizardStep WizardStep2;
		protected Controls.Literal lblFinishHosts;
		protected Controls.Literal lblFinishVMs;
		protected Controls.Literal lblFinishReservations;

		/// <summary>
		/// Creates the instance data on first access and stores it on the wizard control. Every
		/// handler therefore reads and writes one shared object without a null check of its own.
		/// </summary>
		public WizardInstanceData WizardInstanceData
		{
			get
			{
				if (wizard.InstanceData == null)
					wizard.InstanceData = new WizardInstanceData();

				// The cast throws if the wizard's InstanceData was set elsewhere to an object of a
				// different type.
				return (WizardInstanceData)wizard.InstanceData;
			}
		}

		/// <summary>
		/// Builds the permission flags and role list each time the Welcome step is shown. It picks
		/// the welcome help text and enables or disables the host and VM steps to match.
		/// </summary>
		protected void Welcome_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			// PermittedActions is reset first because the blocks below only OR bits in. Without
			// the reset, flags from an earlier visit to this step would carry over.
			WizardInstanceData.PermittedActions = WizardActions.None;
			// Role names collected here go to InitContext. Both role blocks can run for one user,
			// in which case names such as "Manage Hosts" appear twice in the list.
			var requiredGroups = new List<string>();

			// A user holding both of these roles gets the host registration and configuration bit.
			// Holding only one of them adds nothing here.
			if (User.IsInRole("Manage Enterprise Admins") && User.IsInRole("Enterprise Administration"))
			{
				requiredGroups.Add("Manage Enterprise Admins");
				requiredGroups.Add("Manage Hosts");
				requiredGroups.Add("Enterprise Administration");
				requiredGroups.Add("Manage Enterprise Virtual Machines");
				requiredGroups.Add("Manage Virtual Reservations");
				WizardInstanceData.PermittedActions |= WizardActions.RegisterAndConfigureHosts;
			}

			// This block ORs in WizardActions.All. A user who qualifies for both blocks ends with
			// the union of the bits set by each block.
			if (User.IsInRole("Enterprise Administration") && User.IsInRole("Manage Any Group Virtual Machine"))
			{
				requiredGroups.Add("Manage Hosts");
				requiredGroups.Add("Enterprise Administration");
				requiredGroups.Add("Manage Enterprise Virtual Machines");
				requiredGroups.Add("Manage Virtual Reservations");
				requiredGroups.Add("Manage Any Group Virtual Machine");
				WizardInstanceData.PermittedActions |= WizardActions.All;
			}

			// Users with neither of the two roles get an error and the wizard is stopped. The rest
			// of this method still runs and sets text and step states.
			if (!User.IsInRole("Manage Any Group Virtual Machine") && !User.IsInRole("Manage Enterprise Admins"))
			{
				Banner.AddError(Resources.Messages.InsufficientPrivlidgesToRunOrganizer);
				wizard.StopWizard();
			}

			// Later steps query WizardInstanceData.Context, which is prepared here from the
			// collected role names. This call must therefore come before any step that loads hosts
			// or VMs.
			WizardInstanceData.InitContext(requiredGroups);

			//// remove this permission if no templates at this point
			if ((WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines)
			    == WizardActions.RegisterVirtualMachines)
			{
				// The template count uses the page's own service context rather than
				// WizardInstanceData.Context.
				ManagementModelEntities context = Context.GetServiceContext<ManagementModelEntities>();
				if (context.VirtualMachineTemplates.Count() == 0)
				{
					Banner.AddWarning(Resources.Messages.NoVMTemplatesToImportInfrastructure);
					// XOR clears the bit here only because the enclosing test has just proved it
					// is set. Applied to an unset bit, XOR would set it instead.
					WizardInstanceData.PermittedActions ^= WizardActions.RegisterVirtualMachines;
				}
			}

			// The host steps need the full RegisterAndConfigureHosts bit pattern, and the VM steps
			// need RegisterVirtualMachines. For example, once the template check removes the VM
			// bit, both VM steps are disabled while the host steps stay as they were.
			stepChooseHosts.Enabled = (WizardInstanceData.PermittedActions & WizardActions.RegisterAndConfigureHosts)
			                          == WizardActions.RegisterAndConfigureHosts;
			stepConfigureHosts.Enabled = (WizardInstanceData.PermittedActions & WizardActions.RegisterAndConfigureHosts)
			                             == WizardActions.RegisterAndConfigureHosts;
			stepChooseVMs.Enabled = (WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines)
			                        == WizardActions.RegisterVirtualMachines;
			stepConfigureVMs.Enabled = (WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines)
			                           == WizardActions.RegisterVirtualMachines;

			//// Exception to weighted static text on Welcome Step
			if ((WizardInstanceData.PermittedActions & WizardActions.All) != WizardActions.All)
			{
				if ((WizardInstanceData.PermittedActions & WizardActions.RegisterAndConfigureHosts)
				    == WizardActions.RegisterAndConfigureHosts)
				{
					lblInfo.Html = Resources.HelpText.KickstartWizard_Welcome_InfoEncoded_HostsOnly;
					lblPrepare.Html = Resources.HelpText.KickstartWizard_Welcome_PrepareEncoded_HostsOnly;
				}
				else if ((WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines)
				         == WizardActions.RegisterVirtualMachines)
				{
					lblInfo.Html = Resources.HelpText.KickstartWizard_Welcome_InfoEncoded_VMsOnly;
					lblPrepare.Html = Resources.HelpText.KickstartWizard_Welcome_PrepareEncoded_VMsOnly;
				}
			}

			//// Exception to weighted static text on Welcome Step
			if (!ManagementModelSecurity.IsUserInRole(User, "Manage Enterprise Admins"))
			{
				lblPrepare.Html = Resources.HelpText.KickstartWizard_Welcome_PrepareEncoded_EA_Only;
				lblPrepare.Args[3].StringValue = "~/GroupAdmin/ViewTemplates.aspx?Global=1";
			}

            //// Resolve URLs
		    foreach (var arg in lblPrepare.Args)
            {
                arg.StringValue = ResolveUrl(arg.StringValue);
            }
		}
			
		/// <summary>
		/// Loads the candidate hosts only when the user moves forward into the step. Going back to
		/// it keeps the list already loaded, and the earlier selection is restored at the end.
		/// </summary>
		protected void ChooseHosts_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			if (e.IsAdvancing)
			{
				try
				{
					// Sets the text of the please-wait message for the host query that follows.
					GetPleaseWaitMessage.SetMessage(Context, Resources.Messages.DiscoveringHostsWithUnregisteredVMs);
					// HostDiscovery is expanded because
					// ChooseHosts_DiscoveredHostGrid_HtmlRowCreated reads HostDiscovery.EGs for
					// every row. A host is kept when its MachineType is 0 and ClusterHost is null,
					// or when its MachineType is 4 and ClusterHost is set.
					WizardInstanceData.AllHosts = WizardInstanceData.Context.Hosts.Expand(h =>
							h.HostDiscovery).
							Where(h => ((h.MachineType == 0) && (h.ClusterHost == null)) ||
					                   ((h.MachineType == 4) && (h.ClusterHost != null))).ToList();								 

					// Without the enterprise admin role, the list is cut down to the hosts that a
					// context scoped to "Manage Hosts" returns, matched by HostID. For example,
					// discovered hosts A, B and C with only B returned by the scoped context
					// leaves just B.
					if (!User.IsInRole("Manage Enterprise Admins"))
					{
						var context = Context.GetServiceContext<ManagementModelEntities>("Manage Hosts");
						var visibleHosts = context.Hosts.ToList();

						WizardInstanceData.AllHosts = WizardInstanceData.AllHosts.Where(h => 
							visibleHosts.Exists(visibleHost => visibleHost.HostID == h.HostID)).ToList();
					}

					// The map is recreated on every forward entry. ChooseHosts_PostShowStep only
					// adds hosts that are missing from it, so the reset makes it record the group
					// lists of the newly loaded hosts.
					WizardInstanceData.HostToEnterpriseAdminsMap = new Dictionary<Guid, List<Guid>>();
				}
				catch (Exception ex)
				{
					Banner.AddLine(ex);
				}
			}


			//// Update help text to reflect unselectable column
			if ((WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines) == 0)
			{
				lblChooseHosts.Text = Resources.HelpText.KickstartWizard_ChooseHostsNoPgm;
			}

			discoveredHostGrid.Columns["colCheckbox"].MarkAsRequired(false);

			// The grid is rebound on every show, forward or back, so the row handlers and the
			// unbound-column handler read from the current AllHosts list.
			discoveredHostGrid.DataSource = WizardInstanceData.AllHosts;
			discoveredHostGrid.DataBind();

			////Preload HostIDs of all selected objects
			////This has to be at the end of the IsAdvacning or else this will override Selection.UnselectAll() loading the selectedRows from before
			if (e.IsBacktracking)
			{
				// When the user comes back to this step, the hosts chosen before are reselected by
				// HostID after the bind.
				foreach (Host host in WizardInstanceData.Hosts)
				{
					discoveredHostGrid.Selection.SelectRowByKey(host.HostID);
				}
			}
		}

        /// <summary>
        /// Fills the template literals of each data row with an icon, the host name and a Yes/No
        /// registration label. Other row types, and requests where the grid has no DataSource bound
        /// yet, are skipped.
        /// </summary>
        protected void ChooseHosts_DiscoveredHostGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {

            if (e.RowType == GridViewRowType.Data && discoveredHostGrid.DataSource != null)
            {
                var host = (Host)discoveredHostGrid.GetRow(e.VisibleIndex);


                // Render the selected host name with a properly formatted icon in the row it was selected
                var lblDiscoveredHost = (Controls.Literal)discoveredHostGrid.FindRowCellTemplateControl(e.VisibleIndex,null, "lblDiscoveredHost");
                if (lblDiscoveredHost != null)
                {
                    // A null IsCluster value counts as false, so such a host gets the plain host
                    // icon.
                    lblDiscoveredHost.Icon = host.IsCluster.GetValueOrDefault() ? "~/Images/icon_host_cluster.png" : "~/Images/icon_host.png";
                    lblDiscoveredHost.Text = host.HostName;
                }

                // In the row that was selected, determine if it's registered and display it in the cell accordingly
                var lblHostRegistered = (Controls.Literal)discoveredHostGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblHostRegistered");
                if (lblHostRegistered != null)
                {
                    // Registration is derived only from HostDiscovery.EGs being greater than zero.
                    // This relies on HostDiscovery having been expanded by the query in
                    // ChooseHosts_PreShowStep.
                    lblHostRegistered.Text = (host.HostDiscovery.EGs > 0)
                                                    ? Resources.Labels.Yes
                                                    : Resources.Labels.No;
                }

            }
        }

		/// <summary>
		/// Supplies the unbound memory column. ListSourceRowIndex indexes AllHosts directly, so
		/// this handler assumes the grid is bound to AllHosts in the same order, as
		/// ChooseHosts_PreShowStep does.
		/// </summary>
		protected void ChooseHosts_CustomUnboundColumnData(object sender, ASPxGridViewColumnDataEventArgs e)
		{
			Host host = WizardInstanceData.AllHosts[e.ListSourceRowIndex];
			if (e.Column.FieldName == "HostTotalMemoryGB")
			{
				//// convert memory from MB to GB
				e.Value = Math.Round((double)((host.HostTotalMemoryMB ?? 0) / 1024.0), 1);
			}
		}

		/// <summary>
		/// Runs just before the move to the next step. It reloads each selected host with its
		/// related data, builds the provisioning group list used by the VM steps, and stores the
		/// hosts only if no error was raised.
		/// </summary>
		protected void ChooseHosts_PostShowStep(object sender, PostShowStepEventArgs e)
		{
			if (e.IsAdvancePending)
			{
				//// This should be the final callback before MOVING
				var hosts = new List<Host>();

				//// In the case where a reservation is in the middle of deletion
				//// We need to reattach the host entity to the context before adding child reservations.
				foreach (Host selectedHost in WizardInstanceData.AllHosts)
				{
					// Looping over AllHosts, rather than over the grid's selected values, keeps
					// the chosen hosts in the order of the discovered list.
					if (discoveredHostGrid.Selection.IsRowSelectedByKey(selectedHost.HostID))
					{
						// Each selected host is read again from the data context along with its
						// reservations, storage and NIC links, cost profile, enterprise admin
						// groups and discovery data. The later steps and UpdateHost all work on
						// these reloaded instances.
						Host host = WizardInstanceData.Context.Hosts
								.Expand(h => h.HostReservations.First().HostReservationToStorages.First().HostToStorage)
								.Expand(h => h.HostReservations.First().HostNicToReservations.First().HostNic)
								.Expand(h => h.CostProfile)
								.Expand(h => h.EnterpriseAdminGroups)
								.Expand(h => h.HostDiscovery)
								.Where(h => h.HostID == selectedHost.HostID)
								.FirstOrDefault();

						// Each reservation is pointed back at the reloaded host instance, so code
						// that follows reservation.Host reaches the same object that sits in
						// WizardInstanceData.Hosts.
						foreach (HostReservation hostReservation in host.HostReservations)
						{
							hostReservation.Host = host;
						}

						hosts.Add(host);
					}	
				}

				// Loads the Enterprise_Administration provisioning groups sorted by name, with the
				// reservation policies of their templates and reservations expanded for the policy
				// check in ConfigureVMs_RegisteredVMsGrid_RowValidating. A "None" placeholder with
				// Guid.Empty is then inserted at index 0; the VM edit form selects it by default,
				// and choosing it removes the VM's group mapping.
				WizardInstanceData.ProvisioningGroups =
					WizardInstanceData.Context.ProvisioningGroups
						.Expand(pg =>
						        pg.VirtualMachineTemplates.First().HostReservationPolicy)
						.Expand(pg => pg
						              .HostReservations.First().HostReservationPolicy)
						.Where(pg => pg.GroupType == (int)ProvisioningGroupTypeT.Enterprise_Administration)
						.OrderBy(pg => pg.GroupName).ToList();

				//// Remove any groups you don't have Typical:Tenant scope.
				if (User.IsInRole("Manage Any Group Virtual Machine"))
				{
					// Keeps only the groups whose GroupID also appears in a context scoped to
					// "Manage Any Group Virtual Machine". For example, loaded groups G1 and G2
					// with only G2 in scope leaves G2.
					var scopedGroups = Context.GetServiceContext<ManagementModelEntities>("Manage Any Group Virtual Machine").ProvisioningGroups
						.Where(pg => pg.GroupType == (int)ProvisioningGroupTypeT.Enterprise_Administration).ToList();
					WizardInstanceData.ProvisioningGroups.RemoveAll(pg => !scopedGroups.Any(scopedPG => scopedPG.GroupID == pg.GroupID));
				}

				//// Empty row 
				WizardInstanceData.ProvisioningGroups.Insert(0, new ProvisioningGroup { GroupName = Resources.Labels.None, GroupID = Guid.Empty });

				// Choosing no host adds an error. That error blocks the move through the HasError
				// check below.
				if (hosts.Count == 0)
				{
					wizard.Banner.AddError(Resources.Messages.SelectHostBeforeContinuing);
				}

                // HasError also covers errors added earlier in the same request, for example by a
                // failed host query.
                if (!wizard.Banner.HasError)
                {
                    // The host list is replaced as a whole by the freshly loaded entities, so
                    // hosts deselected on a return visit drop out.
                    WizardInstanceData.Hosts = hosts;

					//// Setup HostToEnterpriseAdminMap
					//// Entities graphs can lose track of their belongings once they leave the locality of the wizard.
					//// Keep track of the enterprise admins for later reference.
					foreach (Host host in WizardInstanceData.Hosts)
					{
						// Only hosts not yet in the map are recorded. The recorded group IDs come
						// from the reloaded host, which gives UpdateHost the stored list to
						// compare against the user's later edits.
						if (!WizardInstanceData.HostToEnterpriseAdminsMap.ContainsKey(host.HostID))
						{
							WizardInstanceData.HostToEnterpriseAdminsMap[host.HostID] = host.EnterpriseAdminGroups.Select(eg => eg.EnterpriseAdminID).ToList();
						}
					}
                }
                else
                {
                    // WizardStepAction.None keeps the user on the current step so the banner
                    // errors can be seen.
                    e.Action = WizardStepAction.None;
                }
			}
		}

		/// <summary>
		/// When advancing, loads the cost profiles, with a "None" entry of Guid.Empty at index 0,
		/// and the enterprise admin groups sorted by name. Both lists feed the edit form of the
		/// registered hosts grid. The grid is rebound on every show.
		/// </summary>
		protected void ConfigureHosts_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			if (e.IsAdvancing)
			{
				WizardInstanceData.CostProfiles = WizardInstanceData.Context.CostProfiles.OrderBy(cp => cp.CostProfileName).ToList();
				// The Guid.Empty placeholder is the default edit-form choice when a host has no
				// cost profile. ConfigureHosts_RegisteredHostsGrid_RowUpdating turns it back into
				// a null CostProfile.
				WizardInstanceData.CostProfiles.Insert(0, new CostProfile { CostProfileName = Resources.Labels.None, CostProfileID = Guid.Empty });
				WizardInstanceData.EnterpriseAdminGroups = WizardInstanceData.Context.EnterpriseAdminGroups.OrderBy(eg => eg.AdminName).ToList();
			}

			//// Update help text if you cannot change DCAC
			if (!User.IsInRole("Manage Enterprise Admins"))
			{
				lblConfigureHosts.Text = Resources.HelpText.KickstartWizard_ConfigureHostsNoDcac;
			}

			registeredHostsGrid.DataSource = WizardInstanceData.Hosts;
			registeredHostsGrid.DataBind();

			// Expands every group so that all selected hosts are visible without extra clicks.
			registeredHostsGrid.ExpandAll();
		}

		/// <summary>
		/// When VM registration is permitted and the step has no errors, loads the unmanaged VMs on
		/// the selected hosts into AllVirtualMachines for the VM choice step.
		/// </summary>
		protected void ConfigureHosts_PostShowStep(object sender, PostShowStepEventArgs e)
		{
			if (e.IsAdvancePending && !wizard.Banner.HasError && 
			    (WizardInstanceData.PermittedActions & WizardActions.RegisterVirtualMachines) == WizardActions.RegisterVirtualMachines)
			{
				try
				{
					//// Bypass the next step if previously unselectable
					//// Each time the If- check is run check that the step is enabled as a ready state
					stepChooseVMs.Enabled = true;
					stepConfigureVMs.Enabled = stepChooseVMs.Enabled;

					if (stepChooseVMs.Enabled)
					{
						GetPleaseWaitMessage.SetMessage(Context,
							string.Format(Resources.Messages.FindingVMsAssociatedWithSelectedHosts));
						WizardInstanceData.AllVirtualMachines = GetVirtualMachinesOnSelectedHosts();
					}
				}
				catch (Exception ex)
				{
					Banner.AddLine(ex);
				}
			}
		}

		/// <summary>
		/// Collects the candidate VMs host by host. A VM is kept if it is not managed, not missing
		/// and not a template, and it is either a Virtual machine or an AppService that is not a
		/// component.
		/// </summary>
		private List<VirtualMachine> GetVirtualMachinesOnSelectedHosts()
		{
			var allVMs = new List<VirtualMachine>();

			foreach(var host in WizardInstanceData.Hosts)
			{
				var vms = WizardInstanceData.Context.VirtualMachines.Where(vm => vm.Host.HostID == host.HostID)
					.Where(vm => !vm.IsManaged && !vm.IsMissing && !vm.IsTemplate)
					.Where(vm => vm.MachineType == (int)WellaNor.ManagementModel.MachineTypeT.Virtual ||
					(vm.MachineType == (int)WellaNor.ManagementModel.MachineTypeT.AppService && !vm.IsComponent));

				foreach (var vm in vms)
				{
					// Each VM's Host is set to the wizard's host instance, so that later code
					// reading vm.Host.HostName or vm.Host.HostID uses the objects in
					// WizardInstanceData.Hosts.
					vm.Host = host;
				}

				allVMs.AddRange(vms);
			}

			return allVMs;
		}

        /// <summary>
        /// Fills the registered hosts grid. Data rows get the enterprise group names and the host
        /// name. The edit form gets the group picker, the cost profile combo and a read-only host
        /// name.
        /// </summary>
        protected void ConfigureHosts_RegisteredHostsGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
		{
            var host = (Host)registeredHostsGrid.GetRow(e.VisibleIndex);

            if (host != null)
            {
                string icon = host.IsCluster.GetValueOrDefault() ? "~/Images/icon_host_cluster.png" : "~/Images/icon_host.png";

                switch (e.RowType)
                {
                    case GridViewRowType.Data:
                        // The return leaves the whole handler, not just the switch, when no data
                        // source is bound on this request.
                        if (registeredHostsGrid.DataSource == null)
                        {
                            return;
                        }

                        var lblEnterpriseGroup = (Controls.Literal)registeredHostsGrid.FindRowCellTemplateControl(e.VisibleIndex, (GridViewDataColumn)null, "lblEnterpriseGroups");
                        if (lblEnterpriseGroup != null)
                        {
                            var enterpriseNames = host.EnterpriseAdminGroups.Select(eag => eag.AdminName);
                            // Group names are joined with the localized separator. A host with no
                            // groups shows an empty cell.
                            lblEnterpriseGroup.Text = string.Join(Resources.Labels.ListItemSeparator, enterpriseNames);
                        }

						var lblRegisteredHost = (Controls.Literal)registeredHostsGrid.FindRowCellTemplateControl(e.VisibleIndex, (GridViewDataColumn)null, "lblRegisteredHost");
						if (lblRegisteredHost != null)
						{
							lblRegisteredHost.Icon = icon;
							lblRegisteredHost.Text = host.HostName;
						}

                        break;
                    case GridViewRowType.EditForm:
                        //// Populate Enterprise Group Picker for Enterprise Scope
                        var ddlEnterpriseGroup = (Controls.MultiSelectComboBox)registeredHostsGrid.FindEditRowCellTemplateControl(registeredHostsGrid.Columns[Resources.Titles.EnterpriseGroups] as GridViewDataColumn, "lstEnterpriseGroups");
                        // Users without the enterprise admin role still see the host's groups but
                        // cannot change them.
                        ddlEnterpriseGroup.Enabled = User.IsInRole("Manage Enterprise Admins");
                        foreach (var enterpriseAdminGroup in WizardInstanceData.EnterpriseAdminGroups)
                        {
                            // The picker's items are added each time the edit row is created,
                            // because the items are not kept by the control between renders.
                            ddlEnterpriseGroup.Items.Add(new Controls.ListEditItemEx(enterpriseAdminGroup.AdminName, enterpriseAdminGroup.EnterpriseAdminID, "~/images/icon_ea_group.png", true));
                        }

                        // The host's current groups are preset only when nothing was posted back,
                        // so a user's unsaved picks survive postbacks.
                        if (!ddlEnterpriseGroup.HasPostbackData)
                        {
                            ddlEnterpriseGroup.Values = host.EnterpriseAdminGroups.Select(eag => eag.EnterpriseAdminID.ToString()).ToList();
                        }

                        var cboCostProfile = (ASPxComboBox)registeredHostsGrid.FindEditRowCellTemplateControl(registeredHostsGrid.Columns[Resources.Titles.CostProfile] as GridViewDataColumn, "ddlCostProfiles");
                        cboCostProfile.DataSource = WizardInstanceData.CostProfiles;
                        cboCostProfile.DataBind();
                        if (cboCostProfile.SelectedItem == null)
                        {
                            // With no selection yet, the combo selects the host's cost profile by
                            // ID, or index 0 ("None") when the host has none. FindIndex returns -1
                            // for a profile that is not in the list, which leaves nothing
                            // selected.
                            cboCostProfile.SelectedIndex = host.CostProfile != null ? WizardInstanceData.CostProfiles.FindIndex(cp => cp.CostProfileID == host.CostProfile.CostProfileID) : 0;
                        }

                        SetLiteral(registeredHostsGrid, Resources.Titles.Host, "lblHostReadOnly", host.HostName, icon);

                        break;
                }
            }
		}

		/// <summary>
		/// Applies the edit form's comment, cost profile and enterprise admin groups to every
		/// selected host plus the edited one. It then cancels the grid's own update, because the
		/// changes live only on the entities in WizardInstanceData.Hosts.
		/// </summary>
		protected void ConfigureHosts_RegisteredHostsGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			// Example: with rows A and B checked while row C is being edited, the values are
			// written to A, B and C. If C is already checked, it is not added twice.
			var selectedHostIds = registeredHostsGrid.GetSelectedFieldValues("HostID");
			if (!selectedHostIds.Contains(e.Keys["HostID"]))
			{
				selectedHostIds.Add(e.Keys["HostID"]);
			}

			string comment = (e.NewValues["HostComments"] == null ? string.Empty : e.NewValues["HostComments"].ToString());
			var lstEnterpriseGroups = (Controls.MultiSelectComboBox)registeredHostsGrid.FindEditRowCellTemplateControl(registeredHostsGrid.Columns[Resources.Titles.EnterpriseGroups] as GridViewDataColumn, "lstEnterpriseGroups");
			var ddlCostProfiles = (ASPxComboBox)registeredHostsGrid.FindEditRowCellTemplateControl(registeredHostsGrid.Columns[Resources.Titles.CostProfile] as GridViewDataColumn, "ddlCostProfiles");

			// The combo value is parsed as a Guid. The Guid.Empty placeholder maps to a null
			// CostProfile; any other value maps to the matching loaded profile, or to null if
			// there is no match.
			Guid costProfileId = new Guid(ddlCostProfiles.Value.ToString());
			foreach (Guid hostId in selectedHostIds)
			{
				Host host = WizardInstanceData.Hosts.Where(h => h.HostID == hostId).First();
				host.HostComments = comment;
				host.CostProfile = (costProfileId == Guid.Empty) ? null : WizardInstanceData.CostProfiles.Where(cp => cp.CostProfileID == costProfileId).FirstOrDefault();

				// The group list is cleared and rebuilt from the picker's GUID strings, so the
				// edit replaces the host's groups rather than merging with them. UpdateHost later
				// turns the difference into link changes.
				host.EnterpriseAdminGroups.Clear();
				foreach (string guid in lstEnterpriseGroups.Values)
				{
					EnterpriseAdminGroup eag = WizardInstanceData.EnterpriseAdminGroups.Where(eg => eg.EnterpriseAdminID == new Guid(guid)).FirstOrDefault();
					host.EnterpriseAdminGroups.Add(eag);
				}
			}

			// Rebinding shows the new values in the data rows.
			registeredHostsGrid.DataSource = WizardInstanceData.Hosts;
			registeredHostsGrid.DataBind();

			// Cancelling the update stops the grid from writing to its data source, and CancelEdit
			// closes the edit form.
			e.Cancel = true;
			registeredHostsGrid.CancelEdit();
		}

		/// <summary>
		/// Recreates the VM-to-group map only when advancing into the step, so group choices
		/// survive a return from a later step. The grid is rebound on every show.
		/// </summary>
		protected void ChooseVMs_PreShowStep(object sender, PreShowStepEventArgs e)
		{
            if (e.IsAdvancing)
            {
                WizardInstanceData.VirtualMachineToProvisioningGroupMap = new Dictionary<Guid, ProvisioningGroup>();
            }

            discoveredVMsGrid.DataSource = WizardInstanceData.AllVirtualMachines;
            discoveredVMsGrid.DataBind();
            discoveredVMsGrid.ExpandAll();
		}

        /// <summary>
        /// Renders the discovered VMs grid. Group rows show a host name. Data rows show the VM
        /// name, the chosen provisioning group and the last power time. The edit form lists the
        /// provisioning groups and shows the VM's details as read-only text.
        /// </summary>
        protected void ChooseVMs_DiscoveredVMsGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (discoveredVMsGrid.DataSource == null)
                return;

            var vm = (VirtualMachine)discoveredVMsGrid.GetRow(e.VisibleIndex);
            if (vm == null) return;

            // A running VM shows its last power-on time and a stopped one its last power-off time,
            // formatted with the "g" general date/time pattern. With no date, the text is null.
            var lastPowerDate = vm.IsRunning ? vm.LastPowerOnDate : vm.LastPowerOffDate;
            var lastPower = lastPowerDate.HasValue ? lastPowerDate.Value.ToString("g") : null;
            var lastPowerIcon = vm.IsRunning ? "~/Images/icon_bullet_green.png" : "~/Images/icon_bullet_red.png";

            switch (e.RowType)
            {
                // In the group row containing this VM, set the header text to it's host's parent host group name
                case GridViewRowType.GroupRow:
                    // The VM returned for the group row's index supplies the host name that labels
                    // the group.
                    var lblHost = (Controls.Literal)discoveredVMsGrid.FindGroupRowTemplateControl(e.VisibleIndex, "lblHost");
                    if (lblHost != null)
                    {
                        lblHost.Text = vm.Host.HostName;
                    }
                    break;

                case GridViewRowType.Data:
                    // On the display row, set the label to show the VM Name
                    var lblVM = (Controls.Literal)discoveredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblVM");
                    if (lblVM != null)
                    {
                        lblVM.Text = vm.VirtualMachineName;
                    }

                    var lblProvisioningGroup = (Controls.Literal)discoveredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblProvisioningGroup");
                    if (lblProvisioningGroup != null)
                    {
                        //// Show the selected provisioning group
                        if (WizardInstanceData.VirtualMachineToProvisioningGroupMap.Keys.Contains(vm.VirtualMachineID))
                        {
                            lblProvisioningGroup.Text = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID].GroupName;
                        }
						else
						{
							lblProvisioningGroup.Text = string.Empty;							
						}
                    }
                    var lblLastPowerOnOrOff = (Controls.Literal)discoveredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblLastPowerOnOrOff");
                    if (lblLastPowerOnOrOff != null)
                    {
                        lblLastPowerOnOrOff.Text = lastPower;
                        lblLastPowerOnOrOff.Icon = lastPowerIcon;
                        lblLastPowerOnOrOff.ToolTip = vm.IsRunning ? Resources.HelpText.VMIsOn : Resources.HelpText.VMIsOff;
                    }

                    break;

                // When the row is in edit mode, render the Provisioning Groups that are valid for this VM's host
                case GridViewRowType.EditForm:
                    var ddlProvisioningGroups = (ASPxComboBox)discoveredVMsGrid.FindEditRowCellTemplateControl(discoveredVMsGrid.Columns[Resources.Titles.ProvisioningGroup] as GridViewDataColumn, "ddlProvisioningGroups");
                    ddlProvisioningGroups.DataSource = WizardInstanceData.ProvisioningGroups;
                    ddlProvisioningGroups.DataBind();
                    if (ddlProvisioningGroups.SelectedItem == null)
                    {
                        // The mapped group is found with IndexOf. This works because the map holds
                        // the same instances as the ProvisioningGroups list bound here. Unmapped
                        // VMs default to index 0, the "None" placeholder.
                        ddlProvisioningGroups.SelectedIndex = WizardInstanceData.VirtualMachineToProvisioningGroupMap.Keys.Contains(vm.VirtualMachineID) ? WizardInstanceData.ProvisioningGroups.IndexOf(WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID]) : 0;
                    }

                    SetLiteral(discoveredVMsGrid, Resources.Titles.MachineName, "lblVMReadOnly", vm.VirtualMachineName);
                    SetLiteral(discoveredVMsGrid, Resources.Titles.OSName, "txtOsName", vm.GuestOS);
                    SetLiteral(discoveredVMsGrid, Resources.Titles.NumCpus, "txtNumCpus", vm.VMCPUs.ToString());
                    SetLiteral(discoveredVMsGrid, Resources.Titles.MemoryInMB, "txtMemory", vm.VMTotalMemoryMB.ToString());
                    SetLiteral(discoveredVMsGrid, Resources.Titles.StorageInGB, "txtStorage", vm.VMTotalStorageGB.ToString());
                    SetLiteral(discoveredVMsGrid, Resources.Titles.LastPowerOnOrOff, "txtLastPower", lastPower, lastPowerIcon);
                    break;
            }
        }

        /// <summary>
        /// Writes text, and optionally an icon, into a literal inside the edit form cell of the
        /// named column. When no icon is passed, the literal keeps the icon it already has. The
        /// control must exist in that column's edit template, since a null result fails at the Text
        /// assignment.
        /// </summary>
        private void SetLiteral(Controls.GridView grid, string column, string literalName, string value, string icon = null)
        {
            var lbl = (Controls.Literal)grid.FindEditRowCellTemplateControl(grid.Columns[column] as GridViewDataColumn, literalName);
            lbl.Text = value;
            if (icon != null)
            {
                lbl.Icon = icon;
            }
        }


		/// <summary>
		/// Assigns the group chosen in the edit form to every selected VM plus the edited one.
		/// Choosing the "None" placeholder removes their mapping instead. The grid's own update is
		/// cancelled.
		/// </summary>
		protected void ChooseVMs_DiscoveredVMsGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			var selectedObjectIds = discoveredVMsGrid.GetSelectedFieldValues("VirtualMachineID");
			if (!selectedObjectIds.Contains(e.Keys["VirtualMachineID"]))
			{
				selectedObjectIds.Add(e.Keys["VirtualMachineID"]);
			}

			var ddlProvisioningGroups = (ASPxComboBox)discoveredVMsGrid.FindEditRowCellTemplateControl(discoveredVMsGrid.Columns[Resources.Titles.ProvisioningGroup] as GridViewDataColumn, "ddlProvisioningGroups");

			// The combo value is parsed back to a Guid and matched in the same ProvisioningGroups
			// list that fills the combo. First throws if the value is not in that list.
			ProvisioningGroup provisioningGroup = WizardInstanceData.ProvisioningGroups.Where(pg => pg.GroupID == new Guid(ddlProvisioningGroups.Value.ToString())).First();
			foreach (Guid guid in selectedObjectIds)
			{
				if (provisioningGroup.GroupID != Guid.Empty)
				{
					// Example: selecting VMs V1 and V2 and choosing group G maps both to G;
					// choosing "None" for them later removes both keys. Only mapped VMs move on to
					// the configuration step.
					WizardInstanceData.VirtualMachineToProvisioningGroupMap[guid] = provisioningGroup;
				}
				else
				{
					WizardInstanceData.VirtualMachineToProvisioningGroupMap.Remove(guid);
				}
			}

			// Rebinding refreshes the provisioning group column of the data rows.
			discoveredVMsGrid.DataSource = WizardInstanceData.AllVirtualMachines;
			discoveredVMsGrid.DataBind();

			e.Cancel = true;
			discoveredVMsGrid.CancelEdit();
		}

		/// <summary>
		/// Turns each mapped VM into a fully loaded entity for configuration. It checks that
		/// non-AppService machines have disks with a known capacity, and keeps the VM list only
		/// when the banner has no errors.
		/// </summary>
		protected void ChooseVMs_PostShowStep(object sender, PostShowStepEventArgs e)
		{
			if (e.IsAdvancePending)
			{
				//// This should be the final callback before MOVING, capture the virtual machines prior to configuration
				var virtualMachines = new List<VirtualMachine>();

				foreach (KeyValuePair<Guid, ProvisioningGroup> kvp in WizardInstanceData.VirtualMachineToProvisioningGroupMap)
				{
					Guid machineId = kvp.Key;
					// Reloads the VM with its template, its component templates, its disks with
					// their storage endpoint, its NICs, and its child VMs' disks and components.
					// ConfigureVMs_PostShowStep, AddVmToReservation and ExpandStoragePaths rely on
					// these being loaded.
					VirtualMachine vm = WizardInstanceData.Context.VirtualMachines
							.Expand(m => m.VirtualMachineTemplate)
							.Expand(m => m.AppServiceComponent.AppServiceComponentTemplate.VirtualMachineTemplate)
							.Expand(vmd => vmd.VMDiskHardware.First().HostToStorage.Storage.ManagementEndpoint)
							.Expand(vmd => vmd.VMToNetworks.First().HostNic)
							.Expand(vmd => vmd.ChildVirtualMachines.First().VMDiskHardware.First().HostToStorage)
							.Expand(m => m.ChildVirtualMachines.First().AppServiceComponent.AppServiceComponentTemplate.VirtualMachineTemplate)
							.Where(vmd => vmd.VirtualMachineID == machineId).FirstOrDefault();
					// Host is not among the expanded relations, so the Host instance that
					// GetVirtualMachinesOnSelectedHosts set on the discovery list entry is copied
					// across.
					VirtualMachine match = WizardInstanceData.AllVirtualMachines.FirstOrDefault(m => m.VirtualMachineID == machineId);
					if (match != null)
					{
						vm.Host = match.Host;
					}

					// AppService machines skip the disk checks. AddVmToReservation handles their
					// storage through ChildVirtualMachines instead.
					if (vm.MachineType != (int) MachineTypeT.AppService)
					{
						if (vm.VMDiskHardware.Count == 0)
						{
							wizard.Banner.AddError(Resources.Messages.VMCannotBeRegistered_NoDisks,
							                       vm.VirtualMachineName);
						}
						else
						{
							foreach (VMDiskHardware vmDisk in vm.VMDiskHardware)
							{
								// A VM whose disks all lack a Capacity value cannot be registered
								// and gets an error naming it.
								if (vm.VMDiskHardware.All(d => !d.Capacity.HasValue))
								{
									wizard.Banner.AddError(Resources.Messages.VMCannotBeRegistered_UnknownStorage,
									                       vm.VirtualMachineName);
								}
							}
						}
					}

					// The chosen group's name is copied into Text1 on the VM entity.
					vm.Text1 = kvp.Value.GroupName;
					// Flags are reset to just PowerOn for a running VM, or 0 otherwise. The
					// ConfigureVMs checkboxes then add their bits while keeping PowerOn.
					vm.Flags = vm.IsRunning ? VirtualMachine.FlagsT.PowerOn : 0;
					virtualMachines.Add(vm);
				}

				// With no mapped VMs the configuration step is disabled. The Confirm and Finish
				// steps then hide the VM and reservation counts.
				stepConfigureVMs.Enabled = virtualMachines.Count > 0;

				if (!wizard.Banner.HasError)
				{
					// The VM list is replaced only when no error was raised, so a failed attempt
					// keeps the previous list.
					WizardInstanceData.VirtualMachines = virtualMachines;
				}
				else
				{
					e.Action = WizardStepAction.None;
				}
			}
		}

		/// <summary>
		/// Loads the user list only when advancing. Re-entering forward therefore drops any users
		/// added by name in this step and reloads them from the context.
		/// </summary>
		protected void ConfigureVMs_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			if (e.IsAdvancing)
			{
				WizardInstanceData.Users = WizardInstanceData.Context.Users.ToList();
			}

            registeredVMsGrid.DataSource = WizardInstanceData.VirtualMachines;
            registeredVMsGrid.DataBind();
            registeredVMsGrid.ExpandAll();
		}

        /// <summary>
        /// Renders the configuration grid. Group rows show the mapped group name and data rows show
        /// the flag choices. The edit form fills the template or blueprint controls, the
        /// reservations on the VM's host, the flag checkboxes and the owner list.
        /// </summary>
        protected void ConfigureVMs_RegisteredVMsGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (registeredVMsGrid.DataSource == null)
                return;

            var vm = (VirtualMachine)registeredVMsGrid.GetRow(e.VisibleIndex);
            if (vm == null) return;

            switch (e.RowType)
            {
                //// On the group row, set the label to show the Group Name GroupName
                case GridViewRowType.GroupRow:
                    var lblGroup = (Controls.Literal)registeredVMsGrid.FindGroupRowTemplateControl(e.VisibleIndex, "lblGroup");
                    if (lblGroup != null)
                    {
                        // The map indexer throws for an unmapped VM. Every VM in VirtualMachines
                        // was built from the map's keys in ChooseVMs_PostShowStep, so each one has
                        // an entry.
                        lblGroup.Text = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID].GroupName;
                    }
                    break;

                //// Populate the data row
                case GridViewRowType.Data:
                    var lblRegVM = (Controls.Literal)registeredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblRegVM");
                    if (lblRegVM != null)
                    {
                        lblRegVM.Text = vm.VirtualMachineName;
                    }

                    var lblGrowReservation = (Controls.Literal)registeredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblGrowReservation");
                    if (lblGrowReservation != null)
                    {
                        // Flags is nullable, so a null value yields a null result here, the
                        // comparison fails, and the row shows No.
                        lblGrowReservation.Text = (vm.Flags & VirtualMachine.FlagsT.ExpandResourceAllocations) == VirtualMachine.FlagsT.ExpandResourceAllocations  ? Resources.Labels.Yes : Resources.Labels.No;
                    }

                    var lblIncreaseQuota = (Controls.Literal)registeredVMsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblIncreaseQuota");
                    if (lblIncreaseQuota != null)
                    {
                        lblIncreaseQuota.Text = (vm.Flags & VirtualMachine.FlagsT.ExpandRequestQuota) == VirtualMachine.FlagsT.ExpandRequestQuota ? Resources.Labels.Yes : Resources.Labels.No;
                    }
                    break;

                //// Open the groupand set the row's templates list based on the host's provisioning group
                case GridViewRowType.EditForm:
                    //// Cache the virtual machine edit row template combobox for validation for wrong policy types
                    ASPxComboBox ddlVirtualMachineTemplate = WellaNor.Web.Controls.Helper.GetEditRowControl<ASPxComboBox>(registeredVMsGrid, Resources.Titles.VMTemplate, "ddlVirtualMachineTemplate");
                    var blueprintPopup = WellaNor.Web.Controls.Helper.GetEditRowControl<HtmlTable>(registeredVMsGrid, Resources.Titles.VMTemplate, "BlueprintPopup");
                    if (ddlVirtualMachineTemplate != null && blueprintPopup != null)
                    {
                        // AppService machines use the blueprint popup instead of the template
                        // combo, which is hidden on the client but still rendered so its value can
                        // be read on update.
                        ddlVirtualMachineTemplate.ClientVisible = vm.MachineTypeT != MachineTypeT.AppService;
                        blueprintPopup.Visible = vm.MachineTypeT == MachineTypeT.AppService;

                        if (vm.MachineTypeT == MachineTypeT.AppService)
                        {
                            var blueprint = WellaNor.Web.Controls.Helper.GetEditRowControl<ASPxTextBox>(registeredVMsGrid, Resources.Titles.VMTemplate, "Blueprint");
                            var blueprintId = WellaNor.Web.Controls.Helper.GetEditRowControl<DevExpress.Web.ASPxHiddenField.ASPxHiddenField>(registeredVMsGrid, Resources.Titles.VMTemplate, "BlueprintId");
                            var popupButton = WellaNor.Web.Controls.Helper.GetEditRowControl<WellaNor.Web.Controls.CoolButton>(registeredVMsGrid, Resources.Titles.VMTemplate, "PopupButton");

                            // The popup URL carries the wizard state key and the VM ID. Both the
                            // button and the text box run the same client script, and "return
                            // false" stops the click from also posting back.
                            var url = string.Format("ComponentBlueprints.aspx?sessionkey={0}&vmid={1}", wizard.WizardStateKey, vm.VirtualMachineID);
                            var onClick = string.Format("AssignComponentBlueprints(\"{0}\"); return false;", url);
                            popupButton.OnClientClick = onClick;
                            blueprint.Attributes.Add("onclick", onClick);

                            if (vm.VirtualMachineTemplate != null)
                            {
                                blueprint.Text = vm.VirtualMachineTemplate.VirtualMachineTemplateName;
                                ddlVirtualMachineTemplate.Items.Clear();
                                // The hidden combo is given a single item for the VM's current
                                // template and set to it. Validation and update can then read the
                                // template from the combo's Value for AppService machines too.
                                ddlVirtualMachineTemplate.Items.Add(new ListEditItem(vm.VirtualMachineTemplate.VirtualMachineTemplateName, vm.VirtualMachineTemplate.VirtualMachineTemplateID));
                                ddlVirtualMachineTemplate.Value = vm.VirtualMachineTemplate.VirtualMachineTemplateID;
                            }
                        }
                        else
                        {
                            // Lists the enabled templates of type Virtual in the VM's mapped
                            // group, sorted by name. FindIndex gives -1 when the VM's template is
                            // not among them, which leaves nothing selected.
                            var orderedTemplates = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID].VirtualMachineTemplates.Where(vmt => vmt.MachineType == (int)WellaNor.ManagementModel.MachineTypeT.Virtual).Where(vmt => vmt.Enabled).OrderBy(vmt => vmt.VirtualMachineTemplateName).ToList();

                            ddlVirtualMachineTemplate.DataSource = orderedTemplates;
                            ddlVirtualMachineTemplate.DataBind();
                            if (vm.VirtualMachineTemplate != null)
                            {
                                if (ddlVirtualMachineTemplate.SelectedItem == null)
                                {
                                    ddlVirtualMachineTemplate.SelectedIndex = orderedTemplates.FindIndex(vmt => vmt.VirtualMachineTemplateID == vm.VirtualMachineTemplate.VirtualMachineTemplateID);
                                }
                            }
                        }
                    }

                    //// Cache this virtual machine edit row reservation combobox for validation for
                    //// new reservations on the wrong host - setup datasource.
                    var ddlHostReservation = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Reservation] as GridViewDataColumn, "ddlHostReservation");
                    if (ddlHostReservation != null)
                    {
                        // Offers only the enabled reservations of the mapped group that sit on the
                        // VM's host; a null Enabled value counts as disabled. Reservations created
                        // by name in RowUpdating were added to the group's list, so they show up
                        // for other VMs on the same host.
                        var orderedReservations = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID].HostReservations.Where(hr => hr.Host != null && hr.Host.HostID == vm.Host.HostID).Where(hr => hr.Enabled.GetValueOrDefault()).OrderBy(hr => hr.HostReservationName).ToList();

                        WellaNor.Web.Controls.Helper.DataBind<Guid>(ddlHostReservation, orderedReservations, "HostReservationID", "HostReservationName");

                        // An empty text means the user has not typed or picked anything yet. The
                        // combo then shows the VM's current reservation or stays blank.
                        if (String.IsNullOrEmpty(ddlHostReservation.Text))
                        {
                            if (vm.HostReservation != null)
                            {
                                ddlHostReservation.Value = vm.HostReservation.HostReservationID;
                            }
                            else
                            {
                                ddlHostReservation.SelectedIndex = -1;
                            }
                        }
                    }

                    //// Cache this virtual machine edit row make reservation larger combobox
                    //// Pull the value from the virtual
                    //// and if the box is new. (and NULL)
                    var cboGrowReservation = registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.GrowAllocations] as GridViewDataColumn, "cboGrowReservation") as ASPxCheckBox;
                    // A null Value means the checkbox has not been posted yet, so it is preset
                    // from the VM's flags, with null Flags counting as 0.
                    if (cboGrowReservation != null && cboGrowReservation.Value == null)
                    {
                        cboGrowReservation.Checked = ((vm.Flags ?? 0) & VirtualMachine.FlagsT.ExpandResourceAllocations) == VirtualMachine.FlagsT.ExpandResourceAllocations;
                    }

                    var cboIncreaseQuota = registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.IncreaseQuota] as GridViewDataColumn, "cboIncreaseQuota") as ASPxCheckBox;
                    if (cboIncreaseQuota != null && cboIncreaseQuota.Value == null)
                    {
                        cboIncreaseQuota.Checked = ((vm.Flags ?? 0) & VirtualMachine.FlagsT.ExpandRequestQuota) == VirtualMachine.FlagsT.ExpandRequestQuota;
                    }

                    var ddlOwner = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Owner] as GridViewDataColumn, "ddlOwner");
                    if (ddlOwner != null)
                    {
                        // FindIndex returns -1 when the VM's owner is not in the loaded list,
                        // which leaves nothing selected.
                        var orderedUsers = WizardInstanceData.Users.OrderBy(u => u.UserName).ToList();

                        ddlOwner.DataSource = orderedUsers;
                        ddlOwner.DataBind();
                        if (vm.Owner != null && ddlOwner.SelectedItem == null)
                        {
                            ddlOwner.SelectedIndex = orderedUsers.FindIndex(o => o.UserID == vm.Owner.UserID);
                        }
                    }

                    SetLiteral(registeredVMsGrid, Resources.Titles.Host, "txtHostName", vm.Host.HostName);
                    SetLiteral(registeredVMsGrid, Resources.Titles.MachineName, "txtName", vm.VirtualMachineName);
                    break;

            }
        }

		/// <summary>
		/// Validates an edited row before RowUpdating runs. Errors are put into e.Errors keyed by
		/// column, which keeps the edit form open with messages. It checks that a newly typed
		/// reservation name is unused, that an existing reservation matches the template's policy,
		/// and that the owner is valid.
		/// </summary>
		protected void ConfigureVMs_RegisteredVMsGrid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
		{
			var vm = WizardInstanceData.VirtualMachines.Where(m => m.VirtualMachineID == (Guid)e.Keys["VirtualMachineID"]).First();
			ProvisioningGroup provisioningGroup = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID];

			var ddlVirtualMachineTemplate = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.VMTemplate] as GridViewDataColumn, "ddlVirtualMachineTemplate");
			// The template is resolved against the mapped group's templates. First throws if the
			// combo holds a template that the group does not list.
			VirtualMachineTemplate vmTemplate = ddlVirtualMachineTemplate.Value != null ? provisioningGroup.VirtualMachineTemplates.Where(vmt => vmt.VirtualMachineTemplateID == new Guid(ddlVirtualMachineTemplate.Value.ToString())).First() : null;


			var ddlHostReservation = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Reservation] as GridViewDataColumn, "ddlHostReservation");
			HostReservation hostReservation = null;
			bool hasError = false;

			// Check for any reservation name errors
			if (!String.IsNullOrEmpty(ddlHostReservation.Text))
			{
				// If a name was entered and the index >= 0. The user selected an existing from the list
				if (ddlHostReservation.SelectedIndex != -1)
				{
					hostReservation = provisioningGroup.HostReservations.Where(hr => hr.HostReservationID == new Guid(ddlHostReservation.Value.ToString())).First();
				}
				else
				{
					// A typed name that is not in the list means a new reservation. Example:
					// typing " Res1 " when a reservation named "Res1" exists gives
					// NameAlreadyInUse, because the name is trimmed before the count.
					var hrCount = WizardInstanceData.Context.HostReservations.Where(hr => hr.HostReservationName == ddlHostReservation.Text.Trim()).Count();
					if (hrCount > 0)
					{
						ddlHostReservation.IsValid = false;
						ddlHostReservation.ValidationSettings.ErrorText = Resources.Messages.NameAlreadyInUse;
						e.Errors[registeredVMsGrid.Columns["colReservation"]] = Resources.Messages.NameAlreadyInUse;
						hasError = true;
					}
				}
			}

			//// Check to see if the reservation policy type matches the policy type of the chosen template
			if ((!hasError) && (vmTemplate != null) && (vmTemplate.HostReservationPolicy != null) && (hostReservation != null))
			{
				if (hostReservation.Flags != (int)HostReservation.FlagsT.Autocreated)
				{
					if ((hostReservation.HostReservationPolicy == null) ||
					    (hostReservation.HostReservationPolicy.id != vmTemplate.HostReservationPolicy.id))
					{
						ddlHostReservation.IsValid = false;
						ddlHostReservation.ValidationSettings.ErrorText = Resources.Messages.ResourcePolicyNotMatch;
						e.Errors[registeredVMsGrid.Columns["colReservation"]] =
							Resources.Messages.ResourcePolicyNotMatch;
					}
				}
			}

			// Check the user name is valid
			var ddlOwner = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Owner] as GridViewDataColumn, "ddlOwner");
			// ValidateUser returns an error message, or null when the owner passes.
			if (ddlOwner.Value != null)
			{
				var error = WellaNor.Web.Controls.Editors.UserPicker.ValidateUser(ddlOwner);
				if (error != null)
				{
					ddlOwner.IsValid = false;
					ddlOwner.ErrorText = error;
					e.Errors[registeredVMsGrid.Columns["colOwner"]] = error;
				}
			}
		}

		/// <summary>
		/// Applies the edit form to every selected VM plus the edited one. Template and reservation
		/// are copied only where the group (and, for the reservation, the host) matches the edited
		/// VM, while flags and owner are copied to all of them. The grid's own update is cancelled.
		/// </summary>
		protected void ConfigureVMs_RegisteredVMsGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			var selectedObjectIds = registeredVMsGrid.GetSelectedFieldValues("VirtualMachineID");
			if (!selectedObjectIds.Contains(e.Keys["VirtualMachineID"]))
			{
				selectedObjectIds.Add(e.Keys["VirtualMachineID"]);
			}

			var vm = WizardInstanceData.VirtualMachines.Where(m => m.VirtualMachineID == (Guid)e.Keys["VirtualMachineID"]).First();
			ProvisioningGroup provisioningGroup = WizardInstanceData.VirtualMachineToProvisioningGroupMap[vm.VirtualMachineID];

			var ddlVirtualMachineTemplate = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.VMTemplate] as GridViewDataColumn, "ddlVirtualMachineTemplate");
			VirtualMachineTemplate vmTemplate = ddlVirtualMachineTemplate.Value != null ? provisioningGroup.VirtualMachineTemplates.Where(vmt => vmt.VirtualMachineTemplateID == new Guid(ddlVirtualMachineTemplate.Value.ToString())).First() : null;

			var ddlHostReservation = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Reservation] as GridViewDataColumn, "ddlHostReservation");
			HostReservation hostReservation = null;
			if (!String.IsNullOrEmpty(ddlHostReservation.Text))
			{
				// Handle Reservations
				//// If a name was entered and the index >= 0. The user selected an existing from the list
				if (ddlHostReservation.SelectedIndex != -1)
				{
					// The Value is cast straight to Guid, because the reservation combo is bound
					// with Guid values through Helper.DataBind<Guid>.
					hostReservation = provisioningGroup.HostReservations.Where(hr => hr.HostReservationID == (Guid)ddlHostReservation.Value).First();
				}
				else
				{
					// A name not in the list creates an in-memory reservation on the edited VM's
					// host, flagged Autocreated so that AddVmToReservation adds it to the data
					// context at confirmation. Adding it to the group's list makes it selectable
					// for other VMs on the same host.
					hostReservation = new HostReservation
					{
						HostReservationID = Guid.NewGuid(),
						HostReservationName = ddlHostReservation.Text.Trim(),
						Host = vm.Host,
						ProvisioningGroup = provisioningGroup,
						Enabled = true,
						MaxVMsPowerOn = 0,
						ReservationPriority = (int)ReservationPriorityT.Normal,
						Flags = HostReservation.FlagsT.Autocreated
					};

					provisioningGroup.HostReservations.Add(hostReservation);
				}
			}

			// Example: both checkboxes ticked gives ExpandResourceAllocations |
			// ExpandRequestQuota. No tick gives 0.
			long flags = 0;
			var chkGrowReservation = registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.GrowAllocations] as GridViewDataColumn, "cboGrowReservation") as ASPxCheckBox;
			if (chkGrowReservation != null && chkGrowReservation.Checked)
			{
				flags = flags | VirtualMachine.FlagsT.ExpandResourceAllocations;
			}

			var chkIncreaseQuota = registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.IncreaseQuota] as GridViewDataColumn, "cboIncreaseQuota") as ASPxCheckBox;
			if (chkIncreaseQuota != null && chkIncreaseQuota.Checked)
			{
				flags = flags | VirtualMachine.FlagsT.ExpandRequestQuota;
			}

			var ddlOwner = (ASPxComboBox)registeredVMsGrid.FindEditRowCellTemplateControl(registeredVMsGrid.Columns[Resources.Titles.Owner] as GridViewDataColumn, "ddlOwner");
			User user = null;
			// A numeric value is an existing UserID. Any other text is matched by name, ignoring
			// case. An unknown name creates a User whose empty UserNameDescription marks it for
			// Confirm_PostShowStep to add to the context.
			if (ddlOwner.Value != null)
			{
				int userId = 0;
				if (int.TryParse(ddlOwner.Value.ToString(), out userId))
				{
					user = WizardInstanceData.Users.Where(u => u.UserID == userId).First();
				}
				else
				{
					user = WizardInstanceData.Users.Where(u => u.UserName.Equals(ddlOwner.Value.ToString(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
					if (user == null)
					{
						user = new User { UserName = ddlOwner.Value.ToString(), UserNameDescription = string.Empty};
						WizardInstanceData.Users.Add(user);
					}
				}
			}


			// Example: edited VM V1 in group G on host H1, with V2 selected in G on host H2 and V3
			// selected in another group. V2 gets V1's template but not its reservation, V3 keeps
			// both its template and reservation, and all three get the flags and the owner.
			foreach (Guid machineId in selectedObjectIds)
			{
				VirtualMachine selectedVm = WizardInstanceData.VirtualMachines.Where(vmt => vmt.VirtualMachineID == machineId).First();
				var vmProvsioningGroup = WizardInstanceData.VirtualMachineToProvisioningGroupMap[selectedVm.VirtualMachineID];
				
				//// Compare provisioning group ID to filter copy across selected choices
				//// This allows the same GUI to handle grouping by host as well.
				if (vmProvsioningGroup.GroupID == provisioningGroup.GroupID)
				{
					// AppService machines keep their own template, which the blueprint popup
					// manages.
					if (selectedVm.MachineTypeT != MachineTypeT.AppService)
					{
						selectedVm.VirtualMachineTemplate = vmTemplate;
					}

					if (hostReservation != null && selectedVm.Host.HostID == vm.Host.HostID)
					{	
						selectedVm.HostReservation = hostReservation;

					}
				}

				// Flags take the two check box values and keep the power-on flag.
				selectedVm.Flags = flags | ((selectedVm.Flags ?? 0) & VirtualMachine.FlagsT.PowerOn);
				// The owner is copied to every selected VM, and set to null when the owner combo
				// is empty.
				selectedVm.Owner = user;
			}

			registeredVMsGrid.DataSource = WizardInstanceData.VirtualMachines;
			registeredVMsGrid.DataBind();

			e.Cancel = true;
			registeredVMsGrid.CancelEdit();
		}

		/// <summary>
		/// Before leaving the step, checks each VM for a template, a licensed template, a
		/// reservation whose cloning mode suits its disks, and an owner. Any error keeps the user
		/// on the step.
		/// </summary>
		protected void ConfigureVMs_PostShowStep(object sender, PostShowStepEventArgs e)
		{
			ManagementModelEntities context = Context.GetServiceContext<ManagementModelEntities>();
			if (e.IsAdvancePending)
			{
				foreach (VirtualMachine vm in WizardInstanceData.VirtualMachines)
				{
					if (vm.VirtualMachineTemplate == null)
					{
						wizard.Banner.AddError(Resources.Messages.AssignVMTemplateToVM, vm.VirtualMachineName);
					}
					else if (!context.CheckTemplateIsLicensedRequest(vm.VirtualMachineTemplate.VirtualMachineTemplateID))
					{
						// An unlicensed template reports the workstation or the server message
						// depending on its BlueprintTypeT.
						if (vm.VirtualMachineTemplate.BlueprintTypeT == BlueprintTypeT.GeneralWorkstation)
						{
							wizard.Banner.AddError(Resources.Messages.WorkstationNotLicensed);
						}
						else
						{
							wizard.Banner.AddError(Resources.Messages.ServerNotLicensed);
						}
					}

					if (vm.HostReservation == null)
					{
						wizard.Banner.AddError(Resources.Messages.AssignReservationToVM, vm.VirtualMachineName);
					}
					else
					{
						bool isFileLevelCloningEnabled = vm.HostReservation.IsFileLevelCloningEnabled.GetValueOrDefault();

						foreach (VMDiskHardware vmDisk in vm.VMDiskHardware)
						{
							// File-level cloning requires disk storage with a ManagementEndpoint,
							// and a reservation without it requires storage without one. Cloning
							// on with a null endpoint gives ReservationNotFlexClone; cloning off
							// with an endpoint gives ReservationMustFlexClone. Only the first
							// mismatch per VM is reported.
							if (isFileLevelCloningEnabled == (vmDisk.HostToStorage.Storage.ManagementEndpoint == null))
							{
								wizard.Banner.AddError(isFileLevelCloningEnabled ? 
									Resources.Messages.ReservationNotFlexClone : Resources.Messages.ReservationMustFlexClone, 
									vm.VirtualMachineName);
								break;
							}
						}
					}

					if (vm.Owner == null)
					{
						wizard.Banner.AddError(Resources.Messages.AssignOwnerToVM, vm.VirtualMachineName);
					}
				}

				if (wizard.Banner.HasError)
				{
					e.Action = WizardStepAction.None;
				}
			}
		}

		/// <summary>
		/// Shows the host count, and when the VM step is enabled, the VM count and the number of
		/// distinct reservations. Example: three VMs, two on reservation R1 and one on R2, show 2
		/// reservations. Every VM has a reservation at this point because ConfigureVMs_PostShowStep
		/// blocks the move otherwise.
		/// </summary>
		protected void Confirm_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			//// Enhancement removing GroupHosts to PGI and RHosts to Reservation Disk
			lblConfirmHosts.Args[0].Value = WizardInstanceData.Hosts.Count;

			if (stepConfigureVMs.Enabled)
			{
				int selectedReservationsCount = WizardInstanceData.VirtualMachines.Select(vm => vm.HostReservation.HostReservationID).Distinct().Count();
				lblConfirmReservations.Args[0].Value = selectedReservationsCount;
				lblConfirmVMs.Args[0].Value = WizardInstanceData.VirtualMachines.Count;
			}
			else
			{
				lblConfirmVMs.Visible = false;
				lblConfirmReservations.Visible = false;
			}
		}


		/// <summary>
		/// Commits the wizard's work in a fixed order: host links, new users, VM reservation and
		/// storage links, SaveChanges, then RegisterMachines. Registration comes after the save so
		/// the reservation and storage IDs it passes already exist. On an exception, the message
		/// and its inner message are shown and the user stays on the step.
		/// </summary>
		protected void Confirm_PostShowStep(object sender, PostShowStepEventArgs e)
		{
			if (e.IsAdvancePending)
			{
				try
				{
					GetPleaseWaitMessage.SetMessage(Context, string.Format(Resources.Messages.GeneratingReservationsForConfiguredVMs));

					foreach (Host host in WizardInstanceData.Hosts)
					{
						UpdateHost(host);
					}

					if (WizardInstanceData.Users != null)
					{
						foreach (User user in WizardInstanceData.Users)
						{
							// A non-null UserNameDescription is the marker for a user created by
							// name in ConfigureVMs_RegisteredVMsGrid_RowUpdating. Nulling it after
							// the add means a retry after a failure does not add the same user
							// again.
							if (user.UserNameDescription != null)
							{
								WizardInstanceData.Context.AddToUsers(user);
								user.UserNameDescription = null;
							}
						}
					}

					if (WizardInstanceData.VirtualMachines != null)
					{
						foreach (VirtualMachine vm in WizardInstanceData.VirtualMachines)
						{
							AddVmToReservation(vm);
						}
					}

					//// Call these out at the end
					WizardInstanceData.Context.SaveChanges();
					// Registration runs only after SaveChanges has succeeded. An exception from
					// the save skips it.
					RegisterMachines();
				}
				catch (Exception ex)
				{
					wizard.Banner.AddError(ex.Message);

					if (ex.InnerException != null)
					{
						wizard.Banner.AddError(ex.InnerException.Message);
					}

					e.Action = WizardStepAction.None;
				}
			}
		}


		/// <summary>
		/// Shows the same counts as Confirm_PreShowStep, on the final page.
		/// </summary>
		protected void Finish_PreShowStep(object sender, PreShowStepEventArgs e)
		{
			//// Enhancement removing GroupHosts to PGI and RHosts to Reservation Disk 
			lblFinishHosts.Args[0].Value = WizardInstanceData.Hosts.Count;

			if (stepConfigureVMs.Enabled)
			{
				int selectedReservationsCount = WizardInstanceData.VirtualMachines.Select(vm => vm.HostReservation.HostReservationID).Distinct().Count();
				lblFinishReservations.Args[0].Value = selectedReservationsCount;
				lblFinishVMs.Args[0].Value = WizardInstanceData.VirtualMachines.Count;
			}
			else
			{
				lblFinishVMs.Visible = false;
				lblFinishReservations.Visible = false;
			}
		}

		/// <summary>
		/// Turns the edited host into context operations. It compares the host's current enterprise
		/// admin groups with the IDs stored in HostToEnterpriseAdminsMap, adds links for new groups
		/// and deletes links for removed ones, then sets the cost profile link and marks the host
		/// updated. Example: stored {A, B} and edited {B, C} adds C and deletes A.
		/// </summary>
		private void UpdateHost(Host host)
		{
			//// AttachIfNeeded ensures we don't UpdateObject any objects already attached to
			//// this and potentially cause a Clone Reference Error
			WizardInstanceData.Context.AttachIfNeeded("Hosts", host);

			// The indexer throws for a host with no recorded entry. ChooseHosts_PostShowStep
			// records one for every selected host.
			var enterpriseAdminGroups = WizardInstanceData.HostToEnterpriseAdminsMap[host.HostID];

			//// Enterprise Admins
			//// Attach new items to the host's group list, update the host's flags
			foreach (EnterpriseAdminGroup enterpriseAdminGroup in host.EnterpriseAdminGroups)
			{
				if (!enterpriseAdminGroups.Any(eg => eg == enterpriseAdminGroup.EnterpriseAdminID))
				{
					//// Update the host's IsVRMManaged flag - silently.
					if (!host.IsVRMManaged.HasValue)
					{
						// When a group is added, IsVRMManaged is set to true only if it has no
						// value yet; an existing value is left alone.
						host.IsVRMManaged = true;
					}

					//// Link the enterprise servers to this host via the links on the server
					WizardInstanceData.Context.AttachIfNeeded("EnterpriseAdminGroups", enterpriseAdminGroup);
					WizardInstanceData.Context.AddLink(host, h => h.EnterpriseAdminGroups, enterpriseAdminGroup);
				}
			}

			//// Detach removed items from the host's group list
			foreach (Guid guid in enterpriseAdminGroups)
			{
				if (!host.EnterpriseAdminGroups.Any(eg => eg.EnterpriseAdminID == guid))
				{
					// A removed group is looked up in the list loaded by
					// ConfigureHosts_PreShowStep so there is an entity to unlink. First throws if
					// that list lacks it.
					EnterpriseAdminGroup enterpriseAdminGroup = WizardInstanceData.EnterpriseAdminGroups.Where(eag => eag.EnterpriseAdminID == guid).First();
					WizardInstanceData.Context.AttachIfNeeded("EnterpriseAdminGroups", enterpriseAdminGroup);
					WizardInstanceData.Context.DeleteLink(host, h => h.EnterpriseAdminGroups, enterpriseAdminGroup);
				}
			}

			//// Cost Profiles: We need to ensure it's in the context first and then
			//// Set the CostProfile to the host.
			if (host.CostProfile != null)
			{
				WizardInstanceData.Context.AttachIfNeeded("CostProfiles", host.CostProfile);
			}

			//// Link the cost profile determinsitically to the host.
			WizardInstanceData.Context.SetLink(host, h => h.CostProfile, host.CostProfile);
			WizardInstanceData.Context.UpdateObject(host);
		}

		/// <summary>
		/// Adds a VM's resource needs to its reservation. A reservation created in this run is
		/// first added to the context and linked to its host and group, and its flag is then
		/// cleared, so a second VM sharing the same object only attaches it. Memory, storage,
		/// quota, NIC and resource pool links then follow the VM's settings.
		/// </summary>
		protected void AddVmToReservation(VirtualMachine vm)
		{
			HostReservation reservation = vm.HostReservation;

			//// check our flags to see if this is a 
			//// hard overwrite;

			if (reservation.Flags == HostReservation.FlagsT.Autocreated)
			{
				//// Update the host, add the reservation
				reservation.Host = WizardInstanceData.Hosts.Where(h => h.HostID == reservation.Host.HostID).FirstOrDefault();
				WizardInstanceData.Context.AddToHostReservations(reservation);

				//// It is possible host was updated from a previous wizard run and
				//// not from a previous step in the current run
				WizardInstanceData.Context.AttachIfNeeded("Hosts", reservation.Host);
				WizardInstanceData.Context.SetLink(reservation, hr => hr.Host, reservation.Host);

				//// Update the Reservation memory centric to the provisioning group
				WizardInstanceData.Context.AttachIfNeeded("ProvisioningGroups", reservation.ProvisioningGroup);
				WizardInstanceData.Context.SetLink(reservation, hr => hr.ProvisioningGroup, reservation.ProvisioningGroup);

				//// Change flags to 0 - Read-Only
				reservation.Flags = HostReservation.FlagsT.None;
			}
			else
			{
				WizardInstanceData.Context.AttachIfNeeded("HostReservations", reservation);
			}

			// With null Flags, each of these tests is false.
			bool powerOn = (vm.Flags & VirtualMachine.FlagsT.PowerOn) == VirtualMachine.FlagsT.PowerOn;
			bool expandGroupQuota = (vm.Flags & VirtualMachine.FlagsT.ExpandRequestQuota) == VirtualMachine.FlagsT.ExpandRequestQuota;
			bool expandResourceAllocations = (vm.Flags & VirtualMachine.FlagsT.ExpandResourceAllocations) == VirtualMachine.FlagsT.ExpandResourceAllocations;

			// Only VMs that will be powered on add memory. Example: a reservation at 4096 MB plus
			// a powered-on 2048 MB VM becomes 6144 MB, while a stopped VM adds nothing.
			if (powerOn)
			{
				//// Track cumulative memory inside the reservation (in MB) only if the VM will be powered on
				reservation.ReservationMemorySizeMB = reservation.ReservationMemorySizeMB.GetValueOrDefault() + vm.VMTotalMemoryMB.GetValueOrDefault();
			}

			//// Expand VM Disk storage paths
			if (vm.MachineTypeT == MachineTypeT.AppService)
			{
				foreach (VirtualMachine childVM in vm.ChildVirtualMachines)
				{
					// An AppService VM gets its storage links through its child VMs.
					// RegisterMachines later reads the first child's storage link for this reason.
					ExpandStoragePaths(childVM, reservation, expandResourceAllocations);
				}
			}
			else
			{
				ExpandStoragePaths(vm, reservation, expandResourceAllocations);
			}

            // The quota grows by one only when the reservation already has a nonzero limit. New
            // reservations are created with 0, so they stay at 0. Example: 5 becomes 6.
            if (expandGroupQuota && reservation.MaxVMsPowerOn != 0)
			{
				//// For each machine, check if machine is rquesting a bigger quota and compare reservation quota.
				reservation.MaxVMsPowerOn += 1;
			}

			//// Expand NIC paths - update reservation nic max values based on the VM nics. NULLS are a special case. 
			foreach (VMToNetwork vmToNetwork in vm.VMToNetworks)
			{
				if (vmToNetwork.HostNic != null)
				{
					HostNicToReservation nicReservation = null;
					// Looks for an existing link between the reservation and this host NIC, so
					// each NIC is linked at most once even when several VMs or network entries use
					// it.
					foreach (HostNicToReservation current in reservation.HostNicToReservations)
					{
						if (vmToNetwork.HostNic.HostNicID == current.HostNicID)
						{
							nicReservation = current;
							break;
						}
					}

					if (nicReservation == null)
					{
						// A new NIC link is added both to the reservation's collection and to the
						// context, with its two IDs set directly.
						nicReservation = new HostNicToReservation
						             	{
						             		HostReservationID = reservation.HostReservationID,
						             		HostNicID = vmToNetwork.HostNic.HostNicID,
						             	};

						reservation.HostNicToReservations.Add(nicReservation);
						WizardInstanceData.Context.AddToHostNicToReservations(nicReservation);
					}
				}
			}

			//// Update the Resource Pool If Necessary, create absent links
			//// Enterprise admins will eventually be get untouched. Taken care of in the spooler (VRM 4.1/4.5)
			if (reservation.ResourcePool == null && vm.ResourcePool != null)
			{
				// The resource pool comes from the first VM that has one. Later VMs do not change
				// a pool that is already set.
				reservation.ResourcePool = vm.ResourcePool;
				WizardInstanceData.Context.AttachIfNeeded("ResourcePools", reservation.ResourcePool);
				WizardInstanceData.Context.SetLink(reservation, hr => hr.ResourcePool, reservation.ResourcePool);
			}

			//// When we were setting AppServiceComponent.AppServiceVirtualMachine or having this be set in the 
			//// normal case we how have our own AppService wrapped up in a Device entity which isn't what was wanted.
			//// So instead we only set these properties when we are registering an AppServiceComponent and its corresponding device.

            if (vm.MachineTypeT == MachineTypeT.AppService)
            {
                // For each child of an AppService VM, adds its component to the context and links
                // it to its template, its own VM and the parent AppService VM. Single requires
                // exactly one template with that ID in the context.
                foreach (VirtualMachine childVm in vm.ChildVirtualMachines)
                {
                    WizardInstanceData.Context.AddToAppServiceComponents(childVm.AppServiceComponent);
                    WizardInstanceData.Context.SetLink(childVm, m => m.AppServiceComponent, childVm.AppServiceComponent);

                    var appServiceComponentTemplate = WizardInstanceData.Context.AppServiceComponentTemplates.Where(asct => asct.Id == childVm.AppServiceComponent.AppServiceComponentTemplate.Id).Single();

                    WizardInstanceData.Context.SetLink(childVm.AppServiceComponent, c => c.AppServiceComponentTemplate, appServiceComponentTemplate);

                    WizardInstanceData.Context.SetLink(childVm.AppServiceComponent, c => c.VirtualMachine, childVm.AppServiceComponent.VirtualMachine);

                    WizardInstanceData.Context.AttachIfNeeded("VirtualMachines", vm);
                    WizardInstanceData.Context.SetLink(childVm.AppServiceComponent, c => c.AppServiceVirtualMachine, vm);
                }
            }
			
			// The reservation is marked updated after all changes, both for new reservations and
			// for existing ones.
			WizardInstanceData.Context.UpdateObject(reservation);
		}

		/// <summary>
		/// Links each of the VM's disks to a storage entry on the reservation for that disk's
		/// HostToStorage, reusing an existing entry or creating one, and points the VM at the link
		/// for its first disk. Example: a reservation with S1 at 100 and expand on, given disks of
		/// 40 on S1 and 20 on S2, ends with S1 at 140, a new S2 at 20, and the VM linked to S1.
		/// </summary>
		private void ExpandStoragePaths(VirtualMachine vm, HostReservation reservation, bool expandResourceAllocations)
		{
			// Clearing the VM's link first lets the first disk processed below set it.
			vm.HostReservationToStorage = null;

			foreach (VMDiskHardware vmDiskHardware in vm.VMDiskHardware)
			{
				HostReservationToStorage hrsToStorage = null;

				foreach (HostReservationToStorage current in reservation.HostReservationToStorages)
				{
					if (vmDiskHardware.HostToStorage.HostToStorageID == current.HostToStorage.HostToStorageID)
					{
						hrsToStorage = current;
						break;
					}
				}

				if (hrsToStorage == null)
				{
					//// Create a new resource link between the vm and the reservation if it doesn't exist
					if (vmDiskHardware.HostToStorage != null)
					{
						// A new link starts at MaxCapacity equal to the disk's capacity when
						// allocations are expanded, with a null capacity counting as 0. Otherwise
						// it starts at 0.
						hrsToStorage = new HostReservationToStorage
						               	{
						               		HostReservationToStorageID = Guid.NewGuid(),
						               		MaxVMsAttachedStorage = 0,
						               		Enabled = true,
						               		MaxCapacity = expandResourceAllocations ? vmDiskHardware.Capacity ?? 0 : 0,
						               		HostToStorage = vmDiskHardware.HostToStorage,
						               	};

						reservation.HostReservationToStorages.Add(hrsToStorage);
						WizardInstanceData.Context.AddToHostReservationToStorages(hrsToStorage);

						//// Setup resource link to HostToStorage
						WizardInstanceData.Context.AttachIfNeeded("HostToStorage", hrsToStorage.HostToStorage);
						WizardInstanceData.Context.SetLink(hrsToStorage, sr => sr.HostToStorage, hrsToStorage.HostToStorage);
						WizardInstanceData.Context.AddLink(reservation, hr => hr.HostReservationToStorages, hrsToStorage);
					}  
				}
				else if (expandResourceAllocations)
				{
					// An existing link grows by the disk's capacity only when expansion was
					// requested. Otherwise its capacity is left unchanged.
					hrsToStorage.MaxCapacity = hrsToStorage.MaxCapacity.GetValueOrDefault() + vmDiskHardware.Capacity.GetValueOrDefault();
					WizardInstanceData.Context.AttachIfNeeded("HostReservationToStorages", hrsToStorage);
					WizardInstanceData.Context.UpdateObject(hrsToStorage);
				}

				//// Finally, set the first disk to the VM link.
				if ((hrsToStorage != null) && (vm.HostReservationToStorage == null))
				{
					// Only the first disk that yields a storage link sets the VM's link, because
					// the check above is false after that.
					vm.HostReservationToStorage = hrsToStorage;
	
					//// Lets add this link too for completeness
					WizardInstanceData.Context.AttachIfNeeded("VirtualMachines", vm);
					WizardInstanceData.Context.AttachIfNeeded("HostReservationToStorages", vm.HostReservationToStorage);
					WizardInstanceData.Context.SetLink(vm, h => h.HostReservationToStorage, vm.HostReservationToStorage);
				}		
			}
		}

		/// <summary>
		/// Registers each wizard VM through OperationHelpers with its template, ID, reservation,
		/// storage link and owner name, under an identity token for the current user. AppService
		/// VMs pass their first child's storage link, since ExpandStoragePaths set links on the
		/// children only.
		/// </summary>
		private void RegisterMachines()
		{
			//// Register the machines in the final step.
			if (WizardInstanceData.VirtualMachines != null)
			{
				var context = Context.GetServiceContext<ManagementModelEntities>();
				var identityToken = new IdentityToken
				{
					User = Context.User.Identity.Name,
					ImpersonatingUser = null
				};

				foreach (VirtualMachine vm in WizardInstanceData.VirtualMachines)
				{
					if (vm.MachineType == (int)WellaNor.ManagementModel.MachineTypeT.AppService)
					{
						OperationHelpers.RegisterExistingMachine(
							context,
							vm.VirtualMachineTemplate.VirtualMachineTemplateID,
							vm.VirtualMachineID,
							identityToken,
							vm.HostReservation.HostReservationID,
							vm.ChildVirtualMachines.First().HostReservationToStorage.HostReservationToStorageID,
							vm.Owner.UserName);
					}
					else
					{
						OperationHelpers.RegisterExistingMachine(
							context,
							vm.VirtualMachineTemplate.VirtualMachineTemplateID,
							vm.VirtualMachineID,
							identityToken,
							vm.HostReservation.HostReservationID,
							vm.HostReservationToStorage.HostReservationToStorageID,
							vm.Owner.UserName);
					}
				}
			}
		}
	}
}
