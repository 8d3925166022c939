/*
 * Reads ExternalWorkflowMapping rows, each a pair of workflow GUIDs. A row can be read into an
 * object the caller supplies, or through the ref override, which replaces the object when the pair
 * differs.
 */
using System;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    internal class ExternalWorkflowMappingReader : RecordReader<ExternalWorkflowMapping>
    {
        /// <summary>
        /// This static helper overwrites both IDs on the object it is given. It never creates an
        /// object, so a null mapping throws on the first assignment.
        /// </summary>
        public static void ReadInstance(IDataRecord record, ExternalWorkflowMapping workflowMapping)
        {
            workflowMapping.PrimaryWorkflowId = ColumnReader<Guid>.Read(record, "PrimaryWorkflowId");
            workflowMapping.ExternalWorkflowId = ColumnReader<Guid>.Read(record, "ExternalWorkflowId");
        }

        public override void ReadInstance(IDataRecord record, ref ExternalWorkflowMapping wfMap)
        {
            // A new instance is made when the row differs from the one passed in;
            // a matching instance is left unchanged.
            if (wfMap == null || wfMap.PrimaryWorkflowId != ColumnReader<Guid>.Read(record, "PrimaryWorkflowId") || wfMap.ExternalWorkflowId != ColumnReader<Guid>.Read(record, "ExternalWorkflowId"))
            {
                wfMap = new ExternalWorkflowMapping();
                wfMap.PrimaryWorkflowId = ColumnReader<Guid>.Read(record, "PrimaryWorkflowId");
                wfMap.ExternalWorkflowId = ColumnReader<Guid>.Read(record, "ExternalWorkflowId");
            }
        }
    }
}
