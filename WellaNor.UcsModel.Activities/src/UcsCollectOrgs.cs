/*
 * Fetches the organizations known to a UCS management service and turns each one into an unsaved
 * Tenant. Execute opens a UcsManagementServices proxy from the Uri and Cookie arguments and reads
 * every returned organization. It copies each one's name, descr and dn onto a new Tenant and
 * converts its level enum to a number through ConvertOrganizationLevel. The list goes out through
 * CollectedOrgs, the same collection type that UcsSaveOrgs takes as its input.
 */
namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.ObjectModel;
    using WellaNor.Repository;
    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.UcsModel.Interface;

    [Designer(typeof(UcsCollectOrgsDesigner))]
    [ToolboxBitmap(typeof(UcsCollectOrgs), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public class UcsCollectOrgs : CodeActivity {
        /// <summary>
        /// Gets or sets the Uri.
        /// </summary>
        /// <value>The URI.</value>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Gets or sets the Cookie.
        /// </summary>
        /// <value>The cookie.</value>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Gets or sets the CollectedOrgs.
        /// </summary>
        /// <value>The CollectedOrgs.</value>
        [RequiredArgument]
        public OutArgument<Collection<Tenant>> CollectedOrgs { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            // The proxy is disposed when the block ends, also when GetOrganizations throws;
            // CollectedOrgs is then left unset.
            using (var serviceProxy = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context))) {
                var tenants = new Collection<Tenant>();
                
                var orgs = serviceProxy.GetOrganizations();

                foreach (var org in orgs) {
                    Tenant tenant = new Tenant {
                        Name = org.name, Description = org.descr, Dn = org.dn, Level = UcsCollectOrgs.ConvertOrganizationLevel(org.level)
                    };

                    tenants.Add(tenant);
                }

                // Set once after the loop; an empty organization list yields an empty collection,
                // not null.
                this.CollectedOrgs.Set(context, tenants);
            }
        }

        /// <summary>
        /// Maps Item1 through Item5 to 1 through 5 and any other value to 0;
        /// UcsSaveOrgs.AddNewTenants skips level 0, so an organization with an unmapped level is
        /// never created there.
        /// </summary>
        private static int ConvertOrganizationLevel(WellaNor.UcsModel.Interface.Result.orgOrgLevel level) {
            if (level == WellaNor.UcsModel.Interface.Result.orgOrgLevel.Item1) {
                return 1;
            }
            if (level == WellaNor.UcsModel.Interface.Result.orgOrgLevel.Item2) {
                return 2;
            }
            if (level == WellaNor.UcsModel.Interface.Result.orgOrgLevel.Item3) {
                return 3;
            }
            if (level == WellaNor.UcsModel.Interface.Result.orgOrgLevel.Item4) {
                return 4;
            }
            if (level == WellaNor.UcsModel.Interface.Result.orgOrgLevel.Item5) {
                return 5;
            }
            
            return 0;
        }
    }
}
