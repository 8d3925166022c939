/*
 * Builds the per-row action menus and status cells of a blueprint grid from a list of template
 * views supplied by the caller. Before binding, each template's provisioning groups are narrowed
 * to the groups the service context returns, so the menu rules and the group column only see those
 * groups. For each data row, GetTemplateActions turns the user's roles into a flag set of allowed
 * actions plus a default request group, and IsActionEnabled tests each flag as the menu items are
 * added. The role flags are read in OnInit and shared by every row, so OnInit must run before the
 * grid binds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;

using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxGridView;

namespace WellaNor.Web.UserControls
{
    public class VMTemplateGrid : UserControl
    {
        #region Enums & DataTypes

        /// <summary>
        /// List of page actions that user can get access to in Template Grid. 
        /// This is used for optimizing the Menu rendering.
        /// </summary>
        [Flags()]
        protected enum VirtualMachineTemplateActions
        {
            /// <summary>
            /// Bit values, so several actions combine into one set; None is the empty set.
            /// </summary>
            None = 0,
            RequestMachine = 1,
            EditTemplate = 2,
            DeleteTemplate = 4,
            ViewMachines = 8
        }

        /// <summary>
        /// Result of GetTemplateActions for one row: the allowed action bits and the group to
        /// preselect on the request link, which is Guid.Empty when no group allows requests.
        /// </summary>
        protected class BlueprintAccess
        {
            public VirtualMachineTemplateActions Actions { get; set; }
            public Guid DefaultGroup { get; set; }
        }

        #endregion

        /// <summary>
        /// Role flags filled in OnInit and read by GetTemplateActions for every row.
        /// </summary>
        private bool canEditGlobalTemplate;
        private bool canEditGroupTemplate;
        /// <summary>
        /// True when the page was opened with Global=1; it picks the enterprise machine list rather
        /// than the group list for View links.
        /// </summary>
        private bool isGlobal;

        protected GridView templateGrid;

        public bool HideSubMenu
        {
            get;
            set;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only the exact value "1" counts; any other value, or a missing key, leaves the group
            // view.
            isGlobal = Request.QueryString["Global"] == "1";

            // Role checks are made once per request here, before any row is bound, instead of once
            // per row.
            canEditGlobalTemplate = Page.User.IsInRole("Manage Groups");
            canEditGroupTemplate = Page.User.IsInRole("Manage Templates");
        }

        /// <summary>
        /// VMTemplates must be assigned before the grid binds, because it is both filtered and used
        /// as the data source here.
        /// </summary>
        protected void templateGrid_PreDataBinding(object sender, EventArgs e)
        {
            // Loads all groups the service context returns and reduces them to their IDs; each
            // template's groups are compared against this list below.
            var visibleGroups = Context.GetServiceContext<ManagementModelEntities>().ProvisioningGroups.ToList().Select(pg => pg.GroupID).ToList();

            foreach (var template in VMTemplates)
            {
                // Replaces each template's group collection with only the groups in that list,
                // which changes the shared objects in VMTemplates. The group column and the
                // permission checks then see just those groups, and a template left with none
                // cannot offer Request.
                template.ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>(
                    template.ProvisioningGroups.Where(pg => visibleGroups.Contains(pg.GroupID)).ToList());
            }

            templateGrid.DataSource = VMTemplates;
            templateGrid.DataBind();
        }

        internal IList<VirtualMachineTemplateView> VMTemplates { get; set; }

        public GridView Grid
        {
            get
            {
                // Ensures child controls exist, so callers outside the control get the grid rather
                // than an unset field.
                EnsureChildControls();
                return templateGrid;
            }
        }

        protected void templateGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows of a bound grid get menus; header, footer and group rows, and rows of
            // an unbound grid, are skipped.
            if (templateGrid.DataSource != null == false || e.RowType != GridViewRowType.Data)
            {
                return;
            }

            // The cast holds because VMTemplates, the data source, holds
            // VirtualMachineTemplateView items.
            VirtualMachineTemplateView ds = (VirtualMachineTemplateView)templateGrid.GetRow(e.VisibleIndex);
            BlueprintAccess access = GetTemplateActions(ds);
            VirtualMachineTemplateActions actions = access.Actions;
            MachineTypeT machineType = ds.MachineTypeT;

            // find the menu in grid 
            ASPxMenu mnu = (ASPxMenu)templateGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuTemplate");

            // The menu exists only where the row's cell template declares mnuTemplate.
            if (mnu != null)
            {
                // Add template 
                MenuItem templateItem, firstChild = null;
                // The top-level item shows the template name and an icon that marks global and
                // approval-required templates; the action links are added as its children.
                mnu.Items.Add(templateItem = new MenuItem((string)e.GetValue("VirtualMachineTemplateName"), null, GetTemplateIcon(ds)));

                // Edit 
                if (IsActionEnabled(VirtualMachineTemplateActions.EditTemplate, actions))
                {
                    UrlBuilder url = new UrlBuilder("~/GroupAdmin/EditTemplate.aspx").CarryParam("Global").AddParam("Type", ds.InterfaceTypeId).AddParam("TemplateID", e.KeyValue).AddReturnUrl(false);
                    templateItem.Items.Add(firstChild = new MenuItem(Resources.Titles.Edit, null, "~/images/icon_edit.png", url.ToString()));
                }

                // Delete 
                if (IsActionEnabled(VirtualMachineTemplateActions.DeleteTemplate, actions))
                {
                    UrlBuilder url = new UrlBuilder("~/GroupAdmin/ConfirmTemplateAction.aspx")
                        .CarryParam("Global").AddParam("TemplateID", e.KeyValue).AddParam("Action", "D").AddReturnUrl(false);
                    templateItem.Items.Add(new MenuItem(Resources.Titles.Delete, null, "~/images/icon_delete.png", url.ToString()));
                }
                
                // Server blueprints and vCloud templates are addressed by their AppServiceTemplate
                // ID, and all others by the row key; the Request and View links both use the
                // chosen pair. For example, a Server row whose AppServiceTemplate Id is 42 yields
                // AppServiceTemplateID=42.
                string idParamName;
                string idParamValue;
                if (machineType == MachineTypeT.Server || 
                    ds.InterfaceTypeId == "vCloud")
                {
                    idParamName = "AppServiceTemplateID";
                    idParamValue = ds.AppServiceTemplate.Id.ToString();
                }
                else
                {
                    idParamName = "TemplateID";
                    idParamValue = e.KeyValue.ToSafeString();
                }

                // Request 
                if (IsActionEnabled(VirtualMachineTemplateActions.RequestMachine, actions))
                {
                    // Server blueprints get the application service wording and icon; all other
                    // machine types get the virtual machine ones.
                    var title = machineType == MachineTypeT.Server ? Resources.Titles.RequestApplicationService : Resources.Titles.RequestVirtualMachine;
                    var cssicon = machineType == MachineTypeT.Server ? "~/images/icon_vms_add.gif" : "~/images/icon_vm_add.gif";

                    // Import=0 and the default group from GetTemplateActions are passed along, and
                    // BeginGroup draws a separator before this item.
                    templateItem.Items.Add(new MenuItem(title, null, cssicon,
                    new UrlBuilder("~/Leases/ConfirmNewRequest.aspx")
                        .AddParam("Import", 0)
                        .AddParam(idParamName, idParamValue)
                        .AddParam("GroupID", access.DefaultGroup)
                        .AddReturnUrl(false).ToString())
                    {
                        ToolTip = Resources.HelpText.RequestNewVirtualMachineBasedOnVMTemplate,
                        BeginGroup = true
                    });
                }

                // View Machines 
                if (IsActionEnabled(VirtualMachineTemplateActions.ViewMachines, actions))
                {
                    var vmlink = "~/EnterpriseAdmin/ManageVirtualMachines.aspx";
                    var vmgroupLink = "~/GroupAdmin/ManageVirtualMachines.aspx";
                    var title = machineType == MachineTypeT.Server ? Resources.Titles.ViewApplicationServices : Resources.Titles.ViewMachines;
                    var cssicon = machineType == MachineTypeT.Server ? "~/images/icon_vms.gif" : "~/images/icon_vm.gif";

                    // The list page depends on how this page was opened, not on whether the
                    // template itself is global.
                    templateItem.Items.Add(new MenuItem(title, null, cssicon,
                        new UrlBuilder(isGlobal ? vmlink : vmgroupLink).AddParam(idParamName, idParamValue).AddReturnUrl(false).ToString())
                    {
                        ToolTip = Resources.HelpText.ViewVirtualMachinesAttachedToVMTemplate
                    });
                }

                // The top item links to Edit when Edit was added, otherwise to the last child
                // added. ViewMachines is always added unless the blueprint is component-only, so
                // for a component-only blueprint with no other action there is no child and the
                // top item gets no link.
                firstChild = firstChild ?? (templateItem.Items.Count > 0 ? templateItem.Items[templateItem.Items.Count - 1] : null);
                if (firstChild != null && string.IsNullOrEmpty(templateItem.NavigateUrl))
                {
                    templateItem.NavigateUrl = firstChild.NavigateUrl;
                    templateItem.ToolTip = firstChild.ToolTip;
                }

                // Runs after the link copy, so hiding the submenu also drops the copied link and
                // tooltip, leaving just the name and icon; it treats the menu's first item as the
                // template item.
                if (HideSubMenu)
                {
                    mnu.Items[0].Items.Clear();
                    mnu.Items[0].NavigateUrl = String.Empty;
                    mnu.Items[0].ToolTip = String.Empty;
                }

            }

            // The status text comes from the view's localized Status, and the bullet is green for
            // enabled templates and white otherwise.
            var statusLabel = (Literal)templateGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblStatus");
            
            if (statusLabel != null)
            {
                statusLabel.Text = ds.Status;
                statusLabel.Icon = ds.Enabled ? "~/images/icon_bullet_green.png" : "~/images/icon_bullet_white.png";
            }
        }


        /// <summary>
        /// True only when every bit of actionType is in actionSet. For example, with set Edit|View
        /// (2|8 = 10) and type Delete (4), 10 &amp; 4 = 0, so the result is false. Passing None
        /// always gives true.
        /// </summary>
        protected static bool IsActionEnabled(VirtualMachineTemplateActions actionType, VirtualMachineTemplateActions actionSet)
        {
            return (actionSet & actionType) == actionType;
        }

        /// <summary>
        /// Get template Icon
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        protected static string GetTemplateIcon(VirtualMachineTemplate template)
        {
            // Picks one of four icons: a global or a group template, each with a key variant when
            // approval is required.
            if (template.IsGlobal)
            {
                if (!template.RequiresApproval)
                {
                    return "~/images/icon_template_global.png";
                }
                return "~/images/icon_template_global_key.png";
            }
            else
            {
                if (!template.RequiresApproval)
                {
                    return "~/images/icon_template.png";
                }
                return "~/images/icon_template_key.png";
            }
        }

        /// <summary>
        /// Checks the permissions and returns a complete set of available operations on current
        /// Template row.
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        protected BlueprintAccess GetTemplateActions(VirtualMachineTemplate template)
        {
            BlueprintAccess result = new BlueprintAccess();

            VirtualMachineTemplateActions actions = VirtualMachineTemplateActions.None;
            Guid groupId = Guid.Empty;

            // Both flags stop being checked again once true, and the default group is the first
            // group, in collection order, from which the user may request machines.
            bool canManageTemplateAnyGroupLocal = false;
            bool canRequestFromGroup = false;
            foreach (ProvisioningGroup group in template.ProvisioningGroups)
            {
                if (!canManageTemplateAnyGroupLocal)
                {
                    canManageTemplateAnyGroupLocal = Page.User.IsInRole(DataHelper.GetGroupScopedTaskName(group.GroupName, "Manage Any Group Virtual Machine"));
                }
                if (!canRequestFromGroup && Page.User.IsInRole(DataHelper.GetGroupScopedTaskName(group.GroupName, "Request New Virtual Machine")))
                {
                    canRequestFromGroup = true;
                    groupId = group.GroupID;
                }
            }

            // If we are entering the request VM operation by selecting 
            // a template from the Global list then go with the global 
            // modify permission, otherwise use the optimistic approach.
            if (template.IsGlobal)
            {
                // For global templates, Manage Groups allows Edit and Delete, while Manage
                // Templates alone allows only Edit.
                if (canEditGlobalTemplate)
                {
                    actions |= VirtualMachineTemplateActions.EditTemplate | VirtualMachineTemplateActions.DeleteTemplate;
                }
                else if (canEditGroupTemplate)
                {
                    actions |= VirtualMachineTemplateActions.EditTemplate;
                }
            }
            else if (canEditGroupTemplate)
            {
                // Group templates need Manage Templates plus the scoped "Manage Any Group Virtual
                // Machine" role in at least one assigned group, and then get both Edit and Delete.
                if (canManageTemplateAnyGroupLocal)
                {
                    actions |= VirtualMachineTemplateActions.EditTemplate | VirtualMachineTemplateActions.DeleteTemplate;
                }
            }
            

            // Must be enabled & assigned to atleast one provisioning group
            if (template.Enabled && !template.IsComponentOnly && template.ProvisioningGroups.Count > 0)
            {
                // For example, an enabled, non-component template in two groups, where the user
                // may request only from the second, gets RequestMachine with that second group as
                // the default.
                if (canRequestFromGroup)
                {
                    actions |= VirtualMachineTemplateActions.RequestMachine;
                }
            }

            // View is granted to every non-component template, whatever the user's roles.
            if (!template.IsComponentOnly)
            {
                actions |= VirtualMachineTemplateActions.ViewMachines;
            }
            
            result.Actions = actions;
            result.DefaultGroup = groupId;

            return result;
        }

    }
}
