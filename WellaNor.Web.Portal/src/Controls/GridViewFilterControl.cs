/*
 * Customizes the DevExpress filter builder and the grid layout cookies. GridViewFilterControl
 * swaps in a field popup that nests fields under submenus named by a group name, which
 * GridViewFilterControlColumn takes from the wrapped grid column's ToolTip.
 * GridViewFilterLayoutCookies stores grouping, sorting and visibility, but not paging, filtering
 * or widths. It prefixes the base state with a list of column identifiers, so columns are matched
 * by name when the state is loaded back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxEditors.FilterControl;
using DevExpress.Web.ASPxMenu;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Cookies;
using DevExpress.Web.ASPxGridView.Rendering;

namespace WellaNor.Web.Controls
{
    public class GridViewFilterControl : ASPxFilterControl
    {
        protected override ASPxPopupMenu CreateFieldNamePopup()
        {
            return new GridViewFilterControlPopupMenu(RenderHelper, Page);
        }
    }
    
    public class GridViewFilterControlPopupMenu : FilterControlPopupMenu
    {
        /// <summary>
        /// Builds the menu from RenderHelper's columns in order. Consecutive columns with the same
        /// non-empty group share one submenu, and a column without a group goes to the root and
        /// ends the current group. E.g. groups A, A, none, A give submenu A with two fields, one
        /// root field, then a second submenu A.
        /// </summary>
        public GridViewFilterControlPopupMenu(WebFilterControlRenderHelper renderHelper, Page page) : base(renderHelper) 
        {
            this.ApplyStyleSheetSkin(page);
            this.ID = "FieldNamePopup";
            MenuItem groupItem = null;
            for(int i = 0; i < RenderHelper.ColumnCount; i++) 
            { 
                var column = RenderHelper.GetColumn(i);
                var gfc = column as GridViewFilterControlColumn;
                var groupName = gfc != null ? gfc.GroupName : null;
                if(string.IsNullOrEmpty(groupName))
                    groupItem = null;
                else if(groupItem == null || groupItem.Text != groupName) 
                    Items.Add(groupItem = new MenuItem(groupName));
                (groupItem != null ? groupItem.Items : Items).Add(column.DisplayName, column.PropertyName, "~/Images/icon_column.png"); 
            } 
        }

        public override sealed string ID
        {
            get
            {
                return base.ID;
            }
            set
            {
                base.ID = value;
            }
        }

        /// <summary>
        /// Produces a client-side call that receives the render helper's ClientID.
        /// </summary>
        protected override string GetItemClick() 
        {
            return string.Format("GridViewFilterControl_FieldItemClickLambda('{0}')", RenderHelper.ClientID);
        }

    }

    public class GridViewFilterControlColumn: FilterControlColumn
    {
        private readonly IFilterColumn _gridColumn;

        public GridViewFilterControlColumn(IFilterColumn column)
        {
            _gridColumn = column;
            this.InitColumn();
        }

        /// <summary>
        /// Edit properties come from the wrapped grid column and cannot be replaced here.
        /// </summary>
        public override EditPropertiesBase PropertiesEdit
        {
            get
            {
                return _gridColumn.PropertiesEdit;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns the wrapped column's ToolTip when it is a GridViewColumn, otherwise null. A null
        /// or empty value puts the field at the popup root.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _gridColumn as GridViewColumn != null ? ((GridViewColumn) _gridColumn).ToolTip : null;
            }
        }

        protected override Type GetPropertyType()
        {
            return _gridColumn.PropertyType;
        }

        /// <summary>
        /// Line breaks in header captions become spaces, e.g. Due&lt;br&gt;Date shows as Due Date.
        /// </summary>
        private void InitColumn()
        {
            this.DisplayName = _gridColumn.DisplayName.Replace("<br>", " ");
            this.PropertyName = _gridColumn.PropertyName;
        }
    }

    class GridViewFilterLayoutCookies : GridViewCookiesBase
    {
        private const char _columnSeparator = ',';

        public GridViewFilterLayoutCookies(ASPxGridView grid): base(grid)
        {
        }
        
        /// <summary>
        /// Only grouping, sorting and visibility go through the base state; the column list is
        /// written separately by SaveState.
        /// </summary>
        protected override bool StorePaging
        {
            get
            {
                return false;
            }
        }
        protected override bool StoreGroupingAndSorting
        {
            get
            {
                return true;
            }
        }
        protected override bool StoreFiltering
        {
            get
            {
                return false;
            }
        }
        protected override bool StoreControlWidth
        {
            get
            {
                return false;
            }
        }
        protected override bool StoreColumnsWidth
        {
            get
            {
                return false;
            }
        }
        protected override bool StoreVisibility
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Stands in for a saved column the grid no longer has, so later states keep their saved
        /// positions. Its Apply does nothing.
        /// </summary>
        private class DummyColumnState : GridViewColumnState
        {
            public DummyColumnState(): base(new GridViewDataColumn())
            {
            }
            public override void Apply()
            {
            }
        }

        /// <summary>
        /// Writes a comma and an identifier for each column, then the base state. The identifier is
        /// Name, else FieldName for data columns; an unnamed non-data column writes an empty entry,
        /// and a data column with neither throws. E.g. Name, an unnamed command column and Date
        /// give ,Name,,Date.
        /// </summary>
        protected override void SaveState(StringBuilder sb, int pageIndex, int pageSize)
        {
            foreach(GridViewColumnState columnState in ColumnsState.ColumnStates)
            {
                sb.Append(_columnSeparator);
                GridViewColumn column = columnState.Column;
                string name = column.Name;
                if(string.IsNullOrEmpty(name))
                {
                    GridViewDataColumn dataColumn = column as GridViewDataColumn;
                    if(dataColumn != null)
                    {
                        name = dataColumn.FieldName;
                        if(string.IsNullOrEmpty(name))
                            throw new Exception(string.Format("To persist a grid's state, you must give each column in your grid a Name or FieldName.  Column at index {0} has neither.", column.Index));
                    }
                }
                sb.Append(name);
            }
            base.SaveState(sb, pageIndex, pageSize);
        }

        /// <summary>
        /// A leading comma marks the column list, which runs up to the first '|'; the text after it
        /// goes to the base loader. Named entries are looked up by name, empty ones by position,
        /// missing ones become DummyColumnState, and unlisted grid columns are appended in grid
        /// order. E.g. ,Name,,Date on a grid of Name, command, Date, Status gives Name, command,
        /// Date, Status.
        /// </summary>
        protected override void LoadStateCore(string state)
        {
            if (!string.IsNullOrEmpty(state) && state[0] == _columnSeparator)
            {
                string[] substrings = state.Split(new char[] { '|' }, 2);
                state = substrings[1];
                ColumnsState.ColumnStates.Clear();

                var list = new HashSet<GridViewColumn>();
                int index = 0;
                foreach (var columnName in substrings[0].Substring(1).Split(new char[] { _columnSeparator }))
                {
                    var column = columnName.Length > 0 ? Grid.Columns[columnName] : GetUnnamedColumn(index);
                    index++;
                    if (column == null)
                    {
                        ColumnsState.ColumnStates.Add(new DummyColumnState());
                    }
                    else
                    {
                        ColumnsState.ColumnStates.Add(new GridViewColumnState(column));
                        list.Add(column);
                    }
                }
                foreach (GridViewColumn col in Grid.Columns)
                {
                    if (!list.Contains(col))
                    {
                        ColumnsState.ColumnStates.Add(new GridViewColumnState(col));
                    }
                }
            }

            base.LoadStateCore(state);
        }

        /// <summary>
        /// A position match counts only for a column with no Name that is not a data column, the
        /// same case for which SaveState writes an empty entry.
        /// </summary>
        private GridViewColumn GetUnnamedColumn(int index)
        {
            if (index >= Grid.Columns.Count)
                return null;
            GridViewColumn column = Grid.Columns[index];
            return string.IsNullOrEmpty(column.Name) && !(column is GridViewDataColumn) ? column : null;
        }
    }
}
