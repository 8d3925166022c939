/*
 * Extends the grid with optional server-side paging. When EnableServerSidePaging is on, rows come
 * a page at a time from a GridQueryPager built around an IQueryable, and a separate ASPxPager
 * replaces the grid's own pager. The page calls SetQuery during OnInit. OnLoad then hooks the
 * sort, auto-filter, header-filter and pager events, copies the grid's current sort and filter
 * into the pager, and binds. The pager and the field-name map live in session under keys built
 * from the request URL and UniqueID, so they survive postbacks of the same page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPager;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxGridView.Rendering;
using DevExpress.Web.ASPxEditors.FilterControl;
using DevExpress.Data.Filtering;

using WellaNor.Web.Paging;
using SortOrder = WellaNor.Web.Paging.SortOrder;

namespace WellaNor.Web.Controls
{
    public class GridViewEx : GridView
    {
        private GridQueryPager queryPager;

        #region Properties

        /// <summary>
        /// Reads the built-in pager's size, or UserDefinedPageSize when SettingsPager is null.
        /// Setting it updates whichever of the built-in pager and the query pager exist.
        /// </summary>
        public int GridPageSize
        {
            get
            {
                if (SettingsPager == null)
                {
                    return this.UserDefinedPageSize;
                }
                else
                {
                    return SettingsPager.PageSize;
                }
            }
            set
            {
                // With server-side paging the size has to reach the query pager, so SetQuery must
                // have created one first.
                if (EnableServerSidePaging && this.QueryPager == null)
                {
                    throw new InvalidOperationException("You must call SetQuery before setting PageSize if server side paging is enabled.");
                }

                if (SettingsPager != null)
                {
                    SettingsPager.PageSize = value;
                }

                if (QueryPager != null)
                {
                    QueryPager.PageSize = value;
                }
            }
        }

        public GridQueryPager QueryPager
        {
            get
            {
                // Restored from session on first read, so a postback keeps the same query, page
                // index, sort and filter. The setter writes to both the field and session.
                if (queryPager == null)
                {
                    queryPager = Page.Session[QueryPagerSessionKey] as GridQueryPager;
                }
                return queryPager;
            }

            protected set
            {
                queryPager = value;
                Page.Session[QueryPagerSessionKey] = value;
            }
        }

        public bool EnableServerSidePaging
        {
            get;
            set;
        }

        public ASPxPager PagerControl
        {
            get;
            set;
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// This is not kept in session, unlike the pager and the name map. It only holds header
        /// filter queries registered on this control instance.
        /// </summary>
        [NonSerialized]
        private LazyQuery columnHeaderFilterQueries;
        protected LazyQuery ColumnHeaderFilterQueries
        {
            get
            {
                if (columnHeaderFilterQueries == null)
                {
                    columnHeaderFilterQueries = new LazyQuery();
                }
                return columnHeaderFilterQueries;
            }
        }

        /// <summary>
        /// Maps a grid field name to the property read from each header-filter row; a field without
        /// an entry uses its own name. The map is created and stored in session on first read.
        /// </summary>
        protected Dictionary<string, string> GridFieldNameToObjectPropertyNameMap
        {
            get
            {
                Dictionary<string, string> map = Page.Session[GridFieldNameToObjectPropertyNameMapSessionKey] as Dictionary<string, string>;
                if (map == null)
                {
                    map = new Dictionary<string, string>();
                    Page.Session[GridFieldNameToObjectPropertyNameMapSessionKey] = map;
                    return map;
                }
                return Page.Session[GridFieldNameToObjectPropertyNameMapSessionKey] as Dictionary<string, string>;
            }

            set
            {
                Page.Session[GridFieldNameToObjectPropertyNameMapSessionKey] =
                    value;
            }
        }

        /// <summary>
        /// The raw URL includes the query string. So the same grid on Orders.aspx?id=1 and
        /// Orders.aspx?id=2 keeps two separate pagers.
        /// </summary>
        protected string QueryPagerSessionKey
        {
            get
            {
                return this.Context.Request.RawUrl + this.UniqueID + "QueryPager";
            }
        }

        protected string GridFieldNameToObjectPropertyNameMapSessionKey
        {
            get
            {
                return this.Context.Request.RawUrl + this.UniqueID + "GridFieldNameToObjectPropertyNameMap";
            }
        }

        #endregion

        #region Public methods

        public void SetQuery(IQueryable query)
        {
            SetQuery(query, string.Empty);
        }

        /// <summary>
        /// InitializeQueryPager keeps a stored pager on postback. There the query is just set again
        /// and the page index, sort and filter persist; on a first request paging starts over.
        /// </summary>
        public void SetQuery(IQueryable query, string excludedMachines)
        {
            InitializeQueryPager();
            QueryPager.SetQuery(query);
            QueryPager.SetExcludedMachines(excludedMachines);
        }

        /// <summary>
        /// Needs a pager from SetQuery. UpdatePagerControl runs after binding and reads TotalCount,
        /// TotalPages and PageIndex from the pager.
        /// </summary>
        public void SetGridData(bool forceRefresh = false)
        {
            this.DataSource = QueryPager.GetData(forceRefresh);
            this.DataBind();
            UpdatePagerControl();
        }

        public void SetColumnFilters(string fieldName, IQueryable query)
        {
            // The registered operation returns its first argument, so the given query itself runs
            // when the header filter list is filled.
            ColumnHeaderFilterQueries.AddQuery(fieldName, args => args[0] as IQueryable, query);
        }

        /// <summary>
        /// Use this when the grid field differs from the property on the query's rows, e.g. grid
        /// field CustomerName read from a row property Name.
        /// </summary>
        public void SetColumnFilters(string gridFieldName, string objectPropertyName, IQueryable query)
        {
            GridFieldNameToObjectPropertyNameMap[gridFieldName] = objectPropertyName;
            SetColumnFilters(gridFieldName, query);
        }

        public void SetColumnFilters(string fieldName, QueryOperation action, params object[] args)
        {
            ColumnHeaderFilterQueries.AddQuery(fieldName, action, args);
        }

        public void SetColumnFilterDisplayItems(string gridFieldName, string objectPropertyName, QueryOperation action, params object[] args)
        {
            GridFieldNameToObjectPropertyNameMap[gridFieldName] = objectPropertyName;
            SetColumnFilters(gridFieldName, action, args);
        }

        /// <summary>
        /// Removes every column whose Name is not in columnNames. Names are gathered first so the
        /// collection is not changed while it is enumerated.
        /// </summary>
        public void SetColumns(string[] columnNames)
        {
            List<string> toRemove = new List<string>();
            foreach (GridViewColumn col in Columns)
            {
                if (!columnNames.Contains(col.Name))
                {
                    toRemove.Add(col.Name);
                }
            }

            foreach (string name in toRemove)
            {
                var removeCol = Columns[name];
                Columns.Remove(removeCol);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Without server-side paging the grid behaves like its base. Otherwise the query must
        /// already be set. Callbacks are turned off so sorting, filtering and paging arrive as
        /// postbacks that reach the handlers wired here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!EnableServerSidePaging)
            {
                return;
            }

            if (QueryPager == null || QueryPager.Query == null)
            {
                throw new InvalidOperationException("Server side paging is enabled but query is not set. Set query in OnInit event.");
            }

            this.HtmlRowCreated += new DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(GridViewEx_HtmlRowCreated);
            EnableCallBacks = false;
            InitPagerControl();
            this.HeaderFilterFillItems += new ASPxGridViewHeaderFilterEventHandler(GridViewEx_HeaderFilterFillItems);
            this.BeforeColumnSortingGrouping += new ASPxGridViewBeforeColumnGroupingSortingEventHandler(Grid_BeforeColumnSortingGrouping);
            this.ProcessColumnAutoFilter += new ASPxGridViewAutoFilterEventHandler(Grid_ProcessColumnAutoFilter);

            // Sort and filter go to the pager before data is fetched, so the first bound page
            // already reflects them.
            SetSortOrder();
            SetQueryFilter();
            SetGridData();
        }

        protected override IDictionary<string, object> GetCustomJSProperties()
        {
            if (EnableServerSidePaging)
            {
                // Adds the formatted total row count under CustomPropertyHeaderCountPrefix while
                // keeping the base properties. A new dictionary is used if the base returns null.
                IDictionary<string, object> props = base.GetCustomJSProperties() ?? new Dictionary<string, object>();
                props[CustomPropertyHeaderCountPrefix] =
                    string.Format(SharedResources.SharedStrings.SubtitleCount, QueryPager.TotalCount);
                return props;
            }
            return base.GetCustomJSProperties();
        }

        #endregion

        #region Methods

        /// <summary>
        /// On postback an existing session pager is kept. Otherwise a new one starts at page 0 with
        /// UserDefinedPageSize, and through the setter it replaces any pager stored for this URL
        /// and control.
        /// </summary>
        protected void InitializeQueryPager()
        {
            if (QueryPager != null && this.Page.IsPostBack)
            {
                return;
            }
            QueryPager = new GridQueryPager();
            QueryPager.PageSize = this.UserDefinedPageSize;
            QueryPager.SetPageIndex(0);
        }

        /// <summary>
        /// Hides the built-in pager and configures PagerControl, which must be assigned before
        /// OnLoad when server-side paging is on. It starts hidden, and UpdatePagerControl shows it
        /// once there is more than one page.
        /// </summary>
        protected void InitPagerControl()
        {
            if (!EnableServerSidePaging)
            {
                return;
            }

            SettingsPager.Visible = false;
            PagerControl.CurrentPageNumberFormat = "{0}";
            PagerControl.Visible = false;
            PagerControl.PageIndexChanged += new EventHandler(PagerControl_PageIndexChanged);
            PagerControl.ShowDefaultImages = false;

            PagerControl.CurrentPageNumberFormat = "{0}";
            PagerControl.PrevPageButton.Text = "« Prev";
            PagerControl.NextPageButton.Text = "Next »";
            try
            {
                PagerControl.Summary.Visible = false; // Prevent double summary 
            }
            catch (Exception)
            {
                
            }
        }

        protected void UpdatePagerControl()
        {
            if (!EnableServerSidePaging)
            {
                return;
            }

            PagerControl.Visible = QueryPager.TotalPages > 1;
            PagerControl.ItemsPerPage = QueryPager.PageSize;
            PagerControl.ItemCount = QueryPager.TotalCount;
            // PageIndex is copied only when there are rows; with zero items the pager keeps its
            // own index.
            if (PagerControl.ItemCount > 0)
            {
                PagerControl.PageIndex = QueryPager.PageIndex;
            }
        }

        protected void SetSortOrder()
        {
            string fieldName = string.Empty;
            SortOrder sortOrder = SortOrder.None;
            GetSortOrder(out fieldName, out sortOrder);
            QueryPager.SetSortOrder(sortOrder, fieldName);
        }

        /// <summary>
        /// Only the first sorted column with a real direction is used, so multi-column sorting
        /// reaches the pager as one field. With no sorted column the outputs stay an empty string
        /// and None.
        /// </summary>
        protected void GetSortOrder(out string fieldName, out SortOrder sortOrder)
        {
            fieldName = string.Empty;
            sortOrder = SortOrder.None;

            var cols = GetSortedColumns();
            foreach (GridViewDataColumn col in cols)
            {
                if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                {
                    sortOrder = ConvertSortOrder(col.SortOrder);
                    fieldName = col.FieldName;
                    break;
                }
            }
        }

        /// <summary>
        /// Every value other than Ascending maps to Descending. GetSortOrder only passes orders
        /// that are not None.
        /// </summary>
        protected SortOrder ConvertSortOrder(DevExpress.Data.ColumnSortOrder sortOrder)
        {
            if (sortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
            {
                return SortOrder.Ascending;
            }
            return SortOrder.Descending;
        }

        /// <summary>
        /// An empty FilterExpression clears the pager's filter. Otherwise the expression is parsed
        /// into a CriteriaOperator for the pager.
        /// </summary>
        protected void SetQueryFilter()
        {
            if (string.IsNullOrEmpty(FilterExpression))
            {
                QueryPager.RemoveFilter();
                return;
            }

            CriteriaOperator filter = CriteriaOperator.TryParse(FilterExpression);
            QueryPager.SetFilter(filter);
        }

        /// <summary>
        /// Reads a public property by name through reflection. It returns null both when no such
        /// property exists and when its value is null.
        /// </summary>
        protected object GetPropertyValue(object obj, string propertyName)
        {
            Type dataType = obj.GetType();
            PropertyInfo propInfo = dataType.GetProperty(propertyName);
            if (propInfo == null)
            {
                return null;
            }
            return propInfo.GetValue(obj, null);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Replaces the header filter values for columns with a registered query. Each row gives
        /// one string: the mapped property's value, or the row's ToString() when that is missing or
        /// null. Strings are sorted, then added with HTML-encoded display text and the raw string
        /// as value, e.g. A&amp;B shows as A&amp;amp;B but filters on A&amp;B.
        /// </summary>
        protected void GridViewEx_HeaderFilterFillItems(object sender, ASPxGridViewHeaderFilterEventArgs e)
        {
            if (!ColumnHeaderFilterQueries.HasQuery(e.Column.FieldName))
            {
                return;
            }

            e.Values.Clear();

            string propertyName = e.Column.FieldName;
            if (GridFieldNameToObjectPropertyNameMap.ContainsKey(e.Column.FieldName))
            {
                propertyName = GridFieldNameToObjectPropertyNameMap[e.Column.FieldName];
            }

            List<string> list = new List<string>();
            IQueryable query = ColumnHeaderFilterQueries.ExecuteQuery(e.Column.FieldName);
            foreach (object obj in query)
            {
                string theString = string.Empty;
                object val = GetPropertyValue(obj, propertyName);
                if (val == null)
                {
                    theString = obj.ToString();
                }
                else
                {
                    theString = val.ToString();
                }

                list.Add(theString);
            }
            var sortedList = list.OrderBy(f => f);
            foreach (string s in sortedList)
            {
                e.AddValue(HttpUtility.HtmlEncode(s), s);
            }
        }

        /// <summary>
        /// Copies the column's SortOrder to the pager as the single sort field and rebinds, so a
        /// new sort replaces the previous field.
        /// </summary>
        protected void Grid_BeforeColumnSortingGrouping(Object sender, ASPxGridViewBeforeColumnGroupingSortingEventArgs e)
        {
            if (!EnableServerSidePaging)
            {
                return;
            }

            if (e.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
            {
                QueryPager.SetSortOrder(SortOrder.Ascending, e.Column.FieldName);
            }
            else if (e.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
            {
                QueryPager.SetSortOrder(SortOrder.Descending, e.Column.FieldName);
            }
            else
            {
                QueryPager.SetSortOrder(SortOrder.None, e.Column.FieldName);
            }

            SetGridData();
        }

        /// <summary>
        /// Null criteria means the filter row was cleared, so the pager filter and FilterExpression
        /// are both reset. Otherwise the filter is rebuilt from FilterExpression rather than from
        /// e.Criteria.
        /// </summary>
        protected void Grid_ProcessColumnAutoFilter(object sender, ASPxGridViewAutoFilterEventArgs e)
        {
            if (!EnableServerSidePaging)
            {
                return;
            }

            if (object.ReferenceEquals(e.Criteria, null))
            {
                QueryPager.RemoveFilter();
                this.FilterExpression = null;
                SetGridData();
                return;
            }
            SetQueryFilter();
            SetGridData();
        }

        /// <summary>
        /// Moves the external pager's new index into the query pager before fetching that page.
        /// </summary>
        protected void PagerControl_PageIndexChanged(object sender, EventArgs e)
        {
            if (!EnableServerSidePaging)
            {
                return;
            }
            this.QueryPager.SetPageIndex(PagerControl.PageIndex);
            SetGridData();
        }

        protected void GridViewEx_HtmlRowCreated(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
        {
        }

        #endregion
    }

    /// <summary>
    /// Shows the edit cell's text read-only, HTML-encoded inside a div with class GridStaticInline.
    /// The text comes from a GridViewEditItemTemplateContainer.
    /// </summary>
    public class ReadOnlyTemplate : ITemplate
    {
        public void InstantiateIn(Control _container)
        {
            GridViewEditItemTemplateContainer container = _container as GridViewEditItemTemplateContainer;
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.Attributes["class"] = "GridStaticInline";
            Literal literal = new Literal();
            literal.Text = HttpUtility.HtmlEncode(container.Text);
            div.Controls.Add(literal);
            container.Controls.Add(div);
        }
    }
}
