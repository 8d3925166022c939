/*
 * Lists enterprise administrator groups in a grid, where each row carries a menu for editing or
 * deleting that group. OnInit loads the groups with their hosts and has each group fetch its
 * sorted manager list and build a host-name string, then binds them to the grid. As the grid
 * creates each data row, groupGrid_HtmlRowCreated reads the bound group back and fills that row's
 * menu. It swaps in a warning icon and tooltip when the Everyone account appears among the group's
 * managers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Security.Principal;
using WellaNor.ManagementModel;
using WellaNor.Repository.SecurityModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;

namespace WellaNor.Web.UserControls
{
    public class EnterpriseAdminList : UserControl
    {
        protected Controls.Panels.TopicPanel pnlGroups;
        protected GridView groupGrid;
        protected ASPxMenu mnuGroup;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            var mc = Context.GetServiceContext<ManagementModelEntities>();
            var securityContext = Context.GetServiceContext<SecurityModelContext>();
            // The query pulls each group's Hosts along with it, because InitGroup reads Hosts for
            // every group straight afterwards.
            var eaGroups = mc.CreateQuery<EnterpriseAdminView>("EnterpriseAdminGroups")
                                            .Expand(eag => eag.Hosts)
                                            .ToList();

            // Every group must be initialised before binding, since GroupManagers has no list to
            // join until InitGroup has set it.
            foreach (var eag in eaGroups)
            {
                eag.InitGroup(securityContext);
            }

            groupGrid.DataSource = eaGroups;
            groupGrid.DataBind();
        }

        protected void groupGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.Data)
            {
                var eaGroup = (EnterpriseAdminView)groupGrid.GetRow(e.VisibleIndex);
                if (eaGroup != null)
                {
                    var menu = (ASPxMenu)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuGroup");
                    if (menu != null)
                    {
                        // Everyone is found from its well-known SID and translated to an account
                        // name on this machine, so it can be compared with the names in the
                        // manager list.
                        var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                        var everyoneAccount = everyoneSid.Translate(typeof(NTAccount)) as NTAccount;
                        // This is a substring search over the joined manager text, not a match
                        // against individual list entries.
                        var hasEveryone = eaGroup.GroupManagers.Contains(everyoneAccount.ToString());

                        // The top item opens the group editor with the group's ID. Its Edit child
                        // reuses that same URL, and Delete goes to a confirmation page.
                        var mi = new MenuItem(
                            eaGroup.AdminName,
                            null,
                            hasEveryone ? "~/Images/icon_group_warn.png" : "~/Images/icon_ea_group.png",
                            new UrlBuilder("~/VMPSAdmin/EditEntAdmin.aspx")
                                .AddParam("EntAdminID", eaGroup.EnterpriseAdminID).ToString());
                        mi.ToolTip = hasEveryone ? Resources.Messages.EveryoneInGroupWarning : null;
                        
                        menu.Items.Add(mi);
                        mi.Items.Add(new MenuItem(
                            Resources.Titles.Edit,
                            null,
                            "~/images/icon_edit.png",
                            mi.NavigateUrl));
                        mi.Items.Add(new MenuItem(
                            Resources.Titles.Delete,
                            null,
                            "~/images/icon_delete.png",
                            new UrlBuilder("~/VMPSAdmin/ConfirmDeleteEnterpriseGroup.aspx")
                                .AddParam("EntAdminID", eaGroup.EnterpriseAdminID).ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Extends the group entity with display-only values for the grid. InitGroup must run
        /// before GroupManagers is read.
        /// </summary>
        [Serializable()]
        private class EnterpriseAdminView : EnterpriseAdminGroup
        {
            private List<string> groupManagers;
            public void InitGroup(SecurityModelContext securityContext)
            {
                groupManagers = securityContext.GetGroupMembersForRoleAssignment("VMPS", AdminName, "Enterprise Administrator");
                groupManagers.Sort();
                // Appliance hosts are left out and the rest are ordered by name. For example,
                // hosts web01 and app02 become app02 then web01, joined by the list separator.
                var hostNames = Hosts.Where(h => h.MachineType != (byte)MachineTypeT.Appliance).Select(h => h.HostName).OrderBy(s => s).ToList();
                this.HostNames = string.Join(Resources.Labels.ListItemSeparator, hostNames);
            }

            public string GroupManagers { get { return string.Join(Resources.Labels.ListItemSeparator, groupManagers); } }
            public string HostNames { get; set; }
        }
    }
}
