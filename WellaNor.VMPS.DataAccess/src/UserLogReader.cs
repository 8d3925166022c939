using System;
using WellaNor.VMPS.Model;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Converts database record into strongly typed <see cref="UserLog"/> object
    /// </summary>
    internal class UserLogReader : RecordReader<UserLog>
    {
        /// <summary>
        /// Reads the specified <see cref="IDataRecord"/> into strongly typed <see cref="UserLog"/> </summary>
        /// <param name="record">Record</param>
        /// <param name="userLog"><see cref="UserLog"/> object</param>
        public override void ReadInstance(IDataRecord record, ref UserLog userLog)
        {
            // Always creates a fresh entry, so every row becomes its own log item.
            userLog = new UserLog();
            userLog.Message = ColumnReader<string>.Read(record, "Message");
            userLog.Type = ColumnReader<WellaNor.Common.Enums.UserLogType>.Read(record, "Type");
            userLog.Timestamp = ColumnReader<System.DateTime>.Read(record, "Timestamp");
            
            // Get the instance of group
            userLog.Group = DaoFactory.GetGroupBaseDao().Select(ColumnReader<System.Guid>.Read(record, "GroupID"));
        }
    }
}
