using System;
using System.Configuration;
using System.Runtime.Serialization;

namespace WellaNor.DWE.Common
{
    /// <summary>
    /// Common class for handling exceptions.
    /// </summary>
    public static class ErrorHandling
    {
        /// <summary>
        /// Handle exceptions in a common matter.
        /// </summary>
        /// <param name="message">Additional error message.</param>
        /// <param name="ex">The exception to handle.</param>
        public static bool HandleUnexpectedException(string message, Exception ex)
        {
            // Certain exception types indicate a catastrophic failure
            if (ex is ExceptionCountExceededException)
            {
                // DEM worker should exit
                Environment.Exit(-1);
            }

            // Configuration errors stop the process after logging, so callers never get a return
            // value for them.
            if (ex is ConfigurationException)
            {
                // log these exceptions regardless of whether they are expected or unexpected
                Repository.Tracking.Logs.WriteException(message, ex);

                Environment.Exit(-1);
            }

            // Exception types not listed below count as expected: they are logged as errors and
            // the method returns false.
            bool expectedException = true;

            // wrap with try/catch since can't trust the machine in this state
            try
            {
                // Certain exception types indicate unexpected failures
                // Generally, these exceptions will be an internal bug, 
                // author issue in the workflow model or SDK bug that the
                // caller could easily be unaware of.
                if (ex is InvalidOperationException)
                {
                    expectedException = false;
                }
                else if (ex is SerializationException)
                {
                    expectedException = false;
                }
                else if (ex is System.IO.IOException)
                {
                    expectedException = false;
                }

                if (!expectedException)
                {
                    // log unexpected exceptions as a warning and let them bubble up
                    Repository.Tracking.Logs.WriteExceptionAsWarning(message, ex);
                }
                else
                {
                    // log expected exceptions and swallow
                    Repository.Tracking.Logs.WriteException(message, ex);
                }
            }
            catch (Exception logEx)
            {
                // don't let any additional errors slip through here & mask the original error
                WellaNor.Repository.Tracking.Logs.WriteException("Error occurred while handling an exception", logEx);
                // The original exception is logged through the common logger so it is not lost
                // when repository logging fails.
                WellaNor.Repository.Tracking.Logs.WriteException("Exception which failed to write: " + message, ex);
            }

            // True means the caller should rethrow; false means the exception was logged and can
            // be swallowed.
            return !expectedException;
        }
    }
}
