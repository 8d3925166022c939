/*
 * Shows approval policies in a grid and approval groups in a user control. Each panel is visible
 * only to users in its role. The grid is bound only when the policies panel is visible. For each
 * data row, a menu is built whose top item shows the policy name and links to the edit page. Its
 * Edit and Delete children both pass the policy ID.
 */
using System;
using System.Linq;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web;
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;
using WellaNor.ManagementModel;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ViewApprovalPolicies : VmpsPage
    {
        #region Fields
        protected ApprovalGroupList pnlGroups;
        protected WellaNor.Web.Controls.Panels.TopicPanel pnlPolicies;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell lnkCreateNewPolicy;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell ContentPanelHeaderGridExportCell1;
        protected GridView groupGrid;
        #endregion
        #region Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Visibility set here also controls whether the grid queries any data in
            // Grid_PreDataBinding.
            pnlPolicies.Visible = User.IsInRole("Manage ApprovalPolicy");
            pnlGroups.Visible = User.IsInRole("Manage Groups");
        }

        /// <summary>
        /// data bind the grid to the new data source
        /// </summary>
        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            // Skips the database query when the user lacks the policy role and the panel is
            // hidden.
            if (pnlPolicies.Visible)
            {
                // ToList runs the query once, so the grid binds to an in-memory list.
                var approvalPolicies = Context.GetServiceContext<ManagementModelEntities>().ApprovalPolicies.ToList();
                groupGrid.DataSource = approvalPolicies;
                groupGrid.DataBind();
            }
        }

        protected void groupGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows carry the mnuGroup template, so header, footer and other rows are
            // skipped.
            if (e.RowType == GridViewRowType.Data)
            {
                var mnu = (ASPxMenu)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "mnuGroup");
                var groupName = (string)e.GetValue("PolicyName");
                // The cast assumes the PolicyId field holds a Guid; any other type makes the
                // unboxing throw.
                var groupId = (Guid)e.GetValue("PolicyId");
                var navigate=new UrlBuilder(@"~/EnterpriseAdmin/EditApprovalPolicy.aspx").AddParam("ApprovalPolicyID", groupId).ToString();
                var mnuGroup = new MenuItem(groupName)
                    {
                        NavigateUrl = navigate,
                        ToolTip = @"Edit policy settings"
                    };
                // Edit reuses the same URL as the top-level item, so both open the edit page.
                mnuGroup.Items.Add(new MenuItem("Edit", null, "~/Images/icon_edit.png", navigate));
                // Delete goes to a confirmation page rather than deleting directly.
                mnuGroup.Items.Add(new MenuItem("Delete", null, "~/Images/icon_delete.png", 
                    new UrlBuilder(@"~/EnterpriseAdmin/ConfirmDeleteApprovalPolicy.aspx").AddParam("ApprovalPolicyID", groupId).ToString()));
                mnu.Items.Add(mnuGroup);
            }
        }
        #endregion
    }
}
