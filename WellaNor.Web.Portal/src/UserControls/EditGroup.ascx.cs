/*
 * Lets a user create a provisioning group or edit an existing one, depending on whether the
 * GroupID query-string value is present. On the first load of an existing group, or when the copy
 * selector fires, RenderPage fills the form, the three role pickers and the property bag from
 * stored data. On OK, btnOK_Click checks the name and each administrator email, then SaveGroup
 * builds or reloads the entity and passes it to CreateProvisioningGroup or
 * UpdateProvisioningGroup. Both save the management data and its property changes first, then
 * create or look up security scopes keyed by the group name and sync the role members in each.
 * Errors are shown on the page banner instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.UserControls
{
    public class EditGroup : System.Web.UI.UserControl
    {
        protected TopicPanel pnlTopic;
        protected CopySelector ddCopyGroup;
        protected WellaNor.Web.Controls.Literal lblDescription;
        protected ASPxTextBox txtName;
        protected MemoEx txtDescription;
        protected ASPxTextBox txtAdministratorEmail;
        protected PopupPicker MachinePrefix;
        protected ASPxTextBox txtAdContainer;
        protected MultiUserPicker txtAdminRole;
        protected MultiUserPicker txtSupportRole;
        protected MultiUserPicker txtUserRole;
        protected PropertyBag provisioningGroupPropertyBag;
        protected FormButtonBar buttonBar;

        /// <summary>
        /// Set on every OnLoad from the query string, so it stays Guid.Empty when a new group is
        /// being created.
        /// </summary>
        private Guid provisioningGroupID = Guid.Empty;

        private string returnUrl;
        public string ReturnUrl
        {
            get
            {
                // If the host never set a URL, the getter falls back to the one DataHelper derives
                // from the request.
                return returnUrl ?? DataHelper.GetReturnUrl(Context);
            }

            set
            {
                returnUrl = value;
                // The button bar's Cancel link gets the same target, so cancelling and saving
                // successfully both go to the same page.
                buttonBar.CancelUrl = value;
            }
        }

        public bool EnableSimpleProperties
        {
            get
            {
                // Child controls must exist before they are read or written, because the host may
                // use this property before the control has built them.
                EnsureChildControls();
                // Only the name box is read, and it stands for all the simple fields. OnLoad
                // disables it when editing, so after OnLoad this returns false for an existing
                // group.
                return txtName.Enabled;
            }

            set
            {
                EnsureChildControls();
                txtName.Enabled = value;
                txtAdministratorEmail.Enabled = value;
                txtDescription.Enabled = value;
                MachinePrefix.Enabled = value;
                txtAdContainer.Enabled = value;
                // The role pickers are left alone, so their members stay editable even when the
                // simple fields are locked.
                provisioningGroupPropertyBag.ReadOnly = !value;
            }
        }

        /// <summary>
        /// An auto-property with no view state, so it is false at the start of every request and
        /// true only during a request where CopyGroup ran.
        /// </summary>
        protected bool CopyMode { get; set; }

        private bool IsNew
        {
            get
            {
                // A missing or empty GroupID means a new group. Any other value must parse as a
                // Guid, or OnLoad throws.
                return string.IsNullOrEmpty(Request.QueryString["GroupID"]);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            MachinePrefix.GridPageUrl = "EditHostnamePrefixes.aspx";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ManagementModelEntities managementContext = Context.GetServiceContext<ManagementModelEntities>();

            // This runs on every request, including postbacks, so SaveGroup can rely on
            // provisioningGroupID being current.
            if (!IsNew)
            {
                provisioningGroupID = new Guid(Request.QueryString["GroupID"]);
            }

            if (!IsPostBack)
            {
                txtName.Focus();
                if (!IsNew)
                {
                    CopyMode = false;
                    // The form is filled only on the first GET. On postbacks the controls keep the
                    // user's edits from view state instead of being overwritten.
                    RenderPage(provisioningGroupID);
                }
            }

            if (IsNew)
            {
                // When the host has locked the simple fields, a new group could not be named, so
                // the user is sent away instead.
                if (!EnableSimpleProperties)
                {
                    Response.Redirect("~/Default.aspx");
                }

                pnlTopic.Title = Resources.SiteMap.EnterpriseAdmin_EditGroup_New;
                lblDescription.Text = Resources.HelpText.CreateProvisioningGroup;
                // Only Group-type provisioning groups are offered as copy sources, sorted by name.
                ddCopyGroup.DataSource = managementContext.ProvisioningGroups.Where(pg => pg.GroupType == (byte)ProvisioningGroupTypeT.Group).OrderBy(pg => pg.GroupName).ToList();
                ddCopyGroup.DataBind();
            }
            else
            {
                // The name stays fixed once a group exists. UpdateProvisioningGroup looks up its
                // security scopes by the stored GroupName and never writes the name back.
                txtName.Enabled = false;
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                try
                {
                    /* check uniqueness of name */
                    if (EnableSimpleProperties)
                    {
                        // Because OnLoad disables txtName for existing groups and click handlers
                        // run after OnLoad, this check runs only when creating a group.
                        var isNameAvailable = DataHelper.IsGroupNameAvailable(txtName.Text.Trim(), Request.QueryString["GroupID"]);
                        if (!isNameAvailable)
                        {
                            ((IBannerContainer)Page).Banner.AddError(Resources.Messages.NameAlreadyInUse);
                            return;
                        }
                    }

                    /* email address validation */
                    string[] emails = Helper.ParseEmails(txtAdministratorEmail.Text);

                    foreach (string email in emails)
                    {
                        if (!Helper.CheckEmail(email))
                        {
                            ((IBannerContainer)Page).Banner.AddError(Resources.Messages.EmailNotValid, email);
                            return;
                        }
                    }

                    SaveGroup(String.Join(",", emails));
                }
                catch (Exception ex)
                {
                    ((IBannerContainer)Page).Banner.AddLine(ex.GetBaseException());
                }
            }
        }

        /// <summary>
        /// Handles the copy selector: it loads another group's settings into the form while keeping
        /// the name the user typed.
        /// </summary>
        protected void CopyGroup(object sender, CopySelector.CopyEventArgs e)
        {
            CopyMode = true;
            // e.Value must be a Guid string, so the chosen item's value has to be the source
            // group's ID.
            RenderPage(new Guid(e.Value));
        }

        private void RenderPage(Guid groupID)
        {
            ManagementModelEntities managementContext = Context.GetServiceContext<ManagementModelEntities>();
            SecurityModelContext securityContext = Context.GetServiceContext<SecurityModelContext>();

            ProvisioningGroup provisioningGroup =
                managementContext.ProvisioningGroups.Expand(pg => pg.HostNamePrefix).Expand(pg => pg.ProvisioningGroupProperties).Where(pg => pg.GroupID == groupID).FirstOrDefault();

            // The query below uses FirstOrDefault, so groupID must match a stored group with a
            // HostNamePrefix before the fields are read.
            txtDescription.Text = provisioningGroup.GroupDescription;
            txtAdministratorEmail.Text = provisioningGroup.AdministratorEmail;
            MachinePrefix.SetValue(provisioningGroup.HostNamePrefix.MachinePrefix, provisioningGroup.HostNamePrefix.HostnamePrefixID.ToString());
            txtAdContainer.Text = provisioningGroup.AdContainer;

            if (!CopyMode)
            {
                // In copy mode the name is kept, but the role pickers below still load the source
                // group's members, because they look them up by the source's name.
                txtName.Text = provisioningGroup.GroupName;
            }

            txtAdminRole.Principals = securityContext.GetGroupMembersForRoleAssignment("VMPS", provisioningGroup.GroupName, "Group Administrator");
            txtSupportRole.Principals = securityContext.GetGroupMembersForRoleAssignment("VMPS", provisioningGroup.GroupName, "VRM Support");
            txtUserRole.Principals = securityContext.GetGroupMembersForRoleAssignment("VMPS", provisioningGroup.GroupName, "VRM User");

            // Users without the "Manage Groups" role can see the machine prefix but cannot change
            // it.
            if (!Page.User.IsInRole("Manage Groups"))
            {
                MachinePrefix.Enabled = false;
            }

            // Have to handle "__" here since provisioningGroupPropertyBag is not a databound control

            if (IsPostBack)
            {
                // Need to clear the properties first so that we don't duplicate - changing to ToList() will break - the postback reloads the items
                provisioningGroupPropertyBag.Properties.Clear();
                // This branch runs when CopyGroup fires on a postback. It filters out only one
                // specifically named internal property, while the first-load branch hides every
                // name that starts with "__".
                provisioningGroupPropertyBag.AddProperties(provisioningGroup.ProvisioningGroupProperties.Select(p => (CustomProperty)p).
                    Where(p => p.PropertyName != "__cisco.Organization.GeneratedOrgDN"));
            }
            else
            {
                // On first load the editor receives every property except those whose names start
                // with "__". UpdateProperties relies on this when it keeps "__" properties that
                // are missing from the editor.
                provisioningGroupPropertyBag.Properties = provisioningGroup.ProvisioningGroupProperties.Where(p => !p.PropertyName.StartsWith("__")).
                    Select(p => (CustomProperty)p).ToList();
            }
        }

        private void SaveGroup(string emails)
        {
            ManagementModelEntities managementContext = Context.GetServiceContext<ManagementModelEntities>();

            try
            {
                // The prefix is resolved again from the picker's stored ID. If that ID is empty or
                // malformed, new Guid throws, and the catch below shows the error on the banner.
                HostNamePrefix hostNamePrefix = managementContext.HostNamePrefixes.Where(hnp => hnp.HostnamePrefixID == new Guid(MachinePrefix.ValueId)).FirstOrDefault();

                // The && stops at the first picker that fails, so later pickers are not validated
                // in that case. When any picker fails, nothing is saved and the page stays open.
                if ((txtAdminRole.ForceValidate()) && (txtSupportRole.ForceValidate()) && (txtUserRole.ForceValidate()))
                {
                    if (IsNew)
                    {
                        ProvisioningGroup provisioningGroup = new ProvisioningGroup
                        {
                            GroupID = Guid.NewGuid(),
                            GroupName = txtName.Text.Trim(),
                            GroupDescription = txtDescription.Text.Trim(),
                            AdministratorEmail = emails,
                            AdContainer = GetADContainer(),
                            HostNamePrefix = hostNamePrefix,
                            GroupType = ((byte)ProvisioningGroupTypeT.Group)
                        };
                        CreateProvisioningGroup(provisioningGroup, txtAdminRole.Principals, txtSupportRole.Principals, txtUserRole.Principals);
                    }
                    else
                    {
                        // The group is reloaded with its properties expanded, so UpdateProperties
                        // diffs against what is stored now and not against what was loaded when
                        // the form opened.
                        ProvisioningGroup provisioningGroup = managementContext.ProvisioningGroups.Expand(pg => pg.ProvisioningGroupProperties).Where(pg => pg.GroupID == provisioningGroupID).FirstOrDefault();
                        provisioningGroup.GroupDescription = txtDescription.Text.Trim();
                        provisioningGroup.AdministratorEmail = emails;
                        provisioningGroup.AdContainer = GetADContainer();
                        provisioningGroup.HostNamePrefix = hostNamePrefix;
                        UpdateProvisioningGroup(provisioningGroup, txtAdminRole.Principals, txtSupportRole.Principals, txtUserRole.Principals);
                    }

                    // The redirect happens only after both the management and the security saves
                    // have returned.
                    Response.Redirect(ReturnUrl);
                }
            }
            catch (Exception ex)
            {
                ((IBannerContainer)Page).Banner.AddLine(ex.GetBaseException());
            }
        }

        /// <summary>
        /// Diffs the stored properties against the editor's by exact, case-sensitive name. A stored
        /// property missing from the editor is deleted unless its name starts with "__" (those are
        /// never loaded into the editor), one only in the editor is added, and one in
        /// both is updated only when its value or a flag differs. Changes are queued; the caller
        /// saves them.
        /// </summary>
        private void UpdateProperties(ManagementModelEntities managementContext, ProvisioningGroup provisioningGroup)
        {
            List<ProvisioningGroupProperty> oldProperties = provisioningGroup.ProvisioningGroupProperties.ToList();
            List<ProvisioningGroupProperty> newProperties = provisioningGroupPropertyBag.Properties.Select(p => (ProvisioningGroupProperty)p).ToList();

            foreach (var oldProperty in oldProperties)
            {
                // Example: stored {A=1, B=2, __x=3} and editor {A=1, B=5, C=7}. This loop deletes
                // nothing, because __x is protected. The next loop leaves A alone, updates B to 5
                // and adds C.
                var newProperty = newProperties.Find(delegate(ProvisioningGroupProperty p)
                {
                    return string.Compare(p.PropertyName, oldProperty.PropertyName) == 0;
                });

                if (newProperty == null && !oldProperty.PropertyName.StartsWith("__"))
                {
                    // The property is attached before it is deleted, so the context is tracking it
                    // and can queue the deletion.
                    managementContext.AttachIfNeeded("ProvisioningGroupProperties", oldProperty);
                    managementContext.DeleteObject(oldProperty);
                }
            }

            foreach (var newProperty in newProperties)
            {
                var oldProperty = oldProperties.Find(delegate(ProvisioningGroupProperty p)
                {
                    return string.Compare(p.PropertyName, newProperty.PropertyName) == 0;
                });

                if (oldProperty == null)
                {
                    managementContext.AddToProvisioningGroupProperties(newProperty);
                    // The back-reference is set on the object and also recorded with SetLink, so
                    // the context saves the relationship and not just the new row.
                    newProperty.ProvisioningGroup = provisioningGroup;
                    managementContext.SetLink(newProperty, p => p.ProvisioningGroup, provisioningGroup);
                }
                else if (string.Compare(newProperty.PropertyValue, oldProperty.PropertyValue) != 0
                    || newProperty.IsRuntime != oldProperty.IsRuntime
                    || newProperty.IsHidden != oldProperty.IsHidden
                    || newProperty.IsEncrypted != oldProperty.IsEncrypted)
                {
                    // The stored property is attached before it is changed, so UpdateObject marks
                    // a tracked entity. The editor's object is never saved itself; only its values
                    // are copied across.
                    managementContext.AttachIfNeeded("ProvisioningGroupProperties", oldProperty);
                    oldProperty.PropertyValue = newProperty.PropertyValue;
                    oldProperty.IsRuntime = newProperty.IsRuntime;
                    oldProperty.IsHidden = newProperty.IsHidden;
                    oldProperty.IsEncrypted = newProperty.IsEncrypted;
                    managementContext.UpdateObject(oldProperty);
                }
            }
        }

        private string GetADContainer()
        {
            /* normalize the AD Container. remove spaces after comma separation */
            string adContainer = txtAdContainer.Text.Trim();
            // This removes the spaces before any comma, so "OU=A , OU=B" becomes "OU=A, OU=B".
            adContainer = Regex.Replace(adContainer, @" +,", ",");
            // This removes the spaces after a comma unless the comma is escaped with a backslash.
            // "OU=A,  DC=c" becomes "OU=A,DC=c", but "CN=Doe\, John" keeps its space.
            adContainer = Regex.Replace(adContainer, @"([^\\],) +", "$1");
            return adContainer;
        }

        private void CreateProvisioningGroup(ProvisioningGroup provisioningGroup, ICollection<string> administrators, ICollection<string> supportUsers, ICollection<string> users)
        {
            // Sync the roles with the model
            ManagementModelEntities managementContext = Context.GetServiceContext<ManagementModelEntities>();
            // The group is queued for insertion before the links and properties that refer to it
            // are added.
            managementContext.AddToProvisioningGroups(provisioningGroup);

            managementContext.AttachTo("HostNamePrefixes", provisioningGroup.HostNamePrefix);
            managementContext.SetLink(provisioningGroup, "HostNamePrefix", provisioningGroup.HostNamePrefix);

            UpdateProperties(managementContext, provisioningGroup);

            // The management data is saved before any security changes. If a security step below
            // throws, the group stays saved without roles, and the caller's catch reports the
            // error.
            managementContext.SaveChanges();

            SecurityModelContext securityContext = Context.GetServiceContext<SecurityModelContext>();

            // Each of the five scopes is created under the group's name, which is why that name
            // cannot change later.
            Scope vmpsScope = securityContext.CreateScope("VMPS", provisioningGroup.GroupName);
            RoleAssignment groupAdministratorRoleAssignment = securityContext.CreateRoleAssignment("VMPS", vmpsScope, "Group Administrator");
            RoleAssignment vrmSupportRoleAssignment = securityContext.CreateRoleAssignment("VMPS", vmpsScope, "VRM Support");
            RoleAssignment vrmUserRoleAssignment = securityContext.CreateRoleAssignment("VMPS", vmpsScope, "VRM User");

            securityContext.SynchronizeUsersInRoleAssignment(groupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(vrmSupportRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(vrmUserRoleAssignment, users);

            Scope ucsScope = securityContext.CreateScope("UcsModel", provisioningGroup.GroupName);
            RoleAssignment ucsRoleAssignment = securityContext.CreateRoleAssignment("UcsModel", ucsScope, "Manage Blueprint");

            // This scope has only one role, and it receives the administrators list.
            securityContext.SynchronizeUsersInRoleAssignment(ucsRoleAssignment, administrators);

            Scope amazonScope = securityContext.CreateScope("Amazon", provisioningGroup.GroupName);
            RoleAssignment amazonGroupAdministratorRoleAssignment = securityContext.CreateRoleAssignment("Amazon", amazonScope, "Group Administrator");
            RoleAssignment amazonSupportUserRoleAssignment = securityContext.CreateRoleAssignment("Amazon", amazonScope, "Support User");
            RoleAssignment amazonBasicUserRoleAssignment = securityContext.CreateRoleAssignment("Amazon", amazonScope, "Basic User");

            securityContext.SynchronizeUsersInRoleAssignment(amazonGroupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(amazonSupportUserRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(amazonBasicUserRoleAssignment, users);

            Scope scvmmScope = securityContext.CreateScope("ScvmmModel", provisioningGroup.GroupName);
            RoleAssignment scvmmRoleAssignment = securityContext.CreateRoleAssignment("ScvmmModel", scvmmScope, "Manage Blueprint");

            securityContext.SynchronizeUsersInRoleAssignment(scvmmRoleAssignment, administrators);

            Scope evtetoScope = securityContext.CreateScope("EvteToModel", provisioningGroup.GroupName);
            RoleAssignment evtetoGroupAdministratorRoleAssignment = securityContext.CreateRoleAssignment("EvteToModel", evtetoScope, "Group Administrator");
            RoleAssignment evtetoSupportUserRoleAssignment = securityContext.CreateRoleAssignment("EvteToModel", evtetoScope, "Support User");
            RoleAssignment evtetoBasicUserRoleAssignment = securityContext.CreateRoleAssignment("EvteToModel", evtetoScope, "Basic User");

            securityContext.SynchronizeUsersInRoleAssignment(evtetoGroupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(evtetoSupportUserRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(evtetoBasicUserRoleAssignment, users);

            // A single save commits every scope, assignment and membership change made above.
            securityContext.SaveChanges();
        }

        private void UpdateProvisioningGroup(ProvisioningGroup provisioningGroup, ICollection<string> administrators, ICollection<string> supportUsers, ICollection<string> users)
        {
            ManagementModelEntities managementContext = Context.GetServiceContext<ManagementModelEntities>();
            // The reloaded group and its prefix are attached so that the link change and
            // UpdateObject apply to tracked entities.
            managementContext.AttachTo("ProvisioningGroups", provisioningGroup);
            managementContext.AttachTo("HostNamePrefixes", provisioningGroup.HostNamePrefix);

            managementContext.SetLink(provisioningGroup, "HostNamePrefix", provisioningGroup.HostNamePrefix);
            managementContext.UpdateObject(provisioningGroup);

            UpdateProperties(managementContext, provisioningGroup);

            managementContext.SaveChanges();

            SecurityModelContext securityContext = Context.GetServiceContext<SecurityModelContext>();

            // Existing scopes and assignments are looked up by the stored group name rather than
            // created. The sync then brings their members in line with the pickers.
            Scope vmpsScope = securityContext.GetScope("VMPS", provisioningGroup.GroupName);
            RoleAssignment groupAdministratorRoleAssignment = securityContext.GetRoleAssignment("VMPS", vmpsScope, "Group Administrator");
            RoleAssignment vrmSupportRoleAssignment = securityContext.GetRoleAssignment("VMPS", vmpsScope, "VRM Support");
            RoleAssignment vrmUserRoleAssignment = securityContext.GetRoleAssignment("VMPS", vmpsScope, "VRM User");

            securityContext.SynchronizeUsersInRoleAssignment(groupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(vrmSupportRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(vrmUserRoleAssignment, users);

            Scope amazonScope = securityContext.GetScope("Amazon", provisioningGroup.GroupName);
            RoleAssignment amazonGroupAdministratorRoleAssignment = securityContext.GetRoleAssignment("Amazon", amazonScope, "Group Administrator");
            RoleAssignment amazonSupportUserRoleAssignment = securityContext.GetRoleAssignment("Amazon", amazonScope, "Support User");
            RoleAssignment amazonBasicUserRoleAssignment = securityContext.GetRoleAssignment("Amazon", amazonScope, "Basic User");

            securityContext.SynchronizeUsersInRoleAssignment(amazonGroupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(amazonSupportUserRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(amazonBasicUserRoleAssignment, users);

            // These two scopes are synced through the overload that takes names, and as at
            // creation they receive only the administrators.
            securityContext.SynchronizeUsersInRoleAssignment("UcsModel", provisioningGroup.GroupName, "Manage Blueprint", administrators);
            securityContext.SynchronizeUsersInRoleAssignment("ScvmmModel", provisioningGroup.GroupName, "Manage Blueprint", administrators);

            Scope evtetoScope = securityContext.GetScope("EvteToModel", provisioningGroup.GroupName);
            RoleAssignment evtetoGroupAdministratorRoleAssignment = securityContext.GetRoleAssignment("EvteToModel", evtetoScope, "Group Administrator");
            RoleAssignment evtetoSupportUserRoleAssignment = securityContext.GetRoleAssignment("EvteToModel", evtetoScope, "Support User");
            RoleAssignment evtetoBasicUserRoleAssignment = securityContext.GetRoleAssignment("EvteToModel", evtetoScope, "Basic User");

            securityContext.SynchronizeUsersInRoleAssignment(evtetoGroupAdministratorRoleAssignment, administrators);
            securityContext.SynchronizeUsersInRoleAssignment(evtetoSupportUserRoleAssignment, supportUsers);
            securityContext.SynchronizeUsersInRoleAssignment(evtetoBasicUserRoleAssignment, users);

            // As in CreateProvisioningGroup, the security changes are committed only after the
            // management save has already succeeded.
            securityContext.SaveChanges();
        }
    }
}
