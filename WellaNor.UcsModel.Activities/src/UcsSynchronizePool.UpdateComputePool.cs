/*
 * Calls UpdateComputePool on the management service with a parent Dn, a pool name and a policy,
 * then writes the Dn it returns onto the supplied Pool object. Nothing is saved to a data context
 * here, so the new Dn only reaches storage if a later step saves that object.
 */
using System;
using System.Activities;

using WellaNor.UcsModel.Interface;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.Repository;
using System.Drawing;
using System.ComponentModel;
using System.Activities.Presentation.Model;

namespace WellaNor.UcsModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsSynchronizePool), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsSynchronizePoolDesigner))]
    public sealed class UcsSynchronizePool : CodeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<string> PoolName { get; set; }

        [RequiredArgument]
        public InArgument<string> PoolPolicy { get; set; }

        [RequiredArgument]
        public InArgument<string> PoolParentDn { get; set; }

        /// <summary>
        /// This argument is changed in place rather than returned through an OutArgument, so
        /// callers see the new Dn through the Pool object they passed in.
        /// </summary>
        [RequiredArgument]
        public InArgument<Pool> Pool { get; set; }

        #endregion

        #region Methods

        protected override void Execute(CodeActivityContext context)
        {
            using (UcsManagementServices ucs = new UcsManagementServices(
                    Uri.Get(context),
                    Cookie.Get(context)))
            {
                Pool pool = Pool.Get(context);

                // The assignment happens only after the call returns, so if UpdateComputePool
                // throws, pool.Dn keeps its earlier value.
                pool.Dn = ucs.UpdateComputePool(
                    PoolParentDn.Get(context),
                    PoolName.Get(context),
                    PoolPolicy.Get(context));
            }
        }

        #endregion
    }
}
