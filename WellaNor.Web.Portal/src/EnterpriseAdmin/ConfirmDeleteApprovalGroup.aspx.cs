/*
 * Confirms and performs deletion of an approval group. OnLoad reads the GroupID query value, loads
 * the matching group and shows its name in bold in the confirmation text. When OK is clicked, the
 * handler counts the approval policies whose configured groups include this group. If there are
 * none, it deletes the security scope with the same name as the group, then the group itself, and
 * redirects to the policies list. Otherwise a banner error reports the count, and any exception is
 * shown in the banner.
 */
using System;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ConfirmDeleteApprovalGroup : VmpsPage
    {
        private ManagementModelEntities context;
        /// <summary>
        /// Set in OnLoad, which runs before the postback click handler, so btnOK_Click can use it
        /// without reloading the group.
        /// </summary>
        private ProvisioningGroup approvalGroup;
        protected Literal lblConfirm;

        #region Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            context = Context.GetServiceContext<ManagementModelEntities>();
            // A missing or malformed GroupID makes the Guid constructor throw.
            var groupID = new Guid(Request.QueryString["GroupID"]);
            // First throws if no group has this ID, so the page cannot load for an unknown group.
            approvalGroup = context.ProvisioningGroups.Where(pg => pg.GroupID == groupID).First();
            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = approvalGroup.GroupName });
        }
        #endregion
        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Every policy is counted rather than stopping at the first match, so the error
                // can report how many policies still use the group.
                var policiesUsingGroupCount = 0;
                foreach (var approvalPolicy in context.ApprovalPolicies)
                {
                    Guid[] groupIds = EditApprovalPolicy.GetSelectedGroupsFromConfig(approvalPolicy);
                    if (groupIds.Contains(approvalGroup.GroupID))
                    {
                        policiesUsingGroupCount++;
                    }
                }

                if (policiesUsingGroupCount == 0)
                {
                    // Remove any approval roles associated with this approval group
                    // find the role with the same name and remove it if found
                    var approvalContext = ModelContextFactory.CreateModelContext<SecurityModelContext>();
                    // The scope is matched by name, not by ID, and FirstOrDefault removes at most
                    // one scope even if several share the name.
                    var approvalRole = approvalContext.Scopes.Where(s => s.Name == approvalGroup.GroupName).FirstOrDefault();
                    if (approvalRole != null)
                    {
                        // The scope deletion is saved in its own context before the group is
                        // deleted, so it stays committed even if the group save below fails.
                        approvalContext.DeleteObject(approvalRole);
                        approvalContext.SaveChanges();
                    }

                    // remove group we've requested to delete
                    context.DeleteObject(approvalGroup);
                    context.SaveChanges();

                    // redirect to approval group overview page as we've finished up
                    Response.Redirect("ViewApprovalPolicies.aspx", true);
                }
                else
                {
                    // Clearing first ensures only this error is shown.
                    Banner.Lines.Clear();
                    Banner.AddError(Resources.Messages.ErrorDeletingApprovalGroup, approvalGroup.GroupName, policiesUsingGroupCount);
                }
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
            }
        }
    }
}
