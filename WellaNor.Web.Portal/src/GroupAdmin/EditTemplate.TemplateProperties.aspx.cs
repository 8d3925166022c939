/*
 * Turns the blueprint editor's form controls into a VirtualMachineTemplate entity plus a list of
 * name/value template properties, and writes the separate Amazon record for cloud blueprints.
 * DeserializeTemplate copies the scalar fields onto the template, reconciles its group and profile
 * links on ctx through UpdateGroupMembers and UpdateProfileMembers, sets or clears its single
 * links, and gathers property rows through AddProperty and AddCheckboxProperty before passing them
 * to SaveStorageResources. SaveCloud loads or creates the Amazon record by template id, links the
 * chosen image, diffs the instance types and saves through amazonContext. Only SaveCloud calls
 * SaveChanges here, and only on amazonContext; the ctx link changes are just recorded on that
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using WellaNor.AmazonWSModel;
using WellaNor.AmazonWSModel.Client;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using Image = WellaNor.AmazonWSModel.Image;

namespace WellaNor.Web.GroupAdmin
{
    public partial class EditTemplate : VmpsPage
    {
        #region save methods

        /// <summary>
        /// Changes the passed template in place and returns the property rows in the order they
        /// were added. Each Int32.Parse, long.Parse and decimal.Parse throws on text that is not a
        /// number, so field validation has to run before this.
        /// </summary>
        protected List<VirtualMachineTemplateProperty> DeserializeTemplate( VirtualMachineTemplate template )
        {
            var templateProps = new List<VirtualMachineTemplateProperty>();

            List<ProvisioningGroup> newGroups = DeserializeSelectedGroups( );

            // When the spin editor is hidden or empty, the maximum becomes null, but LeaseDays
            // just below becomes 0 instead. For example, a hidden editor showing "30" gives
            // LeaseDaysMax null and LeaseDays 0.
            template.LeaseDaysMax = ( !String.IsNullOrEmpty( speMaxLeaseDays.Text ) && speMaxLeaseDays.Visible ) ? ( int? )Int32.Parse( speMaxLeaseDays.Text ) : null;
            template.VirtualMachineTemplateName = txtName.Text.Trim( );
            template.VirtualMachineTemplateDescription = txtDescription.Text.Trim( );
            // Unlike the lease fields, this one is read without any visibility check.
            template.MaxVMsPerUser = !String.IsNullOrEmpty( txtMaxVMsPerUser.Text ) ? ( int? )Int32.Parse( txtMaxVMsPerUser.Text ) : null;
            template.LeaseDays = ( String.IsNullOrEmpty( speLeaseDays.Text ) || !speLeaseDays.Visible ) ? 0 : Int32.Parse( speLeaseDays.Text.Trim( ) );
            template.ExpireDays = String.IsNullOrEmpty( txtTombstone.Text ) ? 0 : Int32.Parse( txtTombstone.Text.Trim( ) ); // Using int since it appears the datagrid doesn't like out-of-range numbers
            template.Enabled = chkEnabled.Checked;
            template.RequiresApproval = HasApproval( );
            template.Master = chkMaster.Checked;
            
            template.InterfaceTypeId = interfaceType.InterfaceTypeId;
            template.IsComponentOnly = IsVCloudComponent;

            // Unboxing the dropdown value requires it to hold a Guid. The link is set only when a
            // workflow is found, so a template that already has a workflow keeps its old link if
            // the lookup returns null.
            WorkflowInfo workflow = GetWorkflow( ( Guid )ddWorkflowType.Value );
            template.WorkflowInfo = workflow;
            if ( workflow != null )
                ctx.SetLink( template, "WorkflowInfo", workflow );

            //Only Evteto will have a Mem\Disk\CPU section
            if ( machineType != MachineTypeT.Cloud && !IsVCloud )
            {
                // Empty disk text becomes 0 rather than null. The memory and CPU count fields have
                // no empty check, so blank text there throws.
                template.DiskSize0GB = string.IsNullOrEmpty( txtDiskSize.Text ) ? 0 : long.Parse( txtDiskSize.Text ); //Default not null so replication works
                template.DiskSizeMaxGB = !string.IsNullOrEmpty( txtDiskSizeMax.Text ) ? long.Parse( txtDiskSizeMax.Text ) : ( long? ) null;
                template.MemoryMB = long.Parse( txtMemory.Text );
                template.MemoryMaxMB = !string.IsNullOrEmpty( txtMemoryMax.Text ) ? long.Parse( txtMemoryMax.Text ) : ( long? ) null;
                template.CPUCount = int.Parse( txtCPUCount.Text );
                template.CPUCountMax =  !string.IsNullOrEmpty( txtCPUCountMax.Text ) ? int.Parse( txtCPUCountMax.Text ) : (int?)null;
            }

            template.Cost = ( string.IsNullOrEmpty( txtCost.Text ) ? ( decimal? )null : decimal.Parse( txtCost.Text ) );
            // Choosing the first dropdown entry, or none at all, stores an empty prefix rather
            // than that entry's text.
            template.MachinePrefix = ( ddPrefixOverride.SelectedItem != null && ddPrefixOverride.SelectedIndex != 0 ) ? ddPrefixOverride.SelectedItem.Text : String.Empty;

            // Containers are always saved as GeneralServer. Otherwise the dropdown value must be a
            // boxed byte, or the cast throws.
            template.BlueprintType = IsContainer ? ( byte ) BlueprintTypeT.GeneralServer : ( byte ) ddBlueprintType.Value;

            // Runs for new templates or when the user holds both rights. With only the global
            // right IsGlobal is true, with only the group right it is false, and with both it
            // follows chkGlobal. An existing template edited with a single right keeps its current
            // value.
            if ( IsNew || ( canEditGroupTemplate && canEditGlobalTemplate ) )
                template.IsGlobal = canEditGlobalTemplate && ( !canEditGroupTemplate || chkGlobal.Checked );

            // Must run before ProvisioningGroups is replaced, because it reads that collection as
            // the original membership.
            UpdateGroupMembers( template, newGroups );
            template.ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>( newGroups );

            List<GlobalProfile> newProfiles = new List<GlobalProfile>();
            List<Guid> profileOrderIDs = new List<Guid>();
            // Walks the items in list order, so the order string follows the list, not the order
            // in which items were clicked. For example, selected items G1 and G3 give "G1,G3".
            // With nothing selected the joined string is empty, and AddProperty skips it.
            foreach (ListEditItem item in buildProfile.List.Items)
            {
                Guid itemGuid = new Guid(item.Value.ToString());
                if (buildProfile.List.SelectedItems.Contains(item))
                {
                    GlobalProfile gp = GetGlobalProfile(itemGuid);
                    newProfiles.Add(gp);
                    profileOrderIDs.Add(itemGuid);
                }
            }
            // Save the order of selected profiles
            AddProperty(templateProps, "__buildprofile_order", string.Join(",", profileOrderIDs), true);

            UpdateProfileMembers(template, newProfiles);
            template.GlobalProfiles = new System.Collections.ObjectModel.Collection<GlobalProfile>( newProfiles );

            // Guid.Empty from the picker means no policy.
            HostReservationPolicy hostReservationPolicy = PolicyPicker.SelectedPolicyGuid == Guid.Empty ? null : GetHostReservationPolicy(PolicyPicker.SelectedPolicyGuid);
            template.HostReservationPolicy = hostReservationPolicy;
            // On an existing template, SetLink with null clears any earlier policy. A new template
            // with no policy gets no link call at all.
            if (!IsNew || hostReservationPolicy != null)
                ctx.SetLink(template, "HostReservationPolicy", hostReservationPolicy);

            Guid selectedApprovalPolicyGuid = (Guid) ddApprovalPolicy.SelectedItem.Value;
            // Both Guid.Empty and the group-admin marker value map to no ApprovalPolicy entity.
            // The chosen item's text is still saved as __approvalprofile further down.
            ApprovalPolicy approvalPolicy = (selectedApprovalPolicyGuid != Guid.Empty && selectedApprovalPolicyGuid != VirtualMachineTemplate.ApprovalProfileGroupAdminValuePropertyValue) ? GetApprovalPolicy(selectedApprovalPolicyGuid) : null;
            template.ApprovalPolicy = approvalPolicy;
            if (!IsNew || approvalPolicy != null)
                ctx.SetLink(template, "ApprovalPolicy", approvalPolicy);

            // Empty approval thresholds add no row, because AddProperty drops empty values.
            AddProperty(templateProps, "__approval_cpu",     txtCPUApproval.Text,    true);
            AddProperty(templateProps, "__approval_memory",     txtMemoryApproval.Text, true);
            AddProperty(templateProps, "__approval_disksize",    txtDiskSizeApproval.Text, true);
            if ( template.MachineTypeT == MachineTypeT.Physical )
            {
                // Stores the selected index as text, so the second choice is saved as "1".
                AddProperty( templateProps, "__matching_cpu", MatchCpu.SelectedIndex.ToString( ), true );
                AddProperty( templateProps, "__matching_memory", MatchMemory.SelectedIndex.ToString( ), true );
            }
            if ( template.MachineTypeT == MachineTypeT.Cloud)
            {
                AddProperty(templateProps, "__max_ebssize", txtEbsSizeMax.Text, true);
            }
            if ( IsVCloud )
                AddCheckboxProperty( templateProps, "__VCloud.PAYG.AdvancedCapabilities", AdvancedVCloud, true );
            
            if (speLeaseDaysApproval.Visible)
                AddProperty(templateProps, "__approval_leasedays", speLeaseDaysApproval.Text, true);

            AddProperty(templateProps, "__displayLocationToUser", chkDisplayLocation.Checked.ToString(), true);

            if ( isCloneActionSelected( ) )
            {
                // Some of these settings are hidden from the end-user but are needed for policy
                var hideCloneVMOrInstance = false;
                // The clone source rows are hidden for vCloud and vCloud component blueprints and
                // shown for every other type.
                if ( IsVCloud || IsVCloudComponent )
                    hideCloneVMOrInstance = true;
                AddProperty( templateProps, "__clonefrom", txtClone.Value.Trim( ), hideCloneVMOrInstance );
                AddProperty( templateProps, "__clonefromid", txtClone.ValueId.Trim( ), hideCloneVMOrInstance );
                AddProperty( templateProps, "__clonespec", txtSysPrep.Text.Trim( ), false );
                
                if (isSelectedAction(Actions.LinkedClone))
                {
                    AddProperty( templateProps, "__Clone_Type", "Linked", false );
                    if (CloneSnapshotPicker.Value != null)
                    {
                        string snapshotText = CloneSnapshotPicker.Value;
                        AddProperty(templateProps, "__Clone_SnapshotId", CloneSnapshotPicker.ValueId, false);
                        AddProperty(templateProps, "__Clone_SnapshotText", snapshotText, false);
                        // Overwrite the original value, from the clone from picker, with the snapshot text, which has the full path
                        RemoveProperty(templateProps, "__clonefrom");
                        // Replaces __clonefrom with the part of the snapshot text before its first
                        // backslash, so "vm01\snap1" gives "vm01". The text must contain a
                        // backslash; without one, IndexOf returns -1 and Substring throws.
                        // RemoveProperty does nothing when __clonefrom was skipped for being
                        // empty.
                        AddProperty(templateProps, "__clonefrom", snapshotText.Substring(0, snapshotText.IndexOf('\\')), false);
                    }
                    AddCheckboxProperty(templateProps, "__Clone_DeleteSnapshotWithBlueprint", chkDeleteCloneSnapshot, false);
                }
                else if ( isSelectedAction(Actions.NetAppFlexClone))
                {
                    AddProperty(templateProps, "__Clone_Type", "NetAppFlexClone", false);
                }
            }

            // Save action permissions
            AddCheckboxProperty( templateProps, "__menusecurity_destroy", chkDestroy, true );
            // A hidden checkbox is saved as "false", whatever its checked state is.
            AddCheckboxProperty( templateProps, "__menusecurity_turnoff", chkPowerOff, true );
            AddCheckboxProperty( templateProps, "__menusecurity_turnon", chkPowerOn, true );
            AddCheckboxProperty(templateProps, "__menusecurity_expire", chkExpire, true);
            // Hypervisor blueprints always get join permission, since no control is read for it.
            if ( template.BlueprintTypeT == BlueprintTypeT.Hypervisor )
                AddProperty( templateProps, "__menusecurity_joinvc", "true", true );
            // App-service blueprints get only the add-machines permission. Every other type gets
            // the reprovision, snapshot, connect and VDI permissions instead.
            if ( template.MachineTypeT == MachineTypeT.AppService )
                AddCheckboxProperty( templateProps, "__menusecurity_addmachines", chkAddMachines, true );
            else
            {
                AddCheckboxProperty( templateProps, "__menusecurity_reprovision", chkReprovision, true );
                AddCheckboxProperty( templateProps, "__menusecurity_snapshotmanagement", chkSnapshotManager, true );
                AddCheckboxProperty( templateProps, "__menusecurity_connect", chkConnect, true );
                AddCheckboxProperty( templateProps, "__menusecurity_connectVdi", chkConnectVdi, true );
            }
            AddProperty( templateProps, "__approvalprofile", ddApprovalPolicy.SelectedItem.Text, true );

            /////////// Cisco UCS Stuff //////////////
            if ( IsCiscoUCS )
            {
                // The first dropdown entry is never saved. The service profile template below is
                // saved with no index check, and its Value must not be null.
                if ( bootPolicyDropdown.SelectedIndex > 0 )
                    AddProperty( templateProps, "__cisco.ucs.bootPolicy", bootPolicyDropdown.Value.ToString(), true );

                AddProperty( templateProps, "__cisco.ucs.serviceProfileTemplate", serviceProfileTemplateDropdown.Value.ToString( ), true );
            }
            //////////////////////////////////////////

            if ( IsScvmm && !isCloneActionSelected( ) )
            {
                if ( ddVirtualHardDisk.SelectedIndex > 0 )
                    AddProperty( templateProps, "__vhd", ddVirtualHardDisk.Value.ToString( ), true );
                if (ddISO.SelectedIndex > 0)
                    AddProperty(templateProps, "__iso", ddISO.Value.ToString(), true);
                if (ddHardwareProfile.SelectedIndex > 0)
                    AddProperty(templateProps, "__hardware_profile", ddHardwareProfile.Value.ToString(), true);
            }

            // Reads the same ddISO control as the SCVMM branch but saves it under a different
            // name.
            if ( IsKvm )
            {
                if (ddISO.SelectedIndex > 0)
                    AddProperty(templateProps, "__kvm_iso", ddISO.Value.ToString(), true);
            }

            // Rows from the property bag come after the form rows, and names are not checked for
            // duplicates against them.
            if ( propBag.Properties != null )
                templateProps.AddRange( propBag.Properties.Select( vmtp => ( VirtualMachineTemplateProperty ) vmtp ) );

            // Receives the complete list, so any storage rows it adds come after the property bag
            // rows.
            SaveStorageResources( template, templateProps );

            return templateProps;
        }

        /// <summary>
        /// Works on the separate amazonContext and ends by saving it, so the blueprint id must
        /// already be final when this runs.
        /// </summary>
        private void SaveCloud( VirtualMachineTemplate blueprint )
        {
            // Look for an existing AmazonVirtualMachineTemplate with the template's id
            AmazonVirtualMachineTemplate amazonBlueprint = GetAmazonBlueprint( blueprint.VirtualMachineTemplateID );

            // With no record for this id, a new one is created and queued for insert on
            // amazonContext.
            if ( amazonBlueprint == null )
            {
                amazonBlueprint = new AmazonVirtualMachineTemplate
                {
                    VirtualMachineTemplateId = blueprint.VirtualMachineTemplateID
                };
                amazonContext.AddToAmazonVirtualMachineTemplates( amazonBlueprint );
            }

            // If no image matches the AMI value, the link is set to null.
            Image image = amazonContext.Images.Where( i => i.AmazonImageId == AmazonAmi.Value ).FirstOrDefault( );
            amazonContext.SetLink( amazonBlueprint, abp => abp.Image, image );
            amazonBlueprint.KeyPairSelection = ControlUtility.ToEnumString((KeyPairSelection)KeyPairType.Value);
            amazonBlueprint.EnableAdvandedCapabilities = AdvancedCloud.Checked;

            var possibleValues = InstanceTypesGrid.InstanceTypes;
            var newInstances = InstanceTypesGrid.GetSelectedIds();

            // add only new types
            foreach ( var value in newInstances.Where( value => amazonBlueprint.InstanceTypes.All( it => it.Id != value ) ) )
            {
                var type = possibleValues.FirstOrDefault( it => it.Id == value );
                if ( type != null )
                {
                    // The instance type is attached to the context before AddLink, because a link
                    // needs both ends tracked by amazonContext.
                    amazonContext.AttachTo( "InstanceTypes", type );
                    amazonContext.AddLink( amazonBlueprint, abp => abp.InstanceTypes, type );
                }
            }

            // delete removed types
            foreach ( var instanceType in amazonBlueprint.InstanceTypes.Where( instanceType => newInstances.All( it => it != instanceType.Id ) ) )
                amazonContext.DeleteLink( amazonBlueprint, abp => abp.InstanceTypes, instanceType );

            // Marks the record as modified and then sends the insert, link and update changes in a
            // single SaveChanges call.
            amazonContext.UpdateObject( amazonBlueprint );
            amazonContext.SaveChanges( );
        }

        private AmazonVirtualMachineTemplate GetAmazonBlueprint( Guid blueprintId )
        {
            // Expands Image and InstanceTypes so that SaveCloud's diff sees the current links.
            // Returns null when no record has this template id.
            return amazonContext.AmazonVirtualMachineTemplates.Expand( abp => abp.Image )
                                                              .Expand( abp => abp.InstanceTypes )
                                                              .Where( abp => abp.VirtualMachineTemplateId == blueprintId ).FirstOrDefault( );
        }
        #endregion methods

        #region utility methods
        /// <summary>
        /// Null or empty values add nothing, and existing names are not checked, so the same name
        /// can appear twice.
        /// </summary>
        protected void AddProperty( List<VirtualMachineTemplateProperty> properties, string name, string value, bool isHidden )
        {
            if ( !String.IsNullOrEmpty( value ) )
            {
                var property = new VirtualMachineTemplateProperty
                {
                    PropertyName = name,
                    PropertyValue = value,
                    IsHidden = isHidden
                };
                properties.Add( property );
            }
        }

        protected void AddCheckboxProperty( List<VirtualMachineTemplateProperty> properties, string name, CheckBox checkbox, bool isHidden )
        {
            // ToLowerInvariant stores "true" or "false" instead of .NET's "True" or "False". Since
            // the text is never empty, a row is always added.
            string value = ( checkbox.Visible ? checkbox.Checked : false ).ToString( ).ToLowerInvariant( );
            AddProperty( properties, name, value, isHidden );
        }

        protected void RemoveProperty( List<VirtualMachineTemplateProperty> properties, string name )
        {
            // Removes only the first row with this name. A missing name does nothing.
            int foundIndex = properties.FindIndex( prop => prop.PropertyName == name );
            if( foundIndex != -1 )
                properties.RemoveAt( foundIndex );
        }

        /// <summary>
        /// Matches groups by GroupID. Links are deleted only for groups the user can access, so an
        /// inaccessible group stays linked even when it is absent from newGroups. For example,
        /// original {A,B} with B inaccessible and new {C} deletes A, keeps B and adds C.
        /// </summary>
        protected void UpdateGroupMembers( VirtualMachineTemplate template, List<ProvisioningGroup> newGroups )
        {
            List<ProvisioningGroup> origGroups = template.ProvisioningGroups.ToList( );

            foreach ( var member in origGroups )
                if ( IsGroupAccessible( member.GroupID ) && !newGroups.Exists( pg => pg.GroupID == member.GroupID ) )
                {
                    ctx.DeleteLink( template, "ProvisioningGroups", member );
                }

            foreach ( var newMember in newGroups )
                if ( !origGroups.Exists( pg => pg.GroupID == newMember.GroupID ) )
                {
                    ctx.AddLink( template, "ProvisioningGroups", newMember );
                }
        }

        /// <summary>
        /// Same diff as the group version, but with no accessibility check, so every profile left
        /// out of newMembers is unlinked.
        /// </summary>
        protected void UpdateProfileMembers( VirtualMachineTemplate template, List<GlobalProfile> newMembers )
        {
            List<GlobalProfile> origMembers = template.GlobalProfiles.ToList( );

            foreach ( var member in origMembers )
                if ( !newMembers.Exists( gp => gp.GlobalProfileID == member.GlobalProfileID ) )
                {
                    ctx.DeleteLink( template, "GlobalProfiles", member );
                }
            foreach ( var newMember in newMembers )
                if ( !origMembers.Exists( gp => gp.GlobalProfileID == newMember.GlobalProfileID ) )
                {
                    ctx.AddLink( template, "GlobalProfiles", newMember );
                }
        }

        /// <summary>
        /// Returns null when no workflow has this id. The profile and policy lookups below work the
        /// same way.
        /// </summary>
        protected WorkflowInfo GetWorkflow( Guid workflowId )
        {
            return ( from wf in ctx.WorkflowInfoes
                     where wf.WorkflowID == workflowId
                     select wf ).FirstOrDefault( );
        }

        protected GlobalProfile GetGlobalProfile( Guid profileId )
        {
            return ( from gp in ctx.GlobalProfiles
                     where gp.GlobalProfileID == profileId
                     select gp ).FirstOrDefault( );
        }

        protected HostReservationPolicy GetHostReservationPolicy( Guid policyId )
        {
            return ( from hrp in ctx.HostReservationPolicies
                     where hrp.id == policyId
                     select hrp ).FirstOrDefault( );
        }

        /// <summary>
        /// SaveTemplate is reached only when every validator on the page passes. Otherwise the
        /// postback simply redisplays the page.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
                SaveTemplate();
        }
        #endregion utility methods
    }
}
