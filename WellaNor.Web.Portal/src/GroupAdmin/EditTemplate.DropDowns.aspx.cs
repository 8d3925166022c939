/*
 * Fills and refreshes the drop-down lists of the template editing page as part of the EditTemplate
 * page class. SCVMM disks, ISOs and hardware profiles come from the SCVMM service context, and
 * workflows come from the management model. The blueprint type and workflow lists are rebuilt from
 * the machine type and the chosen clone action, and each keeps the user's current choice while
 * that choice is still offered. Loading workflows then refreshes the clone rows and storage
 * limits. The hostname prefix list must be bound before UpdateMachinePrefix relabels its first
 * entry for the selected group.
 */
namespace WellaNor.Web.GroupAdmin
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel;
    using WellaNor.Web.Controls;
    using WellaNor.Web.SharedResources;
    using WellaNor.Web.UserControls;
    using WellaNor.Common.Enums;

    using DevExpress.Web.ASPxEditors;

    public partial class EditTemplate : VmpsPage
    {
        /// <summary>
        /// Binds the three SCVMM lists with Name as both text and value, then inserts an empty
        /// entry with value 0 at index 0 of each list.
        /// </summary>
        private void LoadSCVMMDropDowns()
        {
            var scvmmServices = Context.GetServiceContext<ScvmmModelEntities>();

            // ToList runs the query before Distinct, so duplicates are removed in memory by
            // comparing entity objects, not by their Name values.
            var hdData = scvmmServices.VirtualHardDisks.Expand(d => d.ScvmmServer)
                                        .OrderBy(v => v.Name)
                                         .ToList()
                                         .Distinct();
            var isoData = scvmmServices.ISOs.Expand(i => i.ScvmmServer)
                                        .OrderBy(i => i.Name)
                                         .ToList()
                                         .Distinct();
            var hpData = scvmmServices.HardwareProfiles.Expand(hp => hp.ScvmmServer)
                                         .OrderBy(hp => hp.Name)
                                         .ToList()
                                         .Distinct();

            Helper.DataBind<string>(ddVirtualHardDisk, hdData, "Name", "Name", null);
            Helper.DataBind<string>(ddHardwareProfile, hpData, "Name", "Name", null);
            Helper.DataBind<string>(ddISO, isoData, "Name", "Name", null);

            ddVirtualHardDisk.Items.Insert(0, new ListEditItem(string.Empty, 0));
            ddHardwareProfile.Items.Insert(0, new ListEditItem(string.Empty, 0));
            ddISO.Items.Insert(0, new ListEditItem(string.Empty, 0));
        }

        private void LoadBlueprintTypeDropDown()
        {
            // Captures the current value before the items are cleared. When nothing is selected,
            // the null cast falls back to General Workstation.
            var selectedValue = (byte?)ddBlueprintType.Value ?? (byte)BlueprintTypeT.GeneralWorkstation;
            ddBlueprintType.Items.Clear();

            ddBlueprintType.ValueType = typeof(byte);
            ddBlueprintType.Items.Add(new ListEditItem(BlueprintTypeT.GeneralWorkstation.Localize(), (byte)BlueprintTypeT.GeneralWorkstation));
            ddBlueprintType.Items.Add(new ListEditItem(BlueprintTypeT.GeneralServer.Localize(), (byte)BlueprintTypeT.GeneralServer));

            // Hypervisor is listed only for physical machines that are not part of a multi-machine
            // or vApp blueprint.
            if (machineType == MachineTypeT.Physical && !IsPartOfMultiMachineOrVApp)
            {
                ddBlueprintType.Items.Add(new ListEditItem(BlueprintTypeT.Hypervisor.Localize(), (byte)BlueprintTypeT.Hypervisor));
            }

            // If the kept value is no longer listed, such as Hypervisor after the machine type
            // changes to Virtual, IndexOfValue gives -1 and the list is left with no selection.
            ddBlueprintType.SelectedIndex = ddBlueprintType.Items.IndexOfValue(selectedValue);
            // Calls the change handler directly with null sender and arguments so that dependent
            // controls follow the rebuilt selection without a user event.
            ddBlueprintType_IndexChanged(null, null);
        }

        protected void LoadWorkflowDropDown(bool resetStorageValues)
        {
            // The clone-or-image tag is used only by the default branch of the switch below.
            string targetBuildTypeTag = isCloneActionSelected() ? BuildTagType.Clone.ToString() : BuildTagType.Image.ToString();

            // Guid.Empty stands in when the list has no current value, for example on first load.
            Guid selectedValue = (Guid?)ddWorkflowType.Value ?? Guid.Empty;
            ddWorkflowType.Items.Clear();

            ddWorkflowType.ValueType = typeof(Guid);

            var managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            IEnumerable<WorkflowInfo> wfToShow = managementModelEntities.WorkflowInfoes;
            string selectByName = String.Empty;

            // Each machine type narrows workflows to its build tags and sets a fallback entry,
            // which is later found by its displayed text.
            switch (machineType)
            {
                case MachineTypeT.Physical:
                    if (IsCiscoUCS)
                    {
                        wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == BuildTagType.PxeProvisioning.ToString());
                        selectByName = "PhysicalPxeProvisioningWorkflow";
                    }
                    else
                    {
                        wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == BuildTagType.AutomationTask.ToString() || wf.WorkflowBuildTagType == BuildTagType.PxeProvisioning.ToString());
                        selectByName = "PhysicalProvisioningWorkflow";
                    }

                    break;
                case MachineTypeT.Cloud:
                    wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == BuildTagType.Amazon.ToString());
                    selectByName = "CloudProvisioningWorkflow";
                    break;
                case MachineTypeT.AppService:
                    wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == BuildTagType.Application.ToString());
                    if (wfToShow.Any())
                    {
                       // For application services, the fallback is the first matching workflow; if
                       // none match, selectByName stays empty.
                       selectByName = wfToShow.First().WorkflowName;
                    }
                    break;
                case MachineTypeT.vApp:
                    wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == "vApp");
                    selectByName = "vAppCloneWorkflow";
                    break;
                default:
                    wfToShow = wfToShow.Where(wf => wf.WorkflowBuildTagType == BuildTagType.Any.ToString() || wf.WorkflowBuildTagType == targetBuildTypeTag);
                    selectByName = isCloneActionSelected() ? "CloneWorkflow" : "WIMImageWorkflow";
                    break;
            }

            var listItems = new List<ListEditItem>();

            foreach (var wf in wfToShow)
            {
                listItems.Add(new ListEditItem(
                    SharedStrings.GetWorkflowFriendlyName(wf.WorkflowName),
                    wf.WorkflowID,
                    "~/Images/icon_workflow.png"));
            }

            // Items are added in order of their friendly display text rather than the order the
            // service returns them.
            foreach (var li in listItems.OrderBy(li => li.Text))
            {
                ddWorkflowType.Items.Add(li);
            }

            var indexOfSelected = ddWorkflowType.Items.IndexOfValue(selectedValue);
            int indexOfWantedToSelect = ddWorkflowType.Items.IndexOfText(selectByName);

            // Keeps the previous workflow when it is still listed; otherwise uses the fallback.
            // For example, if the old Guid is at index 2, index 2 is used; if it is missing and
            // the fallback text is at index 0, index 0 is used; if neither is found, -1 is set.
            ddWorkflowType.SelectedIndex = indexOfSelected >= 0 ? indexOfSelected : indexOfWantedToSelect;
            // Runs after the selection is set, because the clone and storage rows depend on the
            // selected workflow and action.
            UpdateCloneRows();
            UpdateStorageRow(resetStorageValues);
        }

        protected void UpdateCloneRows()
        {
            // The first clone row shows for full or NetApp FlexClone actions, and the snapshot row
            // shows only for linked clones.
            CloneRow1.Visible = isSelectedAction(Actions.FullClone) || isSelectedAction(Actions.NetAppFlexClone);
            CloneRow2.Visible = !IsScvmm && !IsVCloud && !IsKvm && !IsVCloudComponent && isCloneActionSelected();
            txtClone.ReadOnly = IsVCloud || IsVCloudComponent;
            CloneFromSnapshotRow.Visible = isSelectedAction(Actions.LinkedClone);

            // Set text and hyperlink
            if (IsScvmm)
            {
                txtClone.GridPageUrl = "CloneFromScvmm.aspx";
                txtClone.HeaderText = Resources.Titles.SelectTemplate;
            }
            else if (IsVSphere)
            {
                txtClone.GridPageUrl = "CloneFromVSphere.aspx";
                txtClone.HeaderText = Resources.Titles.SelectTemplate;   // VM Template for VSphere
            }
            else if (IsVCloud)
            {
                txtClone.GridPageUrl = "CloneFromVCloud.aspx";
                txtClone.HeaderText = Resources.Titles.SelectVappTemplate;
            }
            else if (IsVCloudComponent)
            {
                txtClone.GridPageUrl = "CloneFromVCloud.aspx?Components=1";
                txtClone.HeaderText = Resources.Titles.SelectVappComponentTemplate;
            }
            else if (IsKvm)
            {
                txtClone.GridPageUrl = "CloneFromKvm.aspx";
                txtClone.HeaderText = Resources.Titles.SelectTemplate;
            }
        }

        private void UpdateStorageRow(bool resetStorageValues)
        {
            // Only virtual and vApp machines have storage limits to reset; every other type
            // returns unchanged.
            if (machineType != MachineTypeT.Virtual && machineType != MachineTypeT.vApp )
            {
                return;
            }

            if (resetStorageValues)
            {
                // Restores the lower bounds to the page's memory minimum and to one CPU.
                txtMemory.MinValue = this.MemoryMin;
                txtCPUCount.MinValue = 1;
            }
        }

        protected void UpdateComponentMachineGrid()
        {
            // Passes the global flag and the selected group to the component grid so it can filter
            // machines.
            gridComponentMachines.Global = chkGlobal.Checked;
            gridComponentMachines.GroupID = this.GetSelectedGroup().GroupID;
        }

        protected void UpdateMachinePrefix()
        {
            ProvisioningGroup group = this.GetSelectedGroup();

            // Looks up the group's own prefix among the loaded items. A group without a prefix, or
            // with a prefix not in the list, gets the plain default label.
            var editItemToUse = group.HostNamePrefix == null ? null : ddPrefixOverride.Items.FindByValue(group.HostNamePrefix.HostnamePrefixID);
            // Replaces the placeholder at index 0, so LoadHostnamePrefixes must have run first.
            // The new entry keeps Guid.Empty as its value and shows the group's prefix text when
            // one was found.
            ddPrefixOverride.Items.RemoveAt(0);
            ddPrefixOverride.Items.Insert(0, new ListEditItem(editItemToUse == null ?
                Resources.Labels.UseDefaultPrefix :
                string.Format(Resources.Labels.UseDefaultPrefixWithName, editItemToUse.Text), Guid.Empty)
                );
        }

        protected void LoadHostnamePrefixes()
        {
            var prefixes = ctx.HostNamePrefixes.ToList();

            // Sorts in memory with string.Compare, which is culture-sensitive and treats null
            // prefixes as smallest.
            prefixes.Sort((x, y) => string.Compare(x.MachinePrefix, y.MachinePrefix));

            ddPrefixOverride.DataSource = prefixes;
            ddPrefixOverride.TextField = "MachinePrefix";
            ddPrefixOverride.ValueField = "HostNamePrefixID";
            ddPrefixOverride.ValueType = typeof(Guid);
            ddPrefixOverride.DataBind();

            // The Guid.Empty entry at index 0 means "use the group's default prefix" and starts
            // out selected.
            ddPrefixOverride.Items.Insert(0, new ListEditItem(Resources.Labels.UseDefaultPrefix, Guid.Empty));
            ddPrefixOverride.SelectedIndex = 0;
        }
    }
}
