/*
 * Confirms and carries out the deletion of a virtual machine template chosen by the TemplateID
 * query-string value. OnLoad loads the template together with its related groups, profiles,
 * machines, properties and component templates into the shared managementContext. btnOK_Click then
 * reads that loaded graph to decide whether deletion is allowed and what to unlink. It deletes
 * only when the template has no component templates and no machines, and it removes management
 * records, then the role assignment, then any Amazon record, each with its own SaveChanges. Every
 * outcome other than the final redirect is reported through Banner.
 */
#region Using directives

using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.AmazonWSModel;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;

#endregion

namespace WellaNor.Web.GroupAdmin
{
    public class ConfirmTemplateAction: VmpsPage
    {
        private string action;
        private VirtualMachineTemplate template;
        /// <summary>
        /// Set in OnLoad and reused by the click handler and helpers, so the entities they change
        /// are all tracked by the same context.
        /// </summary>
        private ManagementModelEntities managementContext;

        protected Literal lblMessage;
        protected FormButtonBar buttonBar;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            action = Request.QueryString["Action"];

            managementContext = this.Context.GetServiceContext<ManagementModelEntities>();

            // TemplateID must be a Guid string, because the Guid constructor throws on any other
            // value.
            Guid templateId = new Guid(Request.QueryString["TemplateID"]);

            // These Expand calls load the related collections in the same query, so btnOK_Click
            // can count and iterate them without further requests. The fifth call loads the nested
            // component templates of the app service template.
            var templateQuery = managementContext.VirtualMachineTemplates
                .Expand(vmt => vmt.ProvisioningGroups)
                .Expand(vmt => vmt.GlobalProfiles)
                .Expand(vmt => vmt.VirtualMachines)
                .Expand(vmt => vmt.VirtualMachineTemplateProperties)
                .Expand(vmt => vmt.AppServiceTemplate.AppServiceComponentTemplates)
                .Expand(vmt => vmt.AppServiceComponentTemplates);

            template = templateQuery.Where(t => t.VirtualMachineTemplateID == templateId).FirstOrDefault();

            // When no template matches, the message is hidden and the button bar switches to error
            // mode, and template is left null.
            if (template == null)
            {
                Banner.AddError(Resources.Messages.CannotFindBlueprint, templateId);
                lblMessage.Visible = false;
                buttonBar.ErrorMode = true;
                return;
            }

            lblMessage.Args[0].Value = template.VirtualMachineTemplateName;
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                var asct = template.AppServiceComponentTemplates;
                // Any component template blocks deletion, whatever the machine count.
                if (asct != null && asct.Count > 0 )
                {
                    Banner.AddError(Resources.Messages.ErrorDeletingComponentMachineTemplate, template.VirtualMachineTemplateName);
                    return;
                }

                int count = template.VirtualMachines.Count;

