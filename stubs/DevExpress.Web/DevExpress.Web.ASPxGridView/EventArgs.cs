// Stand-in for the DevExpress grid's event arguments (DevExpress.Web.ASPxGridView and the grid's part of
// DevExpress.Web.Data): rows and cells as they are created, editors, command buttons, display text, unbound values,
// client properties, callbacks, errors, header filter values, sorting, the filter row, new rows and row validation.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.Web.ASPxGridView
{
    /// <summary>
    /// This stub lists only four row types. The library's GridViewRowType also has others, such as
    /// Preview, Detail, Filter and Footer.
    /// </summary>
    public enum GridViewRowType { Data, Group, EditForm, InlineEdit, GroupRow = Group }

    /// <summary>A row of the grid: its visible index and the values of its data row.</summary>
    public class ASPxGridViewItemEventArgs : EventArgs
    {
        public ASPxGridViewItemEventArgs(ASPxGridView grid, int visibleIndex)
        {
            Grid = grid;
            VisibleIndex = visibleIndex;
        }

        protected ASPxGridView Grid { get; }
        public int VisibleIndex { get; }
        public object KeyValue => Grid.GetRowValues(VisibleIndex, Grid.KeyFieldName);

        public object GetValue(string fieldName)
        {
            return Grid.GetRowValues(VisibleIndex, fieldName);
        }
    }

    public class ASPxGridViewTableRowEventArgs : ASPxGridViewItemEventArgs
    {
        public ASPxGridViewTableRowEventArgs(ASPxGridView grid, int visibleIndex, GridViewRowType rowType, TableRow row)
            : base(grid, visibleIndex)
        {
            RowType = rowType;
            Row = row;
        }

        public GridViewRowType RowType { get; }
        public TableRow Row { get; }
    }

    public delegate void ASPxGridViewTableRowEventHandler(object sender, ASPxGridViewTableRowEventArgs e);

    public class ASPxGridViewTableDataCellEventArgs : ASPxGridViewItemEventArgs
    {
        public ASPxGridViewTableDataCellEventArgs(ASPxGridView grid, int visibleIndex, GridViewDataColumn column, TableCell cell)
            : base(grid, visibleIndex)
        {
            DataColumn = column;
            Cell = cell;
        }

        public GridViewDataColumn DataColumn { get; }
        public TableCell Cell { get; }
        public object CellValue => GetValue(DataColumn.FieldName);
    }

    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);

    public class ASPxGridViewEditorEventArgs : ASPxGridViewItemEventArgs
    {
        public ASPxGridViewEditorEventArgs(ASPxGridView grid, int visibleIndex, GridViewDataColumn column, ASPxEditBase editor)
            : base(grid, visibleIndex)
        {
            Column = column;
            Editor = editor;
        }

        public GridViewDataColumn Column { get; }
        public ASPxEditBase Editor { get; }
    }

    public delegate void ASPxGridViewEditorEventHandler(object sender, ASPxGridViewEditorEventArgs e);

    public class ASPxGridViewCommandButtonEventArgs : EventArgs
    {
        public ASPxGridViewCommandButtonEventArgs(GridViewCommandColumn column, ColumnCommandButtonType buttonType, int visibleIndex)
        {
            Column = column;
            ButtonType = buttonType;
            VisibleIndex = visibleIndex;
        }

        public GridViewCommandColumn Column { get; }
        public ColumnCommandButtonType ButtonType { get; }
        public int VisibleIndex { get; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public delegate void ASPxGridViewCommandButtonEventHandler(object sender, ASPxGridViewCommandButtonEventArgs e);

    public class ASPxGridViewCustomButtonEventArgs : EventArgs
    {
        public ASPxGridViewCustomButtonEventArgs(GridViewCommandColumnCustomButton button, int visibleIndex)
        {
            Button = button;
            VisibleIndex = visibleIndex;
        }

        public GridViewCommandColumnCustomButton Button { get; }
        public string ButtonID => Button.ID;
        public int VisibleIndex { get; }
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    public class ASPxGridViewColumnDisplayTextEventArgs : EventArgs
    {
        public ASPxGridViewColumnDisplayTextEventArgs(GridViewDataColumn column, int visibleRowIndex, object value, string displayText)
        {
            Column = column;
            VisibleRowIndex = visibleRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridViewDataColumn Column { get; }
        public int VisibleRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class ASPxGridViewColumnDataEventArgs : EventArgs
    {
        public ASPxGridViewColumnDataEventArgs(GridViewDataColumn column, int listSourceRowIndex)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridViewDataColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
    }

    public class ASPxGridViewClientJSPropertiesEventArgs : EventArgs
    {
        public ASPxGridViewClientJSPropertiesEventArgs(IDictionary<string, object> properties)
        {
            Properties = properties;
        }

        public IDictionary<string, object> Properties { get; }
    }

    public delegate void ASPxGridViewClientJSPropertiesEventHandler(object sender, ASPxGridViewClientJSPropertiesEventArgs e);

    public class ASPxGridViewCustomCallbackEventArgs : EventArgs
    {
        public ASPxGridViewCustomCallbackEventArgs(string parameters)
        {
            Parameters = parameters;
        }

        public string Parameters { get; }
    }

    public class ASPxGridViewCustomErrorTextEventArgs : EventArgs
    {
        public ASPxGridViewCustomErrorTextEventArgs(Exception exception, string errorText)
        {
            Exception = exception;
            ErrorText = errorText;
        }

        public Exception Exception { get; }
        public string ErrorText { get; set; }
    }

    public class FilterValue
    {
        public FilterValue(string displayText, string value)
        {
            DisplayText = displayText;
            Value = value;
        }

        public string DisplayText { get; }
        public string Value { get; }
    }

    public class ASPxGridViewHeaderFilterEventArgs : EventArgs
    {
        public ASPxGridViewHeaderFilterEventArgs(GridViewDataColumn column, List<FilterValue> values)
        {
            Column = column;
            Values = values;
        }

        public GridViewDataColumn Column { get; }
        public List<FilterValue> Values { get; }

        public void AddValue(string displayText, string value)
        {
            Values.Add(new FilterValue(displayText, value));
        }
    }

    public delegate void ASPxGridViewHeaderFilterEventHandler(object sender, ASPxGridViewHeaderFilterEventArgs e);

    public class ASPxGridViewBeforeColumnGroupingSortingEventArgs : EventArgs
    {
        public ASPxGridViewBeforeColumnGroupingSortingEventArgs(GridViewDataColumn column)
        {
            Column = column;
        }

        public GridViewDataColumn Column { get; }
    }

    public delegate void ASPxGridViewBeforeColumnGroupingSortingEventHandler(object sender, ASPxGridViewBeforeColumnGroupingSortingEventArgs e);

    /// <summary>A filter row value turned into criteria; a handler may replace the criteria.</summary>
    public class ASPxGridViewAutoFilterEventArgs : EventArgs
    {
        public ASPxGridViewAutoFilterEventArgs(GridViewDataColumn column, string value, CriteriaOperator criteria)
        {
            Column = column;
            Value = value;
            Criteria = criteria;
        }

        public GridViewDataColumn Column { get; }
        public string Value { get; }
        public CriteriaOperator Criteria { get; set; }
    }

    public delegate void ASPxGridViewAutoFilterEventHandler(object sender, ASPxGridViewAutoFilterEventArgs e);
}

namespace DevExpress.Web.Data
{
    using DevExpress.Web.ASPxGridView;

    public class ASPxDataInitNewRowEventArgs : EventArgs
    {
        public ASPxDataInitNewRowEventArgs(OrderedDictionary newValues)
        {
            NewValues = newValues;
        }

        public OrderedDictionary NewValues { get; }
    }

    public delegate void ASPxDataInitNewRowEventHandler(object sender, ASPxDataInitNewRowEventArgs e);

    /// <summary>An edited row's values to check: errors set per column (or for the row) keep the row in editing.</summary>
    public class ASPxDataValidationEventArgs : EventArgs
    {
        public ASPxDataValidationEventArgs(bool isNewRow, int visibleIndex, OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues)
        {
            IsNewRow = isNewRow;
            VisibleIndex = visibleIndex;
            Keys = keys;
            OldValues = oldValues;
            NewValues = newValues;
        }

        public bool IsNewRow { get; }
        public int VisibleIndex { get; }
        public OrderedDictionary Keys { get; }
        public OrderedDictionary OldValues { get; }
        public OrderedDictionary NewValues { get; }
        public Dictionary<GridViewColumn, string> Errors { get; } = new Dictionary<GridViewColumn, string>();
        public string RowError { get; set; }
        public bool HasErrors => Errors.Count > 0 || !string.IsNullOrEmpty(RowError);
    }

    public delegate void ASPxDataValidationEventHandler(object sender, ASPxDataValidationEventArgs e);
}
