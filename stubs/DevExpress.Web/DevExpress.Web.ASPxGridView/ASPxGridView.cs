// Stand-in for DevExpress.Web.ASPxGridView.ASPxGridView (DevExpress.Web.ASPxGridView): a grid bound to DataSource (or the
// data source control named by DataSourceID) that renders its page of rows as an HTML table (GridViewRenderHelper) and
// gives rows and values back by visible index. Sorting, paging, filtering (FilterExpression, the filter row, header
// filters), grouping, focusing, selection and editing (with validation and the data source's insert, update and delete)
// are kept in view state; links in the table post back the commands. The edited row is an edit form (its editors, its
// columns' edit templates, or the grid's edit form template) and keeps the values posted for it when the table is built
// again. Client callbacks run the CustomCallback event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView.Cookies;
using DevExpress.Web.ASPxGridView.Data;
using DevExpress.Web.ASPxGridView.Rendering;
using DevExpress.Web.Data;

namespace DevExpress.Web.ASPxGridView
{
    [ParseChildren(true), PersistChildren(false)]
    public class ASPxGridView : ASPxDataWebControl, INamingContainer, IPostBackEventHandler, IPostBackDataHandler
    {
        private readonly WebDataProxy _data;
        private List<GridViewDataColumn> _sortedColumns;
        private GridViewRenderHelper _renderHelper;
        private NameValueCollection _postedEditValues;

