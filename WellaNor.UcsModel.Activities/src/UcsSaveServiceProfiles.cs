/*
 * Reconciles the stored service profiles of one tenant with collected ones, matched by Dn. It
 * keeps each profile tied to the virtual machine of the physical machine whose ServiceTag equals
 * the profile's PnDn. Execute fills three thread-static lists with the collected profiles, the
 * tenant's stored profiles and the controller's physical machines. CheckMissingProfile then
 * handles stored profiles that were not collected, and AddOrUpdateServiceProfile handles each
 * collected one, both reading those lists. A Cisco.ServiceProfile.Dn property on the virtual
 * machine records which profile it carries, and changes go out in a final SaveChanges unless a
 * profile moves to another machine.
 */
namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    using WellaNor.Repository;

    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;

    [Designer(typeof(UcsSaveServiceProfilesDesigner))]
    [ToolboxBitmap(typeof(UcsSaveServiceProfiles), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsSaveServiceProfiles : CodeActivity {
        /// <summary>
        /// ThreadStatic gives each thread its own copy, so executions on different threads do not
        /// share lists; the helpers read whatever Execute last stored on the calling thread.
        /// </summary>
        [ThreadStatic]
        static List<ServiceProfile> existingProfiles;
        [ThreadStatic]
        static List<PhysicalMachine> existingMachines;
        [ThreadStatic]
        static List<ServiceProfile> collectedProfiles;

        /// <summary>
        /// Gets or sets the DataContext.
        /// </summary>
        /// <value>DataContext.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the Tenant this profiles belong to.
        /// </summary>
        [RequiredArgument]
        public InArgument<Tenant> Tenant { get; set; }

        /// <summary>
        /// Gets or sets the CollectedProfiles.
        /// </summary>
        /// <value>The CollectedProfiles.</value>
        [RequiredArgument]
        public InArgument<Collection<ServiceProfile>> CollectedProfiles { get; set; }

        #region Protected Methods

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            var tenant = this.Tenant.Get(context);

            // The controller is loaded when absent because the machine query below reads its
            // PhysicalControllerID.
            if (tenant.PhysicalController == null) {
                dataContext.LoadProperty(tenant, t => t.PhysicalController);
            }

            collectedProfiles = this.CollectedProfiles.Get(context).ToList();

            // Expanding the template lets CheckMissingProfile choose between marking and deleting
            // without another query.
            existingProfiles =
                dataContext.ServiceProfiles.Expand(p => p.VirtualMachine.VirtualMachineTemplate)
                    .Where(t => t.Tenant.Id == tenant.Id).ToList();

            // Virtual machine properties are expanded so DeleteServiceProfileProperty can find the
            // Dn property in memory.
            existingMachines =
                dataContext.PhysicalMachines.Expand(p => p.VirtualMachine.VirtualMachineProperties)
                    .Where(p => p.PhysicalController.PhysicalControllerID == tenant.PhysicalController.PhysicalControllerID)
                    .ToList();

            // Missing profiles are handled before additions; profiles added below are not in
            // existingProfiles, so CheckMissingProfile never sees them.
            foreach (var existingProfile in existingProfiles) {
                CheckMissingProfile(dataContext, existingProfile);
            }

            foreach (ServiceProfile collectedProfile in collectedProfiles) {
                    AddOrUpdateServiceProfile(dataContext, collectedProfile, tenant);
            }

            dataContext.SaveChanges();
        }
        #endregion

        private void AddOrUpdateServiceProfile(UcsModelEntities dataContext, ServiceProfile collectedProfile, Tenant tenant) {
            var existingProfile = existingProfiles.Where(t => t.Dn == collectedProfile.Dn).FirstOrDefault();
                    
            if (existingProfile == null) {
                collectedProfile.Tenant = tenant;
                dataContext.AddToServiceProfiles(collectedProfile);
                dataContext.SetLink(collectedProfile, p => p.Tenant, tenant);

                // First throws when no machine of this controller has the profile's PnDn as its
                // ServiceTag; UcsCollectServiceProfiles emits only associated profiles with a
                // non-empty PnDn.
                var machine = existingMachines.Where(p => p.ServiceTag == collectedProfile.PnDn).First();
                machine.VirtualMachine.VirtualMachineName = collectedProfile.Name;
                dataContext.UpdateObject(machine.VirtualMachine);

                collectedProfile.VirtualMachine = machine.VirtualMachine;
                dataContext.SetLink(collectedProfile, p => p.VirtualMachine, machine.VirtualMachine);
                this.AddServiceProfileProperty(dataContext, machine.VirtualMachine, collectedProfile.Dn);

            } else {
                // A profile that is collected again clears the missing flag set by
                // CheckMissingProfile or UcsSaveOrgs.
                if (existingProfile.VirtualMachine.IsMissing) {
                    existingProfile.VirtualMachine.IsMissing = false;
                    dataContext.UpdateObject(existingProfile.VirtualMachine);
                }

                // A changed PnDn means the profile now sits on another machine: moving from
                // machine A to machine B empties the name of A's virtual machine and deletes its
                // Dn property, names B's virtual machine after the stored profile, gives it the Dn
                // property, then relinks the profile.
                if (existingProfile.PnDn != collectedProfile.PnDn) {
                    var oldMachine = existingMachines.Where(p => p.ServiceTag == existingProfile.PnDn).First();
                    oldMachine.VirtualMachine.VirtualMachineName = String.Empty;
                    this.DeleteServiceProfileProperty(dataContext, oldMachine.VirtualMachine);
                    dataContext.UpdateObject(oldMachine.VirtualMachine);

                    var newMachine = existingMachines.Where(p => p.ServiceTag == collectedProfile.PnDn).First();
                    newMachine.VirtualMachine.VirtualMachineName = existingProfile.Name;
                    dataContext.UpdateObject(newMachine.VirtualMachine);

                    existingProfile.VirtualMachine = newMachine.VirtualMachine;
                    existingProfile.PnDn = collectedProfile.PnDn;
                    dataContext.SetLink(existingProfile, p => p.VirtualMachine, newMachine.VirtualMachine);

                    dataContext.UpdateObject(existingProfile);

                    this.AddServiceProfileProperty(dataContext, newMachine.VirtualMachine, collectedProfile.Dn);

                    // This save also sends every change queued so far in this execution, not only
                    // the move.
                    dataContext.SaveChanges();
                }   
            }           
        }

        private void CheckMissingProfile(UcsModelEntities dataContext, ServiceProfile existingProfile) {
            // Mirrors UcsSaveOrgs.DeleteServiceProfiles: a templated virtual machine is only
            // flagged missing, and updated just once, while any other profile is deleted.
            if (collectedProfiles.Where(t => t.Dn == existingProfile.Dn).Count() == 0) {
                if (existingProfile.VirtualMachine.VirtualMachineTemplate != null) {
                    if (!existingProfile.VirtualMachine.IsMissing) {
                        existingProfile.VirtualMachine.IsMissing = true;
                        dataContext.UpdateObject(existingProfile.VirtualMachine);
                    }
                } else {
                    dataContext.DeleteServiceProfile(existingProfile);
                }
            }
        }

        private void DeleteServiceProfileProperty(UcsModelEntities dataContext, VirtualMachine machine) {
            // First throws when the machine has no Cisco.ServiceProfile.Dn property, and only one
            // such property is removed.
            dataContext.DeleteObject(machine.VirtualMachineProperties.Where(p => p.PropertyName == "Cisco.ServiceProfile.Dn").First());           
        }

        private void AddServiceProfileProperty(UcsModelEntities dataContext, VirtualMachine machine, string profileDN) {
            // Both the navigation property and SetLink are set, the link after the add so the
            // context already tracks the new property.
            var property = new VirtualMachineProperty() { PropertyName = "Cisco.ServiceProfile.Dn", PropertyValue = profileDN, VirtualMachine = machine};
            
            dataContext.AddToVirtualMachineProperties(property);
            dataContext.SetLink(property, p => p.VirtualMachine, machine);
        }
    }
}
