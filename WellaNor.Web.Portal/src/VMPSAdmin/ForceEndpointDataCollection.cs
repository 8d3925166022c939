/*
 * Lets an administrator ask for data collection to run again for one management endpoint.
 * Page_Load reads the EndpointID GUID from the query string, loads that endpoint, and shows its
 * name. A non-empty DataCollectionStatus is shown as it is. Otherwise the page shows the requested
 * message and sets ErrorMode on the button bar. The button clears the status, saves, and redirects
 * to the return URL.
 */
using System;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.VMPSAdmin
{
    public class ForceEndpointDataCollection : VmpsPage
    {
        private WellaNor.ManagementModel.ManagementModelEntities managementContext;
        private WellaNor.ManagementModel.ManagementEndpoint endpoint;

        protected WellaNor.Web.Controls.Panels.TopicPanel pnlTopic;
        protected WellaNor.Web.Controls.Literal litEndpointName;
        protected WellaNor.Web.Controls.Literal litSuccess;
        protected WellaNor.Web.Controls.FormButtonBar btnStartDiscover;

        protected void btnStartDiscover_Click(object sender, EventArgs e)
        {
            // Setting the status to null is the request itself. On the next visit the empty status
            // makes Page_Load show the requested message.
            this.endpoint.DataCollectionStatus = null;
            this.managementContext.UpdateObject(this.endpoint);
            this.managementContext.SaveChanges();
            Response.Redirect(DataHelper.GetReturnUrl(this.Context));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The Guid constructor throws when EndpointID is missing or badly formed.
            var endpointID = new Guid(Request.QueryString["EndpointID"]);
            this.managementContext = this.Context.GetServiceContext<WellaNor.ManagementModel.ManagementModelEntities>();

            // First throws when no endpoint has this ID, so an unknown ID ends the request with an
            // exception.
            this.endpoint = (from managementmachines in this.managementContext.ManagementEndpoints
                             where managementmachines.ManagementEndpointID == endpointID
                             select managementmachines).First<WellaNor.ManagementModel.ManagementEndpoint>();

            this.litEndpointName.Text = this.endpoint.ManagementEndpointName;
            // A non-empty status returns early, which leaves the button bar's ErrorMode at its
            // default.
            if (!string.IsNullOrEmpty(this.endpoint.DataCollectionStatus))
            {
                this.litSuccess.Text = this.endpoint.DataCollectionStatus;
                return;
            }
            this.litSuccess.Text = Resources.Messages.DataCollectionRequested;
            this.btnStartDiscover.ErrorMode = true;
        }
    }
}
