using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Linq;
using System.Text;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxGridView.Cookies;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxPager;
using WellaNor.Web.SharedResources;
using WellaNor.ManagementModel;

namespace WellaNor.Web.Controls
{
	public class GridView : ASPxGridView
	{
        public static readonly String CustomPropertyPrefix = "cp";
        public static readonly String CustomPropertyHeaderCountPrefix = CustomPropertyPrefix + "hc";
        public static readonly String CustomPropertyColumnSelectorClientID = CustomPropertyPrefix + "cs";
        public static readonly String CustomPropertyFilterSelectorClientID = CustomPropertyPrefix + "fs";

        /// <summary>
		/// Gets or sets the color to be used the make a field read only.
		/// </summary>
		public Color ReadOnlyColor { get; set; }
		
		bool _ensuredLayout = false;
		bool _ensuredPreDataBinding = false;
		bool _saveState = true;

		public GridView()
		{			
        }

        public event EventHandler InitFilter;

		/// <summary>
		/// Gets or sets a value indicating whether to save state.
		/// </summary>
	    public bool SaveState
	    {
	        get { return _saveState; }
	        set { _saveState = value; }
	    }

	    /// <summary>
	    /// Gets or sets the session key used to store the grid view's state.
	    /// </summary>
	    public string SessionKey { get; set; }

		/// <summary>
		/// Gets or sets the state data cache mode.
		/// </summary>
		public DataCacheMode DataCacheMode { get; set; }
		
		/// <summary>
		/// Gets or sets the user filter id.
		/// </summary>
		public Guid? UserFilterID
		{
			get
			{
				GridViewState GridViewState = GetState(false);
				return GridViewState != null ? GridViewState.UserFilterID : null;
			}
			set
			{
				GridViewState GridViewState = GetState(true);
				if (GridViewState != null)
					GridViewState.UserFilterID = value;
			}
		}

		string _defaultClientLayout;

        public event EventHandler PreDataBinding;

		public string ColumnLayout
		{
			get
			{
				return new GridViewFilterLayoutCookies(this).SaveState(PageIndex);
			}
			set
			{
				// Setting the layout also writes it to session state immediately, so it survives
				// even if OnUnload saves again later.
				ProcessCookies(new GridViewFilterLayoutCookies(this), value);
				GridViewState GridViewState = GetState(false);
				if (GridViewState != null)
					GridViewState.Layout = SaveClientLayout();
			}
		}

        private static readonly MethodInfo s_buildSortedColumnsMethod = typeof(ASPxGridView).GetMethod("BuildSortedColumns", BindingFlags.NonPublic | BindingFlags.Instance);

        public int UserDefinedPageSize
        {
            get
            {
                int pageSize = ManagementModelCache.GetAppAppearance().DefaultGridPageSize;
                // Values outside 10 to 100 fall back to 25, e.g. a stored 0 or 500 gives 25.
                pageSize = pageSize >= 10 && pageSize <= 100 ? pageSize : 25;

                return pageSize;
            }
        }

        public string ClientEndCallbackHandler { get; set; }

        public bool SetFocusOnNewRow
        {
            // Throws if the property has never been set.
            get { return JSProperties["cpSetFocusOnNewRow"].ToString() == "true"; }
            set { JSProperties["cpSetFocusOnNewRow"] = value; }
        }

        public string NormalizeColumnLayout(string layout)
        {
            return layout;
        }

		protected void InitTheme()
		{
            // The grid's own row cache is used only when no session caching is configured, to
            // avoid caching the data twice.
            EnableRowsCache = DataCacheMode == DataCacheMode.None;
			
			ASPxGridViewPagerSettings pagerSettings = SettingsPager;
			pagerSettings.PageSize = UserDefinedPageSize;
			pagerSettings.Position = PagerPosition.Bottom;
			pagerSettings.ShowDefaultImages = false;
			pagerSettings.CurrentPageNumberFormat = "{0}";
			pagerSettings.PrevPageButton.Text = "« Prev";
			pagerSettings.NextPageButton.Text = "Next »";
            try
            {
                pagerSettings.Summary.Visible = false;
            }
            catch (Exception)
            {
            }

			SettingsText.ConfirmDelete = Resources.CustomControls.QueryDeleteRow;
			SettingsText.EmptyDataRow = Resources.CustomControls.NoDataToDisplay;
				
			SettingsBehavior.ConfirmDelete = true;
			
			if (Width.IsEmpty)
				Width = System.Web.UI.WebControls.Unit.Percentage(100);
		}

