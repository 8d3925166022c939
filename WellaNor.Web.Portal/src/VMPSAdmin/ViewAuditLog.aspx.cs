/*
 * Shows audit log items in a DevExpress grid, using a tracking model context that OnInit creates
 * and that every handler shares for the request. Grid_InitFilter limits the rows to one group when
 * a GroupId query string is given, and PreDataBinding builds the query and binds the grid.
 * HtmlDataCellPrepared shows a properties icon on rows whose item has properties and shows
 * timestamps in local time. The page size comes from the items-per-page combo box: when the box is
 * empty at pre-render, the value is restored from a cookie, and each change the user makes is
 * written back to that cookie.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WellaNor.Repository.TrackingModel;
using WellaNor.Repository;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Controls;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;


namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewAuditLog : System.Web.UI.Page
    {
        /// <summary>
        /// Cookie name under which the chosen page size is kept between visits.
        /// </summary>
        private string itemsPerPageCookieKey = "AuditLog.IPP";
        /// <summary>
        /// 365 days, added to the current time when the cookie is written.
        /// </summary>
        private readonly TimeSpan cookieLifetime = new TimeSpan(365, 0, 0, 0);
        private const Int32 defaultItemsPerPage = 25;
        /// <summary>
        /// Lower bound for PageSize, applied even when the grid shows all records.
        /// </summary>
        private const Int32 minItemsPerPage = 10;

        /// <summary>
        /// Created in OnInit and queried by the data-binding and cell handlers, so it must exist
        /// before the grid binds.
        /// </summary>
        private TrackingModelEntities ctx;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            ctx = ModelContextFactory.CreateModelContext<TrackingModelEntities>();            
        }

        protected void Grid_InitFilter(object sender, EventArgs e)
        {
            // Stays empty when there is no GroupId, so assigning it clears any filter on the grid.
            string filterExpressionStr = string.Empty;
            if (!string.IsNullOrEmpty(Request.QueryString["GroupId"]))
            {
                // Guid.Parse throws FormatException when the query string value is not a GUID.
                Guid groupId = Guid.Parse(Request.QueryString["GroupId"]);
                // Builds the criterion GroupId = value and hands it to the grid in its string
                // form.
                var filterExpression = new BinaryOperator(new OperandProperty("GroupId"), new OperandValue(groupId), BinaryOperatorType.Equal);
                filterExpressionStr = filterExpression.ToString();
            }

            AuditLogViewerGrid.FilterExpression = filterExpressionStr.ToString();
        }

        protected void AuditLogViewerGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            // A null cell value skips both field-specific branches but still reaches the
            // Properties caption check below.
            if (e.CellValue != null)
            {
                if (e.DataColumn.FieldName == "Id")
                {
                    // Condition checks to add properties image on the grid.
                    Int32 id = ((Int32?)e.CellValue) ?? -1;
                    // Runs one count query per Id cell; the icon and tooltip are shown only for
                    // items with at least one property.
                    var properties = from prop in ctx.AuditLogItemProperties
                                     where prop.AuditLogItem.Id == id
                                     select prop;
                    Int32 countProperty = properties.Count();
                    if (countProperty > 0)
                    {
                        HtmlImage imgProperties = (HtmlImage)this.AuditLogViewerGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "imgProperties");
                        imgProperties.Visible = true;
                        e.Cell.ToolTip = Resources.Labels.AuditLogItemProperties;
                    }
                }
                else if (e.DataColumn.FieldName == "LogDatetimeUtc")
                {
                    // Display time as local time and not as UTC.
                    e.Cell.Text = DateTime.Parse(e.CellValue.ToString()).ToLocalTime().ToString("g");
                }
            }

            // Matches the column by its localized caption, so the Id comes from the row values
            // instead of e.CellValue.
            if (e.DataColumn.Caption == Resources.Titles.Properties)
            {
                // Convert.ToInt32 turns a null row value into 0.
                Int32 id = Convert.ToInt32(this.AuditLogViewerGrid.GetRowValues(e.VisibleIndex, new string[] { "Id" }));

                var properties = from prop in ctx.AuditLogItemProperties
                                 where prop.AuditLogItem.Id == id
                                 select prop;
                Int32 countProperty = properties.Count();
                if (countProperty > 0)
                {
                    HtmlImage imgProperties = (HtmlImage)this.AuditLogViewerGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "imgProperties");
                    imgProperties.Visible = true;
                    e.Cell.ToolTip = Resources.Labels.AuditLogItemProperties;
                }
            }
        }

        protected void AuditLogViewerGrid_PreDataBinding(Object sender, EventArgs e)
        {
            // Expand asks the service query to load each item's source, module action and
            // properties together with the item.
            var query = ctx.AuditLogItems
                           .Expand(a => a.TrackingSource)
                           .Expand(a => a.AuditModuleAction)
                           .Expand(a => a.AuditLogItemProperties)
                           .AsQueryable();

            var webCollection = WebServerBackedCollectionFactory.Create<AuditLogItem>(query);
            var datasource = new WebDevExpressCollection<AuditLogItem>(webCollection);
            datasource.IsDataBound = true;
            AuditLogViewerGrid.DataSource = datasource;

            // Copies the pager's page size into the collection so that its pages match the grid's
            // pages.
            webCollection.PageSize = AuditLogViewerGrid.SettingsPager.PageSize;

            AuditLogViewerGrid.DataBind();
            // After binding, the panel title shows the item count reported by the data source.
            AuditLogViewerPanel.TitleCount = datasource.Count;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Empty text means no page size is set in the page state yet, so the cookie value is
            // applied, or the default of 25 when there is no cookie.
            if (string.IsNullOrEmpty(cmbItemsPerPage.Text))
            {
                var cookie = Request.Cookies[itemsPerPageCookieKey];
                this.SetPageSize((cookie != null) ? cookie.Value : null);
            }
        }

        protected void cmbItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPageSize(cmbItemsPerPage.Text);
            // Stores the text as SetPageSize normalized it, not the raw input.
            Response.Cookies.Add(new HttpCookie(itemsPerPageCookieKey, cmbItemsPerPage.Text) { Expires = DateTime.Now + cookieLifetime });
        }

        /// <summary>
        /// Turns text into pager settings. Null or empty gives 25 rows per page. "5" gives pager
        /// mode with PageSize raised to 10, and the box shows 10. "0", a negative number or text
        /// that fails to parse gives show-all mode, and the box shows 0.
        /// </summary>
        protected virtual void SetPageSize(String itemsPerPageStr)
        {
            Int32 itemsPerPageVal;
            if (!string.IsNullOrEmpty(itemsPerPageStr))
            {
                // A failed parse sets itemsPerPageVal to 0, which selects show-all mode below.
                Int32.TryParse(itemsPerPageStr, out itemsPerPageVal);
            }
            else
            {
                itemsPerPageVal = defaultItemsPerPage;
            }


            var settings = this.AuditLogViewerGrid.SettingsPager;
            settings.Mode = itemsPerPageVal <= 0 ? GridViewPagerMode.ShowAllRecords : GridViewPagerMode.ShowPager;
            // PageSize stays at 10 or more even in show-all mode.
            settings.PageSize = Math.Max(itemsPerPageVal, minItemsPerPage);
            cmbItemsPerPage.Text = ((settings.Mode == GridViewPagerMode.ShowAllRecords) ? 0 : settings.PageSize).ToString();
        }
    }
}
