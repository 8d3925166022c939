/*
 * Backs a user control that shows virtual machines in a DevExpress grid, with a menu, power
 * buttons, a coloured status and expiry dates on each row, and with column filter lists. A host
 * page passes a query to SetQuery, which on the first request trims the visible columns for basic
 * users. It then drops machines excluded by the selected user filter and hands the query and a
 * string of the excluded IDs to the grid. OnInit wires the pager, CreateChildControls attaches the
 * title template and the excluded-count handler, and OnLoad sets the select-all scripts and fills
 * the filter lists. Outside System query mode those lists hold only the templates, groups,
 * reservations and hosts reachable through the user's role memberships in provisioning groups.
 * Grid events then apply filters from the query string, decorate each data row and add items to
 * each row menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxGridView;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;

namespace WellaNor.Web.UserControls
{
    public partial class VirtualMachineGrid : UserControl
    {
        #region Properties

        /// <summary>
        /// Calls EnsureChildControls first, so the title template and the CustomJSProperties
        /// handler are attached before a caller works with the grid.
        /// </summary>
        public Controls.GridViewEx Grid
        {
            get
            {
                EnsureChildControls();
                return machineGrid;
            }
        }

        /// <summary>
        /// Number of machines the selected user filter excludes; it is 0 when no FilterSelector is
        /// set or no user filter is selected. machineGrid_PrepareTitle shows this value in the
        /// title.
        /// </summary>
        public Int32 ExcludedCount
        {
            get
            {
                EnsureChildControls();

                if (FilterSelector != null && FilterSelector.SelectedUserFilter != null)
                {
                    return FilterSelector.SelectedUserFilter.UserFilterExclusions.Count();
                }

                return 0;
            }
        }

        /// <summary>
        /// Reads and writes the grid's filter expression directly. machineGrid_InitFilter writes
        /// the And-combined query-string criteria here.
        /// </summary>
        public string Filter
        {
            get
            {
                EnsureChildControls();
                return machineGrid.FilterExpression;
            }
            set
            {
                EnsureChildControls();
                machineGrid.FilterExpression = value;
            }
        }

        /// <summary>
        /// Defaults to true in the constructor, and OnLoad copies it to MultiSelect and to the
        /// visibility of both select buttons on every load.
        /// </summary>
        public bool ShowMultiSelect { get; set; }

        /// <summary>
        /// Write-only; it shows or hides the grid column named "Checkbox". The grid must have a
        /// column with that name, or the indexer result is null when the setter uses it.
        /// </summary>
        public bool MultiSelect
        {
            set
            {
                EnsureChildControls();
                Grid.Columns["Checkbox"].Visible = value;
            }
        }

        /// <summary>
        /// Passed to each row menu and to the power-button commands. A value of System switches
        /// SetColumnFilters from the per-user lists to full lists.
        /// </summary>
        public VMQueryModeType QueryMode { get; set; }

        /// <summary>
        /// When true, machineGrid_InitFilter applies no query-string filters, row menus lose their
        /// first item's submenu and click handling, and the start and stop buttons are hidden.
        /// </summary>
        public bool HideSubMenu { get; set; }

        public WellaNor.Web.Paging.GridQueryPager QueryPager
        {
            get { return machineGrid.QueryPager; }
        }

        /// <summary>
        /// Set by the host page. When it is null or has no selected user filter, no exclusions are
        /// applied and the "exclude from filter" menu item is not added.
        /// </summary>
        public Controls.Panels.ContentPanelHeaderGridFilterSelectorCell FilterSelector { get; set; }

        /// <summary>
        /// Built from ClientID, so each instance of the control on a page gets its own key.
        /// </summary>
        protected string ActionFormKey
        {
            get { return ClientID + "_action"; }
        }

        #endregion

        public VirtualMachineGrid()
        {
            HideSubMenu = false;
            ShowMultiSelect = true;
        }
        
        #region IQueryable methods

        /// <summary>
        /// Customizes columns only on the first request, then always applies the filter exclusions
        /// before binding. Example: a selected filter with exclusions A and B gives the grid the
        /// query filtered to ID != A and ID != B, together with the two IDs joined into one string.
        /// </summary>
        public void SetQuery<T>(IQueryable<T> query) where T : VirtualMachine
        {
            if (!IsPostBack) {
                CustomizeUI();
            }

            StringBuilder excludedMachines;
            query = AddMachineExclusions(query, out excludedMachines);
            machineGrid.SetQuery(query, excludedMachines.ToString());
        }

        /// <summary>
        /// Adds one inequality per exclusion key and joins them through the And extension. The out
        /// builder receives the GUIDs back to back with no separator, and stays empty when there is
        /// nothing to exclude, so the caller can always call ToString on it.
        /// </summary>
        protected IQueryable<T> AddMachineExclusions<T>(IQueryable<T> query, out StringBuilder excludedMachines) where T : VirtualMachine
        {
            excludedMachines = new StringBuilder();
           
            if (FilterSelector == null || FilterSelector.SelectedUserFilter == null)
            {
                return query;
            }
            
            Expression<Func<T, bool>> vmExpression = null;
            
            foreach (var exclusion in FilterSelector.SelectedUserFilter.UserFilterExclusions)
            {
                // Each ExclusionKey must be a GUID string; new Guid throws FormatException for any
                // other text.
                var vmID = new Guid(exclusion.ExclusionKey);
                
                // vmID is declared inside the loop body, so each lambda captures its own ID rather
                // than the last one in the loop.
                vmExpression = (vmExpression == null) ?
                    v => (v.VirtualMachineID != vmID):
                    vmExpression.And(v => (v.VirtualMachineID != vmID));

                excludedMachines.Append(vmID);
            }

            if (vmExpression != null)
            {
                return query.Where(vmExpression);
            }

            return query;            
        }

        /// <summary>
        /// Only basic users are affected, and only when showvmgridextracolumns is not true, so null
        /// counts as false. All columns are hidden, Checkbox and MachineName take positions 0 and
        /// 1, and the configured default columns follow in the grid's own column order.
        /// </summary>
        protected void CustomizeUI()
        {
            if (DataHelper.IsJustBasicUser(Page.User) == true)
            {
                var uiCustomization = ManagementModelCache.GetUICustomization();

                if (uiCustomization.showvmgridextracolumns != true)
                {
                    foreach (GridViewColumn c in machineGrid.Columns) 
                        c.Visible = false;
               
                    int nextFreeIndex = 0;
                    AddColumn(machineGrid.Columns["Checkbox"], ref nextFreeIndex);
                    AddColumn(machineGrid.Columns["MachineName"], ref nextFreeIndex);
                
                    // The names are split on commas without trimming, so a name with surrounding
                    // spaces matches no column. Example: "Owner,Status" makes whichever of those
                    // two columns comes first in the grid position 2 and the other position 3.
                    String[] defaultColumns = uiCustomization.vmgriddefaultcolumns.Split(',');
                    foreach (GridViewColumn column in machineGrid.Columns)
                    {
                        if (defaultColumns.Contains(column.Name))
                        {
                            AddColumn(column, ref nextFreeIndex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the column at the given position and advances the shared counter, so successive
        /// calls pack the visible columns without gaps.
        /// </summary>
        private void AddColumn(GridViewColumn column, ref int index)
        {
            column.Visible = true;
            column.VisibleIndex = index++;
        }

        #endregion

        #region Template-specific binding methods

        /// <summary>
        /// The lookups below return null when no row matches. machineGrid_InitFilter then skips
        /// adding a criterion for that query-string value.
        /// </summary>
        protected VirtualMachineTemplate GetVirtualMachineTemplate(Guid id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from vmt in ctx.VirtualMachineTemplates where vmt.VirtualMachineTemplateID == id select vmt).
                FirstOrDefault();
        }

        /// <summary>
        /// Matches on the integer Id of the related AppServiceTemplate rather than on the
        /// template's own GUID.
        /// </summary>
        protected VirtualMachineTemplate GetApplicationServiceBlueprint(Int32 id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from vmt in ctx.VirtualMachineTemplates where vmt.AppServiceTemplate.Id == id select vmt).
                FirstOrDefault();
        }
        #endregion

        #region Host-specific binding methods

        protected HostReservation GetHostReservation(Guid id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from hr in ctx.HostReservations where hr.HostReservationID == id select hr).FirstOrDefault();
        }

        protected Host GetHost(Guid id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from h in ctx.Hosts where h.HostID == id select h).FirstOrDefault();
        }
        #endregion

        #region Group-specific binding methods

        protected ProvisioningGroup GetGroup(Guid id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from pg in ctx.ProvisioningGroups where pg.GroupID == id select pg).FirstOrDefault();
        }
        #endregion

        #region Management point-specific binding methods

        protected ManagementEndpoint GetEndpoint(Guid id)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            return (from me in ctx.ManagementEndpoints where me.ManagementEndpointID == id select me).FirstOrDefault();
        }
        #endregion

        #region Filter-specific methods

        /// <summary>
        /// Runs on every load from OnLoad, postbacks included. Status, machine type and the two
        /// Yes/No columns get fixed lists, and the user-name columns list all users from the
        /// default context.
        /// </summary>
        protected void SetColumnFilters()
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();
            var yesOrNo = new List<String> { "Yes", "No" };
            
            machineGrid.SetColumnFilters("VirtualMachineExt.Status", new List<string>
                {
                    "Unmanaged", "Reserved", "On", "Off", "Expired"
                }.AsQueryable());

            machineGrid.SetColumnFilters("VirtualMachineExt.MachineType", new List<string>
                {
                    "Virtual", "Physical", "Cloud", "AppService"
                }.AsQueryable());

            machineGrid.SetColumnFilters("VirtualMachineExt.IsMissingString", yesOrNo.AsQueryable());

            machineGrid.SetColumnFilters("VirtualMachineExt.OwnerExistsString", yesOrNo.AsQueryable());

            machineGrid.SetColumnFilters("VirtualMachineExt.UserName", "UserName", ctx.Users);

            machineGrid.SetColumnFilters("LastLoggedUser", "UserName", ctx.Users);

            // System mode lists every template, group, virtual non-clustered host, reservation and
            // endpoint, read through a context requested with the "Manage Virtual Reservations"
            // argument.
            if (QueryMode == VMQueryModeType.System)
            {
                var systemCtx = Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Reservations");

                machineGrid.SetColumnFilters("VirtualMachineExt.BlueprintName", "VirtualMachineTemplateName", 
                    systemCtx.VirtualMachineTemplates);

                machineGrid.SetColumnFilters("VirtualMachineExt.GroupName", "GroupName", 
                    systemCtx.ProvisioningGroups.Where(pg => pg.GroupType == (byte)ProvisioningGroupTypeT.Group));

                // The host list keeps only virtual hosts whose ClusterHost is null, the same rule
                // GetUserHosts uses in the per-user branch.
                machineGrid.SetColumnFilters("VirtualMachineExt.HostName", "HostName", 
                    systemCtx.Hosts.Where(h => h.MachineType == (byte)MachineTypeT.Virtual && h.ClusterHost == null));

                machineGrid.SetColumnFilters("VirtualMachineExt.ReservationName", "HostReservationName", 
                    systemCtx.HostReservations);

                machineGrid.SetColumnFilters("VirtualMachineExt.EndpointName", "ManagementEndpointName", 
                    systemCtx.ManagementEndpoints);
            }
            else
            {               
                // The normalized name is passed as the delegate's args[0], so each list below is
                // built for the current user. No endpoint list is set in this branch.
                var userName = SecurityModelContext.NormalizePrincipal(this.Context.User.Identity.Name);

                // Some of the queries below assume group membership check needs to be satisfied but the member 
                // roles are not imposed beyond that.  This may be something to revisit when we add security groups
                // as a possible entity for role assignments.

                machineGrid.SetColumnFilterDisplayItems("VirtualMachineExt.BlueprintName", "VirtualMachineTemplateName",
                    args => GetUserTemplates(args[0].ToString()), userName);

                machineGrid.SetColumnFilterDisplayItems("VirtualMachineExt.GroupName", "GroupName",
                    args => GetUserProvisioningGroups(args[0].ToString()), userName);

                machineGrid.SetColumnFilterDisplayItems("VirtualMachineExt.HostName", "HostName",
                    args => GetUserHosts(args[0].ToString()), userName);

                machineGrid.SetColumnFilterDisplayItems("VirtualMachineExt.ReservationName", "HostReservationName",
                    args => GetUserHostReservations(args[0].ToString()), userName);
            }
        }

        /// <summary>
        /// Loads every provisioning group of type Group together with its templates and keeps
        /// templates from the groups the user belongs to. A template shared by two such groups is
        /// added once, detected by a linear search on its ID.
        /// </summary>
        protected IQueryable GetUserTemplates(string userName)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();
            var securityContext = Context.GetServiceContext<Repository.SecurityModel.SecurityModelContext>();
            var userTemplates = new List<VirtualMachineTemplate>();

            var provisioningGroups = from pg in ctx.ProvisioningGroups.Expand(pg => pg.VirtualMachineTemplates)
                                     where pg.GroupType == (byte)ProvisioningGroupTypeT.Group
                                     select pg;

            foreach (var group in provisioningGroups)
            {
                if (UserBelongsToProvisioningGroup(securityContext, userName, group.GroupName))
                {
                    foreach (var template in group.VirtualMachineTemplates)
                    {
                        if (userTemplates.FirstOrDefault(t => t.VirtualMachineTemplateID == template.VirtualMachineTemplateID) == null)
                        {
                            userTemplates.Add(template);
                        }
                    }
                }
            }

            return userTemplates.AsQueryable();
        }

        protected IQueryable GetUserProvisioningGroups(string userName)
        {
            return GetUserProvisioningGroups(userName, false, false);
        }

        /// <summary>
        /// expandHosts has effect only when expandHostReservations is true, because the host
        /// expansion is inside that branch. Group membership is checked in memory, one group at a
        /// time, after the groups are read.
        /// </summary>
        protected IQueryable GetUserProvisioningGroups(string userName, bool expandHostReservations, bool expandHosts)
        {
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            var groups = ctx.ProvisioningGroups.Expand(pg => pg.VirtualMachineTemplates);

            if (expandHostReservations)
            {
                groups = groups.Expand(pg => pg.HostReservations);

                if (expandHosts)
                    groups = groups.Expand(pg => pg.HostReservations.FirstOrDefault().Host.ClusterHost);
            }

            var userGroups = from pg in groups
                             where pg.GroupType == (byte)ProvisioningGroupTypeT.Group
                             select pg;
            List<ProvisioningGroup> accessibleGroups = new List<ProvisioningGroup>();
            var securityContext = Context.GetServiceContext<Repository.SecurityModel.SecurityModelContext>();

            foreach (var group in userGroups)
            {
                if (UserBelongsToProvisioningGroup(securityContext, userName, group.GroupName))
                {
                    accessibleGroups.Add(group);
                }
            }

            return accessibleGroups.AsQueryable();
        }

        protected IQueryable GetUserHostReservations(string userName)
        {
            return GetUserHostReservations(userName, false);
        }

        /// <summary>
        /// Asks for groups with HostReservations expanded so group.HostReservations is loaded, and
        /// removes duplicates by HostReservationID when a reservation belongs to more than one
        /// accessible group.
        /// </summary>
        protected IQueryable GetUserHostReservations(string userName, bool expandHosts)
        {
            List<HostReservation> accessibleReservations = new List<HostReservation>();

            foreach (ProvisioningGroup group in GetUserProvisioningGroups(userName, true, expandHosts))
            {
                foreach (var reservation in group.HostReservations)
                {
                    if (accessibleReservations.FirstOrDefault(r => r.HostReservationID == reservation.HostReservationID) == null)
                    {
                        accessibleReservations.Add(reservation);
                    }
                }
            }

            return accessibleReservations.AsQueryable();
        }

        /// <summary>
        /// Reads reservations with hosts expanded, so reservation.Host and its ClusterHost are
        /// available. It keeps virtual hosts that are not in a cluster and lists each host ID once,
        /// even when several reservations point to the same host.
        /// </summary>
        protected IQueryable GetUserHosts(string userName)
        {
            List<Host> accessibleHosts = new List<Host>();

            foreach (HostReservation reservation in GetUserHostReservations(userName, true))
            {
                if (reservation.Host.MachineType == (byte)MachineTypeT.Virtual && reservation.Host.ClusterHost == null)
                {
                    if (accessibleHosts.FirstOrDefault(h => h.HostID == reservation.Host.HostID) == null)
                    {
                        accessibleHosts.Add(reservation.Host);
                    }
                }
            }

            return accessibleHosts.AsQueryable();
        }

        /// <summary>
        /// A user belongs to a group when listed under any of three role assignments in the "VMPS"
        /// scope. The || stops at the first match, so later member lists are fetched only when
        /// needed.
        /// </summary>
        protected bool UserBelongsToProvisioningGroup(Repository.SecurityModel.SecurityModelContext ctx, String userName, String groupName)
        {
            // While it's less performant, doing a in-memory compare is a lot easier to visually verify 
            // than qualifying a query condition with the appropriate wildcard characters.

            return ListContainsItem(ctx.GetGroupMembersForRoleAssignment("VMPS", 
                    groupName, "Group Administrator"), userName) || 
                ListContainsItem(ctx.GetGroupMembersForRoleAssignment("VMPS",
                    groupName, "VRM Support"), userName) ||
                ListContainsItem(ctx.GetGroupMembersForRoleAssignment("VMPS",
                    groupName, "VRM User"), userName);
        }

        protected bool ListContainsItem(List<String> items, String item)
        {
            return items.FirstOrDefault(u => u.Equals(item, StringComparison.CurrentCultureIgnoreCase)) != null;
        }
        #endregion

        #region Static methods
        /// <summary>
        /// The status text is HTML-encoded before it goes into the label. Unmanaged or missing
        /// machines get a fixed colour and return early, so they never get a tooltip.
        /// </summary>
        protected static void SetStateDisplay(VirtualMachine vm, Label lblState)
        {
            lblState.Text = HttpUtility.HtmlEncode(vm.VirtualMachineExt.Status);

            if ((vm.IsManaged == false) || (vm.IsMissing == true))
            {
                lblState.ForeColor = Color.FromArgb(0x2d2a25);
                return;
            }
            else
            {
                // Colours are chosen from VirtualMachineState, not from the displayed
                // VirtualMachineExt.Status. Any state not listed falls to the default colour.
                switch (vm.VirtualMachineState)
                {
                    case "Off":      lblState.ForeColor = Color.FromArgb(0xaa0000); break;
                    case "Expired":  lblState.ForeColor = Color.FromArgb(0xaa0000); break;
                    case "On":       lblState.ForeColor = Color.FromArgb(0x00aa00); break;
                    case "Paused":   lblState.ForeColor = Color.FromArgb(0x2d2a25); break;
                    
                    case "InstallTools":
                    case "Install Tools":
                        lblState.ForeColor = Color.Blue;
                        break;

                    case "VdiRegister":
                    case "VdiRegisterUser":
                        lblState.ForeColor = Color.FromArgb(0x00aa00);
                        break;

                    case "VdiUnregister":
                    case "VdiUnregisterUser":
                        lblState.ForeColor = Color.FromArgb(0xaa0000);
                        break;

                    default:                lblState.ForeColor = Color.Blue; break;
                }
            }

            // Only these four states get a tooltip. "Active" picks the running or off text from
            // IsRunning.
            switch (vm.VirtualMachineState)
            {
                case "Provisioning": lblState.ToolTip = Resources.HelpText.VMStateProvisioning; break;
                case "Active":       lblState.ToolTip = (vm.IsRunning ? Resources.HelpText.VMStateRunning : Resources.HelpText.VMStateOff); break;
                case "Disposing":    lblState.ToolTip = Resources.HelpText.VMStateDisposing; break;
                // The cast to object lets both branches of the conditional share one type, so the
                // format gets either the delete date or the Unknown label.
                case "Expired":      lblState.ToolTip = String.Format(Resources.HelpText.VMStateExpired, (vm.VMDeleteDate.HasValue ? (object) vm.VMDeleteDate.Value : Resources.Labels.Unknown)); break;
            }
        }
        #endregion

        #region Base class overrides
        /// <summary>
        /// The pager is attached during Init, before the grid loads its data.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            machineGrid.PagerControl = aspxPager;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The scripts call client-side methods on the grid's ClientInstanceName, so they
            // select or clear only the rows on the current page.
            btnSelectAll.OnClientClick = string.Format("{0}.SelectAllRowsOnPage()", machineGrid.ClientInstanceName);
            btnUnSelectAll.OnClientClick = string.Format("{0}.UnselectAllRowsOnPage()", machineGrid.ClientInstanceName);
            // The chained assignment passes ShowMultiSelect to MultiSelect, which sets the
            // checkbox column, and to both buttons' visibility, so the three always agree.
            btnUnSelectAll.Visible =
            btnSelectAll.Visible =
            MultiSelect = ShowMultiSelect;

            SetColumnFilters();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // PrepareTitle runs when the grid collects its custom JS properties, so the excluded
            // count is refreshed on each callback as well as on the first render.
            machineGrid.CustomJSProperties += machineGrid_PrepareTitle;
            machineGrid.Templates.TitlePanel = titleTemplate;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Turns the TemplateID, AppServiceTemplateID, HostReservationID, HostID, GroupID and
        /// EndpointID query-string values into equality criteria on the matching name columns. An
        /// ID that matches no row adds nothing.
        /// </summary>
        protected void machineGrid_InitFilter(object sender, EventArgs e)
        {
            if (HideSubMenu)
                return;

            var criteria = new List<CriteriaOperator>();

            // If we are controlling query execution we need to handled any filtering query string arguments
            // that may have been specified when navigating to this page.

            if (!String.IsNullOrEmpty(Request.QueryString["TemplateID"]))
            {
                // new Guid throws FormatException for a value that is not a GUID.
                // AppServiceTemplateID below is read with Convert.ToInt32, which throws for
                // non-numeric text.
                var templateID = new Guid(Request.QueryString["TemplateID"]);
                var template = GetVirtualMachineTemplate(templateID);

                if (template != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.BlueprintName", template.VirtualMachineTemplateName));
                }
            }

            if (!String.IsNullOrEmpty(Request.QueryString["AppServiceTemplateID"]))
            {
                var templateID = Convert.ToInt32(Request.QueryString["AppServiceTemplateID"]);
                var template = GetApplicationServiceBlueprint(templateID);

                if (template != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.BlueprintName", template.VirtualMachineTemplateName));
                }
            }

            if (!String.IsNullOrEmpty(Request.QueryString["HostReservationID"]))
            {
                var reservationID = new Guid(Request.QueryString["HostReservationID"]);
                var reservation = GetHostReservation(reservationID);

                if (reservation != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.ReservationName", reservation.HostReservationName));
                }
            }

            if (!String.IsNullOrEmpty(Request.QueryString["HostID"]))
            {
                var hostID = new Guid(Request.QueryString["HostID"]);
                var host = GetHost(hostID);

                if (host != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.HostName", host.HostName));
                }
            }

            if (!String.IsNullOrEmpty(Request.QueryString["GroupID"]))
            {
                var groupID = new Guid(Request.QueryString["GroupID"]);
                var group = GetGroup(groupID);

                if (group != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.GroupName", group.GroupName));
                }
            }

            if (!String.IsNullOrEmpty(Request.QueryString["EndpointID"]))
            {
                var endpointID = new Guid(Request.QueryString["EndpointID"]);
                var endpoint = GetEndpoint(endpointID);

                if (endpoint != null)
                {
                    criteria.Add(new BinaryOperator("VirtualMachineExt.EndpointName", endpoint.ManagementEndpointName));
                }
            }

            // The filter is overwritten only when at least one criterion exists. Example:
            // TemplateID and HostID together give an And group of the blueprint-name and host-name
            // equalities, so only machines matching both are shown.
            if (criteria.Count > 0)
            {
                Filter = GroupOperator.Combine(GroupOperatorType.And, criteria.ToArray()).ToString();
            }
        }

        /// <summary>
        /// Each data row is paired with a VirtualMachineAuthorizer built from the page user and
        /// that row's machine. Every later decision in this handler, whether a menu action is built
        /// or a power button is enabled, goes through that authorizer.
        /// </summary>
        protected void machineGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only rows with data need to be changed
            if ((e.RowType == GridViewRowType.Data) &&
                (machineGrid.DataSource != null))
            {
                var vm = (VirtualMachine)machineGrid.GetRow(e.VisibleIndex);
                var vma = new VirtualMachineAuthorizer(Page.User, vm);

                // Get the menu and populate it
                var menu = (Controls.VirtualMachineMenu)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuMachineName");

                if (menu != null)
                {
                    menu.QueryMode = QueryMode;
                    menu.BuildMenu(vma, null, Grid.ClientInstanceName);
                    // The doubled braces escape to literal braces in String.Format, so the popup
                    // handler receives the grid's client instance.
                    menu.ClientSideEvents.PopUp = String.Format("function(s, e) {{ MachineMenuPopup(e.item, {0}); }}", machineGrid.ClientInstanceName);

                    // Clears the first item's submenu, URL and client click handler so the machine
                    // name cannot open actions.
                    if (HideSubMenu)
                    {
                        menu.Items[0].Items.Clear();
                        menu.Items[0].NavigateUrl = String.Empty;
                        menu.ClientSideEvents.ItemClick = String.Empty;
                    }
                }

                var lblState = (Label)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblStatus");

                if (lblState != null)
                {
                    SetStateDisplay(vm, lblState);
                }

                var btnStart = (HtmlAnchor)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "btnStart");
                var btnStop = (HtmlAnchor)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "btnStop");

                if ((btnStart != null) && (btnStop != null))
                {
                    // A machine in the "On" state always gets a disabled start button, even when
                    // the user may power it on. Otherwise the authorizer decides.
                    if (vm.VirtualMachineState == "On")
                    {
                        btnStart.Attributes["class"] = "btnVM-play-disabled";
                        btnStart.Attributes.Remove("href");
                    }
                    else if (vma.CanPerformAction(MachineAction.PowerOn))
                    {
                        btnStart.Attributes["class"] = "btnVM-play";
                        btnStart.Attributes["href"] = WellaNor.Web.Controls.VirtualMachineMenu.FormatEventCommand(
                            Grid.ClientInstanceName, QueryMode, "Turn On", vm, true);
                        btnStart.Title = Resources.Labels.TurnOn;
                    }
                    else
                    {
                        btnStart.Attributes["class"] = "btnVM-play-disabled";
                        btnStart.Attributes.Remove("href");
                        btnStart.Title = Resources.Labels.TurnOn;
                    }

                    // The stop button depends only on the PowerOff permission, not on the current
                    // state.
                    if (vma.CanPerformAction(MachineAction.PowerOff))
                    {
                        btnStop.Attributes["class"] = "btnVM-stop";
                        btnStop.Attributes["href"] = WellaNor.Web.Controls.VirtualMachineMenu.FormatEventCommand(
                            Grid.ClientInstanceName, QueryMode, "Shutdown", vm, true);
                    }
                    else
                    {
                        btnStop.Attributes["class"] = "btnVM-stop-disabled";
                        btnStop.Attributes.Remove("href");
                    }

                    // we dont need to show these buttons on the dashboard
                    if (HideSubMenu || (btnStart.Attributes["href"] == null && btnStop.Attributes["href"] == null))
                    {
                        btnStart.Visible = false;
                        btnStop.Visible = false;
                    }
                }

                var lit = (Controls.Literal)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblExpires");

                if (lit != null)
                {
                    if (vm.Expires != null)
                    {
                        // The "g" format gives the short date and time of the current culture. The
                        // value turns red when the authorizer reports the machine as archived.
                        lit.Text = vm.Expires.Value.ToString("g");

                        if (vma.IsVMArchived())
                        {
                            lit.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lit.Text = Resources.Labels.Never;
                    }
                }

                // Same pattern as the expiry cell, using DestructionDate and IsVMDestroyed.
                lit = (Controls.Literal)machineGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblDestroyed");

                if (lit != null)
                {
                    if (vm.VirtualMachineExt.DestructionDate != null)
                    {
                        lit.Text = vm.VirtualMachineExt.DestructionDate.Value.ToString("g");

                        if (vma.IsVMDestroyed())
                        {
                            lit.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lit.Text = Resources.Labels.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the reclamation item only when the user may start that workflow. The target page
        /// gets the machine's ID as the VirtualMachineID parameter.
        /// </summary>
        protected void mnuMachine_AddStockItems(object sender, Controls.VirtualMachineMenu.AddMenuItemEventArgs e)
        {
            if (e.VMAuthorizer.CanPerformAction(MachineAction.StartReclamationWorkflow))
            {
                e.MenuItemCollection.Add(new MenuItem(Resources.Titles.StartReclamationWorkflow, 
                    "StartReclamation", "~/Images/icon_reclaim.png",
                    WellaNor.Web.Controls.VirtualMachineMenu.FormatMultiSelectMenuCommand(Grid.ClientInstanceName, 
                        new UrlBuilder("~/EnterpriseAdmin/StartReclamationWorkflow.aspx").AddParam("VirtualMachineID", e.VirtualMachineID), true))
                        { BeginGroup = e.BeginMenuGroup });
            }
        }

        /// <summary>
        /// Offers to exclude this machine from the selected user filter, named in the item text.
        /// Clicking runs the script the filter selector builds for the machine's ID.
        /// </summary>
        protected void mnuMachine_AddTrailingItems(object sender, Controls.VirtualMachineMenu.AddMenuItemEventArgs e)
        {
            if (FilterSelector != null && FilterSelector.SelectedUserFilter != null)
            {
                e.MenuItemCollection.Add(new MenuItem(String.Format(Resources.Titles.ExcludeFromFilter,
                    FilterSelector.SelectedUserFilter.FilterName), null,
                    "~/Images/icon_exclude_row.png",
                    "javascript:" + FilterSelector.BuildExclusionScript(e.VirtualMachineID.ToString()))
                    { BeginGroup = e.BeginMenuGroup });
            }
        }

        /// <summary>
        /// Shows the excluded-machine panel only when ExcludedCount is above zero. Each read of
        /// ExcludedCount counts the filter's exclusions again.
        /// </summary>
        protected void machineGrid_PrepareTitle(object sender, EventArgs e)
        {
            hdrExcludedCount.Text = ExcludedCount.ToString("g");
            pnlExcluded.Visible = ExcludedCount > 0;
        }
        #endregion
    }
}
