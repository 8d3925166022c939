/*
 * Copies an existing template into the edit form, shows approval policy details in a popup, and
 * saves a template's machine operations, app service components and member security. A copy
 * fetches the source template with its related data through GetTemplate, adjusts its global and
 * group settings, loads it into the controls, then restores the typed name.
 * GetCustomMachineOperations builds one checkbox per machine operation, and
 * SaveCustomMachineOperations later finds them by the same "chk" plus operation name IDs, so both
 * must run over the same operations. SaveAppServiceData and SaveMemberBasedSecurity each compare
 * what is stored with what the form holds, queue the differences on a data service context and
 * save. The virtual hooks near the end let a derived page add its own controls and choose where to
 * redirect afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxEditors;
using WellaNor.AmazonWSModel;

using WellaNor.Repository;
using WellaNor.Web.UserControls;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.EnterpriseAdmin;
using WellaNor.ManagementModel;
using WellaNor.Repository.SecurityModel;
using Resources;
using WellaNor.Common;

namespace WellaNor.Web.GroupAdmin
{
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxPopupControl;

    using WellaNor.Web.Controls.Editors;
    using WellaNor.Web.UserControls;

    public partial class EditTemplate : VmpsPage
    {
        protected enum Actions
        {
            Create,
            FullClone,
            LinkedClone,
            NetAppFlexClone
        }

        /// <summary>
        /// Runs when the user picks a template to copy from; e.Value must be a GUID string, since
        /// new Guid throws a FormatException otherwise.
        /// </summary>
        protected void CopyTemplate(object sender, CopySelector.CopyEventArgs e)
        {
            var templateToCopy = this.GetTemplate(new Guid(e.Value));
            // Saved before loading, because the load below fills txtName from the source template
            // and the name the user typed has to survive the copy.
            var holdTemplateName = this.txtName.Text;
            this.IsCopy = true;

            // Don't carry over global status and provisioning group for non-global templates
            if (!this.isGlobal)
            {
                // Only the fetched object in memory is changed; nothing in this method saves it
                // back to the store.
                templateToCopy.IsGlobal = false;
            }
            else
            {
                // Clear the provisioning groups in case it's a global template
                templateToCopy.ProvisioningGroups.Clear();
            }

            // The standard fields load first, then the virtual hook lets a derived page fill its
            // own controls from the same source template.
            this.LoadTemplateDataIntoControls(templateToCopy);
            this.LoadCustomControlsFromTemplate(templateToCopy);
            this.StorageGrid.Refresh();

            // Reset the text back - it shouldn't change when copying something
            this.txtName.Text = holdTemplateName;

            // Don't check "Master" ever
            this.chkMaster.Checked = false;

            // Only "allow multi-select" on a global template
            this.ddlGroup.MultiSelect = this.chkGlobal.Checked;
        }

        /// <summary>
        /// Expand pulls the listed related entities into the same query, so callers can read those
        /// navigation properties without loading them separately; returns null when no template has
        /// this ID.
        /// </summary>
        protected VirtualMachineTemplate GetTemplate(Guid templateId)
        {
            return
                this.ctx.VirtualMachineTemplates.Expand(vmt => vmt.VirtualMachineTemplateProperties)
                                                .Expand(vmt => vmt.ProvisioningGroups)
                                                .Expand(vmt => vmt.GlobalProfiles)
                                                .Expand(vmt => vmt.WorkflowInfo)
                                                .Expand(vmt => vmt.HostReservationPolicy)
                                                .Expand(vmt => vmt.ApprovalPolicy)
                                                .Expand(vmt => vmt.MachineOperations)
                                                .Expand(vmt => vmt.InterfaceType)
                                                .Expand(vmt => vmt.AppServiceComponentTemplates)
                                                .Expand(vmt => vmt.AppServiceTemplate.AppServiceComponentTemplates.First().VirtualMachineTemplate)
                                                .Where(vmt => vmt.VirtualMachineTemplateID == templateId)
                                                .FirstOrDefault();
        }

        protected void ddlGroup_OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Update the VM Prefix whenever we change the provisioning group
            this.UpdateMachinePrefix();
        }

        /// <summary>
        /// Returns a blank ProvisioningGroup instead of null when nothing is selected or the
        /// template is global.
        /// </summary>
        protected ProvisioningGroup GetSelectedGroup()
        {
            if (string.IsNullOrEmpty((string)this.ddlGroup.Value) || this.chkGlobal.Checked)
            {
                return new ProvisioningGroup();
            }

            // For a value of the form "<id>|<rest>", only the text before the first '|' is parsed
            // as the group ID.
            return this.GetGroupInfo(new Guid(((string)this.ddlGroup.Value).Split('|')[0]));
        }

        protected void ddlInstanceTypes_OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Uses its own ManagementModelEntities context rather than this.ctx, expands the host name
        /// prefix and returns null when no group matches.
        /// </summary>
        protected ProvisioningGroup GetGroupInfo(Guid groupID)
        {
            var ctx = this.Context.GetServiceContext<ManagementModelEntities>();

            return ctx.ProvisioningGroups.Expand(p => p.HostNamePrefix)
                                      .Where(p => p.GroupID == groupID)
                                      .FirstOrDefault();
        }

        /// <summary>
        /// Rebuilds the popup text on every callback, so it always reflects the approval policy
        /// selected at that moment.
        /// </summary>
        protected void ApporvalPolicy_WindowCallback(object source, PopupWindowCallbackArgs e)
        {
            this.ApporvalPolicyContent.Text = this.GetApprovalPolicyInfo();
        }

        /// <summary>
        /// Builds an HTML table describing the selected approval policy. Index 0 and 1 are fixed
        /// entries with built-in text; any other index loads the policy from the store. Any
        /// exception replaces the whole table with a single error line.
        /// </summary>
        private string GetApprovalPolicyInfo()
        {
            var sb = new StringBuilder();
            try
            {
                sb.Append("<table border=0 cellpadding=0 cellspacing=0>");
                var itemIndex = this.ddApprovalPolicy.SelectedIndex;
                switch (itemIndex)
                {
                    // case 0 means 'No Approval'
                    case 0:
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Name", "No Approval", null));
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Description", Messages.NoApprovalDescription, null));
                        break;

                    // case 1 means 'Default Approval'.  We can't change what's in the database at index position 1
                    case 1:
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Name", "Default Approval", null));
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Description", Messages.DefaultApprovalDescription, null));
                        break;

                    // Other than indexes 0 and 1, we should find it in the database
                    default:
                        // The selected item's Value must be a boxed Guid; a failed cast, or a
                        // policy that is not found, ends up in the catch block below.
                        var policy = GetApprovalPolicy((Guid)this.ddApprovalPolicy.SelectedItem.Value);
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Name", policy.PolicyName, null));
                        // Shows Messages.NoDescription when the policy has no description.
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Description", policy.PolicyDescription, Messages.NoDescription));
                        // The order of these IDs sets the order in which approvers are listed
                        // below.
                        var approvalIds = EditApprovalPolicy.GetSelectedGroupsFromConfig(policy);
                        var groupManager = policy.GroupAdminApproval.GetValueOrDefault();
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Group manager to approve", groupManager ? "Yes" : "No", null));
                        sb.Append("<tr><td colspan=\"2\"><hr></td></tr>");

                        // The group manager gets the first slot if set
                        var numberOfApprovers = 0;
                        var approvers = new List<Tuple<string, string>>();
                        if (groupManager)
                        {
                            approvers.Add(new Tuple<string, string>("Approval group", Labels.GroupManager));
                            numberOfApprovers++;
                        }

                        // Groups next - filter out and add the approval groups for display
                        var groups = this.ctx.ProvisioningGroups.Where(pg => pg.GroupType == (byte)ProvisioningGroupTypeT.Approval).ToList();
                        foreach (var approvalId in approvalIds)
                        {
                            var group = groups.Where(pg => pg.GroupID == approvalId).FirstOrDefault();
                            // Insertion points are listed but not counted. Example: group manager
                            // set, IDs [A group, B insertion point, C not found] gives four rows
                            // and a count of 3 (manager, A, C).
                            if (group != null && EditApprovalPolicy.IsGroupInsertionPoint(group))
                            {
                                // Insertion points aren't really groups - separate them from the actual group list
                                approvers.Add(new Tuple<string, string>("Insertion point", group.GroupName));
                            }
                            else
                            {
                                // IDs that match no approval group still count as approvers and
                                // show as "[Unknown]".
                                approvers.Add(new Tuple<string, string>("Approval group", group != null ? group.GroupName : "[Unknown]"));
                                numberOfApprovers++;
                            }
                        }

                        // Finally, we've collected all the approval list members and can add them separately
                        sb.Append(this.CreateApprovalPolicyInfoPopupRow("Number of approvers", numberOfApprovers, null));
                        var counter = 1;
                        foreach (var approver in approvers)
                        {
                            // Each row is labelled with the entry kind and shows the group name as
                            // its value.
                            sb.Append(this.CreateApprovalPolicyInfoPopupRow(string.Format("{1}", counter, approver.Item1), approver.Item2, null));
                            counter++;
                        }

                        break;
                }

                sb.Append("</table>");
            }
            catch (Exception ex)
            {
                // The message is HTML-encoded because it is placed directly into the popup markup.
                return string.Format("The following error occurred {0}", HttpUtility.HtmlEncode(ex.Message));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when no policy has this ID.
        /// </summary>
        protected ApprovalPolicy GetApprovalPolicy(Guid policyId)
        {
            return
                this.ctx.ApprovalPolicies.Where(ap => ap.PolicyId == policyId).FirstOrDefault();
        }

        /// <summary>
        /// Renders one label and value row plus a blank spacer row. Both texts are HTML-encoded,
        /// and a null value falls back to defaultValue.
        /// </summary>
        private string CreateApprovalPolicyInfoPopupRow(string displayName, object selectedProperty, string defaultValue)
        {
            var sb = new StringBuilder();
            var psValue = selectedProperty == null ? defaultValue : selectedProperty.ToString();
            try
            {
                sb.Append("<tr valign=\"top\">");
                sb.Append(string.Format("<td style=\"text-align:right;\">{0}:</td>", HttpUtility.HtmlEncode(displayName)));
                sb.Append(string.Format("<td>&nbsp;{0}&nbsp;</td>", HttpUtility.HtmlEncode(psValue)));
                sb.Append("</tr>");
                sb.Append("<tr><td colspan=\"2\">&nbsp;</td></tr>");
            }
            catch (Exception)
            {
            }

            return sb.ToString();
        }

        /// <summary>
        /// Adds one checkbox per machine operation, sorted by MenuOrder. FindControl in
        /// SaveCustomMachineOperations only finds these if they were added during the current
        /// request.
        /// </summary>
        private void GetCustomMachineOperations(VirtualMachineTemplate template)
        {
            // The checkboxes can be edited only when the name box can be edited.
            var enableEditControl = this.txtName.Enabled;

            var operations = this.ctx.MachineOperations.ToList();
            foreach (var operation in
                operations.OrderBy(mo => mo.MenuOrder))
            {
                var chkMachineOperation =
                    new CheckBox
                        {
                            ID = string.Format("chk{0}", operation.Name),
                            Text = operation.DefaultDisplayName,
                            Checked = !this.IsNew && template.MachineOperations.Contains(operation),
                            Enabled = enableEditControl
                        };

                this.phCustomMachineOperations.Controls.Add(chkMachineOperation);
                this.phCustomMachineOperations.Controls.Add(new LiteralControl("<br />"));
            }
        }

        /// <summary>
        /// Compares each operation checkbox with the template's current operations and queues link
        /// additions or removals on this.ctx. Nothing is saved here; the links are written on the
        /// context's next SaveChanges.
        /// </summary>
        private void SaveCustomMachineOperations(VirtualMachineTemplate template)
        {
            var machineOperations = this.ctx.MachineOperations.ToList();

            // We want to fail with an exception if they didn't reserve custom operationss
            // for us, but we need to make sure the collection isn't null
            if (this.IsNew)
            {
                // A new template gets an empty collection, so the Contains, Add and Remove calls
                // below have something to work on.
                template.MachineOperations = new Collection<MachineOperation>();
            }

            foreach (var operation in machineOperations)
            {
                var chkMachineOperation =
                    this.phCustomMachineOperations.FindControl(string.Format("chk{0}", operation.Name))
                    as CheckBox;

                // Links are added only when missing and removed only when present, so saving again
                // without changes queues nothing.
                if (chkMachineOperation.Checked && !template.MachineOperations.Contains(operation))
                {
                    template.MachineOperations.Add(operation);
                    this.ctx.AddLink(template, "MachineOperations", operation);
                }
                else if (!chkMachineOperation.Checked && template.MachineOperations.Contains(operation))
                {
                    template.MachineOperations.Remove(operation);
                    this.ctx.DeleteLink(template, "MachineOperations", operation);
                }
            }
        }

        /// <summary>
        /// Creates or reloads the template's app service blueprint and copies the six lifecycle
        /// scripts into it. It then matches stored components with the grid's components by Id and
        /// deletes, adds or updates each one.
        /// </summary>
        private void SaveAppServiceData(VirtualMachineTemplate template, List<VirtualMachineTemplateProperty> properties)
        {
            AppServiceTemplate blueprint;
            if (template.AppServiceTemplate == null)
            {
                // A new blueprint is added to the context and linked to the template on both sides
                // before any components are attached to it.
                blueprint = new AppServiceTemplate { AppServiceComponentTemplates = new Collection<AppServiceComponentTemplate>() };
                this.ctx.AddToAppServiceTemplates(blueprint);
                blueprint.VirtualMachineTemplate = template;
                this.ctx.SetLink(template, t => t.AppServiceTemplate, blueprint);
            }
            else
            {
                blueprint = this.ctx.AppServiceTemplates.Where(t => t.Id == template.AppServiceTemplate.Id && true).FirstOrDefault();
            }

            // Snapshot taken before any changes, so deleting components below does not change the
            // list being searched.
            var oldComponents = blueprint.AppServiceComponentTemplates.ToList();
            var newComponents = ComponentMachinesGrid.ComponentMachines;

            blueprint.PreProvisioningScript = this.PreProvisioning.GetValue();
            blueprint.PostProvisioningScript = this.PostProvisioning.GetValue();
            blueprint.PreStartupScript = this.PreStartup.GetValue();
            blueprint.PostStartupScript = this.PostStartup.GetValue();
            blueprint.PreShutdownScript = this.PreShutdown.GetValue();
            blueprint.PostShutdownScript = this.PostShutdown.GetValue();
            this.ctx.UpdateObject(blueprint);

            foreach (var oldComponent in oldComponents)
            {
                // A stored component whose Id is missing from the grid is queued for deletion.
                var newComponent = newComponents.Find(cm => cm.Id == oldComponent.Id);
                if (newComponent == null)
                {
                    this.ctx.DeleteObject(oldComponent);
                }
            }

            foreach (var newComponent in newComponents)
            {
                // Each component's machine template is fetched from the context so the links below
                // point at an entity this context tracks; First throws when the ID no longer
                // exists.
                var newTemplate =
                    this.ctx.VirtualMachineTemplates.Where(
                        vm => vm.VirtualMachineTemplateID == newComponent.VirtualMachineTemplate.VirtualMachineTemplateID)
                        .First();

                var oldComponent = oldComponents.Find(cm => cm.Id == newComponent.Id);
                // Example: stored Ids [1, 2] and grid Ids [2, 7] delete 1, update 2 in place and
                // add 7 as a new component.
                if (oldComponent == null)
                {
                    this.ctx.AddToAppServiceComponentTemplates(newComponent);
                    newComponent.AppServiceTemplate = blueprint;
                    this.ctx.SetLink(newComponent, t => t.AppServiceTemplate, blueprint);
                    this.ctx.SetLink(newComponent, t => t.VirtualMachineTemplate, newTemplate);
                }
                else
                {
                    oldComponent.Name = newComponent.Name;
                    oldComponent.VirtualMachineId = newComponent.VirtualMachineId;
                    oldComponent.MinimumInstances = newComponent.MinimumInstances;
                    oldComponent.MaximumInstances = newComponent.MaximumInstances;
                    oldComponent.StartupOrder = newComponent.StartupOrder;
                    oldComponent.ShutdownOrder = newComponent.ShutdownOrder;

                    this.ctx.SetLink(oldComponent, t => t.VirtualMachineTemplate, newTemplate);
                    this.ctx.UpdateObject(oldComponent);
                }
            }

            // Commits every change tracked by this.ctx at this point, not only the ones queued in
            // this method.
            this.ctx.SaveChanges();

            // Cleared only after SaveChanges returns; an exception from the save leaves the grid's
            // list in place.
            ComponentMachinesGrid.ComponentMachines = null;
        }

        /// <summary>
        /// Keeps one role assignment per template, named from the template ID. An existing
        /// assignment is reused; otherwise one is created from the "Template User" role. Its
        /// members are then synchronized with the principals in txtMembers.
        /// </summary>
        private void SaveMemberBasedSecurity(VirtualMachineTemplate virtualMachineTemplate)
        {
            // Get/Create the role assignment
            var ctx = this.Context.GetServiceContext<SecurityModelContext>();
            var assignmentName = SecurityModelContext.GetTemplateRoleAssignmentName(virtualMachineTemplate.VirtualMachineTemplateID);

            var assignmentExists = ctx.RoleAssignmentExists("VMPS", "ManagementModel", assignmentName);
            // Null and empty principal lists are both treated as having no members.
            var hasUsersInRole = this.txtMembers.Principals != null && this.txtMembers.Principals.Count > 0;

            RoleAssignment assignment;

            // Get or insert the role assignment
            if (assignmentExists)
            {
                assignment = ctx.GetRoleAssignment("VMPS", "ManagementModel", assignmentName);
            }
            else
            {
                assignment = ctx.CreateRoleAssignment("VMPS", "ManagementModel", "Template User");
                assignment.Name = assignmentName;
            }

            if (!hasUsersInRole)
            {
                // With no members chosen, the list is replaced by the Everyone account, so the
                // synchronization below grants access to everyone instead of to nobody.
                this.SetTemplateSecurityToEveryone();
            }

            // Update and save changes (need to save role assignment first to add users correctly)
            assignment.TaskData = virtualMachineTemplate.VirtualMachineTemplateName;
            ctx.UpdateObject(assignment);

            // This reads txtMembers.Principals after any replacement above, so the Everyone entry
            // is what gets stored.
            ctx.SynchronizeUsersInRoleAssignment(assignment, this.txtMembers.Principals);

            ctx.SaveChanges();
        }

        /// <summary>
        /// Translates the well-known world SID into its account name, which depends on the system
        /// language, and makes it the only member.
        /// </summary>
        private void SetTemplateSecurityToEveryone()
        {
            var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            var everyone = everyoneSid.Translate(typeof(NTAccount)) as NTAccount;
            this.txtMembers.Principals = new Collection<string> { everyone.ToString() };
        }

        /// <summary>
        /// Switches the blueprint tab control to the page with the given name.
        /// </summary>
        private void ActivateTab(string name)
        {
            this.BlueprintTabs.ActiveTabPage = this.BlueprintTabs.TabPages.FindByName(name);
        }

        #region Abstract functions

        /// <summary>
        /// Override hooks for derived pages; each default does nothing.
        /// </summary>
        protected virtual void LoadCustomControls()
        {
        }

        protected virtual void LoadCustomControlsFromTemplate(VirtualMachineTemplate srcTemplate)
        {
        }

        /// <summary>
        /// Returns true when a derived page does not override it.
        /// </summary>
        protected virtual bool SaveCustomControls(VirtualMachineTemplate template)
        {
            return true;
        }

        protected virtual void AddCustomProperties(List<VirtualMachineTemplateProperty> properties)
        {
        }

        /// <summary>
        /// Redirects to the return URL. When that URL mentions ViewTemplates.aspx anywhere,
        /// ignoring case, it is rebuilt as the list page with Global=1 only when both the template
        /// and this page are global, and Global=0 otherwise.
        /// </summary>
        protected virtual void PostRequestAction(VirtualMachineTemplate template)
        {
            var returnUrl = DataHelper.GetReturnUrl(this.Context);

            if (returnUrl.IndexOf("ViewTemplates.aspx", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var urlBuilder = new UrlBuilder("~/GroupAdmin/ViewTemplates.aspx");
                var addGlobalParam = template.IsGlobal && this.isGlobal;
                urlBuilder.AddParam("Global", addGlobalParam ? 1 : 0);
                returnUrl = urlBuilder.ToString();
            }

            this.Response.Redirect(returnUrl);
        }

        #endregion
    }
}
