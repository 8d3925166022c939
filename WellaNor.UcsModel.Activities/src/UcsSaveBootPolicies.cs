/*
 * Brings the stored boot policies of one tenant in line with a collected set, matching them by Dn.
 * Execute loads the tenant's stored policies once and queues deletion of those whose Dn is no
 * longer collected. It adds collected policies with a new Dn, linked to the tenant, and copies
 * BootSequence onto stored ones where it differs. Every change is queued on the data context and
 * sent by a single SaveChanges at the end.
 */
namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.ObjectModel;
    using System.Linq;

    using WellaNor.Repository;
    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;

    [Designer(typeof(UcsSaveBootPoliciesDesigner))]
    [ToolboxBitmap(typeof(UcsSaveBootPolicies), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsSaveBootPolicies : CodeActivity {
        /// <summary>
        /// Gets or sets the UcsModelEntities.
        /// </summary>
        /// <value>DataContext.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the Tenant to place boot policies into.
        /// </summary>
        [RequiredArgument]
        public InArgument<Tenant> Tenant { get; set; }

        /// <summary>
        /// Gets or sets the BootPolicies.
        /// </summary>
        /// <value>The BootPolicies.</value>
        [RequiredArgument]
        public InArgument<Collection<BootPolicy>> BootPolicies { get; set; }

        #region Protected Methods

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            var collectedOrgs = BootPolicies.Get(context);
            var tenant = this.Tenant.Get(context);

            // ToList runs the query once; both loops below then search this in-memory list, which
            // still holds the policies queued for deletion.
            var existingTenants = 
                    dataContext.BootPolicies.Where(p => p.Tenant.Id == tenant.Id).ToList();

            foreach (var existingPolicy in existingTenants) {
                if (collectedOrgs.Where(p => p.Dn == existingPolicy.Dn).Count() == 0) {
                    dataContext.DeleteObject(existingPolicy);
                }
            }

            foreach (var collectedPolicy in collectedOrgs) {
                // With more than one stored policy of the same Dn, only the first is updated.
                var existingPolicy = existingTenants.Where(p => p.Dn == collectedPolicy.Dn).FirstOrDefault();
                    
                if (existingPolicy == null) {
                    collectedPolicy.Tenant = tenant;
                    dataContext.AddToBootPolicies(collectedPolicy);
                    // The link is set after AddToBootPolicies because the context must track the
                    // new entity before it can record its relationship to the tenant.
                    dataContext.SetLink(collectedPolicy, p => p.Tenant, tenant);
                } else {
                    // Only BootSequence is compared; a policy whose other fields changed but whose
                    // BootSequence is equal gets no update.
                    if (collectedPolicy.BootSequence != existingPolicy.BootSequence) {
                        existingPolicy.BootSequence = collectedPolicy.BootSequence;
                        dataContext.UpdateObject(existingPolicy);
                    }
                }    
            }

            dataContext.SaveChanges();

        }
        #endregion
    }
}
