/*
 * Resolves the organization DN for a provisioning group from its stored properties, persisting a
 * generated DN the first time one is needed. An explicit organization DN property wins. Otherwise
 * a previously generated DN is reused, and failing that, one is built under the tenant DN from the
 * group's ID and saved, so later runs return the same value. IsComputed is false when the DN came
 * from the explicit property and true when it was generated or reused.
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

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsGetOrgDNFromGroup), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsGetOrgDNFromGroupDesigner))]
    public sealed class UcsGetOrgDNFromGroup : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> MgmtContext { get; set; }

        [RequiredArgument]
        public InArgument<ProvisioningGroup> Group { get; set; }

        [RequiredArgument]
        public OutArgument<String> OrgDN { get; set; }

        public OutArgument<bool> IsComputed { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var group = this.Group.Get(context);
            var mgmtContext = this.MgmtContext.Get(context);

            // An empty property collection is treated as not yet loaded, so the properties are
            // loaded through the context before being searched. A group that truly has no
            // properties simply triggers one extra load.
            if (group.ProvisioningGroupProperties.Count() == 0)
            {
                mgmtContext.LoadProperty(
                    group,
                    g => g.ProvisioningGroupProperties);
            }

            var orgDN = string.Empty;
            var isComputed = false;
            // If several explicit DN properties exist, the first one found is used.
            if (group.ProvisioningGroupProperties.Any(pgp => pgp.PropertyName == "Cisco.Organization.Dn"))
            {
                orgDN = group.ProvisioningGroupProperties.Where(
                    pgp => pgp.PropertyName == "Cisco.Organization.Dn").First().PropertyValue;
            }
            else
            {
                isComputed = true;
                var gpp = group.ProvisioningGroupProperties.Where(
                    p => p.PropertyName == "__cisco.Organization.GeneratedOrgDN").FirstOrDefault();
                
                if (gpp == null)
                {
                    orgDN = string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}/org-{1}",
                        UcsModelConstants.WellaNorTenantDN,
                        Tenant.GenerateUcsOrgName(group.GroupID));
                    // The new property is added to the context and linked to the group before
                    // SaveChanges. It is therefore stored against this group and is found under
                    // the same property name as the reusable value on later runs.
                    var pgp = new ProvisioningGroupProperty()
                    {
                        PropertyName = "__cisco.Organization.GeneratedOrgDN",
                        PropertyValue = orgDN,
                        ProvisioningGroup = group
                    };
                    mgmtContext.AddToProvisioningGroupProperties(pgp);
                    mgmtContext.SetLink(
                        pgp,
                        p => p.ProvisioningGroup,
                        group);
                    mgmtContext.SaveChanges();
                }
                else
                {
                    orgDN = gpp.PropertyValue;
                }
            }

            this.IsComputed.Set(context, isComputed);
            this.OrgDN.Set(context, orgDN);
        }
    }
}
