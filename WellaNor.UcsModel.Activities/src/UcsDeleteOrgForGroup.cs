/*
 * Deletes the organization at OrgDN if the listing contains it. It then deletes the shared tenant
 * organization when nothing but the tenant itself remains under it. The organization list is read
 * once and trimmed locally after the delete rather than fetched again, so the tenant check works
 * on that adjusted list.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Linq;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsDeleteOrgForGroup), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(UcsModel.Activities.Presentation.UcsDeleteOrgForGroupDesigner))]
    public sealed class UcsDeleteOrgForGroup : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                string orgDN = this.OrgDN.Get(context);
                var orgList = client.GetOrganizations();
                if (orgList.Any(o => o.dn == orgDN))
                {
                    client.DeleteOrganization(orgDN);
                    orgList.Remove(orgList.Where(o => o.dn == orgDN).FirstOrDefault());
                }

                // Any DN containing the tenant DN counts, including the tenant's own, so a count
                // of exactly 1 means only the tenant is left. For example, after its last child
                // organization is removed from the local list, only the tenant matches, and it is
                // deleted.
                if (orgList.Where(o => o.dn.Contains(UcsModelConstants.WellaNorTenantDN)).Count() == 1)
                {
                    client.DeleteOrganization(UcsModelConstants.WellaNorTenantDN);
                }
            }
        }
    }
}
