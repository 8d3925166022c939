/*
 * Lists workflow history instances that have a latest result, in a server-paged grid with a
 * result-code filter and a page size remembered in a cookie. OnInit fills resultCodes before any
 * handler reads it. Page_Load copies it into the result column's combo, and the auto-filter
 * handler copies it into the filter editor. PreDataBinding builds a server-backed collection whose
 * page size follows the grid pager. The page size comes from a combo change, or at PreRender from
 * the cookie when the combo is empty.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using Resources;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

#endregion

namespace WellaNor.Web.VMPSAdmin
{
    public partial class WorkflowHistory : Page
    {
        /// <summary>
        /// Page size used when neither the combo nor the cookie gives one.
        /// </summary>
        private const int defaultItemsPerPage = 25;
        /// <summary>
        /// Lower bound on the pager's page size; smaller requested sizes are raised to this.
        /// </summary>
        private const int minItemsPerPage = 10;
        private string itemsPerPageCookieKey = "WorkflowHistoryInstance.IPP";
        /// <summary>
        /// The page-size cookie is kept for 365 days from its last change.
        /// </summary>
        private readonly TimeSpan cookieLifetime = new TimeSpan(365, 0, 0, 0);
        RepositoryModelEntities dataContext;
        /// <summary>
        /// Maps a localized result label to its numeric code, with a null code for the "all" entry.
        /// Filled once per page instance in OnInit; Dictionary.Add would throw if two localized
        /// labels were equal.
        /// </summary>
        Dictionary<string, short?> resultCodes = new Dictionary<string, short?>();

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Must run before Page_Load and the filter editor handler, which both enumerate
            // resultCodes.
            SetCustomFilterDataSource();
            dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var resultCodeColumn = WorkflowListGrid.Columns["WorkflowHistoryLatestResultView.ResultCode"] as GridViewDataComboBoxColumn;
            resultCodeColumn.PropertiesComboBox.ValueType = typeof (string);
            resultCodeColumn.PropertiesComboBox.Items.Clear();
            foreach (string resultCode in resultCodes.Keys)
            {
                if (resultCode != Enums.TraceEventType_All)
                {
                    resultCodeColumn.PropertiesComboBox.Items.Add(resultCode, resultCodes[resultCode]);
                }
            }
        }

        /// <summary>
        /// Creates a new context for each binding, replacing the one from OnInit. Only instances
        /// whose latest-result view is present are queried. The collection's page size is copied
        /// from the pager so it fetches pages of the grid's size, and the panel title shows the
        /// total count.
        /// </summary>
        protected void WorkflowListGrid_PreDataBinding(object sender, EventArgs e)
        {
            dataContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
            var whis = dataContext.WorkflowHistoryInstances.Expand(whi => whi.WorkflowHistoryLatestResultView).Where(whi => whi.WorkflowHistoryLatestResultView != null).AsQueryable();
            var instances = WebServerBackedCollectionFactory.Create(whis);
            var col = new WebDevExpressCollection<WorkflowHistoryInstance>(instances);
            col.IsDataBound = true;
            WorkflowListGrid.DataSource = col;
            instances.PageSize = WorkflowListGrid.SettingsPager.PageSize;
            WorkflowListGrid.DataBind();
            WorkflowPanel.TitleCount = col.Count;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Only when the combo has no value is the cookie consulted; a missing cookie passes
            // null, which SetPageSize turns into the default of 25.
            if (String.IsNullOrEmpty(cmbItemsPerPage.Text))
            {
                HttpCookie cookie = Request.Cookies[itemsPerPageCookieKey];
                SetPageSize(cookie != null ? cookie.Value : null);
            }
        }
        protected void WorkflowListGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.CellValue != null)
            {
                if (e.DataColumn.FieldName == "WorkflowDefinitionName")
                {
                    // The row Id becomes the WorkflowHistoryInstance parameter that the details
                    // page reads in its OnInit.
                    int? id = WorkflowListGrid.GetRowValues(e.VisibleIndex, "Id") as int?;
                    Literal lnkWorkflowActions = (Literal)WorkflowListGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "WorkflowActions");
                    if (id.HasValue && lnkWorkflowActions != null)
                    {
                        lnkWorkflowActions.Href = new UrlBuilder("~/VMPSAdmin/WorkflowHistoryDetails.aspx").AddParam("WorkflowHistoryInstance", id).AddReturnUrl(false).ToString();
                        lnkWorkflowActions.Text = WorkflowListGrid.GetRowValues(e.VisibleIndex, "WorkflowDefinitionName") as string;
                    }
                }
                else if (e.DataColumn.FieldName == "WorkflowHistoryLatestResultView.CompletedDatetime" || e.DataColumn.FieldName == "WorkflowHistoryLatestResultView.ClaimedDatetime")
                {
                    // The value is converted to its string form and parsed back, so the round trip
                    // relies on the current culture; "g" shows the short date and time pattern.
                    e.Cell.Text = DateTime.Parse(e.CellValue.ToString()).ToLocalTime().ToString("g");
                }
                else if (e.DataColumn.FieldName == "WorkflowHistoryLatestResultView.ResultCode")
                {
                    var lblResult = (Literal)WorkflowListGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblResult");
                    if (lblResult != null)
                    {
                        // The numeric code is cast to the enum; a number with no named member
                        // still casts, and its ToString gives the digits.
                        int val = Convert.ToInt32(e.CellValue);
                        ImageHelper.WorkflowResultCode resultCode = (ImageHelper.WorkflowResultCode)val;
                        lblResult.Icon = "~/Images/" + ImageHelper.GetResultTypeImageName(resultCode);
                        lblResult.Text = resultCode.ToString();
                    }
                }
            }
        }

        protected void WorkflowListGrid_AutoFilterCellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            if (e.Column.FieldName == "WorkflowHistoryLatestResultView.ResultCode")
            {
                var resultCodeCombo = e.Editor as ASPxComboBox;
                // The filter editor gets short values and, unlike the column combo, also includes
                // the "all" entry with a null value.
                resultCodeCombo.ValueType = typeof(short);
                resultCodeCombo.Items.Clear();
                foreach (string resultCode in resultCodes.Keys)
                {
                    resultCodeCombo.Items.Add(resultCode, resultCodes[resultCode]);
                }
            }
        }

        protected void SetCustomFilterDataSource()
        {
            resultCodes.Add(Enums.ResultCode_All, null);
            resultCodes.Add(ImageHelper.WorkflowResultCode.Completed.Localize(), ((short)ImageHelper.WorkflowResultCode.Completed));
            resultCodes.Add(ImageHelper.WorkflowResultCode.Faulted.Localize(),((short)ImageHelper.WorkflowResultCode.Faulted));
            resultCodes.Add(ImageHelper.WorkflowResultCode.Cancelled.Localize(),((short)ImageHelper.WorkflowResultCode.Cancelled));
        }

        protected void cmbItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPageSize(cmbItemsPerPage.Text);
            // SetPageSize has already rewritten the combo text, so the cookie stores the
            // normalized size, e.g. a choice of "5" is saved as "10".
            Response.Cookies.Add(new HttpCookie(itemsPerPageCookieKey, cmbItemsPerPage.Text) {Expires = DateTime.Now + cookieLifetime});
        }

        /// <summary>
        /// Traced: null or "" gives 25, shown with a pager of 25. "0" gives all records, with
        /// PageSize 10 and the combo showing "0". "5" gives a pager of 10. Text that does not parse
        /// sets 0 through TryParse and so shows all records.
        /// </summary>
        protected virtual void SetPageSize(string itemsPerPageStr)
        {
            int itemsPerPage;

            if (!String.IsNullOrEmpty(itemsPerPageStr))
            {
                Int32.TryParse(itemsPerPageStr, out itemsPerPage);
            }
            else
            {
                itemsPerPage = defaultItemsPerPage;
            }

            var settings = WorkflowListGrid.SettingsPager;

            // Zero or a negative number means show all records; PageSize is still set, but it
            // stays at least the minimum.
            settings.Mode = itemsPerPage <= 0 ? GridViewPagerMode.ShowAllRecords : GridViewPagerMode.ShowPager;
            settings.PageSize = Math.Max(itemsPerPage, minItemsPerPage);

            cmbItemsPerPage.Text = (settings.Mode == GridViewPagerMode.ShowAllRecords ? 0 : settings.PageSize).ToString();
        }
    }
}
