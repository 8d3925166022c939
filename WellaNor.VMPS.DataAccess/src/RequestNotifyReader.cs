using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class RequestNotifyReader : RecordReader<RequestNotify>
    {
        /// <summary>
        /// Reads the RequestNotify instance from the record.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="requestNotify">The request notify.</param>
        public override void ReadInstance(IDataRecord record, ref RequestNotify requestNotify)
        {
            // Only the first row for a RequestID is read; later rows with the same ID leave the
            // existing instance unchanged.
            if (requestNotify == null || requestNotify.RequestID != ColumnReader<System.Guid>.Read(record, "RequestID"))
            {
                requestNotify = new RequestNotify();
                ReadInstance(record, requestNotify);
            }
        }

        /// <summary>
        /// Reads the instance for RequestNotifyReader
        /// </summary>
        /// <param name="record"></param>
        /// <param name="requestNotify"></param>
        public static void ReadInstance(IDataRecord record, RequestNotify requestNotify)
        {
            requestNotify.RequestID = ColumnReader<System.Guid>.Read(record, "RequestID");
            requestNotify.AdministratorEmail = ColumnReader<string>.Read(record, "AdministratorEmail");
            requestNotify.GroupName = ColumnReader<string>.Read(record, "GroupName");
        }
    }
}
