/*
 * Sets OrgExists to whether the client's full organization listing contains an entry whose DN
 * equals OrgDN exactly.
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
    [System.Drawing.ToolboxBitmap(typeof(UcsOrgExists), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsOrgExistsDesigner))]
    public sealed class UcsOrgExists : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public OutArgument<bool> OrgExists { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The == comparison is ordinal and case-sensitive. OrgDN is read inside the
                // lambda, so it is fetched from the context once per organization examined until a
                // match is found.
                this.OrgExists.Set(
                    context,
                    client.GetOrganizations().Any(o => o.dn == this.OrgDN.Get(context)));
            }
        }
    }
}