                // Deletion goes ahead only with no machines. With 3 machines, for example, the
                // banner instead reports the name and the count 3.
                if (count == 0)
                {
                    foreach (var pg in template.ProvisioningGroups)
                    {
                        // DeleteLink removes only the association to each provisioning group, not
                        // the group itself.
                        managementContext.DeleteLink<VirtualMachineTemplate>(template, bp => bp.ProvisioningGroups, pg);
                    }

                    foreach (var asc in template.GlobalProfiles)
                    {
                        managementContext.DeleteLink<VirtualMachineTemplate>(template, bp => bp.GlobalProfiles, asc);
                    }

                    // This runs before DeleteObject so the template's properties are still read
                    // through managementContext before the save below.
                    DeleteLinkedCloneParentSnapshotIfNecessary();

                    if (template.MachineTypeT == MachineTypeT.AppService || template.InterfaceTypeId == "vCloud")
                    {
                        DeleteMultiMachineEntities();
                    }

                    // A single SaveChanges commits the unlinks, the multi-machine deletes and the
                    // template delete together.
                    managementContext.DeleteObject(template);
                    managementContext.SaveChanges();

                    SecurityModelContext securityContext = this.Context.GetServiceContext<SecurityModelContext>();

                    // The template's ID is still readable here because the deleted entity stays in
                    // memory.
                    string roleAssignmentName = SecurityModelContext.GetTemplateRoleAssignmentName(template.VirtualMachineTemplateID);
                    RoleAssignment ra = securityContext.GetRoleAssignment("VMPS", "ManagementModel", roleAssignmentName);
                    securityContext.DeleteObject(ra);
                    securityContext.SaveChanges();

                    // The Amazon record lives in a separate context and is removed only after the
                    // management and security saves have succeeded.
                    if (template.MachineTypeT == MachineTypeT.Cloud)
                    {
                        DeleteCloud(template);
                    }

                    Response.Redirect(DataHelper.GetReturnUrl(Context));
                }
                else
                {
                    // The banner is cleared first so that only this error is shown.
                    Banner.Lines.Clear();
                    Banner.AddError(Resources.Messages.ErrorDeletingTemplate, template.VirtualMachineTemplateName, count);
                }
            }
            catch (Exception ex)
            {
                // Saves already completed before an exception stay committed. For example, if the
                // security save fails, the template is already gone.
                Banner.AddLine(ex);
            }
        }

        /// <summary>
        /// Returns the snapshot a linked-clone template was cloned from. For example, with
        /// __Clone_Type "Linked", __Clone_SnapshotId "42" and __clonefrom "vm01", it loads the
        /// first machine named vm01 with its snapshots and returns the one whose ExternalSnapshotId
        /// is "42". int.Parse followed by ToString normalises the ID, so "042" is matched as "42".
        /// The method returns null when any property, the machine or the snapshot is missing.
        /// machineOfSnapshot may still be set when only the snapshot is missing.
        /// </summary>
        private VMSnapshot GetLinkedCloneTemplateParentSnapshot(VirtualMachineTemplate template, out VirtualMachine machineOfSnapshot)
        {
            machineOfSnapshot = null;
            VirtualMachineTemplateProperty cloneTypeProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__Clone_Type").FirstOrDefault();

            if (cloneTypeProperty != null && cloneTypeProperty.PropertyValue == "Linked")
            {
                VirtualMachineTemplateProperty cloneFromSnapshotIdProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__Clone_SnapshotId").FirstOrDefault();
                VirtualMachineTemplateProperty cloneFromProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__clonefrom").FirstOrDefault();

                if (cloneFromSnapshotIdProperty != null && cloneFromProperty != null)
                {
                    var snapshotEvteToId = int.Parse(cloneFromSnapshotIdProperty.PropertyValue);
                    var vmName = cloneFromProperty.PropertyValue;

                    machineOfSnapshot = this.managementContext.VirtualMachines.Expand(vm => vm.VMSnapshots).Where(vm => vm.VirtualMachineName == vmName).FirstOrDefault();
                    if (machineOfSnapshot != null)
                    {
                        return machineOfSnapshot.VMSnapshots.Where(snap => snap.ExternalSnapshotId == snapshotEvteToId.ToString()).FirstOrDefault();
                    }
                }
            }

            return null;
        }

        private void DeleteLinkedCloneParentSnapshotIfNecessary()
        {
            VirtualMachineTemplateProperty cloneTypeProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__Clone_Type").FirstOrDefault();
            // The snapshot is considered only when the clone type is "Linked" and
            // __Clone_DeleteSnapshotWithBlueprint is exactly "True". Both comparisons are
            // case-sensitive.
            if (cloneTypeProperty != null && cloneTypeProperty.PropertyValue == "Linked")
            {
                VirtualMachineTemplateProperty deleteSnapshotProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__Clone_DeleteSnapshotWithBlueprint").FirstOrDefault();
                VirtualMachineTemplateProperty cloneFromProperty = template.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__clonefrom").FirstOrDefault();
                if (deleteSnapshotProperty != null && deleteSnapshotProperty.PropertyValue == "True")
                {
                    VirtualMachine machineOfSnapshot;
                    var snap = GetLinkedCloneTemplateParentSnapshot(template, out machineOfSnapshot);

                    // A non-null snapshot implies that __clonefrom exists, so cloneFromProperty is
                    // not null below.
                    if (snap != null)
                    {
                        // The count covers all templates, including this not-yet-deleted one, so
                        // more than one match means another template clones from the same source
                        // machine. The comparison uses the machine name, not the snapshot ID.
                        bool otherTemplateRelyingOnSnapshot = managementContext.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == cloneFromProperty.PropertyName &&
                                                                                                                    vmtp.PropertyValue == cloneFromProperty.PropertyValue).Count() > 1;

                        if (!otherTemplateRelyingOnSnapshot)
                        {
                            // The snapshot is not deleted directly here; a "DeleteSnapshot"
                            // operation is queued against the owning machine.
                            Model.SnapshotHelper.QueueSnapshotOperation(managementContext, "DeleteSnapshot", machineOfSnapshot.VirtualMachineID, snap, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no Amazon template references this template's ID. Otherwise it unlinks
        /// every instance type, then deletes the record and saves in the Amazon context.
        /// </summary>
        private void DeleteCloud(VirtualMachineTemplate blueprint)
        {
            AmazonWSModelEntities amazonContext = this.Context.GetServiceContext<AmazonWSModelEntities>();
            AmazonVirtualMachineTemplate amazonTemplate = amazonContext.AmazonVirtualMachineTemplates.
                Expand(abp => abp.InstanceTypes).
                Where(abp => abp.VirtualMachineTemplateId == blueprint.VirtualMachineTemplateID && true).
                FirstOrDefault();

            if (amazonTemplate != null)
            {
                foreach (var instanceType in amazonTemplate.InstanceTypes)
                {
                    amazonContext.DeleteLink<AmazonVirtualMachineTemplate>(amazonTemplate, abp => abp.InstanceTypes, instanceType);
                }

                amazonContext.DeleteObject(amazonTemplate);
                amazonContext.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes each component template and then their app service template. Nothing is saved
        /// here, so the caller's SaveChanges commits these deletes.
        /// </summary>
        private void DeleteMultiMachineEntities()
        {
            var appServiceTemplate = template.AppServiceTemplate;
            if (appServiceTemplate != null)
            {
                Collection<AppServiceComponentTemplate> asct = appServiceTemplate.AppServiceComponentTemplates;
                foreach (AppServiceComponentTemplate ct in asct)
                {
                    managementContext.DeleteObject(ct);
                }
                managementContext.DeleteObject(appServiceTemplate);
            }
        }
    }
}
