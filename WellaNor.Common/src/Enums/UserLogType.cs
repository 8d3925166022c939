namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Kind of a user log entry; stored as a byte in the user log's Type column. All and
    /// MyAlertsAndErrors only filter the log and are never written.
    /// </summary>
    public enum UserLogType : byte
    {
        Information,
        Warning,
        Error,
        Failure,
        Normal,
        Action,
        Event,
        Task,
        Exception,
        VirtualMachine,
        WorkflowError,
        Application,
        All,
        MyAlertsAndErrors,

        // Other spellings callers use for the same kinds.
        Info = Information,
        warn = Warning,
        ERROR = Error
    }
}