		protected virtual string GetStateSessionKey()
		{
			// A null key makes GetState return null, so with SaveState off no layout, filter id or
			// data is stored.
			if (!SaveState)
				return null;

            EnsureID();
			// The default key combines ClientID and page path, so the same grid on two pages, or
			// two grids on one page, keep separate state.
			return SessionKey ?? string.Format("GridViewState_{0}_{1}", ClientID, Request.FilePath);
		}

		protected virtual GridViewState GetState(bool createIfDne)
		{
			string key = GetStateSessionKey();
			GridViewState GridViewState = null;

			if (!string.IsNullOrEmpty(key))
			{
				GridViewState = Context.Session[key] as GridViewState;

				if (GridViewState == null && createIfDne)
				{
					GridViewState = new GridViewState();
					Context.Session[key] = GridViewState;
				}
			}

			return GridViewState;
		}

		public void RefreshDataSource()
		{
            // Raises the event without a null check, so calling this with no PreDataBinding
            // handler throws.
            PreDataBinding(this, EventArgs.Empty);

			SetCachedDataSource(DataSource);
		}

		protected object GetCachedDataSource()
		{
			GridViewState GridViewState = GetState(false);
			if (GridViewState == null || GridViewState.DataSource == null)
				return null;

			DataCacheMode CacheMode = DataCacheMode;

			if ((CacheMode & DataCacheMode.DataCacheModes) == DataCacheMode.None)
				return null;

			// The cache key is FilterExpression joined with UserFilterID, so a change to either
			// the grid filter or the selected user filter makes the stored data stale and forces a
			// fresh PreDataBinding.
			if ((CacheMode & DataCacheMode.FilterExpression) == DataCacheMode.FilterExpression && (FilterExpression + UserFilterID != GridViewState.DataSourceFilterExpression))
				return null;

			bool IsCB = IsCallback;
			// A callback is also a postback, so IsPB excludes callbacks; the three modes are then
			// mutually exclusive for any one request.
			bool IsPB = !IsCB && Page.IsPostBack;
			if (((CacheMode & DataCacheMode.CacheWhenCallback) != DataCacheMode.None && IsCB) ||
				((CacheMode & DataCacheMode.CacheWhenPostBack) != DataCacheMode.None && IsPB) ||
				((CacheMode & DataCacheMode.CacheWhenNormal) != DataCacheMode.None && !IsCB && !IsPB))
			{
				// With UseWeakReference the session holds only a WeakReference, so Target can be
				// null after a garbage collection; the caller then treats it as a cache miss and
				// reloads.
				return ((CacheMode & DataCacheMode.UseWeakReference) != DataCacheMode.UseWeakReference) ? GridViewState.DataSource : ((WeakReference)GridViewState.DataSource).Target;
			}

			return null;
		}

		protected void SetCachedDataSource(object dataSource)
		{
			GridViewState GridViewState = GetState(true);
			if (GridViewState == null)
				return;

			DataCacheMode CacheMode = DataCacheMode;

			if ((CacheMode & DataCacheMode.DataCacheModes) == DataCacheMode.None)
				dataSource = null;

			if (dataSource != null && (CacheMode & DataCacheMode.UseWeakReference) == DataCacheMode.UseWeakReference)
				dataSource = new WeakReference(dataSource);

			GridViewState.DataSource = dataSource;

			// The filter key is stored only when data was actually cached, so a cleared cache
			// never matches a later filter comparison.
			string filterExpression = dataSource != null && (CacheMode & DataCacheMode.FilterExpression) == DataCacheMode.FilterExpression ? FilterExpression + UserFilterID : null;

			GridViewState.DataSourceFilterExpression = filterExpression;
		}

		public void ClearSessionObject()
		{
			// Throws when SaveState is false, because the key is then null.
			Context.Session.Remove(GetStateSessionKey());
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			InitTheme();

			ClientSideEvents.Init = "GridView_EndCallback";
			ClientSideEvents.BeginCallback = "GridView_BeginCallback";
			StringBuilder endCbFunction = new StringBuilder();
			endCbFunction.Append("function(s, e) { GridView_EndCallback(s, e); ");
			if (!string.IsNullOrWhiteSpace(ClientEndCallbackHandler))
			{
				endCbFunction.AppendFormat("{0}(s, e); ", ClientEndCallbackHandler);
			}
			endCbFunction.Append("}");

			ClientSideEvents.EndCallback = endCbFunction.ToString();

            // The sorted column list is built before the default layout is captured so that the
            // saved default reflects the declared sort order; this relies on a non-public method
            // and throws if it is absent.
            s_buildSortedColumnsMethod.Invoke(this, null);

            // Captured in OnInit, before the session layout is loaded in OnLoad, so
            // ResetColumnLayout can return to the markup-defined layout.
            SaveDefaultLayout();
		}

