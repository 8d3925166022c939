/*
 * Maps a workflow result code or a trace event type to an image file name, falling back to a white
 * bullet for any value not listed.
 */
using System.Diagnostics;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// The icons (in ~/Images) that stand for workflow results and log entry types.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The result of a workflow run (WorkflowHistoryResult.ResultCode).
        /// </summary>
        public enum WorkflowResultCode : short
        {
            Completed = 1,
            Faulted = 2,
            Cancelled = 3
        }

        /// <summary>
        /// Cancelled has no case of its own, so it gets the white bullet, as does any value outside
        /// the enum.
        /// </summary>
        public static string GetResultTypeImageName(WorkflowResultCode resultCode)
        {
            switch (resultCode)
            {
                case WorkflowResultCode.Completed:
                    return "icon_bullet_green.png";
                case WorkflowResultCode.Faulted:
                    return "icon_bullet_red.png";
                default:
                    return "icon_bullet_white.png";
            }
        }

        /// <summary>
        /// Critical shares the error icon; Verbose and activity events such as Start and Stop fall
        /// through to the white bullet.
        /// </summary>
        public static string GetTraceEventTypeImageName(TraceEventType eventType)
        {
            switch (eventType)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    return "icon_error.png";
                case TraceEventType.Warning:
                    return "icon_warning.png";
                case TraceEventType.Information:
                    return "icon_info.png";
                default:
                    return "icon_bullet_white.png";
            }
        }
    }
}
