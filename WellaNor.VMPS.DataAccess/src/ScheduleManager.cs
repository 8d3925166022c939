using System;
using System.Data;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Maps Schedule rows to and from the schedule stored procedures; insert and update share one
    /// procedure.
    /// </summary>
    class ScheduleManager : RecordManager<Schedule>
    {
        /// <summary>
        /// ReadInstance a event schedule create request from database record.
        /// </summary>
        /// <param name="record">the data record for database query result.</param>
        /// <param name="schedule">return event schedule create request entity object.</param>
        public override void ReadInstance(IDataRecord record, ref Schedule schedule)
        {
            // Reuses the passed-in object only when its ID matches this row, so a caller can pass
            // the previous row's instance and get a fresh object for each new ID.
            if (schedule == null || schedule.ID != ColumnReader<Guid>.Read(record, Columns.ScheduleID))
            {
                schedule = new Schedule();
            }
            schedule.ID = ColumnReader<Guid>.Read(record, Columns.ScheduleID);
            schedule.Name = ColumnReader<string>.Read(record, Columns.ScheduleName);
            // The description column and parameter are named by literal strings here, so a rename
            // in the database must be matched in both places.
            schedule.Description = ColumnReader<string>.Read(record, "ScheduleDesc");
            schedule.Expression = ColumnReader<string>.Read(record, Columns.ScheduleExpression);
        }

        /// <summary>
        /// Binds the schedule ID.
        /// </summary>
        /// <param name="ID">id containing the database record to retrieve</param>
        /// <returns>SqlParameter object holding the identifier used to query the database</returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.ScheduleID, ID);
        }

        protected override SqlParameter[] BindParameters(Schedule schedule)
        {
            return new SqlParameter[] { 
                BindId(schedule.ID),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.ScheduleName, schedule.Name),
                new SqlParameter("@ScheduleDesc", schedule.Description),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.ScheduleExpression, schedule.Expression)
            };
        }
        /// <summary>
        /// Insert and update call the same procedure, so a save behaves the same whether or not the
        /// ID already exists in the table.
        /// </summary>
        protected override string InsertProcName()
        {
            return WellaNor.VMPS.DataAccess.StoredProcedures.InsertUpdateSchedule;
        }
        protected override string UpdateProcName()
        {
            return WellaNor.VMPS.DataAccess.StoredProcedures.InsertUpdateSchedule;
        }
        protected override string DeleteProcName()
        {
            return WellaNor.VMPS.DataAccess.StoredProcedures.DeleteSchedule;
        }
        protected override string SelectProcName()
        {
            return WellaNor.VMPS.DataAccess.StoredProcedures.SelectSchedule;
        }
    }
}
