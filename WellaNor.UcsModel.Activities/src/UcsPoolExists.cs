/*
 * Sets PoolExists to whether the client's full pool listing contains the pool DN built from OrgDN
 * and PoolName.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Globalization;
    using System.Linq;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsPoolExists), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsPoolExistsDesigner))]
    public sealed class UcsPoolExists : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public InArgument<String> PoolName { get; set; }

        [RequiredArgument]
        public OutArgument<bool> PoolExists { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var orgDn = this.OrgDN.Get(context);
                var poolName = this.PoolName.Get(context);
                // The DN must match the form UcsCreatePool uses exactly, since the check is a
                // case-sensitive string equality. For example, org "org-root/org-a" and pool "web"
                // are looked up as "org-root/org-a/compute-pool-web".
                var poolDN = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/compute-pool-{1}",
                    orgDn,
                    poolName);
                // All pools are fetched and filtered locally rather than queried by DN.
                this.PoolExists.Set(context, client.GetPools().Any(p => p.dn == poolDN));
            }
        }
    }
}
