/*
 * Displays the registration error saved for one bulk import. On load it hides the master page
 * header and sets the body style, then reads the "__Register.Error" property of the work queue
 * element named by the BulkImportId query value into Details.
 */
using WellaNor.Repository;
using WellaNor.WorkQueueModel;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Discovery
{
    public partial class BulkImportStatusDetails : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ((MasterPages.RootMasterPage) (this.Master)).PageHeaderVisible = false;
            ((MasterPages.RootMasterPage)(this.Master)).BodyCssClass = "Preview";
            this.FillDetails();
        }

        protected void FillDetails()
        {
            var context = this.Context.GetServiceContext<WorkQueueModelEntities>();
            int id;
            // A missing or non-numeric id leaves id at 0, and when no matching property is found,
            // Details is not set.
            int.TryParse(Request.QueryString["BulkImportId"], out id);
            var property = context.WorkQueueElementProperties.Where(wqep => wqep.WorkQueueElementId == id && wqep.Name == "__Register.Error").FirstOrDefault();
            if (property != null)
                this.Details.Text = property.Value;
        }
    }
}