        public ASPxGridView()
        {
            Columns = new GridViewColumnCollection(this);
            Selection = new WebDataSelection(this);
            _data = new WebDataProxy(this);
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridViewColumnCollection Columns { get; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Collection<ASPxSummaryItem> TotalSummary { get; } = new Collection<ASPxSummaryItem>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridViewTemplates Templates { get; } = new GridViewTemplates();

        public ASPxGridViewSettings Settings { get; } = new ASPxGridViewSettings();
        public ASPxGridViewBehaviorSettings SettingsBehavior { get; } = new ASPxGridViewBehaviorSettings();
        public ASPxGridViewTextSettings SettingsText { get; } = new ASPxGridViewTextSettings();
        public ASPxGridViewPagerSettings SettingsPager { get; } = new ASPxGridViewPagerSettings();
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public Dictionary<string, object> JSProperties { get; } = new Dictionary<string, object>();
        public WebDataSelection Selection { get; }
        public string KeyFieldName { get; set; }
        public bool EnableRowsCache { get; set; } = true;
        public bool EnableCallBacks { get; set; } = true;

        public string FilterExpression
        {
            get => (string)ViewState["FilterExpression"] ?? string.Empty;
            set
            {
                ViewState["FilterExpression"] = value;
                ColumnFilters.Clear();
                _data.Reset();
            }
        }

        public int PageIndex
        {
            get => (int?)ViewState["PageIndex"] ?? 0;
            set => ViewState["PageIndex"] = value;
        }

        public int FocusedRowIndex
        {
            get => (int?)ViewState["FocusedRowIndex"] ?? -1;
            set => ViewState["FocusedRowIndex"] = value;
        }

        public bool IsNewRowEditing
        {
            get => (bool?)ViewState["IsNewRowEditing"] ?? false;
            private set => ViewState["IsNewRowEditing"] = value;
        }

        public int EditingRowVisibleIndex
        {
            get => (int?)ViewState["EditingRowVisibleIndex"] ?? -1;
            private set => ViewState["EditingRowVisibleIndex"] = value;
        }

        public bool IsEditing => IsNewRowEditing || EditingRowVisibleIndex >= 0;

        public int VisibleRowCount
        {
            get
            {
                EnsureData();
                return _data.VisibleRowCount;
            }
        }

        public int GroupCount => GetGroupedColumns().Count;

        /// <summary>The validation group of the editors in edited rows and edit forms.</summary>
        internal string EditorsValidationGroup => ClientID + "_DXEditors";

        /// <summary>Filter criteria (as text) set through the filter row or header filters, by field name.</summary>
        internal Dictionary<string, string> ColumnFilters => (Dictionary<string, string>)(ViewState["ColumnFilters"] ?? (ViewState["ColumnFilters"] = new Dictionary<string, string>()));

        /// <summary>The filter row's texts, by field name.</summary>
        internal Dictionary<string, string> AutoFilterTexts => (Dictionary<string, string>)(ViewState["AutoFilterTexts"] ?? (ViewState["AutoFilterTexts"] = new Dictionary<string, string>()));

        internal WebDataProxy DataProxy => _data;
        internal StateBag ViewStateOf => ViewState;
        internal string ErrorText { get; set; }
        internal string RowError { get; set; }
        /// <summary>The edited row's column errors from RowValidating, shown again when the table is built again.</summary>
        internal Dictionary<GridViewColumn, string> EditErrors { get; set; }

        public event ASPxGridViewTableRowEventHandler HtmlRowCreated;
        public event ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared;
        public event ASPxGridViewEditorEventHandler CellEditorInitialize;
        public event ASPxGridViewEditorEventHandler AutoFilterCellEditorInitialize;
        public event ASPxGridViewCommandButtonEventHandler CommandButtonInitialize;
        public event EventHandler<ASPxGridViewCustomButtonEventArgs> CustomButtonInitialize;
        public event EventHandler<ASPxGridViewColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<ASPxGridViewColumnDataEventArgs> CustomUnboundColumnData;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event ASPxGridViewClientJSPropertiesEventHandler CustomJSProperties;
        public event EventHandler<ASPxGridViewCustomCallbackEventArgs> CustomCallback;
        public event EventHandler<ASPxGridViewCustomErrorTextEventArgs> CustomErrorText;
        public event ASPxGridViewHeaderFilterEventHandler HeaderFilterFillItems;
        public event ASPxGridViewBeforeColumnGroupingSortingEventHandler BeforeColumnSortingGrouping;
        public event ASPxGridViewAutoFilterEventHandler ProcessColumnAutoFilter;
        public event EventHandler FocusedRowChanged;
        public event ASPxDataInitNewRowEventHandler InitNewRow;
        public event ASPxDataValidationEventHandler RowValidating;
        public event ASPxDataInsertingEventHandler RowInserting;
        public event ASPxDataUpdatingEventHandler RowUpdating;
        public event ASPxDataDeletingEventHandler RowDeleting;

        #region Rows and values

        /// <summary>Binds the data source now if the rows aren't bound yet in this request.</summary>
        private void EnsureData()
        {
            if (!_data.IsBound && (DataSource != null || !string.IsNullOrEmpty(DataSourceID)))
                _data.Bind(SelectData());
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            if (data == null)
                _data.Reset();
            else
                _data.Bind(data);
        }

        public object GetRow(int visibleIndex)
        {
            EnsureData();
            return _data.GetRow(visibleIndex);
        }

        /// <summary>The field's value, or with several fields an array of their values.</summary>
        public object GetRowValues(int visibleIndex, params string[] fieldNames)
        {
            EnsureData();
            var values = fieldNames.Select(f => _data.GetValue(visibleIndex, f)).ToArray();
            return values.Length == 1 ? values[0] : values;
        }

        public int FindVisibleIndexByKeyValue(object keyValue)
        {
            EnsureData();
            return _data.FindVisibleIndexByKey(keyValue);
        }

        /// <summary>The values of the fields (one value, or an array per row) of every selected data row.</summary>
        public List<object> GetSelectedFieldValues(params string[] fieldNames)
        {
            EnsureData();
            var result = new List<object>();
            for (var i = 0; i < _data.DataRowCount; i++)
            {
                if (!Selection.IsRowSelectedByKey(_data.GetDataValue(i, KeyFieldName)))
                    continue;
                var values = fieldNames.Select(f => _data.GetDataValue(i, f)).ToArray();
                result.Add(values.Length == 1 ? values[0] : values);
            }
            return result;
        }

        internal object GetUnboundValue(GridViewDataColumn column, int listSourceRowIndex)
        {
            var e = new ASPxGridViewColumnDataEventArgs(column, listSourceRowIndex);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        internal string GetDisplayText(GridViewDataColumn column, int visibleIndex)
        {
            var value = GetRowValues(visibleIndex, column.FieldName);
            var e = new ASPxGridViewColumnDisplayTextEventArgs(column, visibleIndex, value, column.FormatValue(value));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        /// <summary>The footer text of a summary item: Custom items are computed by CustomSummaryCalculate.</summary>
        internal string GetSummaryText(ASPxSummaryItem item)
        {
            EnsureData();
            var values = Enumerable.Range(0, _data.DataRowCount).Select(i => _data.GetDataValue(i, item.FieldName));
            object total;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var start = new CustomSummaryEventArgs(CustomSummaryProcess.Start, item, null);
                CustomSummaryCalculate?.Invoke(this, start);
                total = start.TotalValue;
                for (var i = 0; i < _data.DataRowCount; i++)
                {
                    var index = i;
                    var calculate = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, item, f => _data.GetDataValue(index, f)) { TotalValue = total };
                    CustomSummaryCalculate?.Invoke(this, calculate);
                    total = calculate.TotalValue;
                }
                var finalize = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, item, null) { TotalValue = total };
                CustomSummaryCalculate?.Invoke(this, finalize);
                total = finalize.TotalValue;
            }
            else
                total = item.SummaryType == SummaryItemType.Count ? values.Count() : (object)values.Where(v => v != null).Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
            return string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, total);
        }

