using System;

namespace WellaNor.ManagementModel
{
    /// <summary>
    /// The severity of a user log entry (UserLog.Type, the numbers of UserLogType).
    /// </summary>
    public enum UserLogSeverity : byte
    {
        Information = 0,
        Warning = 1,
        Error = 2,

        // Callers spell the information level both ways.
        Info = Information
    }

    /// <summary>
    /// Writes the user log (the recent events users see).
    /// </summary>
    public static class LogUserLogsHelpers
    {
        /// <summary>
        /// Writes an entry for the user, linked to the group when one is given, and saves it.
        /// </summary>
        public static void WriteToUserLog(ManagementModelEntities context, string userName, ProvisioningGroup group, UserLogSeverity severity, string message)
        {
            AddEntry(context, userName, group, severity, message);
            context.SaveChanges();
        }

        /// <summary>
        /// Writes the entry for each of the two users and saves them.
        /// </summary>
        public static void WriteToUserLog(ManagementModelEntities context, string userName, string userName2, ProvisioningGroup group, UserLogSeverity severity, string message)
        {
            AddEntry(context, userName, group, severity, message);
            AddEntry(context, userName2, group, severity, message);
            context.SaveChanges();
        }

        private static void AddEntry(ManagementModelEntities context, string userName, ProvisioningGroup group, UserLogSeverity severity, string message)
        {
            var entry = new UserLog { UserName = userName, Timestamp = DateTime.UtcNow, Type = (byte)severity, Message = message };
            context.AddToUserLogs(entry);
            if (group != null)
            {
                context.AttachIfNeeded(ManagementModelEntities.ProvisioningGroupsEntitySetName, group);
                context.SetLink(entry, e => e.ProvisioningGroup, group);
            }
        }
    }
}
