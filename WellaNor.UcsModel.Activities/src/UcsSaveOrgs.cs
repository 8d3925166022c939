/*
 * Synchronizes the stored tenants of one physical controller with the organizations collected from
 * UCS, matching them by Dn and working level by level. Execute loads the controller's tenants with
 * their profiles, children, parent and pools, and creates the org-root tenant at level 0 when it
 * is absent. It then removes tenants that are no longer collected, deepest level first, before
 * AddNewTenants creates collected ones that are not yet stored. A tenant is removed only after its
 * pools are deleted and DeleteServiceProfiles leaves it with no profiles and no children.
 */
namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Collections.ObjectModel;

    using WellaNor.Repository;

    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;

    [Designer(typeof(UcsSaveOrgsDesigner))]
    [ToolboxBitmap(typeof(UcsSaveOrgs), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsSaveOrgs : CodeActivity {
        /// <summary>
        /// Gets or sets the PhysicalController.
        /// </summary>
        /// <value>PhysicalController.</value>
        [RequiredArgument]
        public InArgument<PhysicalController> PhysicalController { get; set; }

        /// <summary>
        /// Gets or sets the DataContext.
        /// </summary>
        /// <value>DataContext.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the CollectedOrgs.
        /// </summary>
        /// <value>The CollectedOrgs.</value>
        [RequiredArgument]
        public InArgument<Collection<Tenant>> CollectedOrgs { get; set; }

        #region Protected Methods
        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            var controller = this.PhysicalController.Get(context);
            UcsModelEntities dataContext = this.DataContext.Get(context);
            var collectedOrgs = CollectedOrgs.Get(context);

            // Lookup groups enumerate in the order their key first appears in CollectedOrgs, so
            // AddNewTenants creates levels in that order, not sorted by number.
            var sortedOrgs = collectedOrgs.ToLookup(t => t.Level);

            var existingTenants =
                dataContext
                    .Tenants
                    .Expand(t => t.ServiceProfiles.First().VirtualMachine.VirtualMachineTemplate)
                    .Expand(t => t.Children)
                    .Expand(t => t.Parent)
                    .Expand(t => t.Pools)
                    .Where(t => t.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID).ToList();

            // The new root is saved at once but is not added to existingTenants, so neither loop
            // below sees it.
            if (existingTenants.Where(t => t.Dn == "org-root").Count() == 0) {
                var rootOrg = new Tenant {
                    Dn = "org-root", Name = "root", PhysicalController = controller, 
                    Description = String.Empty, Level = 0
                };

                dataContext.AddToTenants(rootOrg);
                dataContext.SetLink(rootOrg, t => t.PhysicalController, controller);
                dataContext.SaveChanges();
            }

            var sortedTenants = existingTenants.ToLookup(t => t.Level);

            // Deepest level first lets a parent see its removed children gone: if a level 2 tenant
            // and its level 1 parent both vanished, the child is deleted and taken out of
            // Parent.Children, so the parent's Children count is 0 when level 1 is reached.
            foreach (var level in sortedTenants.OrderByDescending(t => t.Key)) {
                foreach (var existingTenant in level) {
                    if (collectedOrgs.Where(t => t.Dn == existingTenant.Dn).Count() == 0) {
                        if (0 < existingTenant.Pools.Count()) {
                            foreach (var pool in existingTenant.Pools) {
                                dataContext.DeletePool(pool);
                            }
                        }

                        // Profiles whose virtual machine has a template stay, so their tenant is
                        // kept too; the save before the check commits the pool and profile
                        // deletions.
                        UcsSaveOrgs.DeleteServiceProfiles(existingTenant, dataContext);

                        dataContext.SaveChanges();

                        if (existingTenant.ServiceProfiles.Count() == 0 && existingTenant.Children.Count() == 0) {
                            dataContext.DeleteTenant(existingTenant);

                            if (existingTenant.Parent != null) {
                                existingTenant.Parent.Children.Remove(existingTenant);
                            }
                        }
                    }
                }

                dataContext.SaveChanges();
            }

            UcsSaveOrgs.AddNewTenants(sortedOrgs, existingTenants, dataContext, controller);
        }
        #endregion

        /// <summary>
        /// Only levels other than 0 are visited, so the root and any organization with an unmapped
        /// level are never created here; existence is checked against the snapshot loaded before
        /// the deletions, and each level is saved before the next.
        /// </summary>
        private static void AddNewTenants(ILookup<int, Tenant> sortedOrgs, List<Tenant> existingTenants, UcsModelEntities dataContext, PhysicalController controller) {
            foreach (var level in sortedOrgs.Where(t => t.Key != 0)) {
                foreach (Tenant tenant in level) {
                    if (existingTenants.Where(t => t.Dn == tenant.Dn).Count() == 0) {
                        if (tenant.Dn != "org-root") {
                            dataContext.CreateTenant(tenant, controller);
                        }
                    }
                }

                dataContext.SaveChanges();
            }
        }

        private static void DeleteServiceProfiles(Tenant existingTenant, UcsModelEntities dataContext) {
            if (0 < existingTenant.ServiceProfiles.Count()) {
                // Deleted profiles are removed from the tenant's collection in a second loop
                // because changing a collection inside its own foreach is not allowed for standard
                // .NET collections.
                List<ServiceProfile> deletedProfiles = new List<ServiceProfile>();

                foreach (ServiceProfile profile in existingTenant.ServiceProfiles) {
                    // A profile whose virtual machine has a template is kept and its machine
                    // marked missing; UcsSaveServiceProfiles clears that flag when the profile is
                    // collected again.
                    if (profile.VirtualMachine.VirtualMachineTemplate != null) {
                        profile.VirtualMachine.IsMissing = true;
                        dataContext.UpdateObject(profile.VirtualMachine);
                    } else {
                        dataContext.DeleteServiceProfile(profile);
                        deletedProfiles.Add(profile);    
                    }
                }

                foreach (ServiceProfile profile in deletedProfiles) {
                    existingTenant.ServiceProfiles.Remove(profile);
                }
            }
        }
    }
}