        /// <summary>Groups are always shown expanded here, so there is nothing to expand.</summary>
        public void ExpandAll()
        {
        }

        #endregion

        #region Columns, sorting and layout

        public ReadOnlyCollection<GridViewDataColumn> GetSortedColumns()
        {
            if (_sortedColumns == null)
                BuildSortedColumns();
            return _sortedColumns.AsReadOnly();
        }

        /// <summary>Grouped columns (by group index), then sorted columns (by sort index).</summary>
        private void BuildSortedColumns()
        {
            var columns = Columns.OfType<GridViewDataColumn>().ToList();
            _sortedColumns = GetGroupedColumns().Concat(columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)).ToList();
        }

        internal List<GridViewDataColumn> GetGroupedColumns()
        {
            return Columns.OfType<GridViewDataColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        }

        internal List<GridViewColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.Index).ToList();
        }

        /// <summary>Sorts by the column (ascending unless it is sorted already), as the sort index-th sort.</summary>
        public void SortBy(GridViewColumn column, int sortIndex)
        {
            var dataColumn = (GridViewDataColumn)column;
            dataColumn.SortIndex = sortIndex;
            if (dataColumn.SortOrder == ColumnSortOrder.None)
                dataColumn.SortOrder = ColumnSortOrder.Ascending;
            Changed();
        }

        public string SaveClientLayout()
        {
            return new GridViewCookiesBase(this).SaveState(PageIndex);
        }

        public void LoadClientLayout(string layout)
        {
            ProcessCookies(new GridViewCookiesBase(this), layout);
        }

        protected void ProcessCookies(GridViewCookiesBase cookies, string state)
        {
            if (string.IsNullOrEmpty(state))
                return;
            cookies.LoadState(state);
            Changed();
        }

        protected override object SaveViewState()
        {
            ViewState["Layout"] = new GridViewCookiesBase(this).SaveState(PageIndex);
            return base.SaveViewState();
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            var filters = new Dictionary<string, string>(ColumnFilters);
            LoadClientLayout((string)ViewState["Layout"]);
            ColumnFilters.Clear();
            foreach (var filter in filters)
                ColumnFilters[filter.Key] = filter.Value;
        }

        /// <summary>The rows and the table are built again from the current state.</summary>
        internal void Changed()
        {
            _sortedColumns = null;
            _data.Reset();
            ResetControlHierarchy();
        }

        #endregion

        #region Filtering

        /// <summary>Sets a column's filter (null clears it) and rebuilds FilterExpression from all column filters.</summary>
        internal void SetColumnFilter(GridViewDataColumn column, CriteriaOperator criteria)
        {
            var filters = new Dictionary<string, string>(ColumnFilters);
            if (ReferenceEquals(criteria, null))
                filters.Remove(column.FieldName);
            else
                filters[column.FieldName] = criteria.ToString();
            ViewState["FilterExpression"] = GroupOperator.Combine(GroupOperatorType.And, filters.Values.Select(f => CriteriaOperator.Parse(f)).ToArray())?.ToString();
            ColumnFilters.Clear();
            foreach (var filter in filters)
                ColumnFilters[filter.Key] = filter.Value;
            PageIndex = 0;
            Changed();
        }

        /// <summary>A filter row text: a text column starts with it, another column equals it.</summary>
        private void ApplyAutoFilter(GridViewDataColumn column, string text)
        {
            AutoFilterTexts[column.FieldName] = text;
            EnsureData();
            var type = _data.RowType == null ? typeof(string) : column.FieldName.Split('.').Aggregate(_data.RowType, (t, p) => t?.GetProperty(p)?.PropertyType);
            var property = new OperandProperty(column.FieldName);
            var criteria = string.IsNullOrEmpty(text) ? null
                : type == typeof(string) ? new FunctionOperator(FunctionOperatorType.StartsWith, property, new OperandValue(text))
                : (CriteriaOperator)new BinaryOperator(property, new OperandValue(text), BinaryOperatorType.Equal);
            SetColumnFilter(column, criteria);
            var e = new ASPxGridViewAutoFilterEventArgs(column, text, criteria);
            ProcessColumnAutoFilter?.Invoke(this, e);
            if (!ReferenceEquals(e.Criteria, criteria))
                SetColumnFilter(column, e.Criteria);
        }

        /// <summary>The header filter's values of a column: its rows' distinct values, unless a handler fills them.</summary>
        internal List<FilterValue> GetHeaderFilterValues(GridViewDataColumn column)
        {
            EnsureData();
            var values = Enumerable.Range(0, _data.DataRowCount).Select(i => Convert.ToString(_data.GetDataValue(i, column), CultureInfo.InvariantCulture))
                .Distinct().OrderBy(v => v).Select(v => new FilterValue(v, v)).ToList();
            HeaderFilterFillItems?.Invoke(this, new ASPxGridViewHeaderFilterEventArgs(column, values));
            return values;
        }

        /// <summary>
        /// Reads the filter row's texts and the header filters' choices (of columns with a field), and keeps the post for the
        /// edited row.
        /// </summary>
        protected virtual bool LoadPostData(NameValueCollection postCollection)
        {
            _postedEditValues = IsEditing ? postCollection : null;
            foreach (var column in Columns.OfType<GridViewDataColumn>().Where(c => c.FieldName != null).ToList())
            {
                var text = postCollection[GridViewRenderHelper.AutoFilterEditorName(this, column)];
                AutoFilterTexts.TryGetValue(column.FieldName, out var old);
                if (text != null && text != (old ?? string.Empty))
                    ApplyAutoFilter(column, text);
                var choice = postCollection[GridViewRenderHelper.HeaderFilterName(this, column)];
                ColumnFilters.TryGetValue(column.FieldName, out var current);
                var criteria = string.IsNullOrEmpty(choice) ? null : new BinaryOperator(column.FieldName, choice);
                if (choice != null && criteria?.ToString() != current)
                    SetColumnFilter(column, criteria);
            }
            return false;
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection) => LoadPostData(postCollection);

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        #endregion

        #region Editing

        public void StartEdit(int visibleIndex)
        {
            _postedEditValues = null;
            EditErrors = null;
            IsNewRowEditing = false;
            EditingRowVisibleIndex = visibleIndex;
            ResetControlHierarchy();
        }

        public void AddNewRow()
        {
            _postedEditValues = null;
            EditErrors = null;
            EditingRowVisibleIndex = -1;
            IsNewRowEditing = true;
            ResetControlHierarchy();
        }

        public void CancelEdit()
        {
            _postedEditValues = null;
            IsNewRowEditing = false;
            EditingRowVisibleIndex = -1;
            ErrorText = RowError = null;
            EditErrors = null;
            ResetControlHierarchy();
        }

        internal void RaiseInitNewRow(OrderedDictionary newValues)
        {
            InitNewRow?.Invoke(this, new ASPxDataInitNewRowEventArgs(newValues));
        }

        /// <summary>
        /// Loads the values posted for the edited row into its controls, which are new when the table was built again
        /// since the page loaded the post: the controls whose names were posted, and the editors that ask the page for
        /// every post (an unchecked box posts nothing).
        /// </summary>
        internal void LoadPostedEditValues(Control control)
        {
            if (_postedEditValues == null)
                return;
            foreach (Control child in control.Controls)
            {
                var editor = child as ASPxEdit;
                if (child is IPostBackDataHandler handler && (_postedEditValues[child.UniqueID] != null
                    || editor != null && editor.Visible && editor.Enabled && editor.ClientEnabled && !editor.ReadOnly))
                    handler.LoadPostData(child.UniqueID, _postedEditValues);
                LoadPostedEditValues(child);
            }
        }

        internal void RaiseCellEditorInitialize(ASPxGridViewEditorEventArgs e, bool autoFilter)
        {
            (autoFilter ? AutoFilterCellEditorInitialize : CellEditorInitialize)?.Invoke(this, e);
        }

        private OrderedDictionary GetKeys(int visibleIndex)
        {
            var keys = new OrderedDictionary();
            if (!string.IsNullOrEmpty(KeyFieldName))
                keys[KeyFieldName] = GetRowValues(visibleIndex, KeyFieldName);
            return keys;
        }

        private OrderedDictionary GetValues(int visibleIndex)
        {
            var values = new OrderedDictionary();
            foreach (var column in Columns.OfType<GridViewDataColumn>().Where(c => !string.IsNullOrEmpty(c.FieldName)))
                values[column.FieldName] = GetRowValues(visibleIndex, column.FieldName);
            return values;
        }

        /// <summary>Validates the edited row's values, then inserts or updates it (RowInserting/RowUpdating may cancel).</summary>
        public void UpdateEdit()
        {
            EnsureChildControls();
            var visibleIndex = EditingRowVisibleIndex;
            var keys = IsNewRowEditing ? new OrderedDictionary() : GetKeys(visibleIndex);
            var oldValues = IsNewRowEditing ? new OrderedDictionary() : GetValues(visibleIndex);
            var newValues = _renderHelper.GetEditValues();
            var validation = new ASPxDataValidationEventArgs(IsNewRowEditing, visibleIndex, keys, oldValues, newValues);
            RowValidating?.Invoke(this, validation);
            if (validation.HasErrors)
            {
                RowError = validation.RowError;
                EditErrors = validation.Errors;
                _renderHelper.ShowEditErrors(EditErrors);
                return;
            }
            Modify(() =>
            {
                if (IsNewRowEditing)
                {
                    var inserting = new ASPxDataInsertingEventArgs(newValues);
                    RowInserting?.Invoke(this, inserting);
                    return inserting.Cancel || Data(v => v.Insert(newValues, Completed));
                }
                var e = new ASPxDataUpdatingEventArgs(keys, oldValues, newValues);
                RowUpdating?.Invoke(this, e);
                return e.Cancel || Data(v => v.Update(keys, newValues, oldValues, (affected, error) =>
                {
                    var updated = new ASPxDataUpdatedEventArgs(affected, error, keys, oldValues, newValues);
                    // RaiseRowUpdated does nothing in this stub. The library's grid raises its
                    // RowUpdated event here, after the data source has updated the row.
                    RaiseRowUpdated(updated);
                    return error == null || updated.ExceptionHandled;
                }));
            });
        }

        public void DeleteRow(int visibleIndex)
        {
            var keys = GetKeys(visibleIndex);
            var values = GetValues(visibleIndex);
            Modify(() =>
            {
                var e = new ASPxDataDeletingEventArgs(keys, values);
                RowDeleting?.Invoke(this, e);
                return e.Cancel || Data(v => v.Delete(keys, values, Completed));
            });
        }

        /// <summary>Called after the data source control updated the row.</summary>
        protected virtual void RaiseRowUpdated(ASPxDataUpdatedEventArgs e)
        {
        }

        private static bool Completed(int affectedRecords, Exception exception) => exception == null;

        /// <summary>Runs a change through the data source control (DataSource objects can't be changed by the grid); false.</summary>
        private bool Data(Action<DataSourceView> change)
        {
            var view = GetData() ?? throw new NotSupportedException("Specified method is not supported: the grid's data source can't be changed by the grid.");
            change(view);
            return false;
        }

        /// <summary>
        /// Runs a change; one the data source made (not cancelled by the handler) ends the editing. An error while changing
        /// data is shown in the grid (after CustomErrorText), not thrown.
        /// </summary>
        private void Modify(Func<bool> change)
        {
            try
            {
                if (!change() && IsEditing)
                    CancelEdit();
                Changed();
            }
            catch (Exception ex)
            {
                var e = new ASPxGridViewCustomErrorTextEventArgs(ex, ex.Message);
                CustomErrorText?.Invoke(this, e);
                ErrorText = e.ErrorText;
            }
        }

        internal ASPxGridViewCommandButtonEventArgs RaiseCommandButtonInitialize(GridViewCommandColumn column, ColumnCommandButtonType type, int visibleIndex)
        {
            var e = new ASPxGridViewCommandButtonEventArgs(column, type, visibleIndex);
            CommandButtonInitialize?.Invoke(this, e);
            return e;
        }

        internal ASPxGridViewCustomButtonEventArgs RaiseCustomButtonInitialize(GridViewCommandColumnCustomButton button, int visibleIndex)
        {
            var e = new ASPxGridViewCustomButtonEventArgs(button, visibleIndex);
            CustomButtonInitialize?.Invoke(this, e);
            return e;
        }

        #endregion

        #region Templates

        public Control FindRowCellTemplateControl(int visibleIndex, GridViewDataColumn column, string id)
        {
            EnsureChildControls();
            return _renderHelper.FindInCells(visibleIndex, column, id, false);
        }

        public Control FindRowCellTemplateControlByKey(object key, GridViewDataColumn column, string id)
        {
            return FindRowCellTemplateControl(FindVisibleIndexByKeyValue(key), column, id);
        }

        public Control FindEditRowCellTemplateControl(GridViewDataColumn column, string id)
        {
            EnsureChildControls();
            return _renderHelper.FindInCells(EditingRowVisibleIndex, column, id, true);
        }

        public Control FindEditFormTemplateControl(string id)
        {
            EnsureChildControls();
            return _renderHelper.EditForm?.FindControl(id);
        }

        public Control FindGroupRowTemplateControl(int visibleIndex, string id)
        {
            EnsureChildControls();
            return _renderHelper.FindInGroupRow(visibleIndex, id);
        }

        internal void RaiseHtmlRowCreated(ASPxGridViewTableRowEventArgs e) => HtmlRowCreated?.Invoke(this, e);

        internal void RaiseHtmlDataCellPrepared(ASPxGridViewTableDataCellEventArgs e) => HtmlDataCellPrepared?.Invoke(this, e);

        #endregion

        #region Rendering and commands

        protected override void CreateControlHierarchy()
        {
            EnsureData();
            _renderHelper = new GridViewRenderHelper(this);
            _renderHelper.CreateTable();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page?.RegisterRequiresPostBack(this);
        }

        protected virtual IDictionary<string, object> GetCustomJSProperties()
        {
            var properties = new Dictionary<string, object>(JSProperties);
            CustomJSProperties?.Invoke(this, new ASPxGridViewClientJSPropertiesEventArgs(properties));
            return properties;
        }

        /// <summary>Client properties are written as data- attributes for the page's script.</summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            foreach (var property in GetCustomJSProperties())
                writer.AddAttribute("data-" + property.Key, Convert.ToString(property.Value, CultureInfo.InvariantCulture));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            _renderHelper.RenderPager(writer);
        }

        internal string GetPostBackHref(string command)
        {
            return Page.ClientScript.GetPostBackClientHyperlink(this, command);
        }

        /// <summary>A command from a link of the table: SORT|column, PAGE|page, EDIT|row, NEW, DELETE|row, UPDATE, CANCEL, SELECT|row, FOCUS|row.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            var parts = eventArgument.Split('|');
            var index = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : -1;
            switch (parts[0])
            {
                case "SORT":
                    var column = (GridViewDataColumn)Columns[index];
                    var ascending = column.SortOrder != ColumnSortOrder.Ascending;
                    foreach (var other in Columns.OfType<GridViewDataColumn>().Where(c => c.GroupIndex < 0))
                        other.SortOrder = ColumnSortOrder.None;
                    column.SortOrder = ascending ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
                    column.SortIndex = 0;
                    Changed();
                    // The library raises BeforeColumnSortingGrouping before the column's sorting
                    // changes. Here it comes after the new sort order is set and the rows are
                    // reset.
                    BeforeColumnSortingGrouping?.Invoke(this, new ASPxGridViewBeforeColumnGroupingSortingEventArgs(column));
                    break;
                case "PAGE":
                    PageIndex = index;
                    break;
                case "EDIT":
                    StartEdit(index);
                    break;
                case "NEW":
                    AddNewRow();
                    break;
                case "DELETE":
                    DeleteRow(index);
                    break;
                case "UPDATE":
                    UpdateEdit();
                    break;
                case "CANCEL":
                    CancelEdit();
                    break;
                case "SELECT":
                    Selection.SetSelection(index, !Selection.IsRowSelected(index));
                    break;
                case "FOCUS":
                    FocusedRowIndex = index;
                    FocusedRowChanged?.Invoke(this, EventArgs.Empty);
                    break;
            }
            ResetControlHierarchy();
        }

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            RaiseCustomCallback(new ASPxGridViewCustomCallbackEventArgs(eventArgument));
        }

        protected virtual void RaiseCustomCallback(ASPxGridViewCustomCallbackEventArgs e)
        {
            CustomCallback?.Invoke(this, e);
            Changed();
        }

        #endregion
    }

    /// <summary>The selected rows, kept by key value (by visible index when the grid has no key field).</summary>
    public class WebDataSelection
    {
        private readonly ASPxGridView _grid;

        public WebDataSelection(ASPxGridView grid)
        {
            _grid = grid;
        }

        private List<object> Keys => (List<object>)(_grid.ViewStateOf["Selection"] ?? (_grid.ViewStateOf["Selection"] = new List<object>()));

        private object KeyOf(int visibleIndex) => string.IsNullOrEmpty(_grid.KeyFieldName) ? visibleIndex : _grid.GetRowValues(visibleIndex, _grid.KeyFieldName);

        public bool IsRowSelected(int visibleIndex) => IsRowSelectedByKey(KeyOf(visibleIndex));

        public bool IsRowSelectedByKey(object key) => Keys.Any(k => WebDataProxy.KeyEquals(k, key));

        public void SetSelection(int visibleIndex, bool selected) => SetSelectionByKey(KeyOf(visibleIndex), selected);

        public void SelectRowByKey(object key) => SetSelectionByKey(key, true);

        public void SetSelectionByKey(object key, bool selected)
        {
            Keys.RemoveAll(k => WebDataProxy.KeyEquals(k, key));
            if (selected)
                Keys.Add(key);
        }
    }
}
