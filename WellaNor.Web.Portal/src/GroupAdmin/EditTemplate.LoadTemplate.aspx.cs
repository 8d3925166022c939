/*
 * Fills the template wizard's form controls from a stored VirtualMachineTemplate, or sets defaults
 * for a new one when the template is null. LoadTemplateDataIntoControls splits the template's
 * properties by name: those starting with "__" are kept in a hidden list that drives control state
 * (clone source, menu security, approval thresholds, media and cloud settings), and the rest go to
 * the property bag editor. The storage helpers compute showStorageGrid and showReconfigure, which
 * LoadCustomProperties then reads to leave disk properties out of the bag. Both the null and
 * non-null paths end in the same sequence that refreshes build info, dropdowns, approval policy,
 * resource fields and the display icon.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.Linq;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxTreeList;
using WellaNor.AmazonWSModel;
using WellaNor.AmazonWSModel.Client;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using SecurityModel = WellaNor.Repository.SecurityModel;
using System.IO;

namespace WellaNor.Web.GroupAdmin
{
    /// <summary>
    /// Wizard Page for Creating Virtual Machine Templates.
    /// </summary>
    public partial class EditTemplate : VmpsPage
    {
        /// <summary>
        /// Will load data from a template into the input form fields.
        /// If a null value is passed in, the form will be empty
        /// </summary>
        protected void LoadTemplateDataIntoControls(VirtualMachineTemplate template)
        {
            // Stays empty when template is null, so the shared tail below still passes
            // LoadApprovalPolicyDropDown a list rather than null.
            List<VirtualMachineTemplateProperty> hiddenProperties = new List<VirtualMachineTemplateProperty>();
            if (template == null)
            {
                // A new form starts on FullClone for physical machines and on Create otherwise;
                // the same rule is applied at 209 to saved templates with no __clonefrom property.
                if (machineType == MachineTypeT.Physical)
                {
                    this.SelectAction(Actions.FullClone);
                }
                else
                {
                    this.SelectAction(Actions.Create);
                }

                // Everyone is resolved through its well-known SID and translated to an account
                // name, so the default member matches the local name of that group rather than a
                // fixed string; Translate throws if the SID cannot be mapped.
                SecurityIdentifier everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount everyoneAccount = everyoneSid.Translate(typeof(NTAccount)) as NTAccount;
                txtMembers.Principals = new Collection<string> { everyoneAccount.ToString() };
                LoadProfiles(new List<GlobalProfile>());
            }
            else
            {
                List<VirtualMachineTemplateProperty> properties = template.VirtualMachineTemplateProperties.ToList();

                // Names starting with "__" are copied into hiddenProperties and then removed from
                // properties, so only the remaining ones reach LoadCustomProperties at 269.
                hiddenProperties.AddRange(properties.Where(vmtp => vmtp.PropertyName.StartsWith("__")));
                properties.RemoveAll(nv => nv.PropertyName.StartsWith("__"));

                // Each accessible group is stored as "GroupID|GroupName", e.g. ID 7 named Sales
                // gives "7|Sales"; groups failing IsGroupAccessible are dropped, and the set
                // removes repeated pairs.
                var provisioningGroupsHashSet = new HashSet<string>();
                foreach (ProvisioningGroup pGroups in template.ProvisioningGroups)
                {
                    if (IsGroupAccessible(pGroups.GroupID))
                    {
                        provisioningGroupsHashSet.Add(string.Format("{0}|{1}", pGroups.GroupID, pGroups.GroupName));
                    }
                }

                txtName.Text = template.VirtualMachineTemplateName;
                txtDescription.Text = template.VirtualMachineTemplateDescription;
                // A null MaxVMsPerUser shows as empty, and so does a LeaseDays of 0 on the next
                // line, so the form does not tell zero apart from unset.
                txtMaxVMsPerUser.Text = template.MaxVMsPerUser == null ? string.Empty : template.MaxVMsPerUser.ToString();
                speLeaseDays.Text = (template.LeaseDays == 0) ? string.Empty : template.LeaseDays.ToString();
                txtTombstone.Text = template.ExpireDays.ToString();

                chkEnabled.Checked = template.Enabled;
                chkMaster.Checked = template.Master;
                chkGlobal.Checked = template.IsGlobal;

                var globalProfiles = template.GlobalProfiles;
                {
                    // The __buildprofile_order property supplies the order in which profiles are
                    // loaded; the profiles linked to the template are then marked selected. With
                    // no stored GUIDs LoadProfiles gets an empty list, and no item can be found
                    // for selection.
                    var buildProfileOrder = hiddenProperties
                            .Select(vmtp => (CustomProperty)vmtp)
                            .Where(vmtp => vmtp.PropertyName == "__buildprofile_order")
                            .FirstOrDefault();

                    List<Guid> globalProfileGuids = CustomProperty.GetGuidList(buildProfileOrder);
                    List<GlobalProfile> profilesForLoading = new List<GlobalProfile>();

                    if (globalProfileGuids.Count > 0)
                    {
                        foreach (Guid guid in globalProfileGuids)
                        {
                            profilesForLoading.Add(GetGlobalProfile(guid));
                        }
                    }

                    LoadProfiles(profilesForLoading);

                    // assign selected to the combobox
                    foreach (var profile in globalProfiles)
                    {
                        // FindByValue gives null for a linked profile that is not in the loaded
                        // list, and that profile is skipped.
                        var newSelectedItem = this.buildProfile.List.Items.FindByValue(profile.GlobalProfileID);
                        if (newSelectedItem != null)
                        {
                            newSelectedItem.Selected = true;
                        }
                    }
                }

                // Minimums default to 0 when null. A maximum equal to its minimum is shown empty:
                // MemoryMB 2048 with MemoryMaxMB 2048 leaves the max box blank, while MemoryMaxMB
                // 4096 shows "4096".
                txtMemory.Text = template.MemoryMB.GetValueOrDefault().ToString();
                txtMemoryMax.Text = (template.MemoryMaxMB.HasValue && template.MemoryMaxMB != template.MemoryMB) ? template.MemoryMaxMB.ToString() : string.Empty;
                txtDiskSize.Text = template.DiskSize0GB.GetValueOrDefault().ToString();
                txtDiskSizeMax.Text = (template.DiskSizeMaxGB.HasValue && template.DiskSizeMaxGB != template.DiskSize0GB) ? template.DiskSizeMaxGB.ToString() : string.Empty;
                txtCPUCount.Text = template.CPUCount.GetValueOrDefault().ToString();
                txtCPUCountMax.Text = (template.CPUCountMax.HasValue && template.CPUCountMax != template.CPUCount) ? template.CPUCountMax.ToString() : string.Empty;

                speMaxLeaseDays.Text = template.LeaseDaysMax == null ? string.Empty : template.LeaseDaysMax.ToString();

                txtCost.Text = template.Cost.ToString();

                WorkflowInfo wfi = template.WorkflowInfo;
                // Guid.Empty is selected when the template has no workflow.
                ddWorkflowType.Value = wfi != null ? wfi.WorkflowID : Guid.Empty;

                ddlGroup.Values = provisioningGroupsHashSet;
                // Without a machine prefix the first entry, index 0, is selected.
                ddPrefixOverride.SelectedIndex = !string.IsNullOrEmpty(template.MachinePrefix) ? ddPrefixOverride.Items.IndexOfText(template.MachinePrefix) : 0;
                // The selection handler is called directly so controls that depend on the chosen
                // groups refresh; it has to follow the assignment of ddlGroup.Values at 121.
                ddlGroup_OnSelectedIndexChanged(this, EventArgs.Empty);

                HostReservationPolicy hostReservationPolicy = template.HostReservationPolicy;
                PolicyPicker.SelectedPolicyGuid = hostReservationPolicy != null ? hostReservationPolicy.id : Guid.Empty;

                // Assigned before LoadActionDropDown runs, so any use of interfaceType there sees
                // this template's value.
                this.interfaceType = template.InterfaceType;

                LoadActionDropDown();

                if (hiddenProperties.Any(vmtp => vmtp.PropertyName == "__cisco.ucs.serviceProfileTemplate"))
                {
                    // Cisco UCS values are stored as text; Convert.ToInt32 throws on non-numeric
                    // text.
                    serviceProfileTemplateDropdown.Value = Convert.ToInt32(hiddenProperties.Where(vmtp => vmtp.PropertyName == "__cisco.ucs.serviceProfileTemplate").First().PropertyValue);
                }
                if (hiddenProperties.Any(vmtp => vmtp.PropertyName == "__cisco.ucs.bootPolicy"))
                {
                    bootPolicyDropdown.Value = Convert.ToInt32(hiddenProperties.Where(vmtp => vmtp.PropertyName == "__cisco.ucs.bootPolicy").First().PropertyValue);
                }
                if (hiddenProperties.Any(vmtp => vmtp.PropertyName == "__VCloud.PAYG.AdvancedCapabilities"))
                {
                    // Convert.ToBoolean accepts only "true" or "false" in any case and throws on
                    // other text.
                    AdvancedVCloud.Checked = Convert.ToBoolean(hiddenProperties.Where(vmtp => vmtp.PropertyName == "__VCloud.PAYG.AdvancedCapabilities").First().PropertyValue);
                }

                if (!this.IsContainer)
                {
                    this.ddBlueprintType.Value = template.BlueprintType;
                }

                var securityContext = Context.GetServiceContext<SecurityModel.SecurityModelContext>();

                // Members come from the role assignment named after this template's ID and replace
                // the Everyone default used for new templates.
                var roleName = SecurityModel.SecurityModelContext.GetTemplateRoleAssignmentName(template.VirtualMachineTemplateID);
                txtMembers.Principals = securityContext.GetGroupMembersForRoleAssignment("VMPS", "ManagementModel", roleName);
                // Clone settings are read only when __clonefrom exists; __clonefromid is optional
                // and passed as null when missing.
                if (hiddenProperties.Exists(nv => nv.PropertyName == "__clonefrom"))
                {
                    var clonefromProp = hiddenProperties.Find(nv => nv.PropertyName == "__clonefrom");
                    var clonefromID = hiddenProperties.Find(nv => nv.PropertyName == "__clonefromid");

                    if (clonefromProp != null)
                        txtClone.SetValue(clonefromProp.PropertyValue, clonefromID == null ? null : clonefromID.PropertyValue);

                    var clonespec = hiddenProperties.Find(nv => nv.PropertyName == "__clonespec");

                    if (clonespec != null)
                        txtSysPrep.Text = clonespec.PropertyValue;

                    var cloneType = hiddenProperties.Find(nv => nv.PropertyName == "__Clone_Type");
                    if (cloneType != null)
                    {
                        // "Linked" and "NetAppFlexClone" select their own actions; any other value
                        // falls back to FullClone, as does a missing __Clone_Type at 204.
                        switch (cloneType.PropertyValue)
                        {
                            case "Linked":
                                this.SelectAction(Actions.LinkedClone);
                                break;
                            case "NetAppFlexClone":
                                this.SelectAction(Actions.NetAppFlexClone);
                                break;
                            default:
                                this.SelectAction(Actions.FullClone);
                                break;
                        }

                        // Snapshot settings apply only to linked clones with a clone source; the
                        // picker is set only when both the snapshot ID and text properties exist.
                        if (!string.IsNullOrWhiteSpace(txtClone.Value) && cloneType.PropertyValue == "Linked")
                        {
                            var snapshotId = hiddenProperties.Find(nv => nv.PropertyName == "__Clone_SnapshotId");
                            if (snapshotId != null)
                            {
                                var snapshotText = hiddenProperties.Find(nv => nv.PropertyName == "__Clone_SnapshotText");
                                if (snapshotText != null)
                                {
                                    this.CloneSnapshotPicker.SetValue(snapshotText.PropertyValue, snapshotId.PropertyValue);
                                }
                            }

                            var deleteSnapshot = hiddenProperties.Find(x => x.PropertyName == "__Clone_DeleteSnapshotWithBlueprint");
                            if (deleteSnapshot != null)
                            {
                                this.chkDeleteCloneSnapshot.Checked = Convert.ToBoolean(deleteSnapshot.PropertyValue);
                            }
                        }
                    }
                    else
                    {
                        this.SelectAction(Actions.FullClone);
                    }
                }
                else
                {
                    var defaultAction = this.machineType == MachineTypeT.Physical ? Actions.FullClone : Actions.Create;
                    this.SelectAction(defaultAction);
                }

                // Runs after the SelectAction calls above, so the check sees the action chosen for
                // this template.
                if (this.isFullOrFlexClone())
                {
                    this.LoadTemplateResourcesMinimumValues(false);
                }

                foreach (VirtualMachineTemplateProperty nv in hiddenProperties)
                {
                    // Every value other than exactly "false" counts as true, including "False",
                    // "0" and an empty string.
                    bool val = nv.PropertyValue != "false";

                    if (nv.PropertyName == "__menusecurity_destroy") chkDestroy.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_turnoff") chkPowerOff.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_turnon") chkPowerOn.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_reprovision") chkReprovision.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_expire") chkExpire.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_snapshotmanagement") chkSnapshotManager.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_connect") chkConnect.Checked = val;
                    else if (nv.PropertyName == "__menusecurity_connectVdi") chkConnectVdi.Checked = val;
                    else if (template.MachineTypeT == MachineTypeT.AppService && nv.PropertyName == "__menusecurity_addmachines") chkAddMachines.Checked = val;

                    // Recomputed on each pass, so after the loop it is checked only when both
                    // power off and power on are allowed.
                    chkRebootReset.Checked = chkPowerOff.Checked && chkPowerOn.Checked;
                }

                // Approval thresholds, matching modes and the EBS size cap are set only when their
                // property exists; otherwise the controls keep their current values.
                SetSpinnerFromProperty(hiddenProperties, "__approval_cpu", txtCPUApproval);
                SetSpinnerFromProperty(hiddenProperties, "__approval_memory", txtMemoryApproval);
                SetSpinnerFromProperty(hiddenProperties, "__approval_disksize", txtDiskSizeApproval);
                SetSpinnerFromProperty(hiddenProperties, "__approval_leasedays", speLeaseDaysApproval);
                SetComboFromProperty(hiddenProperties, "__matching_cpu", MatchCpu);
                SetComboFromProperty(hiddenProperties, "__matching_memory", MatchMemory);

                SetSpinnerFromProperty(hiddenProperties, "__max_ebssize", txtEbsSizeMax);
                var displayLocationToUserProperty = hiddenProperties.Find(nv => nv.PropertyName == "__displayLocationToUser");
                if (displayLocationToUserProperty != null)
                {
                    var boolValue = false;
                    // TryParse leaves boolValue false on unparseable text, so a bad value unchecks
                    // the box instead of throwing.
                    bool.TryParse(displayLocationToUserProperty.PropertyValue, out boolValue);
                    chkDisplayLocation.Checked = boolValue;
                }
                // LoadSCVMMProperties may set ddISO from __iso; __kvm_iso at 256 is applied
                // afterwards and wins when both exist.
                LoadSCVMMProperties(hiddenProperties);
                if (this.machineType == MachineTypeT.AppService || this.IsVCloud)
                {
                    LoadAppServiceData(template, hiddenProperties);
                }

                var isoProperty = hiddenProperties.Find(p => p.PropertyName == "__kvm_iso");
                if (isoProperty != null)
                {
                    ddISO.Value = isoProperty.PropertyValue;
                }

                if (this.machineType == MachineTypeT.Cloud)
                {
                    LoadCloud(template);
                }

                // Computes showStorageGrid before LoadCustomProperties reads it on 269; false
                // skips the grid data refresh.
                ShowStorageControls(false);
                LoadStorageResources(template);
                this.LoadCustomProperties(properties.Select(vmtp => (CustomProperty)vmtp));
            }

            // Runs for new and existing templates alike; the approval policy handler is called
            // directly so its dependent controls match the loaded policy.
            UpdateBuildInformation();
            LoadBlueprintTypeDropDown();
            LoadWorkflowDropDown(false);
            LoadApprovalPolicyDropDown(template, hiddenProperties);
            UpdateResourceFields(false);
            ddApprovalPolicy_IndexChanged(null, null);
            // New templates and templates without an icon get DisplayIcon.DefaultIconId.
            Guid displayIconId = (template == null || !template.DisplayIconId.HasValue) ? DisplayIcon.DefaultIconId : template.DisplayIconId.Value;
            this.SetDisplayIcon(displayIconId.ToString());
        }

        /// <summary>
        /// Replaces the bag's contents with the given properties. When the storage grid is shown,
        /// names starting with "VirtualMachine.Disk" in any case are left out. ToList evaluates the
        /// filter before Clear runs; UpdateCustomProperties passes propBag.Properties itself, which
        /// may be the collection Clear empties.
        /// </summary>
        private void LoadCustomProperties(IEnumerable<CustomProperty> properties)
        {
            if (this.showStorageGrid)
            {
                properties = properties.Where(p => !p.PropertyName.StartsWith("VirtualMachine.Disk", StringComparison.OrdinalIgnoreCase)).ToList();
            }
            this.propBag.Properties.Clear();
            this.propBag.AddProperties(properties);
        }

        /// <summary>
        /// Re-filters the bag's current properties after showStorageGrid may have changed; does
        /// nothing when the grid is hidden, so disk properties dropped earlier are not restored
        /// here.
        /// </summary>
        private void UpdateCustomProperties()
        {
            if (this.showStorageGrid)
            {
                this.LoadCustomProperties(this.propBag.Properties);
            }
        }

        /// <summary>
        /// Each of __vhd, __iso and __hardware_profile is copied verbatim into its dropdown only
        /// when present; missing ones leave the control unchanged.
        /// </summary>
        protected void LoadSCVMMProperties(List<VirtualMachineTemplateProperty> hiddenProperties)
        {
            var vhdProperty = hiddenProperties.Find(p => p.PropertyName == "__vhd");

            if (vhdProperty != null)
            {
                ddVirtualHardDisk.Value = vhdProperty.PropertyValue;
            }

            var isoProperty = hiddenProperties.Find(p => p.PropertyName == "__iso");

            if (isoProperty != null)
            {
                ddISO.Value = isoProperty.PropertyValue;
            }

            var hardwareProfileProperty = hiddenProperties.Find(p => p.PropertyName == "__hardware_profile");

            if (hardwareProfileProperty != null)
            {
                ddHardwareProfile.Value = hardwareProfileProperty.PropertyValue;
            }
        }

        /// <summary>
        /// Copies the property text verbatim into the spinner; a missing property leaves the
        /// spinner unchanged.
        /// </summary>
        private void SetSpinnerFromProperty(List<VirtualMachineTemplateProperty> hiddenProperties, string name, ASPxSpinEdit spinner)
        {
            VirtualMachineTemplateProperty prop = hiddenProperties.Find(nv => nv.PropertyName == name);
            if (prop != null)
            {
                spinner.Text = prop.PropertyValue;
            }
        }
        private void SetComboFromProperty(List<VirtualMachineTemplateProperty> hiddenProperties, string name, ASPxComboBox combo)
        {
            VirtualMachineTemplateProperty prop = hiddenProperties.Find(nv => nv.PropertyName == name);
            if (prop != null)
            {
                // The stored value is a combo index: null selects index 0, and non-numeric text
                // makes int.Parse throw.
                combo.SelectedIndex = prop.PropertyValue != null ? int.Parse(prop.PropertyValue) : 0;
            }
        }

        private void LoadCloud(VirtualMachineTemplate blueprint)
        {
            // With no Amazon blueprint for this ID the cloud controls are left as they were.
            AmazonVirtualMachineTemplate amazonBlueprint = this.GetAmazonBlueprint(blueprint.VirtualMachineTemplateID);
            if (amazonBlueprint == null)
            {
                return;
            }

            // A blueprint without an image sets an empty AMI value.
            string amiValue = amazonBlueprint.Image != null ? amazonBlueprint.Image.AmazonImageId : string.Empty;
            this.AmazonAmi.SetValue(amiValue);

            // The stored key pair selection is converted to the KeyPairSelection enum and then to
            // byte for the combo value.
            KeyPairType.Value = (byte)ControlUtility.ToEnumType<KeyPairSelection>(amazonBlueprint.KeyPairSelection);

            AdvancedCloud.Checked = amazonBlueprint.EnableAdvandedCapabilities;

            // Instance types are selected in the grid by their Id.
            var instanceTypeIdsForGrid = amazonBlueprint.InstanceTypes.Select(it => it.Id).ToList();
            this.InstanceTypesGrid.SetSelectedIds(instanceTypeIdsForGrid);
        }

        private void InitStorageControls()
        {
            // True for vSphere unless a linked clone is selected, or for SCVMM, vCloud components
            // and KVM. It depends on the selected action, so it has to be recomputed after
            // SelectAction.
            this.showStorageGrid = (this.IsVSphere && !this.isSelectedAction(Actions.LinkedClone))
                                     || this.IsScvmm || this.IsVCloudComponent || this.IsKvm;
            this.showReconfigure = this.IsVSphere || this.IsVCloudComponent;
            this.propBag.HideDiskProperties = this.showStorageGrid;

            this.StorageGrid.SameStoragePath = this.IsVCloudComponent;
        }

        private void ShowStorageControls(bool updateData)
        {
            this.InitStorageControls();

            // The flags above are set for every machine type, but only Virtual machines and vCloud
            // components go on to change the panels.
            if (machineType != MachineTypeT.Virtual
                && !IsVCloudComponent)
            {
                return;
            }

            MaxResourcesPanel.Visible = this.showStorageGrid;
            ReconfigurePanel.Visible = this.showReconfigure;

            // Disk size is read-only while the grid is shown, because UpdateStorageMinimum then
            // sets it from the grid's total capacity.
            Helper.ChangeReadOnly(txtDiskSize, this.showStorageGrid, true, true);

            // With updateData the steps run in order: re-filter the bag, update and refresh the
            // grid, then copy its total capacity into the disk size minimum.
            if (updateData)
            {
                this.UpdateCustomProperties();
                this.StorageGrid.UpdateTemplate(false);
                this.StorageGrid.Refresh();
                this.UpdateStorageMinimum();
            }
        }

        private void UpdateStorageMinimum()
        {
            if (this.showStorageGrid)
            {
                // Overwrites any typed disk size with the grid's TotalCapacity; when the grid is
                // hidden the field keeps its value.
                this.txtDiskSize.Value = this.StorageGrid.TotalCapacity;
            }
        }
    }
}
