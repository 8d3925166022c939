/*
 * Builds WorkItemResponse objects from database records. The ID columns are read directly, and the
 * stored XML content is parsed with the response serializer. The overriding ReadInstance reuses
 * the current object when the record holds the same WorkItemID, so that work item's content is
 * parsed only once.
 */
using System;
using WellaNor.Common.WorkItems;

namespace WellaNor.VMPS.DataAccess
{
    class WorkItemResponseReader : RecordReader<WorkItemResponse>
    {
        /// <summary>
        /// Parses the stored response content with the work item response serializer.
        /// </summary>
        public static void ReadInstance(System.Data.IDataRecord reader, WorkItemResponse workItemResponse)
        {
            workItemResponse.WorkItemID = ColumnReader<Guid>.Read(reader, "WorkItemID");
            workItemResponse.WorkflowID = ColumnReader<Guid>.Read(reader, "WorkflowID");
            workItemResponse.AgentID = ColumnReader<string>.Read(reader, "AgentID");
            WorkItemResponseMessageSerializer.Deserialize(ref workItemResponse, ColumnReader<string>.Read(reader, "WorkItemResponseContent"));
        }

        // Read an instance from a database record.
        public override void ReadInstance(System.Data.IDataRecord reader, ref WorkItemResponse workItemResponse)
        {
            // A new object is created and filled only when none is given or the record's
            // WorkItemID differs; otherwise the record is ignored.
            if (workItemResponse == null || workItemResponse.WorkItemID != ColumnReader<Guid>.Read(reader, "WorkItemID"))
            {
                workItemResponse = new WorkItemResponse();
                ReadInstance(reader, workItemResponse);
            }
        }
    }
}
