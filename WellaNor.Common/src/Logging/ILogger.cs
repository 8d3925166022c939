namespace WellaNor.Common.Logging
{
    /// <summary>
    /// Writes trace log entries at four levels; each entry is made of the objects given.
    /// </summary>
    public interface ILogger
    {
        void LogInfo(params object[] objects);

        void LogError(params object[] objects);

        void LogTrace(params object[] objects);

        void LogDebug(params object[] objects);
    }
}
