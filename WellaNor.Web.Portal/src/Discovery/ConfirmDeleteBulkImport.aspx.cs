using System;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.WorkQueueModel;
using WellaNor.WorkQueueModel.Client;

namespace WellaNor.Web.Discovery
{
    /// <summary>
    /// Summary description for ConfirmDeleteBulkImport.
    /// </summary>
    public partial class ConfirmDeleteBulkImport : Controls.VmpsPage
    {
        private WorkQueueModelEntities context;
        private WorkQueue workQueue;

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            context = this.Context.GetServiceContext<WorkQueueModelEntities>();
            // int.Parse throws if "BulkImportId" is missing or not a number, and Single() throws
            // if no matching work queue exists.
            var bulkImportId = int.Parse(Request.QueryString["BulkImportId"]);
            workQueue = context.WorkQueues.Where(wq => wq.Id == bulkImportId).Single();
            // The import name is shown in bold inside the confirmation text.
            lblConfirm.Args.Add(new Controls.LiteralArg() { Bold = true, Value = workQueue.Name });
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                var managementModelContext = this.Context.GetServiceContext<ManagementModelEntities>();
                WorkQueueRegisterHelpers.BulkRegisterRequestDelete(managementModelContext, context, workQueue.Id);                
                // Redirect with endResponse ends the request by throwing ThreadAbortException; the
                // catch below turns errors into a banner line.
                Response.Redirect("~/Discovery/BulkImports.aspx", endResponse: true);
            }
            catch (Exception ex)
            {
                // On failure the user stays on the page and the error is shown in the banner.
                Banner.AddLine(ex);
            }
        }
    }
}
