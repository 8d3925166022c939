/*
 * Asks for confirmation before deleting the enterprise admin group named by the EntAdminID query
 * value. On OK it deletes the group, removes that group's entitlement scopes from five security
 * models, and returns to the admin list.
 */
using System;
using System.Data.Services.Client;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.VMPSAdmin
{
    public class ConfirmDeleteEnterpriseGroup : VmpsPage
    {
        private ManagementModelEntities context;
        private EnterpriseAdminGroup group;
        protected Literal lblConfirm;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            context = Context.GetServiceContext<ManagementModelEntities>();

            // The Guid constructor throws on a missing or malformed ID, and First throws when no
            // group matches.
            var groupID = new Guid(Request.QueryString["EntAdminID"]);
            // The lookup runs on every load, postbacks included, so the group field is set again
            // before btnOK_Click uses it.
            group = context.EnterpriseAdminGroups.Where(eag => eag.EnterpriseAdminID == groupID).First();
            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = group.AdminName });
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                context.DeleteObject(group);
                // The group deletion is saved before any scope is removed. If a scope step then
                // fails, the group is already gone and the error goes to the banner.
                context.SaveChanges();

                // remove the appropriate scope for entitlements
                var securityContext = Context.GetServiceContext<SecurityModelContext>();
                // Each scope is identified by a model name and the group's AdminName. All five
                // removals are sent together by the SaveChanges call below.
                securityContext.DeleteScope("VMPS", group.AdminName);
                securityContext.DeleteScope("UcsModel", group.AdminName);
                securityContext.DeleteScope("Amazon", group.AdminName);
                securityContext.DeleteScope("ScvmmModel", group.AdminName);
                securityContext.DeleteScope("EvteToModel", group.AdminName);
                securityContext.SaveChanges();

                Response.Redirect("ViewEntAdmins.aspx", true);
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
            }
        }
    }
}
