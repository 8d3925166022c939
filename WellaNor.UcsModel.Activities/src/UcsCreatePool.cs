/*
 * Creates a compute pool named PoolName inside the organization OrgDN with a single CreatePool
 * call. The pool DN takes the form "{OrgDN}/compute-pool-{PoolName}", which is the same form
 * UcsPoolExists and UcsSynchronizePool build, so a pool created here is the one those activities
 * look up.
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
    [System.Drawing.ToolboxBitmap(typeof(UcsCreatePool), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsCreatePoolDesigner))]
    public sealed class UcsCreatePool : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public InArgument<String> PoolName { get; set; }

        public InArgument<String> Description { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var orgDn = this.OrgDN.Get(context);
                var poolName = this.PoolName.Get(context);
                var description = this.Description.Get(context) ?? string.Empty;
                var poolDn = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/compute-pool-{1}",
                    orgDn,
                    poolName);
                // The call receives both the full DN and the bare name. For example, org
                // "org-root/org-a" and name "web" give DN "org-root/org-a/compute-pool-web" with
                // name "web". No existence check is made first.
                client.CreatePool(poolDn, description, poolName);
            }
        }
    }
}
