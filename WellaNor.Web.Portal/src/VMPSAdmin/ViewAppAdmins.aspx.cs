/*
 * Lists the role assignments named AccessControlAdmin or VRM Administrator in the VMPS
 * ManagementModel scope, one grid row each, with a menu linking to the edit page.
 * EnumerateGenericAdminGroups builds the rows with localized names and descriptions and flags any
 * assignment that includes the Everyone account. The grid binds these rows on each PreDataBinding,
 * and the row event turns each row into menu items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxMenu;

namespace WellaNor.Web.VMPSAdmin
{
    public class ViewAppAdmins : VmpsPage
    {
        [Serializable]
        private class GenericGroup
        {
            public string DisplayName { get; set; }
            public string RoleName { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Set when the role's identities include the local name of the Everyone group; such a
            /// row is shown with a warning icon and tooltip.
            /// </summary>
            public bool IncludesEveryone { get; set; }
        }

        protected Controls.Panels.TopicPanel pnlAccounts;
        protected GridView accountGrid;

        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            var genericGroups = EnumerateGenericAdminGroups().ToList();
            
            accountGrid.DataSource = genericGroups;
            accountGrid.DataBind();
        }

        protected void accountGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType != DevExpress.Web.ASPxGridView.GridViewRowType.Data)
            {
                return;
            }

            GenericGroup ds = (GenericGroup)accountGrid.GetRow(e.VisibleIndex);

            // find the menu in grid 
            ASPxMenu mnu = (ASPxMenu)accountGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuGroup");

            // Add group 
            MenuItem groupItem = new MenuItem(ds.DisplayName);
            groupItem.Text = ds.DisplayName;
            groupItem.Image.Url = ds.IncludesEveryone ? "~/Images/icon_group_warn.png" : "~/Images/icon_ea_group.png";
            groupItem.ToolTip = ds.IncludesEveryone ? Resources.Messages.EveryoneInGroupWarning : null;
            groupItem.NavigateUrl = new UrlBuilder("~/VMPSAdmin/EditGenericAdmin.aspx").AddParam("Name", ds.RoleName).ToString();
            mnu.Items.Add(groupItem);

            // The Edit child repeats the top item's link to the edit page, which is keyed by the
            // role name rather than the display name.
            MenuItem editItem = new MenuItem(Resources.Titles.Edit, null, "~/Images/icon_edit.png", groupItem.NavigateUrl);
            groupItem.Items.Add(editItem);
        }

        private IEnumerable<GenericGroup> EnumerateGenericAdminGroups()
        {
            var sc = this.Context.GetServiceContext<SecurityModelContext>();
            var scope = sc.GetScope("VMPS", "ManagementModel");

            var ras = scope.RoleAssignments
                .Where(ra => ra.Name == "AccessControlAdmin" ||
                    ra.Name == "VRM Administrator");

            var groups = new List<GenericGroup>();
            // Everyone is found by its well-known World SID, translated to the local account name,
            // so the check also works on localized systems.
            var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            var everyoneNTAccount = everyoneSid.Translate(typeof(NTAccount)) as NTAccount;
            foreach (var roleAssignment in ras)
            {
                // Identity names are matched against that account name by exact, case-sensitive
                // string comparison.
                var names = roleAssignment.Identities.Select(i => i.Name).ToList();

                // Resource keys replace spaces with underscores, so VRM Administrator reads
                // VRM_Administrator and VRM_Administrator_desc; a missing key gives null.
                var roleKey = roleAssignment.Name.Replace(' ', '_');
                var group = new GenericGroup
                {
                    DisplayName = Resources.Labels.ResourceManager.GetString(roleKey),
                    RoleName = roleAssignment.Name,
                    Description = Resources.Labels.ResourceManager.GetString(roleKey + "_desc"),
                    IncludesEveryone = names.Contains(everyoneNTAccount.ToString())
                };
                groups.Add(group);
            }

            // Sorted by localized display name for the grid.
            return groups.OrderBy(gg => gg.DisplayName);
        }
    }
}
