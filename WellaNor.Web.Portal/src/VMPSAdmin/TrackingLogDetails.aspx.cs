/*
 * Shows the stack trace of one tracking log item, chosen by the LogId query-string value, on a
 * page without the standard header. OnLoad sets up the master page, creates a model context, reads
 * the id and then fills the literal.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using WellaNor.Repository.TrackingModel;

namespace WellaNor.Web.VMPSAdmin
{
    public partial class TrackingLogDetails : Page
    {
        #region Fields

        private TrackingModelEntities ctx = null;
        private int logID = 0;

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ((MasterPages.RootMasterPage)Master).PageHeaderVisible = false;
            ((MasterPages.RootMasterPage)Master).BodyCssClass = "Preview";

            ctx = ModelContextFactory.CreateModelContext<TrackingModelEntities>();
            // A missing LogId converts to 0, and a non-numeric one throws.
            logID = Convert.ToInt32(Request.QueryString["LogId"]);
            FillTrackingLogDetails();
        }

        protected void FillTrackingLogDetails()
        {
            TrackingLogItem rmWf = ctx.TrackingLogItems.Where(tli => tli.Id == logID).FirstOrDefault();
            // If no item matches, the literal keeps whatever text the markup gives it.
            if (rmWf != null)
            {
                stackTrace.Text = rmWf.StackTrace;
            }
        }
    }
}
