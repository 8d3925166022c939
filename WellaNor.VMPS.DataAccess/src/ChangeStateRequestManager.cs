/*
 * Maps change-state requests, keyed by WorkflowID, between database rows and stored-procedure
 * parameters. The generic ChangeStateRequestManager<T> holds the reading, binding and procedure
 * names; the non-generic subclass fixes T to ChangeStateRequest and creates the instance with its
 * WorkflowID before handing the row to the generic reader. Only the delete and select procedures
 * are named; asking for the insert or update name throws NotImplementedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class ChangeStateRequestManager<T>: RecordManager<T>
        where T : ChangeStateRequest
    {
        public override void ReadInstance(IDataRecord record, ref T changeStateRequest)
        {
            if ((changeStateRequest == null) || (changeStateRequest.WorkflowID != ColumnReader<Guid>.Read(record, "WorkflowID")))
            {
                changeStateRequest = (T) ((object) new ChangeStateRequest());
            }

            changeStateRequest.WorkflowID = ColumnReader<Guid>.Read(record, "WorkflowID");
            changeStateRequest.NextState = ColumnReader<string>.Read(record, "NextState");
            // A NULL IsEvent column reads as false and a NULL NextState as null.
            changeStateRequest.IsEvent = ColumnReader<bool>.Read(record, "IsEvent");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@WorkflowID", ID);
        }

        /// <summary>
        /// Name lookups for this type go by NextState, not by a name column.
        /// </summary>
        protected override SqlParameter BindName(string nextState)
        {
            return new SqlParameter("@NextState", nextState);
        }

        protected override SqlParameter[] BindParameters(T changeStateRequest)
        {
            return new SqlParameter[]
            {
                BindId(changeStateRequest.WorkflowID),
                new SqlParameter("@NextState", changeStateRequest.NextState),
                new SqlParameter("@IsEvent", changeStateRequest.IsEvent)
            };
        }

        protected override string InsertProcName()
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        protected override string UpdateProcName()
        {
            throw new NotImplementedException("Not implemented because it is not needed");
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteChangeStateRequest";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectChangeStateRequests";
        }
    }

    internal class ChangeStateRequestManager : ChangeStateRequestManager<ChangeStateRequest> {
        /// <summary>
        /// Create a ChangeStateRequest
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref ChangeStateRequest
            changeStateRequest)
        {
            // Setting WorkflowID here makes the base's key check match, so the base keeps this
            // instance and only fills the remaining columns.
            if ((changeStateRequest == null) || (changeStateRequest.WorkflowID != ColumnReader<Guid>.Read(record, "WorkflowID")))
            {
                changeStateRequest = new ChangeStateRequest();
                changeStateRequest.WorkflowID = ColumnReader<Guid>.Read(record, "WorkflowID");
            }

            //Call the Base class's Record Reader
            base.ReadInstance(record, ref changeStateRequest);
        }
    }
}
