/*
 * Creates an organization named OrgName under ParentDN after checking the full GetOrganizations
 * listing for an organization with the composed DN. The DN is built as "{ParentDN}/org-{OrgName}",
 * so parent "org-root" and name "sales" give "org-root/org-sales". A DN already in the listing
 * raises InvalidOperationException carrying the DN and the client's endpoint URI, and nothing is
 * created.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsCreateOrg), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsCreateOrgDesigner))]
    public sealed class UcsCreateOrg : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgName { get; set; }

        public InArgument<String> Description { get; set; }

        [RequiredArgument]
        public InArgument<String> ParentDN { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var parentDN = this.ParentDN.Get(context);
                var orgName = this.OrgName.Get(context);
                var orgDN = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/org-{1}",
                    parentDN,
                    orgName);
                var description = this.Description.Get(context);
                if (client.GetOrganizations().Where(o => o.dn == orgDN).Count() == 0)
                {
                    // A null Description is sent as an empty string, so CreateOrganization is not
                    // passed null for the description.
                    client.CreateOrganization(orgDN, (description == null) ? string.Empty : description);
                }
                else
                {
                    // The UcsStrings.OrganizationAlreadyExists template is formatted with the
                    // composed DN as {0} and the client's endpoint URI as {1}.
                    throw new InvalidOperationException(string.Format(
                        CultureInfo.InvariantCulture,
                        UcsStrings.OrganizationAlreadyExists,
                        orgDN,
                        client.Request.EndpointUri));
                }
            }
        }
    }
}
