// Stand-in for DevExpress.Web.ASPxGridView.Data (DevExpress.Web.ASPxGridView): the grid's rows. Bound data is filtered by
// the grid's FilterExpression (through a LINQ expression over the rows' type), sorted by its grouped and sorted columns and
// split into group rows and data rows; a visible index counts both. A server-mode list (IListServer) filters and sorts
// itself and is read one row at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;

namespace DevExpress.Web.ASPxGridView.Data
{
    public class WebDataProxy
    {
        private readonly ASPxGridView _grid;
        private IList _rows;
        private List<int> _sourceIndexes;
        private List<VisibleRow> _visible;

        public WebDataProxy(ASPxGridView grid)
        {
            _grid = grid;
        }

        /// <summary>A group row (Column set) or a data row; DataIndex is the row's (or the group's first row's) index.</summary>
        public struct VisibleRow
        {
            public int DataIndex;
            public GridViewDataColumn GroupColumn;
            public int Level;
        }

        public bool IsBound => _rows != null;
        public Type RowType { get; private set; }
        public int DataRowCount => _rows?.Count ?? 0;
        public int VisibleRowCount => _visible?.Count ?? DataRowCount;

        public void Reset()
        {
            _rows = null;
            _visible = null;
        }

        public void Bind(IEnumerable data)
        {
            var sorted = _grid.GetSortedColumns();
            var filter = CriteriaOperator.TryParse(_grid.FilterExpression);
            _visible = null;
            if (data is IListServer server)
            {
                server.Apply(filter, sorted.Select(c => new ServerModeOrderDescriptor(new OperandProperty(c.FieldName), c.SortOrder == ColumnSortOrder.Descending)).ToList(), 0, null, null);
                _rows = server;
                _sourceIndexes = null;
                return;
            }
            var rows = data?.Cast<object>().ToList() ?? new List<object>();
            RowType = data?.GetType().GetInterfaces().Concat(new[] { data.GetType() })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (RowType == null || RowType == typeof(object))
                RowType = rows.FirstOrDefault()?.GetType();
            var indexed = rows.Select((row, index) => new KeyValuePair<object, int>(row, index));
            if (!ReferenceEquals(filter, null) && RowType != null)
            {
                var parameter = Expression.Parameter(RowType, "row");
                var predicate = Expression.Lambda(new CriteriaToExpressionConverter().Convert(parameter, filter), parameter).Compile();
                indexed = indexed.Where(r => (bool)predicate.DynamicInvoke(r.Key));
            }
            IOrderedEnumerable<KeyValuePair<object, int>> ordered = null;
            foreach (var column in sorted)
            {
                Func<KeyValuePair<object, int>, object> key = r => GetValue(r.Key, r.Value, column);
                var descending = column.SortOrder == ColumnSortOrder.Descending;
                ordered = ordered == null
                    ? (descending ? indexed.OrderByDescending(key, Comparer<object>.Default) : indexed.OrderBy(key, Comparer<object>.Default))
                    : (descending ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            }
            var result = (ordered ?? indexed).ToList();
            _rows = result.Select(r => r.Key).ToList();
            _sourceIndexes = result.Select(r => r.Value).ToList();
            BuildGroups();
        }

        private void BuildGroups()
        {
            var groups = _grid.GetGroupedColumns();
            if (groups.Count == 0)
                return;
            _visible = new List<VisibleRow>();
            var last = new object[groups.Count];
            for (var i = 0; i < _rows.Count; i++)
            {
                var changed = i == 0;
                for (var level = 0; level < groups.Count; level++)
                {
                    var value = GetDataValue(i, groups[level]);
                    changed |= !Equals(value, last[level]);
                    if (!changed)
                        continue;
                    last[level] = value;
                    _visible.Add(new VisibleRow { DataIndex = i, GroupColumn = groups[level], Level = level });
                }
                _visible.Add(new VisibleRow { DataIndex = i, Level = groups.Count });
            }
        }

        public bool IsValidIndex(int visibleIndex) => visibleIndex >= 0 && visibleIndex < VisibleRowCount;

        public GridViewDataColumn GetGroupColumn(int visibleIndex) => _visible?[visibleIndex].GroupColumn;

        public int GetLevel(int visibleIndex) => _visible?[visibleIndex].Level ?? 0;

        public int GetDataIndex(int visibleIndex) => _visible?[visibleIndex].DataIndex ?? visibleIndex;

        public object GetRow(int visibleIndex) => IsValidIndex(visibleIndex) ? _rows[GetDataIndex(visibleIndex)] : null;

        /// <summary>The visible index of the data row with the key, or -1.</summary>
        public int FindVisibleIndexByKey(object key)
        {
            for (var i = 0; i < VisibleRowCount; i++)
                if (GetGroupColumn(i) == null && KeyEquals(GetValue(i, _grid.KeyFieldName), key))
                    return i;
            return -1;
        }

        public static bool KeyEquals(object a, object b)
        {
            return Equals(a, b) || a != null && b != null && a.ToString() == b.ToString();
        }

        public object GetValue(int visibleIndex, string fieldName)
        {
            return IsValidIndex(visibleIndex) ? GetDataValue(GetDataIndex(visibleIndex), fieldName) : null;
        }

        public object GetDataValue(int dataIndex, string fieldName)
        {
            var column = _grid.Columns.OfType<GridViewDataColumn>().FirstOrDefault(c => c.FieldName == fieldName);
            return column != null ? GetDataValue(dataIndex, column) : GetValue(_rows[dataIndex], fieldName);
        }

        public object GetDataValue(int dataIndex, GridViewDataColumn column)
        {
            return GetValue(_rows[dataIndex], _sourceIndexes?[dataIndex] ?? dataIndex, column);
        }

        private object GetValue(object row, int sourceIndex, GridViewDataColumn column)
        {
            return column.UnboundType == UnboundColumnType.Bound ? GetValue(row, column.FieldName) : _grid.GetUnboundValue(column, sourceIndex);
        }

        /// <summary>A field (or dotted path) of the row; null when a step of the path is null.</summary>
        public static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            foreach (var step in fieldName.Split('.'))
            {
                row = row == null ? null : DataBinder.GetPropertyValue(row, step);
            }
            return row;
        }
    }
}
