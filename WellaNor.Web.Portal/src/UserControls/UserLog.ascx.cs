/*
 * Code-behind for a user control that shows user log events in a DevExpress grid, with an event
 * type filter and a page size selector. The filter comes from session on first load and from the
 * posted combo box on postbacks, and it is written back into the combo box each time it is read.
 * EventLog_PreDataBinding picks a service context scope from QueryMode, builds a filtered query,
 * optionally limited to the support user, and binds it through a paging wrapper. Page size is read
 * from a cookie at pre-render when the selector is empty, and saved to that cookie when the user
 * changes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxTreeList;
using WellaNor.ManagementModel;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.Common;
using DevExpress.Web.ASPxGridView;
using WellaNor.Web.Controls;
using System.IO;

namespace WellaNor.Web.UserControls
{
    public class UserLog : System.Web.UI.UserControl
    {
        // session keys
        private const string UserLogTypeSessionKey = "WellaNor.Web.UserControls.UserLog.UserLogType";

        /// <summary>
        /// One year, used as the expiry of the page size cookie.
        /// </summary>
        private readonly TimeSpan s_cookieLifetime = new TimeSpan(365, 0, 0, 0);
        private const string ItemsPerPageCookieKey = "UserLog.IPP";
        private const int DefaultItemsPerPage = 10;
        private const int MinItemsPerPage = 5;

        protected WellaNor.Web.Controls.Panels.ContentPanel TitlePanel;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox cmbEventTypes;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox cmbItemsPerPage;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell RecentEventFilter;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell mnuUserLogExport;
        protected WellaNor.Web.Controls.GridView eventGrid;

        public WellaNor.Web.Controls.GridView Grid
        {
            get { return eventGrid; }
        }

        /// <summary>
        /// Decides whether the grid binds at all and whether rows are limited to the support user.
        /// </summary>
        public VMQueryModeType QueryMode { get; set; }

        /// <summary>
        /// First load user log filter.
        /// 
        /// On subsequent loads it is read from the posted value of the event type filter.
        /// </summary>
        public UserLogType UserLogType
        {
            get
            {
                var type = UserLogType.All;

                // The session value is used only on the first request. On postbacks, or when
                // session holds no UserLogType, the posted combo value is parsed and stored back
                // into session.
                if (!IsPostBack && Session[UserLogTypeSessionKey] is UserLogType)
                {
                    type = (UserLogType)Session[UserLogTypeSessionKey];
                }
                else
                {
                    //load from post
                    var val = (String)cmbEventTypes.Value;

                    if (!string.IsNullOrEmpty(val))
                    {
                        // The posted value must be a UserLogType member name; an empty value keeps
                        // All.
                        type = (UserLogType)Enum.Parse(typeof(UserLogType), val);
                    }

                    Session[UserLogTypeSessionKey] = type;
                }

                // Force the value of dropdown to be set since after ajax calls, the value of TODAY gets lost.  
                // Refer to http://support.devexpress.com/Services/KB/q250/28/44/E1055_desktop_Web_site.html
                cmbEventTypes.Value = type.ToString();

                return type;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        protected void EventLog_PreDataBinding(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            string serviceContextScope = null;

            // The on-behalf-of-user mode without a support user, and any other mode, leave the
            // scope null, so the grid is not bound.
            if (QueryMode == VMQueryModeType.PowerOnBehalfOfUser && !string.IsNullOrEmpty(TemplateHelper.SupportUser))
            {
                serviceContextScope = "Operate On Behalf Of User";
            }
            else if (QueryMode == VMQueryModeType.Normal)
            {
                serviceContextScope = "Access UI";
            }

            if (serviceContextScope != null)
            {
                var svc = Context.GetServiceContext<ManagementModelEntities>(serviceContextScope);

                var logType = UserLogType;

                // A row matches when its type equals the filter; All matches every row;
                // MyAlertsAndErrors matches Error and Warning rows.
                var logs = svc.UserLogs.Where(ul => ul.Type == (byte)logType || (int)logType == (int)UserLogType.All || 
                        ((int)logType == (int)UserLogType.MyAlertsAndErrors && (ul.Type == (byte)UserLogType.Error || ul.Type == (byte)UserLogType.Warning)))
                    .AsQueryable();

                if (QueryMode == VMQueryModeType.PowerOnBehalfOfUser)
                {
                    var userName = TemplateHelper.SupportUser;
                    this.TitlePanel.Title = String.Format(Resources.Titles.UsersRecentEvents, userName);
                    // The title and the user name filter are applied only in the on-behalf-of-user
                    // mode.
                    logs = logs.Where(ul => ul.UserName == userName);
                }

                var wrappedLogs = WebServerBackedCollectionFactory.Create(logs);
                var devExWrapper = new WebDevExpressCollection<WellaNor.ManagementModel.UserLog>(wrappedLogs);
                eventGrid.DataSource = devExWrapper;
                //Tell the wrapper that it has been databound, so it doesn't try to use the cached count
                //  when the gridview is paging and sorting
                devExWrapper.IsDataBound = true;
                //Bind the inner collection to the gridview, so that it knows whether it page or not and
                //  correctly determines how many pages, etc
                wrappedLogs.PageSize = eventGrid.SettingsPager.PageSize;

                // The grid must be bound only after the wrapper flag and page size are set, so
                // that paging counts come from the query.
                eventGrid.DataBind();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // An empty selector means no page size has been chosen in this request, so the saved
            // cookie value, or the default when there is no cookie, is applied.
            if (string.IsNullOrEmpty(cmbItemsPerPage.Text))
            {
                var itemsPerPageCookie = Request.Cookies[ItemsPerPageCookieKey];

                SetPageSize(itemsPerPageCookie == null ? null : itemsPerPageCookie.Value);
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Export visibility is changed only for basic users; other users keep the markup
            // setting.
            if (DataHelper.IsJustBasicUser(this.Page.User))
            {
                var model = WellaNor.ManagementModel.ManagementModelCache.GetUICustomization();
                mnuUserLogExport.Visible = model.showrecentgridexport.GetValueOrDefault();
            }
        }

        protected void EventLog_HtmlDataCellPrepared(
                        object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.CellValue != null)
            {
                if (e.DataColumn.FieldName == "Type")
                {
                    // The cell value is cast to UserLogType, and the row's imgType template image
                    // gets the matching icon.
                    var type = (UserLogType)e.CellValue;
                    var image = (Image)eventGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "imgType");
                    image.ImageUrl = this.ResolveUrl("~/Images/" + GetUserLogTypeImageName(type));
                }
                else if (e.DataColumn.FieldName == "Timestamp")
                {
                    // The timestamp is parsed from its string form, converted to local time and
                    // shown in the short "g" date and time pattern.
                    e.Cell.Text = DateTime.Parse(e.CellValue.ToString()).ToLocalTime().ToString("g");
                }
            }
        }

        protected void cmbEventTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            //after a user log refresh the first page in the grid
            eventGrid.PageIndex = 0;

            // Rebinding goes back through EventLog_PreDataBinding, which reads the new filter
            // value.
            eventGrid.RefreshDataSource();
        }

        protected void cmbItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPageSize(cmbItemsPerPage.Text);

            // The chosen size is kept for a year, so later first loads pick it up in OnPreRender.
            Response.Cookies.Add(new HttpCookie(ItemsPerPageCookieKey, cmbItemsPerPage.Text)
            {
                Expires = DateTime.Now + s_cookieLifetime
            });
        }

        /// <summary>
        /// Sets the grid pager from a text value and writes the normalized value back to the
        /// selector.
        /// </summary>
        protected virtual void SetPageSize(string itemsPerPageStr)
        {
            int itemsPerPage;

            if (!string.IsNullOrEmpty(itemsPerPageStr))
            {
                // A value that fails to parse leaves itemsPerPage at 0, which selects show-all.
                int.TryParse(itemsPerPageStr, out itemsPerPage);
            }
            else
            {
                itemsPerPage = DefaultItemsPerPage;
            }

            var pagerSettings = eventGrid.SettingsPager;
            pagerSettings.Mode = (itemsPerPage <= 0) ? GridViewPagerMode.ShowAllRecords : GridViewPagerMode.ShowPager;
            // The size is at least 5: "3" gives a shown pager of 5 rows, "25" gives 25, and "0"
            // shows all rows with the size kept at 5.
            pagerSettings.PageSize = Math.Max(itemsPerPage, MinItemsPerPage);

            // The selector shows 0 in show-all mode; otherwise it shows the adjusted page size.
            cmbItemsPerPage.Text = ((pagerSettings.Mode == GridViewPagerMode.ShowAllRecords) ? 0 : pagerSettings.PageSize).ToString();
        }

        protected static String GetUserLogTypeImageName(UserLogType type)
        {
            switch (type)
            {
                case UserLogType.Error:
                    return "icon_error.png";
                case UserLogType.Warning:
                    return "icon_warning.png";
                case UserLogType.Information:
                // Information and any value that is not listed share the info icon.
                default:
                    return "icon_info.png";
            }
        }
    }
}
