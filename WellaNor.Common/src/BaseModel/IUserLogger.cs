using System;
using WellaNor.Common.Enums;

namespace WellaNor.Common.BaseModel
{
    /// <summary>
    /// Writes an entry to a user's log.
    /// </summary>
    public interface IUserLogger
    {
        void UserLog(string user, string message, Guid groupID, UserLogType type);
    }
}
