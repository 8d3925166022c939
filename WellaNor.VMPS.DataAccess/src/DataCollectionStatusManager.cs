/*
 * Maps data collection job status rows to DataCollectionStatus objects and back to stored
 * procedure parameters, building on the generic RecordManager. ReadInstance fills one object from
 * one row. BindId and BindParameters supply the key and the writable columns, and the four
 * ProcName overrides give the procedure names for insert, update, delete and select. Both
 * Enumerate methods pass this manager to ConnectionFactory as the row reader, so each row they
 * return is filled by ReadInstance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Reads and saves the status of data collection jobs per agent, entity and filter spec.
    /// </summary>
    internal class DataCollectionStatusManager
        : RecordManager<DataCollectionStatus>
    {
        #region …“IRecordReader
        
        public override void ReadInstance(IDataRecord record, ref DataCollectionStatus status)
        {
            // The caller's instance is kept only when it already holds this row's ID. A null
            // instance, or one for another job, is replaced so that values from a different job
            // are not mixed into this one.
            if (status == null || status.ID != ColumnReader<Guid>.Read(record, "DataCollectionStatusID"))
            {
                status = new DataCollectionStatus();
            }

            // This is set unconditionally: a reused instance already has the same value, and a
            // fresh one gets its key here.
            status.ID = ColumnReader<Guid>.Read(record, "DataCollectionStatusID");

            status.AgentID = ColumnReader<Guid>.Read(record, "AgentID");
            status.AgentName = ColumnReader<string>.Read(record, "AgentName");
            // Result is filled from the LastCollectedStatus column, and BindParameters writes it
            // back under that same name.
            status.Result = ColumnReader<bool>.Read(record, "LastCollectedStatus");
       
            status.EntityID = ColumnReader<Guid>.Read(record, "EntityID");
            status.EntityName = ColumnReader<string>.Read(record, "EntityName");

            status.FilterSpecGroupID = ColumnReader<Guid>.Read(record, "FilterSpecGroupID");
            status.FilterSpecGroupName = ColumnReader<string>.Read(record, "FilterSpecGroupName");
            status.FilterSpecID = ColumnReader<Guid>.Read(record, "FilterSpecID");
            status.FilterSpecName = ColumnReader<string>.Read(record, "FilterSpecName");

            status.ScheduleExpression = ColumnReader<string>.Read(record, "ScheduleExpression");

            // Nullable reads let both times be null. BindParameters turns a null back into
            // DBNull.Value when saving.
            status.LastCollected = ColumnReader<DateTime?>.Read(record, "LastCollectedTime");
            status.CollectionStartTime = ColumnReader<DateTime?>.Read(record, "CollectionStartTime");
            
            // Whether the job this one depends on finished on its last run.
            status.IsDependsOnComplete = ColumnReader<bool>.Read(record, "DependsOnLastCollectedStatus");
            status.FrequencyInMinutes = ColumnReader<int>.Read(record, "FrequencyInMinutes");

            status.IsDisabled = ColumnReader<bool>.Read(record, "IsDisabled");
        }

        #endregion

        #region …“Protected Members

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@DataCollectionStatusID", ID);
        }

        /// <summary>
        /// The two optional times are cast to object so that ?? can fall back to DBNull.Value. A
        /// null parameter value would leave the parameter unset instead of sending SQL NULL.
        /// </summary>
        protected override SqlParameter[] BindParameters(DataCollectionStatus status)
        {
            // Only the job's own state is written; names, schedule, frequency and dependency are
            // read-only here.
            return new SqlParameter[] { 
                BindId(status.ID),
                new SqlParameter("@AgentID",status.AgentID),
                new SqlParameter("@LastCollectedStatus",status.Result),
                new SqlParameter("@FilterSpecID",status.FilterSpecID),
                new SqlParameter("@LastCollectedTime",(object)status.LastCollected ?? DBNull.Value),
                new SqlParameter("@EntityID",status.EntityID),
                new SqlParameter("@CollectionStartTime",(object)status.CollectionStartTime ?? DBNull.Value),
                new SqlParameter("@IsDisabled", status.IsDisabled)

            };
        }

        /// <summary>
        /// Insert and update share one procedure, which decides by whether the ID exists.
        /// </summary>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateDataCollectionStatus";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateDataCollectionStatus";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteDataCollectionStatus";
        }

        protected override string SelectProcName()
        {
            // EnumerateByAgentID also uses this procedure, binding only @AgentID.
            return "usp_SelectDataCollectionStatus";
        }

        #endregion


        #region …“Public Members

        /// <summary>
        /// Procedure takes no parameters; an empty array is passed.
        /// </summary>
        public List<DataCollectionStatus> EnumerateOverDueDataCollectionJobs()
        {
            return ConnectionFactory<DataCollectionStatus>.ExecuteReader(this, "usp_SelectOverdueDataCollectionStatus", new SqlParameter[] {});
        }
        /// <summary>
        /// Uses the general select procedure filtered by agent only.
        /// </summary>
        public List<DataCollectionStatus> EnumerateByAgentID(Guid agentID)
        {
            // Passing this manager as the reader means each returned row is built by ReadInstance
            // above. An agent with no jobs gives whatever ConnectionFactory returns for an empty
            // result.
            return ConnectionFactory<DataCollectionStatus>.ExecuteReader(this, "usp_SelectDataCollectionStatus", new SqlParameter("@AgentID",agentID));
        }

        #endregion
    }
}
