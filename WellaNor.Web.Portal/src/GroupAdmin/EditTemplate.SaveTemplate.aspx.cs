/*
 * Moves a blueprint's settings between the edit page's controls and its VirtualMachineTemplate
 * entity, validates the form and writes the result through the shared data context ctx.
 * SaveTemplate checks every input first and stops before touching any entity if one fails. It then
 * creates or updates the template, builds the property list and calls SaveChanges. After that it
 * runs the app-service, cloud, property, security and post-request steps in that fixed order. The
 * page fields template, ctx, machineType, showStorageGrid, showReconfigure and accessibleGroupIDs
 * are shared across these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

using DevExpress.Web.ASPxEditors;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.UserControls;
using Resources;

namespace WellaNor.Web.GroupAdmin
{
    public partial class EditTemplate : VmpsPage
    {
        #region Private Methods

        /// <summary>
        /// Fills the storage and reconfigure controls from the template; each block runs only when
        /// its page flag is set, mirroring SaveStorageResources.
        /// </summary>
        private void LoadStorageResources(VirtualMachineTemplate template)
        {
            if (showStorageGrid)
            {
                MaxDisks.Value = template.ReconfigureMaxDisks;
                MaxNetworks.Value = template.ReconfigureMaxNetworks;
                EnableStoragePolicy.Checked = template.EnableStoragePolicy;
                // Continue to Load storage grid with empty data (default rows)
                // if ComponentMachine is not selected
                StorageGrid.LoadStorages(template
                                       , template.VirtualMachineTemplateProperties.Select(p => (CustomProperty)p)
                                       , false);

                UpdateStorageMinimum();
            }

            if (showReconfigure)
            {
                AllowReconfigure.Value = template.IsReconfigureAllowed;
                // A stored 0 means enabled, and a null reads as 0, so null or 0 gives a checked
                // box and 1 gives an unchecked one.
                EnableExecutionSelection.Checked = (template.ReconfigureExecutionSelector.GetValueOrDefault() == 0 ? true : false);
                EnableForceShutdown.Checked = (template.ReconfigureForceShutdown.GetValueOrDefault() == 0 ? true : false);
            }
        }

        /// <summary>
        /// Writes the storage and reconfigure controls back to the template and appends the grid
        /// rows to the caller's list instead of replacing it, so earlier entries are kept.
        /// </summary>
        private void SaveStorageResources(VirtualMachineTemplate template, List<VirtualMachineTemplateProperty> properties)
        {
            if (showStorageGrid)
            {
                template.ReconfigureMaxDisks = Helper.GetIntValue(MaxDisks);
                template.ReconfigureMaxNetworks = Helper.GetIntValue(MaxNetworks);
                template.EnableStoragePolicy = EnableStoragePolicy.Checked;

                List<CustomProperty> storages = StorageGrid.GetStorages();
                properties.AddRange(storages.Select(p => (VirtualMachineTemplateProperty)p));
            }

            if (showReconfigure)
            {
                template.IsReconfigureAllowed = AllowReconfigure.Value;
                // Inverse of the load mapping: checked stores 0 and unchecked stores 1, so a save
                // followed by a load keeps each box's state.
                template.ReconfigureExecutionSelector = EnableExecutionSelection.Checked ? (byte)0 : (byte)1;
                template.ReconfigureForceShutdown = EnableForceShutdown.Checked ? (byte)0 : (byte)1;
            }
        }

        /// <summary>
        /// Sets the two dependent checkboxes' client-side enabled state to match AllowReconfigure's
        /// current value; when AllowReconfigure itself is disabled they are left unchanged.
        /// </summary>
        private void EnableReconfigureControls()
        {
            if (showReconfigure && AllowReconfigure.Enabled)
            {
                bool allowReconfigureChecked = AllowReconfigure.Value;

                EnableExecutionSelection.ClientEnabled = allowReconfigureChecked;
                EnableForceShutdown.ClientEnabled = allowReconfigureChecked;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Loads the component machines whose AppServiceTemplate matches this template's, with
        /// related entities expanded so the grid can read them, then fills the six script editors.
        /// template.AppServiceTemplate must be non-null because both the query and the script lines
        /// dereference it.
        /// </summary>
        protected void LoadAppServiceData(VirtualMachineTemplate template, List<VirtualMachineTemplateProperty> properties)
        {
            var componentTemplates = ctx.AppServiceComponentTemplates
                .Expand(t => t.AppServiceTemplate)
                .Expand(t => t.AppServiceComponents)
                .Expand(t => t.VirtualMachineTemplate)
                .Expand(t => t.VirtualMachine)
                .Where(t => t.AppServiceTemplate.Id == template.AppServiceTemplate.Id)
                .ToList();

            if (this.IsCopy)
            {
                // The lambda captures count, and ToList runs it once per item, so only the first
                // component keeps its name. For example, components A, B and C become A, B_new and
                // C_new. The copies are new objects carrying only the listed fields.
                int count = 0;
                ComponentMachinesGrid.ComponentMachines = componentTemplates
                                                            .Select(componentItem =>
                                                            {
                                                                return new AppServiceComponentTemplate()
                                                                {
                                                                    VirtualMachineTemplate = componentItem.VirtualMachineTemplate,
                                                                    StartupOrder = componentItem.StartupOrder,
                                                                    ShutdownOrder = componentItem.ShutdownOrder,
                                                                    MinimumInstances = componentItem.MinimumInstances, MaximumInstances = componentItem.MaximumInstances,
                                                                    // Now ComponentNewName = ComponentOldName_new
                                                                    Name = (count++ == 0) ? componentItem.Name : componentItem.Name + "_new",
                                                                };
                                                            })
                                                            .ToList();

                // The grid is rebound after its list is replaced so it shows the copied rows.
                gridComponentMachines.Rebind();
                SetupScriptFields();
            }
            else if (componentTemplates.Count == 0 && IsVCloud)
            {
                // A vCloud template that has no stored component rows gets its component list from
                // LoadVappComponentMachines instead.
                LoadVappComponentMachines();
            }
            else
            {
                ComponentMachinesGrid.ComponentMachines = componentTemplates;
            }

            // Runs after whichever of the three branches set the component list.
            UpdateComponentMachineGrid();

            this.PreProvisioning.SetValue(template.AppServiceTemplate.PreProvisioningScript);
            this.PostProvisioning.SetValue(template.AppServiceTemplate.PostProvisioningScript);
            this.PreStartup.SetValue(template.AppServiceTemplate.PreStartupScript);
            this.PostStartup.SetValue(template.AppServiceTemplate.PostStartupScript);
            this.PreShutdown.SetValue(template.AppServiceTemplate.PreShutdownScript);
            this.PostShutdown.SetValue(template.AppServiceTemplate.PostShutdownScript);
        }

        /// <summary>
        /// Runs after the component grid's rows change; it reapplies the ownership restrictions
        /// before refreshing the grid.
        /// </summary>
        protected void gridComponentMachines_OnRowsChanged(object sender, EventArgs e)
        {
            // In case the current user does not own the template, disables all the feature
            // such as modification, moving, deletion of component machines
            this.DisableUnauthorizedControls(template);
            UpdateComponentMachineGrid();
        }

        #region Save Methods
        /// <summary>
        /// Every check below adds its message to Banner and keeps going, so the user sees all
        /// errors at once. The method returns only after the last check, on the Build tab.
        /// </summary>
        protected void SaveTemplate()
        {
            bool areInputValid = true;

            // Min/max checks apply only to machines that are neither AppService nor vCloud. The
            // comparison is >=, so equal values fail (CPU 2 with max 2 is rejected). An empty max
            // skips the check, and a non-empty max requires the min text to parse as an integer.
            if ((this.machineType != MachineTypeT.AppService) && !IsVCloud)
            {
                if (!string.IsNullOrEmpty(this.txtCPUCountMax.Text) && int.Parse(this.txtCPUCount.Text) >= int.Parse(this.txtCPUCountMax.Text))
                {
                    Banner.AddLine(Severity.Error, Messages.MaxCPUMustBeGreaterThanMinCPU);
                    areInputValid = false;
                }

                if (this.machineType == MachineTypeT.Virtual || this.IsVCloudComponent)
                {
                    // A disk size with no value is reported as a missing volume. The size maximum
                    // is compared only when its control is visible and filled.
                    if (this.txtDiskSize.Value != null)
                    {
                       if (this.txtDiskSizeMax.Visible && !string.IsNullOrEmpty(this.txtDiskSizeMax.Text) && int.Parse(this.txtDiskSize.Text) >= int.Parse(this.txtDiskSizeMax.Text))
                       {
                           Banner.AddLine(Severity.Error, Messages.MaxStorageMustBeGreaterThanMinStorage);
                           areInputValid = false;
                       }
                    }
                    else
                    {
                        Banner.AddLine(Severity.Error, Messages.AddVolume);
                        areInputValid = false;
                    }
                }                
                
                if (!string.IsNullOrEmpty(this.txtMemoryMax.Text) && int.Parse(this.txtMemory.Text) >= int.Parse(this.txtMemoryMax.Text))
                {
                    Banner.AddLine(Severity.Error, Messages.MaxMemoryMustBeGreaterThanMinMemory);
                    areInputValid = false;
                }
            }

            // A maximum lease with no minimum is an error, and so is a minimum that is not
            // strictly less. For example, 30 and 30 fails while 7 and 30 passes.
            if (!string.IsNullOrEmpty(this.speMaxLeaseDays.Text))
            {
                if (string.IsNullOrEmpty(this.speLeaseDays.Text))
                {
                    Banner.AddLine(Severity.Error, Messages.MissingMinLeaseDays);
                    areInputValid = false;
                }
                else if (int.Parse(this.speLeaseDays.Text) >= int.Parse(this.speMaxLeaseDays.Text))
                {
                    Banner.AddLine(Severity.Error, Messages.MaxLeaseMustBeGreaterThanMinLease);
                    areInputValid = false;
                }
            }

            // The member list has its own validator; a failure blocks saving like the other
            // checks.
            if (!this.txtMembers.ForceValidate())
            {
                Banner.AddLine(Severity.Error, Messages.SecurityGroupMemberIncorrect);
                areInputValid = false;
            }

            // Prevent saving composite machine without component machines
            if (machineType == MachineTypeT.AppService &&
                ComponentMachinesGrid.ComponentMachines.Count < 1)
            {
                Banner.AddLine(Severity.Error, Messages.MustAddComponentMachine);
                areInputValid = false;
            }
            // For vCloud, every component row must have a blueprint assigned.
            if (this.IsVCloud)
            {
                if (ComponentMachinesGrid.ComponentMachines.Any(cm => cm.VirtualMachineTemplate == null))
                {
                    Banner.AddLine(Severity.Error, Messages.MustAssignComponentBlueprints);
                    areInputValid = false;
                }
            }


            if (this.showStorageGrid)
            {
                // Max volumes must be greater than or equal to the number of initial volumes
                var maxDisks = Helper.GetIntValue(this.MaxDisks);
                // A null or 0 maximum skips the check. Otherwise it must be at least the number of
                // storage rows, so a max of 2 with 3 rows fails.
                if (maxDisks != null && Helper.GetIntValue(this.MaxDisks) > 0 && Helper.GetIntValue(this.MaxDisks) < StorageGrid.Storages.Count)
                {
                    Banner.AddLine(Severity.Error, Messages.MaxVolumesLessThanNumVolumes);
                    areInputValid = false;
                }
            }

            // Returning here leaves the template and the context untouched.
            if (!areInputValid)
            {
                ActivateTab("Build");
                return;
            }

            VirtualMachineTemplate template = this.template;
            // A new template gets a fresh ID and is added to the context before its fields are
            // set. MachineType and creation time are written only on creation; an existing
            // template gets only its update time.
            if (this.IsNew)
            {
                template = new VirtualMachineTemplate();

                template.VirtualMachineTemplateID = Guid.NewGuid();
                ctx.AddToVirtualMachineTemplates(template);
                template.MachineType = (byte)machineType;
                template.RecCreationTime = DateTime.Now;
            }
            else
            {
                template.RecUpdateTime = DateTime.Now;
            }

            // The icon control's value must be a Guid string, since Guid.Parse throws on anything
            // else.
            template.DisplayIconId = Guid.Parse(this.DisplayIconImageId.Value.ToString());

            // verify template name is unique (unless the name hasn't changed)
            var serviceContext = this.Context.GetServiceContext<ManagementModelEntities>("Enumerate All Templates");
            // The name is checked only when the trimmed text differs from the stored name. The
            // query uses a separate service context and excludes this template's own ID, so
            // renaming to the current name never conflicts.
            if (template.VirtualMachineTemplateName != this.txtName.Text.Trim())
            {
                var sameNameTemplates = serviceContext.VirtualMachineTemplates.Where(t => t.VirtualMachineTemplateName == this.txtName.Text.Trim() &&
                                                                                          t.VirtualMachineTemplateID != template.VirtualMachineTemplateID).Count();
                if (sameNameTemplates > 0)
                {
                    Banner.AddLine(Severity.Error, " Blueprint name '" + this.txtName.Text.Trim() + "' is not available!");
                    return;
                }
            }

            var templateProperties = new List<VirtualMachineTemplateProperty>();
            // A false result aborts the save before anything is written to the store.
            if (!this.SaveCustomControls(template))
            {
                return;
            }
           
            /*
             * Template and Custom Property Serialization
             */
            // Serializes all template stuff
            templateProperties = this.DeserializeTemplate(template);
			// Serializes custom properties (e.g. runtime properties)
            this.AddCustomProperties(templateProperties);
            // Runs after the property list is built and before the template is stored.
            this.SaveCustomMachineOperations(template);

            /*
             * DB storing
             */
            // Stores VirtualMachineTemplate
            ctx.UpdateObject(template);
            // The template row is written here, before the dependent saves below, which all work
            // on this same template.
            ctx.SaveChanges();

            // Stores AppService stuff
            if (machineType == MachineTypeT.AppService || this.IsVCloud)
            {
                // Gets the property list before UpdateProperties stores it.
                this.SaveAppServiceData(template, templateProperties);
            }

            // Stores Cloud
            if (template.MachineTypeT == MachineTypeT.Cloud)
            {
                // This test uses the template's own MachineTypeT, not the page's machineType
                // field.
                this.SaveCloud(template);
            }

            // Stores VirtualMachineTemplateProperty
            this.UpdateProperties(template, templateProperties);

            this.SaveMemberBasedSecurity(template);

            this.PostRequestAction(template);
        }


        /// <summary>
        /// Compares the template's stored properties with the new list by PropertyName using
        /// string.Compare, which is case-sensitive. Stored names missing from the new list are
        /// deleted, unseen names are added, and matching names are updated only if the value or a
        /// flag differs. For example, stored {A=1, B=2} and new {A=3, C=4} deletes B, updates A to
        /// 3 and adds C. All changes go out in the one SaveChanges at the end.
        /// </summary>
        protected void UpdateProperties(VirtualMachineTemplate template, List<VirtualMachineTemplateProperty> newProperties)
        {
            // Copied to a list so every lookup below works on the properties loaded before this
            // call made any changes.
            List<VirtualMachineTemplateProperty> oldProperties = template.VirtualMachineTemplateProperties.ToList();

            foreach (VirtualMachineTemplateProperty oldProperty in oldProperties)
            {
                // Find returns the first match or null, so a null here means no new property has
                // this name.
                if (newProperties.Find(p => (string.Compare(p.PropertyName, oldProperty.PropertyName) == 0)) == null)
                {
                    ctx.DeleteObject(oldProperty);
                }
            }

            foreach (VirtualMachineTemplateProperty newProperty in newProperties)
            {
                VirtualMachineTemplateProperty oldProperty = oldProperties.Find(p => string.Compare(p.PropertyName, newProperty.PropertyName) == 0);

                if (oldProperty == null)
                {
                    ctx.AddToVirtualMachineTemplateProperties(newProperty);
                    newProperty.VirtualMachineTemplate = template;
                    // The context is also told about the relationship, because assigning the
                    // navigation property alone is not sent to the data service.
                    ctx.SetLink(newProperty, "VirtualMachineTemplate", template);
                }
                else if ((string.Compare(newProperty.PropertyValue, oldProperty.PropertyValue) != 0) ||
                          newProperty.IsRuntime != oldProperty.IsRuntime ||
                          newProperty.IsHidden != oldProperty.IsHidden ||
                          newProperty.IsEncrypted != oldProperty.IsEncrypted)
                {
                    oldProperty.PropertyValue = newProperty.PropertyValue;
                    oldProperty.IsRuntime = newProperty.IsRuntime;
                    oldProperty.IsHidden = newProperty.IsHidden;
                    oldProperty.IsEncrypted = newProperty.IsEncrypted;
                    ctx.UpdateObject(oldProperty);
                }
            }

            ctx.SaveChanges();
        }
        #endregion //Save Methods

        /// <summary>
        /// Builds the cache on first use and reuses it for the rest of the page's life. Without
        /// canEditGroupTemplate the set stays empty, so every call returns false. Otherwise it
        /// holds every group the "Manage Templates" service context returns.
        /// </summary>
        protected bool IsGroupAccessible(Guid groupID)
        {
            if (this.accessibleGroupIDs == null)
            {
                this.accessibleGroupIDs = new HashSet<Guid>();

                if (canEditGroupTemplate)
                {
                    ManagementModelEntities serviceContext = this.Context.GetServiceContext<ManagementModelEntities>("Manage Templates");
                    List<ProvisioningGroup> groups = serviceContext.ProvisioningGroups.ToList();
                    foreach (ProvisioningGroup group in groups)
                    {
                        this.accessibleGroupIDs.Add(group.GroupID);
                    }
                }
            }

            return this.accessibleGroupIDs.Contains(groupID);
        }

        /// <summary>
        /// Turns each selected dropdown value into its ProvisioningGroup. Split with a limit of 2
        /// cuts only at the first '|', so "id|Name|x" yields the id and "Name|x". Only the id part
        /// is used, and it must be a valid Guid.
        /// </summary>
        protected List<ProvisioningGroup> DeserializeSelectedGroups()
        {
            List<ProvisioningGroup> groups = new List<ProvisioningGroup>();

            foreach (String selectedVal in ddlGroup.Values)
            {
                // The value of each selected item has the form GroupID|GroupName.
                string[] selItem = selectedVal.Split(new char[] { '|' }, 2);
                Guid selGroupID = new Guid(selItem[0]);
                // GetGroup returns null when no group has this ID, and that null is added to the
                // list as is.
                groups.Add(this.GetGroup(selGroupID));
            }

            return groups;
        }

        protected ProvisioningGroup GetGroup(Guid groupID)
        {
            // FirstOrDefault gives null when no group matches.
            return ctx.ProvisioningGroups.Where(pg => pg.GroupID == groupID).FirstOrDefault();
        }
        #endregion
    }
}
