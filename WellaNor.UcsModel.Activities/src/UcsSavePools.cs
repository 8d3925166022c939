using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;

namespace WellaNor.UcsModel.Activities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents an activity for saving pools.
    /// </summary>
    [Designer(typeof(UcsSavePoolsDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsSavePools), "Presentation.Ucs_Toolbox.bmp")]
    public sealed class UcsSavePools : CodeActivity
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the tenant.
        /// </summary>
        /// <value>The tenant.</value>
        [RequiredArgument]
        public InArgument<Tenant> Tenant { get; set; }

        /// <summary>
        /// Gets or sets the collected pools.
        /// </summary>
        /// <value>The collected pools.</value>
        [RequiredArgument]
        public InArgument<Collection<Pool>> CollectedPools { get; set; }

        #endregion

        #region CodeActivity members

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            Collection<Pool> collectedPools = this.CollectedPools.Get(context);
            Tenant tenant = this.Tenant.Get(context);
            // Only pools of this tenant are loaded, with their physical machines, so pools of
            // other tenants are never deleted here.
            List<Pool> existingPools = dataContext.Pools.Expand(p=>p.PhysicalMachines).Where(p=>p.Tenant.Id == tenant.Id).ToList();

            foreach (Pool existingPool in existingPools)
            {
                // Pools are matched by Dn; an existing pool whose Dn is not collected is removed
                // through DeletePool.
                if (collectedPools.Where(p => p.Dn == existingPool.Dn).Count() == 0)
                {
                    dataContext.DeletePool(existingPool);
                }
            }

            foreach (var pool in collectedPools)
            {
                // Only collected pools with an unseen Dn are added; pools that already exist are
                // not updated, so changes other than Dn are not saved.
                if (existingPools.Where(p => p.Dn == pool.Dn).Count() == 0)
                {
                    pool.Tenant = tenant;
                    dataContext.AddToPools(pool);
                    // The tenant is set both as a property and as a link so the new pool is stored
                    // under this tenant.
                    dataContext.SetLink(pool, p => p.Tenant, tenant);
                }
            }
            
            // Deletions and additions are sent together in one save.
            dataContext.SaveChanges();
        }

        #endregion
    }
}
