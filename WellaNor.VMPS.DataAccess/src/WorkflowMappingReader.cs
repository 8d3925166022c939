using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class WorkflowMappingReader : RecordReader<WorkflowMapping>
    {
        public static void ReadInstance(IDataRecord record, WorkflowMapping workflowMapping)
        {
            workflowMapping.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            workflowMapping.ChildWorkflowID = ColumnReader<Guid>.Read(record, "ChildWorkflowID");
        }

        /// <summary>
        /// Reads the instance.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="wfMap">The wf map.</param>
        public override void ReadInstance(IDataRecord record, ref WorkflowMapping wfMap)
        {
            // A new mapping is built only when none is passed in or the row's VirtualMachineID or
            // ChildWorkflowID differs from the current one; otherwise the passed instance is
            // returned unchanged.
            if (wfMap == null || wfMap.VirtualMachineID != ColumnReader<Guid>.Read(record, "VirtualMachineID") || wfMap.ChildWorkflowID != ColumnReader<Guid>.Read(record, "ChildWorkflowID"))
            {
                wfMap = new WorkflowMapping();
                // Fills the new instance through the static overload, which assigns both IDs.
                ReadInstance(record, wfMap);
            }
        }
    }
}
