/*
 * Implements IUserLogger by passing each user log entry, with its group ID and type, to
 * DataAccessLayer.CreateUserLog.
 */
using System;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Enums;
using WellaNor.Common.Logging;
namespace WellaNor.VMPS.DataAccess
{
    public class UserLoggerProvider : IUserLogger
    {
        #region IUserLogger Members


        public void UserLog(string user, string message, Guid groupID, WellaNor.Common.Enums.UserLogType type)
        {
            DataAccessLayer.CreateUserLog(user, message, groupID,MapType(type));
        }

        /// <summary>
        /// Returns the type unchanged, since the source and target enum are the same type.
        /// </summary>
        private WellaNor.Common.Enums.UserLogType MapType(WellaNor.Common.Enums.UserLogType type)
        {
            return type;
        }
        #endregion
    }
}