        public void SaveDefaultLayout()
        {
            _defaultClientLayout = SaveClientLayout();
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			EnsureLayout();

            ReadOnlyTemplate template = new ReadOnlyTemplate();
			foreach (GridViewDataColumn item in Columns.OfType<GridViewDataColumn>().Where(c => c.ReadOnly == true))
			{
				item.EditItemTemplate = template;
			}

			// A ToolTip of "*" in markup marks a column as required; read-only data columns get no
			// mark, and the placeholder tooltip is always cleared.
			foreach (GridViewColumn item in Columns.OfType<GridViewColumn>().Where<GridViewColumn>(c=>c.ToolTip == "*"))
			{
                var dataColumn = item as GridViewDataColumn;
                
                if (dataColumn == null || !dataColumn.ReadOnly)
                    item.MarkAsRequired(false);
				item.ToolTip = string.Empty;
			}

		}

		protected override void OnPreRender(EventArgs e)
		{
			EnsurePreDataBinding();
			
			base.OnPreRender(e);
		}

		/// <summary>
		/// The layout is saved at the end of every request for visible grids, so changes made by
		/// callbacks persist for the next visit to the page.
		/// </summary>
		protected override void OnUnload(EventArgs e)
		{
			if (Visible)
			{
				GridViewState GridViewState = GetState(true);
				if (GridViewState != null)
					GridViewState.Layout = SaveClientLayout();
			}
		}

		protected virtual void EnsureLayout()
		{
			if (_ensuredLayout == false)
			{
				_ensuredLayout = true;

				GridViewState GridViewState = GetState(false);
				// On callbacks the grid restores its own layout from the client, so loading the
				// session layout here would overwrite the user's pending sort or filter change.
				if (GridViewState != null && !IsCallback)
					LoadClientLayout(GridViewState.Layout);

				// The initial filter is applied only on the first GET, so a postback or callback
				// never resets a filter the user has since changed.
				if (!this.Page.IsPostBack && !this.Page.IsCallback)
				{
					OnInitFilterExpression(new EventArgs());
				}
			}
		}

		public virtual void EnsurePreDataBinding()
		{
            // The flag makes PreDataBinding run at most once per request, whichever of
            // LoadPostData, RaiseCallbackEvent or OnPreRender gets here first.
            if (!_ensuredPreDataBinding)
			{
				_ensuredPreDataBinding = true;
				EnsureLayout();

				OnPreDataBinding(new EventArgs());
			}
		}

		protected virtual void OnPreDataBinding(EventArgs e)
		{
            if (PreDataBinding != null)
            {
                object CachedDataSource = GetCachedDataSource();
                if (CachedDataSource != null)
                {
                    // A cache hit binds the stored data and returns without raising
                    // PreDataBinding, so that handler does not run on such requests.
                    DataSource = CachedDataSource;
                    DataBind();
                    return;
                }

                PreDataBinding(this, EventArgs.Empty);

                SetCachedDataSource(DataSource);
            }
		}

		protected virtual void OnInitFilterExpression(EventArgs e)
		{
            if (InitFilter != null)
            {
                try
                {
                    Uri uri;

                    // InitFilter is skipped when the Referer path is a prefix of the current URL,
                    // i.e. the page is reloaded from itself; any other or unparsable referrer
                    // applies the initial filter.
                    if (!Uri.TryCreate(Request.Headers["Referer"], UriKind.RelativeOrAbsolute, out uri) || !Request.RawUrl.StartsWith(uri.AbsolutePath, StringComparison.InvariantCultureIgnoreCase))
                        InitFilter(this, e);
                }
                catch (Exception)
                {
                }
            }
		}

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            /*
             * The PreDataBinding event handler, which is normally called by the OnPreRender method, may not have been
             * called whether this callback came in before or after the OnPreRender method is called. The OnPreRender method
             * will be called after this method, but it won't call the PreDataBinding event handler if already called by
             * the EnsurePreDataBinding method. Therefore, we need to call EnsurePreDataBinding here to ensure that the event would
             * be called either way.
             * This needs to happen for filtering and sorting to work. Otherwise, the PreDataBinding handler can be called after
             * the changes got committed, e.g. after FilterExpression has been modified by the callback, but before the Row Header
             * got built. 
             */
            EnsurePreDataBinding();

            base.RaiseCallbackEvent(eventArgument);
        }

        protected override bool LoadPostData(NameValueCollection data)
		{
			/*
			 * See the comment for the RaiseCallbackEvent method.
			 */
            EnsurePreDataBinding();

            return base.LoadPostData(data);
		}

