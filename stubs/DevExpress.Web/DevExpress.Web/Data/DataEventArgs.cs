// Stand-in for DevExpress.Web.Data (DevExpress.Web): the arguments of the data-editing events of data-bound controls
// (a row's keys, old and new field values, and whether a handler cancelled the change).
using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Web.Data
{
    public class ASPxDataUpdatingEventArgs : CancelEventArgs
    {
        public ASPxDataUpdatingEventArgs(OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues)
        {
            Keys = keys;
            OldValues = oldValues;
            NewValues = newValues;
        }

        public OrderedDictionary Keys { get; }
        public OrderedDictionary OldValues { get; }
        public OrderedDictionary NewValues { get; }
    }

    public delegate void ASPxDataUpdatingEventHandler(object sender, ASPxDataUpdatingEventArgs e);

    public class ASPxDataInsertingEventArgs : CancelEventArgs
    {
        public ASPxDataInsertingEventArgs(OrderedDictionary newValues)
        {
            NewValues = newValues;
        }

        public OrderedDictionary NewValues { get; }
    }

    public delegate void ASPxDataInsertingEventHandler(object sender, ASPxDataInsertingEventArgs e);

    public class ASPxDataDeletingEventArgs : CancelEventArgs
    {
        public ASPxDataDeletingEventArgs(OrderedDictionary keys, OrderedDictionary values)
        {
            Keys = keys;
            Values = values;
        }

        public OrderedDictionary Keys { get; }
        public OrderedDictionary Values { get; }
    }

    public delegate void ASPxDataDeletingEventHandler(object sender, ASPxDataDeletingEventArgs e);

    public class ASPxDataUpdatedEventArgs : EventArgs
    {
        public ASPxDataUpdatedEventArgs(int affectedRecords, Exception exception, OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues)
        {
            AffectedRecords = affectedRecords;
            Exception = exception;
            Keys = keys;
            OldValues = oldValues;
            NewValues = newValues;
        }

        public int AffectedRecords { get; }
        public Exception Exception { get; }
        public bool ExceptionHandled { get; set; }
        public OrderedDictionary Keys { get; }
        public OrderedDictionary OldValues { get; }
        public OrderedDictionary NewValues { get; }
    }
}
