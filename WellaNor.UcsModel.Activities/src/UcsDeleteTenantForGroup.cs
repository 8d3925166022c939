/*
 * Workflow activity that deletes the tenant whose Dn equals OrgDN among the tenants of one
 * physical controller, using the supplied data context. When no tenant matches, it finishes
 * without deleting anything or raising an error.
 */
using System.Linq;
using System.Activities;
using System.Activities.Presentation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using WellaNor.UcsModel.Interface;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using System.Diagnostics.CodeAnalysis;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// This activity deletes UCS tenant object profile
    /// </summary>
    [Designer(typeof(UcsDeleteTenantForGroupDesigner))]
    [ToolboxBitmap(typeof(UcsDeleteTenantForGroup), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsDeleteTenantForGroup : CodeActivity
    {
        /// <summary>
        /// Context used for both the tenant query and the delete.
        /// </summary>
        [RequiredArgument()]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Represents physical controller.
        /// </summary> 
        [RequiredArgument()]
        public InArgument<PhysicalController> PhysicalController { get; set; }

        /// <summary>
        /// Represents Organization.
        /// </summary> 
        [RequiredArgument()]
        public InArgument<string> OrgDN { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = DataContext.Get(context);
            PhysicalController physicalController = PhysicalController.Get(context);

            string orgDN = OrgDN.Get(context);


            // Expand requests each tenant's Children with the query, and the controller filter
            // keeps a same-DN tenant on another controller from being chosen; ToList runs the
            // query.
            List<Tenant> tenantList = dataContext.Tenants.Expand(t => t.Children).Where(t => t.PhysicalController.PhysicalControllerID == physicalController.PhysicalControllerID).ToList();

            // Comparison is ordinal and case-sensitive; if several tenants share the DN, only the
            // first returned is deleted.
            Tenant tenantObject = tenantList.Where((t) => t.Dn == orgDN).FirstOrDefault();
            if (tenantObject != null)
            {
                dataContext.DeleteTenant(tenantObject);
            }
        }
    }
}
