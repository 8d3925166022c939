/*
 * Hides two columns of the shared request list's grid on every page load, so this page shows that
 * list without its ExpireDays and StorageGB values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Common;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using Resources;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.GroupAdmin
{
    public partial class NewRequest : VmpsPage
    {
        /// <summary>
        /// Runs on each request, postbacks included, so the columns stay hidden after any grid
        /// callback or postback.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hides the Expires and Storage
            reqList.Grid.Columns["ExpireDays"].Visible = false;
            reqList.Grid.Columns["StorageGB"].Visible = false; 
        }
    }
}
