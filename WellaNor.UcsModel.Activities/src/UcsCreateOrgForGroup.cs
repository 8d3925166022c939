/*
 * Creates the organization at OrgDN for a provisioning group, using the group's GroupName as the
 * organization description. Before that, it makes sure the shared tenant organization at
 * UcsModelConstants.WellaNorTenantDN is in the listing, creating it with
 * UcsStrings.WellaNorTenantDescription when it is absent.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Linq;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsCreateOrgForGroup), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsCreateOrgForGroupDesigner))]
    public sealed class UcsCreateOrgForGroup : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public InArgument<ProvisioningGroup> Group { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var orgDN = this.OrgDN.Get(context);
                var group = this.Group.Get(context);

                // Creating the tenant before OrgDN matters when OrgDN lies beneath it, as the DNs
                // generated by UcsGetOrgDNFromGroup do. No existence check is made on OrgDN
                // itself, unlike in UcsCreateOrg.
                if (client.GetOrganizations().Where(o => o.dn == UcsModelConstants.WellaNorTenantDN).Count() == 0)
                {
                    client.CreateOrganization(
                        UcsModelConstants.WellaNorTenantDN,
                        UcsStrings.WellaNorTenantDescription);
                }

                client.CreateOrganization(orgDN, group.GroupName);
            }
        }
    }
}
