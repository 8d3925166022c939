/*
 * Deletes the compute pool PoolName from the organization OrgDN with a single DeletePool call and
 * no prior existence check.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Globalization;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsDeletePool), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsDeletePoolDesigner))]
    public sealed class UcsDeletePool : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public InArgument<String> PoolName { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var orgDn = this.OrgDN.Get(context);
                var poolName = this.PoolName.Get(context);
                // DeletePool takes the organization DN and the pool's relative name separately, so
                // only the "compute-pool-" prefix is added here rather than the full
                // "{OrgDN}/compute-pool-{PoolName}" DN the other pool activities build. For
                // example, name "web" becomes "compute-pool-web".
                poolName = string.Format(
                    CultureInfo.InvariantCulture,
                    "compute-pool-{0}",
                    poolName);
                client.DeletePool(orgDn, poolName);
            }
        }
    }
}
