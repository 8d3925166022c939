/*
 * Adapts the static Logs writer to the ILogger interface, so each level method forwards its
 * argument array unchanged to the matching Logs call.
 */
using WellaNor.Common.Logging;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
    public class LoggerProvider : ILogger
    {
        /// <summary>
        /// The params array is passed on whole, not wrapped in another array.
        /// </summary>
        public void LogInfo(params object[] objects)
        {
            Logs.WriteInfo(objects);
        }

        public void LogError(params object[] objects)
        {
            Logs.WriteError(objects);
        }

        public void LogTrace(params object[] objects)
        {
            Logs.WriteTrace(objects);
        }

        public void LogDebug(params object[] objects)
        {
            Logs.WriteDebug(objects);
        }
    }
}
