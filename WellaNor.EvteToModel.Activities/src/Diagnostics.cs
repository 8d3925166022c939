/*
 * Builds exceptions for the activities and records each one to a single shared TraceSource as it
 * is created. Callers write throw Diagnostics.InvalidOperationException(...), so the message is
 * traced at error level even if the exception is later caught.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    /// <summary>
    /// Static class for tracing diagnostics for debugging purposes. 
    /// </summary>
    internal static class Diagnostics
    {
        /// <summary>
        /// The source the trace should use
        /// </summary>
        private const string EvteToModelSourceName = "WellaNor.EvteToModel.Activities";

        /// <summary>
        /// Provides the tracing strings
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private static TraceSource traceSource = new TraceSource(EvteToModelSourceName);

        /// <summary>
        /// Create an InvalidOperationException, log the message, and return the exception to be thrown
        /// </summary>
        /// <param name="message">The message of the InvalidOperationException to be thrown</param>
        /// <param name="arguments">The optional arguments to message</param>
        /// <returns>An InvalidOperationException object built from the passed in parameters</returns>
        public static Exception InvalidOperationException(string message, params object[] arguments)
        {
            // Placeholders such as {0} are filled from arguments using the invariant culture. A
            // placeholder index beyond the supplied arguments makes string.Format throw
            // FormatException instead.
            string exceptionMessage = string.Format(CultureInfo.InvariantCulture, message, arguments);
            InvalidOperationException exceptionToThrow = new InvalidOperationException(exceptionMessage);
            // Every message uses event id 0. Tracing happens before the exception is returned, so
            // each call logs exactly once, whether or not the exception is thrown.
            Diagnostics.traceSource.TraceEvent(TraceEventType.Error, 0, exceptionToThrow.Message);
            return exceptionToThrow;
        }
    }
}
