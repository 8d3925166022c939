using WellaNor.Repository.Tracking;
using System.Diagnostics;

namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// This component represents all the Logging operations
    /// </summary>
    public static class LoggingService
    {
        #region Machine Request Workflow Logging

        public static void Debug(params object[] objects)
        {
            Logs.WriteDebug(objects);
        }

        public static void Trace(params object[] objects)
        {
            Logs.WriteTrace(objects);
        }

        /// <summary>
        /// Records a rejection as an Information event under the "RejectMachineRequest" category
        /// rather than as an error.
        /// </summary>
        public static void RejectVirtualMachineRequest(string templateName, string ApproverName)
        {
            // Null names format as empty text, e.g. "VM blueprint 'Web' rejected by ''".
            string message = string.Format("VM blueprint '{0}' rejected by '{1}'", templateName, ApproverName);
            Logs.WriteCustom(TraceEventType.Information, "RejectMachineRequest", message);
        }

        /// <summary>
        /// Uses the "AcceptMachineRequest" category, so approvals and rejections can be filtered
        /// apart.
        /// </summary>
        public static void AcceptVirtualMachineRequest(string templateName, string ApproverName)
        {
            string message = string.Format("VM blueprint '{0}' approved by '{1}'", templateName, ApproverName);
            Logs.WriteCustom(TraceEventType.Information, "AcceptMachineRequest", message);
        }

        #endregion
        #region General logging

        /// <summary>
        /// Writes an information log to the current entry
        /// </summary>
        /// <param name="objects"></param>
        public static void Info(params object[] objects)
        {
            Logs.WriteInfo(objects);
        }

        /// <summary>
        /// Writes an error log to the current entry.
        /// </summary>
        /// <param name="objects"></param>
        public static void Error(params object[] objects)
        {
            Logs.WriteError(objects);
        }

        /// <summary>
        /// Writes an error log to the current entry.
        /// This swallows any exceptions.
        /// </summary>
        /// <param name="objects"></param>
        public static void ErrorIgnoreExceptions(params object[] objects)
        {
            // Any failure inside the logger is discarded so that logging an error never raises a
            // second exception in the caller's error path.
            try
            {
                Logs.WriteError(objects);
            }
            catch
            {
            }
        }

        #endregion
    }
}
