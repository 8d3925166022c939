/*
 * Builds an Audit entry from one log row, always creating a new object rather than reusing the
 * passed one, so rows never merge. String, integer and date columns go through ColumnReader, which
 * gives defaults for DBNull.
 */
using System;

using System.Data;
using System.Diagnostics;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Responsible for reading Audit Records from the Database.
    /// </summary>
    internal class AuditReader : RecordReader<Audit>
    {
        public override void ReadInstance(IDataRecord record, ref Audit auditEntry)
        {
            auditEntry = new Audit();
            auditEntry.LogID = ColumnReader<int>.Read(record, "LogID");
            auditEntry.EventID = ColumnReader<int>.Read(record, "EventID");
            auditEntry.Priority = ColumnReader<int>.Read(record, "Priority");
            // Severity is stored as text and parsed by name into TraceEventType, so a value such
            // as "Warning" becomes TraceEventType.Warning; a NULL or unknown name makes the parse
            // throw.
            auditEntry.Severity = (TraceEventType)TraceEventType.Parse(typeof(TraceEventType), ColumnReader<string>.Read(record, "Severity"));
            auditEntry.Title = ColumnReader<string>.Read(record, "Title");
            // ToLocalTime treats a stored value of unspecified kind as UTC and shifts it to the
            // machine's time zone.
            auditEntry.Timestamp = ColumnReader<DateTime>.Read(record, "Timestamp").ToLocalTime();
            auditEntry.MachineName = ColumnReader<string>.Read(record, "MachineName");
            auditEntry.AppDomainName = ColumnReader<string>.Read(record, "AppDomainName");
            auditEntry.ProcessID = ColumnReader<string>.Read(record, "ProcessID");
            auditEntry.ProcessName = ColumnReader<string>.Read(record, "ProcessName");
            auditEntry.ThreadName = ColumnReader<string>.Read(record, "ThreadName");
            auditEntry.Win32ThreadID = ColumnReader<string>.Read(record, "Win32ThreadID");
            auditEntry.Message = ColumnReader<string>.Read(record, "Message");
            auditEntry.FormattedMessage = ColumnReader<string>.Read(record, "FormattedMessage");
            auditEntry.Categories = ColumnReader<string>.Read(record, "Categories");
        }
    }
}
