// Stand-in for DevExpress.Data's column sort order and custom summaries (DevExpress.Data.ColumnSortOrder,
// CustomSummaryEventArgs): a grid raises the summary event once to start, once per row and once to finalize an item.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    /// <summary>A summary item, named by the field it summarizes.</summary>
    public interface ISummaryItem
    {
        string FieldName { get; }
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        private readonly Func<string, object> _getValue;

        /// <param name="getValue">Reads a field of the current row (Calculate only).</param>
        public CustomSummaryEventArgs(CustomSummaryProcess summaryProcess, ISummaryItem item, Func<string, object> getValue)
        {
            SummaryProcess = summaryProcess;
            Item = item;
            _getValue = getValue;
        }

        public CustomSummaryProcess SummaryProcess { get; }
        public ISummaryItem Item { get; }
        public object TotalValue { get; set; }

        public object GetValue(string fieldName)
        {
            return _getValue(fieldName);
        }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data
{
    /// <summary>The type of a column whose values the grid asks its page for, as it has no field of the row.</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
