using System;
using System.Globalization;
using System.Linq;
using DevExpress.Web.ASPxMenu;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web.Controls.Panels
{
    /// <summary>
    /// Panel header cell with a menu of the user's saved filters for the grid's data source; the filter chosen
    /// (query value UserFilterID) filters the grid, and rows can be excluded from it.
    /// </summary>
    public class ContentPanelHeaderGridFilterSelectorCell : BaseContentPanelHeaderGridMenuCell<GridView>
    {
        private const string FilterParameter = "UserFilterID";
        private UserFilter selectedUserFilter;
        private bool selectedUserFilterLoaded;

        public ContentPanelHeaderGridFilterSelectorCell() { }

        public ContentPanelHeaderGridFilterSelectorCell(string tagName)
            : this() { }

        /// <summary>
        /// The name the user's filters for this grid are saved under.
        /// </summary>
        public string DataSourceName { get; set; }

        /// <summary>
        /// The chosen filter, with its exclusions; null when none is chosen or it is not the user's for this data source.
        /// </summary>
        public UserFilter SelectedUserFilter
        {
            get
            {
                Guid id;
                if (!selectedUserFilterLoaded && Guid.TryParse(Page.Request.QueryString[FilterParameter], out id))
                {
                    selectedUserFilter = Filters(true).Where(f => f.UserFilterID == id).FirstOrDefault();
                }

                selectedUserFilterLoaded = true;
                return selectedUserFilter;
            }
        }

        /// <summary>
        /// The client script that excludes the row of that key from the chosen filter.
        /// </summary>
        public string BuildExclusionScript(string exclusionKey)
        {
            return string.Format(CultureInfo.InvariantCulture, "ContentPanelHeaderGridFilterSelectorCell_Exclude('{0}', '{1}');", ClientID, exclusionKey);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (SelectedUserFilter != null && GridView != null)
            {
                GridView.FilterExpression = SelectedUserFilter.FilterExpression;
            }
        }

        protected override void CreateDynamicMenuItems(ASPxMenu menu)
        {
            var filtersItem = new MenuItem(Resources.CustomControls.Filters, null, "~/Images/icon_filter.png");
            menu.Items.Add(filtersItem);
            foreach (var filter in Filters(false).OrderBy(f => f.FilterName).ToList())
            {
                filtersItem.Items.Add(new MenuItem(filter.FilterName, filter.UserFilterID.ToString(), null,
                    new UrlBuilder(Page.Request.Path).AddParam(FilterParameter, filter.UserFilterID).ToString()));
            }

            if (filtersItem.Items.Count == 0)
            {
                filtersItem.Items.Add(new MenuItem(Resources.CustomControls.NoFiltersAvailable));
            }

            filtersItem.Items.Add(new MenuItem(Resources.CustomControls.Clear, null, null, Page.Request.Path) { BeginGroup = true });
        }

        private IQueryable<UserFilter> Filters(bool withExclusions)
        {
            var userName = Page.User.Identity.Name;
            var filters = Context.GetServiceContext<ManagementModelEntities>().UserFilters;
            return (withExclusions ? filters.Expand(f => f.UserFilterExclusions) : filters)
                .Where(f => f.UserName == userName && f.DataSourceName == DataSourceName);
        }
    }
}
