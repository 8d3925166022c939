/*
 * Creates a new approval group or edits an existing one, chosen by whether the GroupID query value
 * is present. The group's fields are stored through ManagementModelEntities. Its approvers are
 * stored through SecurityModelContext as the "Approver" role in a "VMPS" scope named after the
 * group. OnInit shows or hides the custom-property and delegation controls from a cached setting,
 * and OnLoad sets the shared ctx field and loads the group. The OK handler validates the form,
 * then SaveGroup writes the group, then the role membership, then the properties, and finally
 * redirects.
 */
using System;
using System.Data;
using System.Data.Services.Client;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.UserControls
{
    public partial class EditApprovalGroup : System.Web.UI.UserControl
    {
        /// <summary>
        /// Set in OnLoad on every request; SaveGroup, CreateApprovalGroup and UpdateApprovalGroup
        /// all depend on it.
        /// </summary>
        private ManagementModelEntities ctx;
        /// <summary>
        /// Stays null for a new group; SaveGroup builds the entity in that case.
        /// </summary>
        private ProvisioningGroup approvalGroup = null;

        private string returnUrl = null;

        public string ReturnUrl
        {
            // An explicitly set value wins; otherwise the URL is derived from the current request.
            get { return returnUrl ?? DataHelper.GetReturnUrl(Context); }
            set
            {
                returnUrl = value;
                // Keeps the cancel button's target matching the return target.
                buttonBar.CancelUrl = value;
            }
        }

        public bool EnableSimpleProperties
        {
            // The name box's state is reported as the state of all three simple fields.
            get { EnsureChildControls(); return txtName.Enabled; }
            set { EnsureChildControls(); txtName.Enabled = value; txtDescription.Enabled = value; txtAdministratorEmail.Enabled = value; }
        }

        protected bool IsNew { get { return String.IsNullOrEmpty(Request.QueryString["GroupID"]); } }

        protected bool EnableComplexApprovals
        {
            get { return ManagementModelCache.GetAppAppearance().EnableComplexApprovals; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            if (EnableComplexApprovals)
            {
                customProperties.Visible = true;
                customProperties.ShowValueColumn = false;
                lblApprovalDelegation.Visible = roleDelegatesList.Visible = true;
            }
            else
            {
                lblCustomProperties.Visible = false;
                customProperties.Visible = false;
                lblApprovalDelegation.Visible = roleDelegatesList.Visible = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ctx = Context.GetServiceContext<ManagementModelEntities>();

            // GroupID is expected to hold a Guid; the Guid constructor throws a FormatException on
            // any other text.
            if (!IsNew)
            {
                Guid approvalGroupID = new Guid(Request.QueryString["GroupID"]);

                // Expand fetches the group's properties in the same query, so RenderPage and
                // SaveProperties can read them without a second request.
                approvalGroup = ctx.ProvisioningGroups.Expand(ap => ap.ProvisioningGroupProperties)
                    .Where(ap => ap.GroupID == approvalGroupID).FirstOrDefault();

                // The name is locked for existing groups because the security scope is keyed by
                // it.
                txtName.Enabled = false;

                // Fills the form only on the first request, so values posted back by the user are
                // not overwritten.
                if (!IsPostBack)
                    RenderPage(approvalGroup);

                roleDelegatesList.ScopeName = approvalGroup.GroupName;
            }
            //In this scenario there are not enough privelegies to modify group name
            else if (!EnableSimpleProperties)
            {
                // A new group needs an editable name, so without that permission the user is sent
                // away.
                Response.Redirect("~/Default.aspx");
            }


            roleDelegatesList.ApplicationName = "VMPS";
            roleDelegatesList.RoleName = "Approver";
            // For a new group this is the typed name; SaveGroup sets it again to the trimmed name
            // before the delegates are stored.
            roleDelegatesList.ScopeName = txtName.Text;
        }


        protected void RenderPage(ProvisioningGroup approvalGroup)
        {
            var ctx = Context.GetServiceContext<SecurityModelContext>();
            var members = ctx.GetGroupMembersForRoleAssignment("VMPS", approvalGroup.GroupName, "Approver").OrderBy(s => s);

            txtName.Text = approvalGroup.GroupName;
            txtDescription.Text = approvalGroup.GroupDescription;
            txtAdministratorEmail.Text = approvalGroup.AdministratorEmail;
            txtAdminRole.Principals = members.ToList();

            customProperties.Properties = approvalGroup.ProvisioningGroupProperties.Select(pgp => (CustomProperty)pgp).ToList();
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            // If the trimmed name is unavailable, an error banner is shown and nothing is saved.
            if (!DataHelper.IsGroupNameAvailable(txtName.Text.Trim(), Request.QueryString["GroupID"]))
	        {
                ((IBannerContainer)(object)this.Page).Banner.AddError(Resources.Messages.NameAlreadyInUse);
                return;
	        }

            if (txtAdminRole.Principals.Count == 0)
            {
                ((IBannerContainer)(object)this.Page).Banner.AddError(Resources.Messages.ApprovalGroupRequiresAtLeastOneMember);
                return;
            }

            var emails = Helper.ParseEmails(txtAdministratorEmail.Text);

            foreach (var email in emails)
                if (!Helper.CheckEmail(email))
                {
                    ((IBannerContainer)(object)this.Page).Banner.AddError(Resources.Messages.EmailNotValid, email);
                    return;
                }

            SaveGroup(approvalGroup, String.Join(",", emails));
        }

        protected void SaveGroup(ProvisioningGroup approvalGroup, string emails)
        {
            try
            {
                // If the picker fails validation, nothing is saved and there is no redirect.
                if (txtAdminRole.ForceValidate())
                {
                    if (IsNew)
                        approvalGroup = new ProvisioningGroup { GroupID = Guid.NewGuid(), GroupType = 1 };

                    approvalGroup.GroupName = txtName.Text.Trim();
                    approvalGroup.GroupDescription = txtDescription.Text.Trim();
                    approvalGroup.AdministratorEmail = emails;
                    // The delegates list must use the final name, because UpdateRoleDelegates runs
                    // inside the create and update steps.
                    roleDelegatesList.ScopeName = approvalGroup.GroupName;

                    if (IsNew)
                    {
                        ctx.AddToProvisioningGroups(approvalGroup);
                        CreateApprovalGroup(approvalGroup);
                    }
                    else
                    {
                        ctx.UpdateObject(approvalGroup);
                        UpdateApprovalGroup(approvalGroup);
                    }

                    // This is true only when complex approvals are enabled (see OnInit).
                    if (customProperties.Visible)
                        SaveProperties(approvalGroup);

                    Response.Redirect(ReturnUrl);
                }
            }
            catch (Exception exception)
            {
                ((IBannerContainer)(object)Page).Banner.AddLine(exception);
            }

        }

        protected void SaveProperties(ProvisioningGroup approvalGroup)
        {
            // Replaces all properties: the group and its current properties are attached and
            // deleted, then the form's set is added fresh.
            var ctx = Context.GetServiceContext<ManagementModelEntities>();

            //attaching approval group 
            ctx.AttachTo("ProvisioningGroups", approvalGroup);

            //attaching all properites
            foreach (var p in approvalGroup.ProvisioningGroupProperties) 
            {
                ctx.AttachTo("ProvisioningGroupProperties", p);
                ctx.DeleteObject(p);
            }
            
            // Commits the deletions before any new rows are added.
            ctx.SaveChanges();

            foreach (var pgp in customProperties.Properties.Select(pgp=> (ProvisioningGroupProperty)pgp))
            {
                pgp.ProvisioningGroup = approvalGroup;
                // Every property saved from this form is flagged as runtime.
                pgp.IsRuntime = true;

                ctx.AddToProvisioningGroupProperties(pgp);
                // SetLink records the property-to-group link on the service, alongside the local
                // reference set above.
                ctx.SetLink(pgp, "ProvisioningGroup", approvalGroup);

            }
            ctx.SaveChanges();

        }

        protected void CreateApprovalGroup(ProvisioningGroup approvalGroup)
        {
            // Commits the group entity first; the security scope and role are created only after
            // that succeeds.
            ctx.SaveChanges();

            var sctx = Context.GetServiceContext<SecurityModelContext>();
            var scope = sctx.CreateScope("VMPS", approvalGroup.GroupName);
            var role = sctx.CreateRoleAssignment("VMPS", scope, "Approver");
            // Makes the role's members match the picker's principals.
            sctx.SynchronizeUsersInRoleAssignment(role, txtAdminRole.Principals);

            if (EnableComplexApprovals)
                roleDelegatesList.UpdateRoleDelegates(sctx);

            sctx.SaveChanges();
        }

        protected void UpdateApprovalGroup(ProvisioningGroup approvalGroup)
        {
            ctx.SaveChanges();

            var sctx = Context.GetServiceContext<SecurityModelContext>();
            // For an existing group, the role is found by application, scope name and role name,
            // then its members are synchronized.
            sctx.SynchronizeUsersInRoleAssignment("VMPS", approvalGroup.GroupName, "Approver", txtAdminRole.Principals);


            if (EnableComplexApprovals)
                roleDelegatesList.UpdateRoleDelegates(sctx);

            sctx.SaveChanges();
        }
    }
}
