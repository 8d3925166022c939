/*
 * Shows one workflow history instance, picked by the WorkflowHistoryInstance query parameter:
 * header labels with its definition, skills, triggering user and schedule, plus a paged grid of
 * its results that have a result code. OnInit builds the result-code map, loads the instance with
 * its results and fills the labels. That instance's Id then scopes the grid query in
 * PreDataBinding. Result-code filtering, cell formatting and the cookie-backed page size work as
 * on the history list page, but with their own cookie key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;

namespace WellaNor.Web.VMPSAdmin
{
    public class WorkflowHistoryDetails : Page
    {
        /// <summary>
        /// Page size used when neither the combo nor the cookie gives one; 10 is the smallest page
        /// size the pager accepts.
        /// </summary>
        private const int defaultItemsPerPage = 25;
        private const int minItemsPerPage = 10;

        protected Controls.Panels.TopicPanel WorkflowPanel;
        protected Controls.Panels.ContentPanelHeaderCell ContentPanelHeaderCell1;
        protected Controls.Literal Literal2;
        protected ASPxComboBox cmbItemsPerPage;
        protected Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
        protected Controls.Literal Literal1;
        protected Controls.Literal WorkflowName;
        protected Controls.Literal Literal5;
        protected Controls.Literal ScheduleDesc;
        protected Controls.Literal Literal4;
        protected Controls.Literal Skills;
        protected Controls.Literal Literal3;
        protected Controls.Literal TriggeringUser;
        protected Controls.GridView WorkflowHistoryResultsGrid;
        protected Controls.FormButtonBar FormButtonBar;

        /// <summary>
        /// A separate key from the list page's, so each page remembers its own size.
        /// </summary>
        string itemsPerPageCookieKey = "WorkflowHistory.IPP";
        readonly TimeSpan cookieLifetime = new TimeSpan(365, 0, 0, 0);

        /// <summary>
        /// Localized result label to numeric code, with a null code for the "all" entry; filled
        /// once per page instance in OnInit.
        /// </summary>
        private Dictionary<string, short?> resultCodes = new Dictionary<string, short?>();

        private RepositoryModelEntities dataContext;

        /// <summary>
        /// Loaded once in OnInit and read by FillWorkflowDetails and by the grid query's Id filter.
        /// </summary>
        private WorkflowHistoryInstance workflowHistoryInstance;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            SetCustomFilterDataSource();

            // A missing parameter converts to 0; a non-numeric value makes Convert.ToInt32 throw a
            // FormatException.
            int workflowHistoryInstanceId = Convert.ToInt32(Request.QueryString["WorkflowHistoryInstance"]);
            dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            workflowHistoryInstance =
                dataContext.CreateQuery<WorkflowHistoryInstance>("WorkflowHistoryInstances").Expand(
                    whi => whi.WorkflowHistoryResults).Where(
                    whi => whi.Id == workflowHistoryInstanceId).FirstOrDefault();

            // Runs only after the instance query above, because it reads workflowHistoryInstance.
            FillWorkflowDetails();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            GridViewDataComboBoxColumn resultCodeColumn = WorkflowHistoryResultsGrid.Columns["ResultCode"] as GridViewDataComboBoxColumn;
            // The result column's combo uses short values and leaves out the entry whose key is
            // TraceEventType_All.
            resultCodeColumn.PropertiesComboBox.ValueType = typeof(short);
            resultCodeColumn.PropertiesComboBox.Items.Clear();
            foreach (string key in resultCodes.Keys)
            {
                if (key != Resources.Enums.TraceEventType_All)
                {
                    resultCodeColumn.PropertiesComboBox.Items.Add(key, resultCodes[key]);
                }
            }
            
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Only when the combo has no value is the cookie consulted; a missing cookie passes
            // null, which gives the default of 25.
            if (string.IsNullOrEmpty(cmbItemsPerPage.Text))
            {
                HttpCookie itemsPerPageCookie = Request.Cookies[itemsPerPageCookieKey];
                SetPageSize(itemsPerPageCookie != null ? itemsPerPageCookie.Value : null);
            }
        }

        /// <summary>
        /// Restricts results to the loaded instance's Id and skips rows with no result code. The
        /// collection's page size follows the pager, and the panel title gets the total count.
        /// </summary>
        protected void WorkflowHistoryResultsGrid_PreDataBinding(object sender, EventArgs e)
        {
            IQueryable<WorkflowHistoryResult> query =
                (from r in dataContext.WorkflowHistoryResults.Expand(r => r.WorkflowHistoryInstance)
                 where r.WorkflowHistoryInstance.Id == workflowHistoryInstance.Id && r.ResultCode != null
                 select r).AsQueryable();
            var serverCollection = WebServerBackedCollectionFactory.Create<WorkflowHistoryResult>(query);
            var itemsCollection = new WebDevExpressCollection<WorkflowHistoryResult>(serverCollection);
            itemsCollection.IsDataBound = true;
            WorkflowHistoryResultsGrid.DataSource = itemsCollection;

            serverCollection.PageSize = WorkflowHistoryResultsGrid.SettingsPager.PageSize;

            this.WorkflowHistoryResultsGrid.DataBind();

            this.WorkflowPanel.TitleCount = itemsCollection.Count;
        }

        

        protected void WorkflowHistoryResultsGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.CellValue != null)
            {
                // A tracking-log id becomes a link to the log viewer, passing the id as LogId with
                // a return URL.
                if (e.DataColumn.FieldName == "TrackingLogItemId")
                {
                    //To make the CellTemplate wad work
                    WellaNor.Web.Controls.Literal myLink =
                        (WellaNor.Web.Controls.Literal)
                        WorkflowHistoryResultsGrid.FindRowCellTemplateControl(e.VisibleIndex,
                                                                              null, "lblLogs");
                    if (myLink != null)
                    {
                        int logId = Convert.ToInt32(e.CellValue);
                        myLink.Text = Resources.Labels.ViewLogs;
                        myLink.Href = new UrlBuilder("~/VMPSAdmin/ViewTrackingLog.aspx").AddParam("LogId", logId).AddReturnUrl().ToString();
                    }
                }

                else if (e.DataColumn.FieldName == "CompletedDatetime" || e.DataColumn.FieldName == "ClaimedDatetime")
                {
                    // The value goes through its string form and back, so parsing depends on the
                    // current culture; it is shown in local short date and time.
                    e.Cell.Text =
                        System.DateTime.Parse(e.CellValue.ToString()).ToLocalTime().ToString("g");
                }
                else if (e.DataColumn.FieldName == "ResultCode")
                {
                    WellaNor.Web.Controls.Literal myLink =
                        (WellaNor.Web.Controls.Literal)
                        WorkflowHistoryResultsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblResult");
                    if (myLink != null)
                    {
                        // The code is cast to the enum; an unnamed number still casts and displays
                        // as its digits.
                        int code = Convert.ToInt32(e.CellValue);
                        ImageHelper.WorkflowResultCode result = (ImageHelper.WorkflowResultCode)code;

                        myLink.Icon = "~/Images/" + ImageHelper.GetResultTypeImageName(result);
                        myLink.Text = result.ToString();
                    }
                }
            }
        }

        protected void WorkflowHistoryResultsGrid_AutoFilterCellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            if (e.Column.FieldName == "ResultCode")
            {
                // The filter editor lists every entry, including the "all" entry whose value is
                // null.
                ASPxComboBox editor = e.Editor as ASPxComboBox;
                editor.ValueType = typeof(short);
                editor.Items.Clear();
                foreach (string key in resultCodes.Keys)
                {
                    editor.Items.Add(key, resultCodes[key]);
                }
            }
        }

        

        protected void cmbItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Normalizing runs first, so the cookie stores the corrected size, e.g. "3" is saved
            // as "10".
            SetPageSize(cmbItemsPerPage.Text);
            Response.Cookies.Add(new HttpCookie
            (
                itemsPerPageCookieKey,
                cmbItemsPerPage.Text
            )
            { Expires = System.DateTime.Now + cookieLifetime });
        }


        /// <summary>
        /// Traced: null or "" gives a pager of 25. "0" or unparsable text gives 0 and so shows all
        /// records, with the combo showing "0". "7" gives a pager of 10, because the page size
        /// never drops below the minimum.
        /// </summary>
        protected virtual void SetPageSize(string itemsPerPageStr)
        {
            int itemsPerPage;
            if (!string.IsNullOrEmpty(itemsPerPageStr))
            {
                int.TryParse(itemsPerPageStr, out itemsPerPage);
            }
            else
            {
                itemsPerPage = defaultItemsPerPage;
            }

            //Set appropriate pager mode & page size:
            ASPxGridViewPagerSettings pagerSettings = WorkflowHistoryResultsGrid.SettingsPager;
            pagerSettings.Mode = itemsPerPage > 0 ? GridViewPagerMode.ShowPager : GridViewPagerMode.ShowAllRecords;
            // PageSize is set even in show-all mode, and stays at least 10.
            pagerSettings.PageSize = Math.Max(itemsPerPage, minItemsPerPage);

            //Set UI reflecting appropriate state:
            cmbItemsPerPage.Text = (pagerSettings.Mode == GridViewPagerMode.ShowPager ? pagerSettings.PageSize : 0).ToString();
        }

        protected void SetCustomFilterDataSource()
        {
            resultCodes.Add(Resources.Enums.ResultCode_All, null);

            resultCodes.Add(ImageHelper.WorkflowResultCode.Completed.Localize(),
            (short)ImageHelper.WorkflowResultCode.Completed);
            resultCodes.Add(ImageHelper.WorkflowResultCode.Cancelled.Localize(),
            (short)ImageHelper.WorkflowResultCode.Cancelled);

            resultCodes.Add(ImageHelper.WorkflowResultCode.Faulted.Localize(),(short)ImageHelper.WorkflowResultCode.Faulted);

        }

        /// <summary>
        /// Copies four fields of the loaded instance into the header labels; it needs
        /// workflowHistoryInstance to be set first.
        /// </summary>
        protected void FillWorkflowDetails()
        {
            WorkflowName.Text = workflowHistoryInstance.WorkflowDefinitionName;
            Skills.Text = workflowHistoryInstance.Skills;
            TriggeringUser.Text = workflowHistoryInstance.TriggeringUser;
            ScheduleDesc.Text = workflowHistoryInstance.WorkflowScheduleName;
        }
    }
}
