using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxEditors;
using WellaNor.AmazonWSModel.Client;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;
using UCS = WellaNor.UcsModel;

namespace WellaNor.Web.GroupAdmin
{
    /// <summary>
    /// The members of the blueprint editor that its other parts call: loading the template and the
    /// type-specific lists, the build action, the approval policy and the resource fields.
    /// </summary>
    public partial class EditTemplate
    {
        protected VirtualMachineTemplate LoadExistingTemplate()
        {
            lblDescription.Text = Resources.SiteMap.GroupAdmin_EditTemplate_DescExisting;
            return GetTemplate(new Guid(Request["TemplateID"]));
        }

        #region Preparation by machine type

        protected void PrepareVirtual()
        {
            if (IsScvmm)
            {
                LoadSCVMMDropDowns();
            }
        }

        protected void PreparePhysical()
        {
            MatchCpu.Visible = MatchMemory.Visible = true;

            if (IsCiscoUCS)
            {
                var ucs = Context.GetServiceContext<UCS.UcsModelEntities>();
                Helper.DataBind<int>(serviceProfileTemplateDropdown, ucs.ServiceProfileTemplates.OrderBy(t => t.Name).ToList(), "Id", "Name", null);
                Helper.DataBind<int>(bootPolicyDropdown, ucs.BootPolicies.OrderBy(b => b.Name).ToList(), "Id", "Name", null);
                // Index 0 is "no boot policy": only a later index is saved.
                bootPolicyDropdown.Items.Insert(0, new ListEditItem(string.Empty, 0));
                serviceProfileTemplateRow.Visible = bootPolicyRow.Visible = true;
            }
        }

