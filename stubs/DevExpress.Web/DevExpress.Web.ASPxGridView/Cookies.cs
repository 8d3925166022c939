// Stand-in for DevExpress.Web.ASPxGridView.Cookies (DevExpress.Web.ASPxGridView): the grid's layout as text (page, page
// size, filter, width and each column's position, visibility, sorting, grouping and width), as the grid saves it in its
// client layout and cookies. Subclasses choose what is stored and may put their own text before the base state, which
// is a list of '|'-prefixed parts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using DevExpress.Data;

namespace DevExpress.Web.ASPxGridView.Cookies
{
    public class GridViewCookiesBase
    {
        public GridViewCookiesBase(ASPxGridView grid)
        {
            Grid = grid;
            ColumnsState = new GridViewColumnsState(grid);
        }

        public ASPxGridView Grid { get; }
        protected GridViewColumnsState ColumnsState { get; }
        protected virtual bool StorePaging => true;
        protected virtual bool StoreGroupingAndSorting => true;
        protected virtual bool StoreFiltering => true;
        protected virtual bool StoreControlWidth => true;
        protected virtual bool StoreColumnsWidth => true;
        protected virtual bool StoreVisibility => true;

        public string SaveState(int pageIndex)
        {
            var sb = new StringBuilder();
            SaveState(sb, pageIndex, Grid.SettingsPager.PageSize);
            return sb.ToString();
        }

        protected virtual void SaveState(StringBuilder sb, int pageIndex, int pageSize)
        {
            var invariant = CultureInfo.InvariantCulture;
            sb.Append("|p").Append(pageIndex.ToString(invariant)).Append("|z").Append(pageSize.ToString(invariant));
            sb.Append("|f").Append(Uri.EscapeDataString(Grid.FilterExpression)).Append("|w").Append(Grid.Width.ToString(invariant));
            foreach (var state in ColumnsState.ColumnStates)
                sb.Append("|c").Append(string.Join(",", state.VisibleIndex.ToString(invariant), ((int)state.SortOrder).ToString(invariant),
                    state.SortIndex.ToString(invariant), state.GroupIndex.ToString(invariant), state.Width.ToString(invariant)));
        }

        public void LoadState(string state)
        {
            LoadStateCore(state);
        }

        /// <summary>Applies the stored parts that this cookie keeps; column parts go to the column states in order.</summary>
        protected virtual void LoadStateCore(string state)
        {
            var invariant = CultureInfo.InvariantCulture;
            var columns = ColumnsState.ColumnStates.GetEnumerator();
            foreach (var part in state.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var value = part.Substring(1);
                switch (part[0])
                {
                    case 'p' when StorePaging:
                        Grid.PageIndex = int.Parse(value, invariant);
                        break;
                    case 'z' when StorePaging:
                        Grid.SettingsPager.PageSize = int.Parse(value, invariant);
                        break;
                    case 'f' when StoreFiltering:
                        Grid.FilterExpression = Uri.UnescapeDataString(value);
                        break;
                    case 'w' when StoreControlWidth:
                        Grid.Width = Unit.Parse(value, invariant);
                        break;
                    case 'c' when columns.MoveNext():
                        var fields = value.Split(',');
                        var column = columns.Current;
                        if (StoreVisibility)
                            column.VisibleIndex = int.Parse(fields[0], invariant);
                        if (StoreGroupingAndSorting)
                        {
                            column.SortOrder = (ColumnSortOrder)int.Parse(fields[1], invariant);
                            column.SortIndex = int.Parse(fields[2], invariant);
                            column.GroupIndex = int.Parse(fields[3], invariant);
                        }
                        if (StoreColumnsWidth)
                            column.Width = Unit.Parse(fields[4], invariant);
                        column.Apply();
                        break;
                }
            }
        }
    }

    public class GridViewColumnsState
    {
        public GridViewColumnsState(ASPxGridView grid)
        {
            ColumnStates = grid.Columns.Select(c => new GridViewColumnState(c)).ToList();
        }

        public List<GridViewColumnState> ColumnStates { get; }
    }

    /// <summary>A column's layout values, taken from the column and put back by Apply.</summary>
    public class GridViewColumnState
    {
        public GridViewColumnState(GridViewColumn column)
        {
            Column = column;
            VisibleIndex = column.VisibleIndex;
            Width = column.Width;
            if (column is GridViewDataColumn data)
            {
                SortOrder = data.SortOrder;
                SortIndex = data.SortIndex;
                GroupIndex = data.GroupIndex;
            }
        }

        public GridViewColumn Column { get; }
        public int VisibleIndex { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; }
        public int GroupIndex { get; set; }
        public Unit Width { get; set; }

        public virtual void Apply()
        {
            Column.VisibleIndex = VisibleIndex;
            Column.Width = Width;
            if (Column is GridViewDataColumn data)
            {
                data.SortOrder = SortOrder;
                data.SortIndex = SortIndex;
                data.GroupIndex = GroupIndex;
            }
        }
    }
}