		protected override void RaiseCustomCallback(ASPxGridViewCustomCallbackEventArgs e)
		{
			NameValueCollection Parameters = HttpUtility.ParseQueryString(e.Parameters ?? string.Empty);
			string Action = Parameters["Action"] ?? string.Empty;

			switch (Action)
			{
                // The session layout is reapplied, then an optional FilterExpression parameter
                // overrides the filter it restored.
                case "ApplyColumnLayout":
                    var GridViewState = GetState(false);
                    if (GridViewState != null)
                    {
                        ProcessCookies(new GridViewFilterLayoutCookies(this), GridViewState.Layout);
                    }
                    
                    if (Parameters["FilterExpression"] != null)
                        FilterExpression = Parameters["FilterExpression"];

                    break;

                case "ResetColumnLayout":
					// EnsureLayout runs first so a later first call cannot load the session layout
					// over the reset default.
					EnsureLayout();

					LoadClientLayout(_defaultClientLayout);
					break;
			}

			base.RaiseCustomCallback(e);
		}

		protected override void RaiseRowUpdated(ASPxDataUpdatedEventArgs e)
		{
			base.RaiseRowUpdated(e);

			/*
			 * This is a workaround for the following problem:
			 * 1. By default, when updating a data row, the current row is selected, which
			 *    changes the row selection.
			 * 2. In ASPxGridView.SelectionOnPageChanged, we are unselecting all rows in the current grid,
			 *    which commits the change made to the current row to the datasource (writing to the database).
			 * 3. After the commit, a new event handler for the _updated_ row is called, which binds the datasource.
			 *    This causes the grid to show the updated content for the current row, but exclude the other
			 *    rows that have been selecte.
			 */
			if (SettingsBehavior.AllowSelectByRowClick)
			{
				DataSourceView DataSourceView = GetData();
				WebDataSelection Selections = Selection;

				// Every other selected row is updated with the same NewValues and OldValues, one
				// Update call per row; the row already committed by the base update is excluded by
				// key.
				object CurrentKeyValue = e.Keys[KeyFieldName];
                int UpdatedCount = 0;

				for (int i = 0; i < VisibleRowCount; i++)
					if (Selections.IsRowSelected(i))
                    {
                        // Exclude the updated row, because it has been committed.
                        object KeyValue = GetRowValues(i, KeyFieldName);
                        if (!object.Equals(CurrentKeyValue, KeyValue))
                        {
                            // Keys is cleared and refilled with just the key field so each Update
                            // targets exactly one other row.
                            e.Keys.Clear();
                            e.Keys[KeyFieldName] = KeyValue;
                            DataSourceView.Update(e.Keys, e.NewValues, e.OldValues, SelectedRowUpdateCallback);
                            UpdatedCount++;
                        }
                    }

                // Rebinding only when another row changed keeps a single-row edit from costing an
                // extra bind.
                if (UpdatedCount > 0)
                    DataBind();
			}
		}

        /// <summary>
        /// Failures are reported per row to the data source view; true tells it the exception, if
        /// any, was not handled here.
        /// </summary>
        private static bool SelectedRowUpdateCallback(int affectedRecords, Exception e) { return e == null; }

		public void SetVisibleIndex(object key)
		{
			int visibleIndex = FindVisibleIndexByKeyValue(key);
			if (SettingsBehavior.AllowFocusedRow)
				FocusedRowIndex = visibleIndex;
			else
				PageIndex = visibleIndex / SettingsPager.PageSize;
		}

		protected override IDictionary<string, object> GetCustomJSProperties()
		{
            /*
             * Return row count for non-grouped tables and group count for grouped tables.
             * Must access the data source directly, because there is no API to access the number of groups.
             */
		    var dataSource = DataSource as ICollection;
            // With grouping, VisibleRowCount includes group rows, so the data source count is used
            // instead; if DataSource is not an ICollection the visible count is used even when
            // grouped.
            int count = GroupCount > 0 && dataSource != null ? dataSource.Count : VisibleRowCount;

		    IDictionary<string, object> result = base.GetCustomJSProperties() ?? new Dictionary<string, object>();
			result[CustomPropertyHeaderCountPrefix] = string.Format(SharedStrings.SubtitleCount, count);

			return result;
		}

		/// <summary>
		/// Represents the data cache in Session.
		/// </summary>
		[Serializable]
		protected class GridViewState
		{
			/// <summary>
			/// Gets or sets the grid view layout.
			/// </summary>
			public string Layout { get; set; }

			/// <summary>
			/// Gets or sets the user filter id.
			/// </summary>
			public Guid? UserFilterID { get; set; }

			/// <summary>
			/// Gets or sets the cached data source.
			/// </summary>
			public object DataSource { get; set; }

			/// <summary>
			/// Gets or sets the cached filter expression.
			/// </summary>
			public string DataSourceFilterExpression { get; set; }
		}
    }
}