        protected void PrepareCloud()
        {
            // The instance types give a cloud machine its resources.
            CpuRow.Visible = MemoryRow.Visible = StorageRow.Visible = false;
            amazonAmiRow.Visible = keypairRow.Visible = advancedCloudRow.Visible = instanceTypeRow.Visible = EbsStorageRow.Visible = true;

            KeyPairType.ValueType = typeof(byte);
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.UseVirtualMachineSetting.Localize(), (byte)KeyPairSelection.UseVirtualMachineSetting));
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.SpecificKeyPairPerProvisioningGroup.Localize(), (byte)KeyPairSelection.SpecificKeyPairPerProvisioningGroup));
            KeyPairType.Items.Add(new ListEditItem(KeyPairSelection.SpecificKeyPairPerMachine.Localize(), (byte)KeyPairSelection.SpecificKeyPairPerMachine));
            KeyPairType.SelectedIndex = 0;
        }

        protected void PrepareAppService()
        {
            BlueprintTypeRow.Visible = SingleMachinePanel2.Visible = false;
            AppServicePanel.Visible = pnlAddMachines.Visible = true;
            SetupScriptFields();
        }

        protected void PrepareVapp()
        {
            BlueprintTypeRow.Visible = SingleMachinePanel2.Visible = false;
            AppServicePanel.Visible = advancedVCloudRow.Visible = true;
        }

        private void SetupScriptFields()
        {
            PreProvisioning.LoadData("Pre-provisioning");
            PostProvisioning.LoadData("Post-provisioning");
            PreStartup.LoadData("Pre-startup");
            PostStartup.LoadData("Post-startup");
            PreShutdown.LoadData("Pre-shutdown");
            PostShutdown.LoadData("Post-shutdown");
        }

        #endregion

        #region Build action

        /// <summary>
        /// Offers the build actions of the interface type: vCloud and physical blueprints only clone,
        /// vSphere adds linked and NetApp FlexClone clones.
        /// </summary>
        protected void LoadActionDropDown()
        {
            ddAction.Items.Clear();
            ddAction.ValueType = typeof(int);

            var actions = new List<Actions>();
            if (!IsVCloud && !IsVCloudComponent && machineType != MachineTypeT.Physical)
                actions.Add(Actions.Create);
            if (IsVSphere || IsScvmm || IsKvm || IsVCloud || IsVCloudComponent || machineType == MachineTypeT.Physical)
                actions.Add(Actions.FullClone);
            if (IsVSphere)
                actions.AddRange(new[] { Actions.LinkedClone, Actions.NetAppFlexClone });

            actions.ForEach(action => ddAction.Items.Add(new ListEditItem(action.Localize(), (int)action)));
        }

        /// <summary>
        /// Selects the action, or the first one offered when the interface type has not got it.
        /// </summary>
        protected void SelectAction(Actions action)
        {
            ddAction.SelectedIndex = Math.Max(0, ddAction.Items.IndexOfValue((int)action));
        }

        protected bool isSelectedAction(Actions action)
        {
            return Equals(ddAction.Value, (int)action);
        }

        protected bool isCloneActionSelected()
        {
            return isSelectedAction(Actions.FullClone) || isSelectedAction(Actions.LinkedClone) || isSelectedAction(Actions.NetAppFlexClone);
        }

        protected bool isFullOrFlexClone()
        {
            return isSelectedAction(Actions.FullClone) || isSelectedAction(Actions.NetAppFlexClone);
        }

        /// <summary>
        /// The action row shows only when there is a choice; the SCVMM disk, ISO and hardware profile
        /// apply to a blueprint that creates its machine rather than cloning it.
        /// </summary>
        protected void UpdateBuildInformation()
        {
            ActionRow.Visible = ddAction.Items.Count > 1;
            virtualHardDiskRow.Visible = hardwareProfileRow.Visible = isoRow.Visible = IsScvmm && !isCloneActionSelected();
        }

        protected void ddBlueprintType_IndexChanged(object sender, EventArgs e)
        {
            // A hypervisor blueprint's machine becomes a host: it has no desktop to connect to.
            pnlConnectRdp.Visible = pnlConnectVdi.Visible = !Equals(ddBlueprintType.Value, (byte)BlueprintTypeT.Hypervisor);
        }

        #endregion

        #region Resources

        /// <summary>
        /// A full or flex clone cannot have fewer CPUs or less memory than its source machine; any
        /// other action gets the default minimums back.
        /// </summary>
        protected void UpdateResourceFields(bool updateValues)
        {
            if (isFullOrFlexClone())
                LoadTemplateResourcesMinimumValues(updateValues);
            else
                UpdateStorageRow(true);
        }

        /// <summary>
        /// Takes the CPU and memory minimums from the clone source machine (no change when it is not a
        /// known machine), and the values too when updateValues is set.
        /// </summary>
        private void LoadTemplateResourcesMinimumValues(bool updateValues)
        {
            Guid sourceId;
            if (!Guid.TryParse(txtClone.ValueId, out sourceId))
                return;

            var source = ctx.VirtualMachines.Where(vm => vm.VirtualMachineID == sourceId).FirstOrDefault();
            if (source == null)
                return;

            txtCPUCount.MinValue = source.VMCPUs.GetValueOrDefault(1);
            txtMemory.MinValue = source.VMTotalMemoryMB.GetValueOrDefault(MemoryMin);
            if (updateValues)
            {
                txtCPUCount.Value = txtCPUCount.MinValue;
                txtMemory.Value = txtMemory.MinValue;
            }
        }

        #endregion

        #region Approval

        /// <summary>
        /// Index 0 is no approval, index 1 the group manager's approval, then the approval policies.
        /// The linked policy is selected, else the entry named by "__approvalprofile".
        /// </summary>
        protected void LoadApprovalPolicyDropDown(VirtualMachineTemplate template, List<VirtualMachineTemplateProperty> hiddenProperties)
        {
            ddApprovalPolicy.Items.Clear();
            ddApprovalPolicy.ValueType = typeof(Guid);
            ddApprovalPolicy.Items.Add("No Approval", Guid.Empty);
            ddApprovalPolicy.Items.Add("Default Approval", VirtualMachineTemplate.ApprovalProfileGroupAdminValuePropertyValue);
            foreach (var policy in ctx.ApprovalPolicies.OrderBy(ap => ap.PolicyName))
            {
                ddApprovalPolicy.Items.Add(policy.PolicyName, policy.PolicyId);
            }

            var profile = hiddenProperties.Find(p => p.PropertyName == "__approvalprofile");
            if (template != null && template.ApprovalPolicy != null)
                ddApprovalPolicy.Value = template.ApprovalPolicy.PolicyId;
            else
                ddApprovalPolicy.SelectedIndex = profile == null ? 0 : Math.Max(0, ddApprovalPolicy.Items.IndexOfText(profile.PropertyValue));
        }

        protected bool HasApproval()
        {
            return ddApprovalPolicy.SelectedItem != null && !Guid.Empty.Equals(ddApprovalPolicy.SelectedItem.Value);
        }

        protected void ddApprovalPolicy_IndexChanged(object sender, EventArgs e)
        {
            // The "approval at" values apply only when the blueprint needs approval.
            ApprovalAt.Visible = txtCPUApproval.Visible = txtMemoryApproval.Visible = txtDiskSizeApproval.Visible = speLeaseDaysApproval.Visible = HasApproval();
        }

        #endregion

        #region Lists and display

        protected void LoadProfiles(List<GlobalProfile> orderedProfiles)
        {
            // The saved order first (profiles since deleted are skipped), then the other profiles by name.
            var ordered = orderedProfiles.Where(gp => gp != null).ToList();
            var others = ctx.GlobalProfiles.ToList().Where(gp => !ordered.Exists(o => o.GlobalProfileID == gp.GlobalProfileID)).OrderBy(gp => gp.ProfileName);

            buildProfile.List.Items.Clear();
            foreach (var profile in ordered.Concat(others))
            {
                buildProfile.List.Items.Add(profile.ProfileName, profile.GlobalProfileID);
            }
        }

        /// <summary>
        /// Lists the provisioning groups as "id|name" values; several may be chosen for a global blueprint.
        /// </summary>
        protected List<ProvisioningGroup> LoadGroups()
        {
            var groups = ctx.ProvisioningGroups.Where(pg => pg.GroupType == (byte)ProvisioningGroupTypeT.Group).OrderBy(pg => pg.GroupName).ToList();

            ddlGroup.Items.Clear();
            foreach (var group in groups)
            {
                ddlGroup.Items.Add(group.GroupName, string.Format("{0}|{1}", group.GroupID, group.GroupName), "~/images/icon_group.png");
            }
            ddlGroup.MultiSelect = chkGlobal.Checked;

            return groups;
        }

        protected void LoadCopySelector()
        {
            var interfaceTypeId = interfaceType.InterfaceTypeId;
            foreach (var copySource in ctx.VirtualMachineTemplates.Where(t => t.InterfaceTypeId == interfaceTypeId))
            {
                ddlCopyTemplate.Items.Add(copySource.VirtualMachineTemplateName, copySource.VirtualMachineTemplateID.ToString());
            }
        }

        /// <summary>
        /// Makes one component per machine of the chosen vApp template, for a vCloud blueprint that has none.
        /// </summary>
        private void LoadVappComponentMachines()
        {
            ComponentMachinesGrid.ComponentMachines = new List<AppServiceComponentTemplate>();

            Guid vappId;
            if (!Guid.TryParse(txtClone.ValueId, out vappId))
                return;

            int order = 1;
            foreach (var vm in ctx.VirtualMachines.Where(vm => vm.ParentMachineID == vappId).ToList().OrderBy(vm => vm.VirtualMachineName))
            {
                ComponentMachinesGrid.ComponentMachines.Add(new AppServiceComponentTemplate
                {
                    Id = ComponentMachinesGrid.GetNewComponentMachinesId(),
                    Name = vm.VirtualMachineName,
                    VirtualMachineId = vm.VirtualMachineID,
                    MinimumInstances = 1,
                    StartupOrder = order,
                    ShutdownOrder = order++
                });
            }
        }

        /// <summary>
        /// A global blueprint is edited by holders of the global right, a group blueprint by holders
        /// of the group right; for anyone else the blueprint is read-only.
        /// </summary>
        protected void DisableUnauthorizedControls(VirtualMachineTemplate template)
        {
            bool canEdit = template == null || (template.IsGlobal ? canEditGlobalTemplate : canEditGroupTemplate);

            GlobalRow.Visible = canEditGlobalTemplate && canEditGroupTemplate;
            txtName.Enabled = canEdit;
            gridComponentMachines.Enabled = canEdit;
            buttonBar.SubmitEnabled = canEdit;
        }

        private void SetDisplayIcon(string displayIconId)
        {
            DisplayIconImageId.Value = displayIconId;
            DisplayIconImage.ImageUrl = UrlUtility.MakeDynamicImageUrl(Context, displayIconId);
        }

        #endregion
    }
}

namespace WellaNor.Web.Controls
{
    public static class StringExtensions
    {
        /// <summary>
        /// Adds the value to the end of the text (or to its start when append is false) unless the
        /// text already holds it.
        /// </summary>
        public static string AddToStringIfMissing(this string text, string value, bool append)
        {
            text = text ?? string.Empty;
            if (text.Contains(value))
                return text;

            return append ? text + value : value + text;
        }
    }
}
