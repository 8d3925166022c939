/*
 * Lets a user move an existing virtual machine to another provisioning group, template, host
 * reservation and storage, and then re-registers it with those choices. OnLoad loads the machine
 * named by the VirtualMachineID query string into the shared machine field. It then fills four
 * linked combo boxes in order, each narrowed by the one before: groups, templates for the chosen
 * group, reservations for group and template policy, and storage for the reservation.
 * OkButton_Click registers only when something changed, then redirects back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel.Common.Shim;
using DevExpress.Web.ASPxEditors;
using Resources;
using WellaNor.ManagementModel.Shim;

namespace WellaNor.Web.Maintenance
{
    public partial class RegisterVM : VmpsPage
    {
        /// <summary>
        /// Query context shared by every loader and by the click handler; it is created again in
        /// OnLoad on every request, postbacks included.
        /// </summary>
        private ManagementModelEntities context;
        /// <summary>
        /// Set in OnLoad; PrepareControls only runs when this is non-null and has a template, so
        /// later methods read its navigation properties without null checks.
        /// </summary>
        private VirtualMachine machine;
        /// <summary>
        /// Filled by LoadTemplates and read by LoadReservations in the same request, so templates
        /// must be loaded before reservations.
        /// </summary>
        private List<VirtualMachineTemplate> blueprints;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A missing or malformed query value makes the Guid constructor throw before anything
            // is loaded.
            Guid virtualMachineID = new Guid(Request.QueryString["VirtualMachineID"]);

            context = Context.GetServiceContext<ManagementModelEntities>("Register Virtual Machine", "Manage Templates");

            // The Expand calls bring the reservation, host, storage, template and owner in with
            // the machine, so the labels can be filled without further lookups; FirstOrDefault
            // yields null when no machine matches.
            machine = context.VirtualMachines
                .Expand(vm => vm.HostReservation.ProvisioningGroup)
                .Expand(vm => vm.HostReservation.Host)
                .Expand(vm => vm.HostReservation.HostReservationToStorages.First().HostToStorage.Storage)
                .Expand(vm => vm.HostReservationToStorage)
                .Expand(vm => vm.VirtualMachineTemplate)
                .Expand(vm => vm.Owner)
                .Where(vm => vm.VirtualMachineID == virtualMachineID)
                .Where(vm => true)
                .FirstOrDefault();
            
            // Check to see if the machine actually exists
            if (machine == null)
            {
                Banner.AddError(Messages.CannotFindMachine, virtualMachineID);
                OkButton.ErrorMode = true;
                // Returning here skips PrepareControls, so the lists stay empty and the labels
                // unset.
                return;
            }

            // Check to see if the machine has a blueprint associated with it
            // if the machine has no blueprint, or if a blueprint can't be derived,
            // do not allow the reservation users to change the reservation at all.
            // this is because it is impossible to audit the change for purely
            // administrative tasks.
            if (machine.VirtualMachineTemplate == null)
            {
                Banner.AddError(Messages.CannotChangeReservation);
                OkButton.ErrorMode = true;
                return;
            }

            // Controls are filled before the role check, so a user without rights still sees the
            // current values, only disabled.
            PrepareControls();

            // Both roles are required; lacking either one disables every control.
            if (!User.IsInRole("Register Virtual Machine") ||
                !User.IsInRole("Manage Any Group Virtual Machine"))
            {
                Banner.AddError(Messages.InsufficientPrivlidgesToChangeReservation);
                DisableControls();
            }
        }

        private void PrepareControls()
        {
            // Initial selections come from the machine only on the first request; on postbacks the
            // user's choices are kept, so the dependent lists follow them.
            if (!Page.IsPostBack)
            {
                dropGroups.Value = machine.HostReservation.ProvisioningGroup.GroupID;
                dropReservation.Value = machine.HostReservation.HostReservationID;
                dropTemplates.Value = machine.VirtualMachineTemplate.VirtualMachineTemplateID;
                dropStorage.Value = machine.HostReservationToStorage.HostToStorage.Storage.StorageID;
            }

            // Labels always show the machine's stored values, not the current selections.
            lblVMName.Text = machine.VirtualMachineName;
            lblOwner.Text = machine.Owner.UserName;
            lblHostName.Text = machine.HostReservation.Host.HostName;
            lblProvisionGroup.Text = machine.HostReservation.ProvisioningGroup.GroupName;
            lblVMTemplate.Text = machine.VirtualMachineTemplate.VirtualMachineTemplateName;
            lblReservation.Text = machine.HostReservation.HostReservationName;
            lblStoragePath.Text = machine.HostReservationToStorage.HostToStorage.Storage.StorageName;

            // The order matters: each loader reads the already-rebuilt value of the list before
            // it. For example, if the group changes, a template outside the new group is cleared,
            // so LoadReservations adds nothing and storage ends up empty too.
            PrepareList(dropGroups, LoadGroups);
            PrepareList(dropTemplates, LoadTemplates);
            PrepareList(dropReservation, LoadReservations);
            PrepareList(dropStorage, LoadStorageReservations);

            // Only groups of the Group type count; with none, a warning links to group creation.
            if (dropGroups.Items.Count == 0)
            {
                Banner.AddPrerequisiteWarning(Messages.NoProvisioningGroupsToRegisterVM,
                    SiteMap.EnterpriseAdmin_EditGroup_New,
                    "~/EnterpriseAdmin/EditGroup.aspx",
                    Messages.NoProvisioningGroupsToRegisterVMContactEnterpriseAdmin);
            }
        }

        private void DisableControls()
        {
            dropGroups.Enabled = false;
            dropTemplates.Enabled = false; 
            dropReservation.Enabled = false;
            dropStorage.Enabled = false;

            OkButton.ReadOnly = true;
        }

        private Guid? GetSelectedGroupID()
        {
            // The cast unboxes the Guid that PrepareList's ValueType makes the combo box return.
            return dropGroups.Value != null
                ? (Guid?) dropGroups.Value
                : null;
        }

        /// <summary>
        /// Prepares the Populate list delegate for the host reservations, machine template and group
        /// </summary>
        private delegate void PopulateListHandler(ASPxComboBox list);
        /// <summary>
        /// Clears and refills a list, then drops the selection when its value no longer matches any
        /// new item. This null is what stops the lists that depend on it.
        /// </summary>
        private void PrepareList(ASPxComboBox list, PopulateListHandler
    listPopulator)
        {
            // Lets Value return a Guid, which the casts in later methods rely on.
            list.ValueType = typeof(Guid);
            list.Items.Clear();
            listPopulator(list);

            // The current value does not exist in the list so we cannot use it
            if (list.SelectedItem == null)
            {
                list.Value = null;
            }
        }

        /// <summary>
        /// Called from PrepareControls() to populate and add ID list items
        /// </summary>
        /// <param name="list"> provisioning group list</param>
        private void LoadGroups(ASPxComboBox list)
        {
            // Only groups of the Group type are listed, sorted by name below.
            List<ProvisioningGroup> groups = context.ProvisioningGroups
                .Where(pg => pg.GroupType == (byte)ProvisioningGroupTypeT.Group)
                .ToList();

            foreach (ProvisioningGroup pg in groups.OrderBy(pg => pg.GroupName))
            {
                list.Items.Add(pg.GroupName, pg.GroupID, "~/Images/icon_group.png");
            }
        }

        /// <summary>
        /// Called from PrepareControls() to populate and add ID list items
        /// </summary>
        /// <param name="list"> template list</param>
        private void LoadTemplates(ASPxComboBox list)
        {
            string templateIcon;

            Guid? groupID = GetSelectedGroupID();

            // Every template of the machine's type is cached, whatever its group. Only those
            // linked to the selected group are shown, and a null group matches none, which leaves
            // the list empty.
            blueprints = context.VirtualMachineTemplates
                .Expand(vt => vt.ProvisioningGroups)
                .Expand(vt => vt.HostReservationPolicy)
                .Where(vt => vt.MachineType == machine.MachineType)
                .ToList();

            foreach (var vt in blueprints.Where(vt => vt.ProvisioningGroups.Any(pg => pg.GroupID == groupID)))
            {
                // Global templates get their own icon.
                templateIcon = vt.IsGlobal
                    ? "~/Images/icon_template_global.png"
                    : "~/Images/icon_template.png";

                list.Items.Add(vt.VirtualMachineTemplateName, vt.VirtualMachineTemplateID, templateIcon);
            }
        }

        /// <summary>
        /// Called from PrepareControls() to populate and add ID list items
        /// </summary>
        /// <param name="list"> host reservation</param>
        private void LoadReservations(ASPxComboBox list)
        {
            Guid? groupID = GetSelectedGroupID();

            // A group and a template must both be selected; otherwise the list stays empty and
            // PrepareList clears its selection.
            if (groupID != null && dropTemplates.Value != null)
            {
                // Looks the template up in the cache filled by LoadTemplates earlier in this
                // request; it is null if the template is not cached.
                VirtualMachineTemplate blueprint =
                    blueprints.Where(vt => vt.VirtualMachineTemplateID == (Guid) dropTemplates.Value).FirstOrDefault();
                
                var results = context.HostReservations
                    .Expand(hr => hr.HostReservationPolicy)
                    .Where(hr => hr.ProvisioningGroup.GroupID == groupID)
                    .Where(hr => hr.MachineType == machine.MachineType);

                // When the template has a reservation policy, only reservations with the same
                // policy id are kept; without one, every reservation of the group and machine type
                // is listed.
                if (blueprint != null && blueprint.HostReservationPolicy != null)
                {
                    results = results.Where(hr => hr.HostReservationPolicy.id == blueprint.HostReservationPolicy.id);
                }

                List<HostReservation> hostReservations = results.ToList();

                foreach (HostReservation hr in hostReservations.OrderBy(hr => hr.HostReservationName))
                {
                    list.Items.Add(hr.HostReservationName, hr.HostReservationID, "~/Images/icon_reservation.png");
                }
            }
        }

        /// <summary>
        /// Called from PrepareControls() to populate and add ID list items
        /// </summary>
        /// <param name="list"> storage reservation</param>
        private void LoadStorageReservations(ASPxComboBox list)
        {
            // Storage is listed only for a selected reservation, and its items carry no icon.
            if (dropReservation.Value != null)
            {
                var reservationID = (Guid)dropReservation.Value;
                var results = context.HostReservationToStorages.Expand(hrts => hrts.HostToStorage.Storage)
                    .Where(hrts => hrts.HostReservation.HostReservationID == reservationID);

                foreach (var result in results)
                {
                    list.Items.Add(result.HostToStorage.Storage.StorageName, result.HostToStorage.Storage.StorageID);
                }
            }
        }

        protected void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                // These casts throw when a list has no selection; the catch below shows the error
                // and no redirect happens.
                Guid hostReservationID = (Guid) dropReservation.Value;
                Guid StorageID = (Guid) dropStorage.Value;
                Guid templateID = (Guid) dropTemplates.Value;

                // Finds the link between the chosen reservation and storage; First throws when
                // none matches.
                HostReservationToStorage hrts = context.HostReservationToStorages
                    .Where(
                        hrts1 =>
                            hrts1.HostReservation.HostReservationID == hostReservationID &&
                            hrts1.HostToStorage.Storage.StorageID == StorageID)
                    .First();

                Guid hostReservationToStorageID = hrts.HostReservationToStorageID;
                // Don't do anything unless the host reservation or host reservation to storage or template changed 
                if (machine.HostReservation.HostReservationID != hostReservationID ||
                    machine.HostReservationToStorage.HostReservationToStorageID != hostReservationToStorageID ||
                    machine.VirtualMachineTemplate.VirtualMachineTemplateID != templateID)
                {
                    // Identifies the acting user by name, with an empty impersonating user.
                    IdentityToken token = new IdentityToken()
                    {
                        User = Context.User.Identity.Name,
                        ImpersonatingUser = string.Empty
                    };

                    // The machine's owner is passed through unchanged.
                    OperationHelpers.RegisterExistingMachine(
                        context, templateID, machine.VirtualMachineID, token,
                        hostReservationID, hostReservationToStorageID, machine.Owner.UserName);
                }

                // This method copies the QueryString from the current request.
                Response.Redirect(DataHelper.GetReturnUrl(Context));
            }
            catch (Exception ex)
            {
                // Any failure, including the casts, the lookup or the registration, is shown in
                // the banner and the page stays open.
                Banner.AddLine(ex);
            }
        }
    }
}
