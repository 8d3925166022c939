/*
 * Edits who belongs to one administrative role in the VMPS ManagementModel, with the role named by
 * the Name query string. Every request sets the panel title and description from resources. The
 * first request loads the role assignment, sends the user to the home page if there is none, and
 * fills the picker with member names in alphabetical order. OK synchronizes the picked users into
 * the role, copies them into the VCNSModel role for VRM Administrator, saves, and returns to the
 * administrators list.
 */
using System;
using System.Linq;
using System.Web.UI;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.VMPSAdmin
{
    public class EditGenericAdmin : VmpsPage
    {
        // role name used for resource lookups and role assignments
        private string adminRoleName;

        protected WellaNor.Web.Controls.Panels.ContentPanel panel;
        protected WellaNor.Web.Controls.Literal lblRights;
        protected WellaNor.Web.Controls.Editors.MultiUserPicker txtMembers;
        protected WellaNor.Web.Controls.FormButtonBar FormButtonBar1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The role name is read on every request, postbacks included, because btnOK_Click runs
            // after OnLoad and depends on it.
            adminRoleName = Request.QueryString["Name"];

            InitDisplay();

            if (!Page.IsPostBack)
            {


                var sc = Context.GetServiceContext<Repository.SecurityModel.SecurityModelContext>();
                var roleAssignment = sc.GetRoleAssignment("VMPS", "ManagementModel", adminRoleName);

                if (roleAssignment == null)
                {
                    Response.Redirect("~/Default.aspx");
                    return;
                }

                // Only identity names go into the picker, sorted alphabetically.
                txtMembers.Principals = roleAssignment.Identities.OrderBy(i => i.Name).Select(i=>i.Name).ToList();
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            // if administrators, make sure there is one user in the picklist
            if ((adminRoleName == "VRM Administrator") && (txtMembers.Principals.Count == 0))
            {
                Banner.AddError(Resources.Messages.MustBeOneAdmin);
                return;
            }

            // Nothing is written unless the picker's own validation passes.
            if (txtMembers.ForceValidate())
            {
                var sc = Context.GetServiceContext<Repository.SecurityModel.SecurityModelContext>();
                sc.SynchronizeUsersInRoleAssignment("VMPS", "ManagementModel", adminRoleName, txtMembers.Principals);
                if (adminRoleName == "VRM Administrator") // VRM Administrator has the same name in both models
                    sc.SynchronizeUsersInRoleAssignment("VCNSModel", "VCNSModel", "VRM Administrator", txtMembers.Principals);

                // One SaveChanges commits both role synchronizations together.
                sc.SaveChanges();
                
                Response.Redirect("ViewAppAdmins.aspx");
            }
        }

        private void InitDisplay()
        {
            // Spaces become underscores to form resource keys. For example "VRM Administrator"
            // gives the title key "VRM_Administrator" and the description key
            // "VRM_Administrator_desc".
            var resourceid = adminRoleName.Replace(' ','_');
            panel.Title = Resources.Labels.ResourceManager.GetString(resourceid);
            lblRights.Text = Resources.Labels.ResourceManager.GetString(resourceid + "_desc");
        }

    }
}
