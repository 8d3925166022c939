/*
 * Sends every request for this page on to the reports site, without rendering anything of its own.
 */
using System;
using System.Text; using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxEditors;
using Resources;

namespace WellaNor.Web.Reports
{
    public class ViewReports : VmpsPage
    {
        #region Page Methods

        /// <summary>
        /// Redirects to the reports site.
        /// </summary>
        /// <param name="e">The e.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The relative path is resolved from the current page URL, two levels up.
            Response.Redirect("../../vCACReports");
        }

        #endregion     
    }
}
