/*
 * User control that shows approval provisioning groups in a grid, each with its approvers and a
 * per-row menu for editing or deleting the group. Before binding, Grid_PreDataBinding queries
 * groups of the approval type whose Flags are null. It materializes them as ApprovalView objects
 * and fills each one's approver list from the security service. While rows render,
 * groupGrid_HtmlRowCreated builds a menu inside each data row's template from that row's bound
 * group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;

namespace WellaNor.Web.UserControls
{
	public class ApprovalGroupList : TopicPanelUserControl
	{
		protected TopicPanel pnlGroups;
		protected ContentPanelHeaderLinkCell lnkCreateNewGroup;
		protected ContentPanelHeaderGridExportCell ContentPanelHeaderGridExportCell1;
		protected WellaNor.Web.Controls.GridView groupGrid;

		public String CreateNewGroupUrl
		{
			get
			{
				EnsureChildControls();
				return lnkCreateNewGroup.Href;
			}
			set
			{
				EnsureChildControls();
				lnkCreateNewGroup.Href = value;
				// A null or empty URL hides the create-group link instead of rendering a link with
				// no target.
				lnkCreateNewGroup.Visible = !String.IsNullOrEmpty(value);
			}
		}

		protected override TopicPanel Panel
		{
			get { return pnlGroups; }
		}

        /// <summary>
        /// Extends ProvisioningGroup so the query can materialize rows directly into it, and adds a
        /// GroupManagers column that is only used for display.
        /// </summary>
        [Serializable]
        internal class ApprovalView : ProvisioningGroup
        {
            public String GroupManagers
            {
                get;
                set;
            }

            public void InitGroupManagers()
            {
                var securityContext = HttpContext.Current.GetServiceContext<SecurityModelContext>();
                // Fetches the members holding the Approver role for this group under VMPS.
                List<string> members = securityContext.GetGroupMembersForRoleAssignment("VMPS", GroupName, "Approver");

                members.Sort();

                // Sorting first gives a stable order, so members B and A display as A, then the
                // separator, then B.
                GroupManagers = String.Join(Resources.Labels.ListItemSeparator, members);
            }
        }

		protected void Grid_PreDataBinding(Object sender, EventArgs e)
		{
			List<ApprovalView> list = this.Context.GetServiceContext<ManagementModelEntities>().
				CreateQuery<ApprovalView>(
				"ProvisioningGroups").
                Where(pg => pg.GroupType == (int)ProvisioningGroupTypeT.Approval && pg.Flags == null).ToList<ApprovalView>();

			// Makes one security lookup per group, so binding cost grows with the number of
			// groups.
			foreach(var approvalGroup in list)
			{
				approvalGroup.InitGroupManagers();
			}

			groupGrid.DataSource = list;
			groupGrid.DataBind();
		}

		protected void groupGrid_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
		{
			if (e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Data)
			{
                ASPxMenu mnuGroup = (ASPxMenu)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuGroup");
				// Only data rows reach this point, so a bound group exists for the visible index.
				ProvisioningGroup g = groupGrid.GetRow(e.VisibleIndex) as ProvisioningGroup;
                MenuItem grpItm = new MenuItem(g.GroupName);
                grpItm.Image.Url = "~/Images/icon_group.png";
                grpItm.Image.Height = Unit.Pixel(16);
                grpItm.Image.Width = Unit.Pixel(16);
                mnuGroup.Items.Add(grpItm);
				grpItm.NavigateUrl = new UrlBuilder("~/EnterpriseAdmin/EditApprovalGroup.aspx").AddParam("GroupID", g.GroupID).ToString();
                grpItm.ToolTip = Resources.HelpText.EditGroupSettings;
				// The Edit subitem reuses the parent item's edit URL; Delete leads to a
				// confirmation page with the same GroupID.
				grpItm.Items.Add(new MenuItem(Resources.Titles.Edit, null, "~/Images/icon_edit.png",
					grpItm.NavigateUrl));
                grpItm.Items.Add(new MenuItem(Resources.Titles.Delete, null, "~/Images/icon_delete.png",
					new UrlBuilder("~/EnterpriseAdmin/ConfirmDeleteApprovalGroup.aspx").AddParam("GroupID", g.GroupID).ToString()));
			}
		}
	}
}
