using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Threading;

namespace WellaNor.Common.Exceptions
{
    /// <summary>
    /// Thrown when a database call failed on a deadlock or timeout, so that the whole transaction
    /// it belongs to can be run again.
    /// </summary>
    [Serializable]
    public class RetryTransactionException : Exception
    {
        /// <summary>Attempts RetryIfNecessary makes before it lets the failure through.</summary>
        public const int MaxAttempts = 3;

        private const int SqlDeadlockVictim = 1205;
        private const int SqlTimeout = -2;

        public RetryTransactionException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }

        protected RetryTransactionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// True when the exception, or one it wraps, is a SQL Server deadlock or timeout.
        /// </summary>
        public static bool IsTimeoutOrDeadlock(Exception exception)
        {
            for (var ex = exception; ex != null; ex = ex.InnerException)
            {
                if (ex is TimeoutException)
                {
                    return true;
                }

                var sqlException = ex as SqlException;
                if (sqlException != null)
                {
                    foreach (SqlError error in sqlException.Errors)
                    {
                        if (error.Number == SqlDeadlockVictim || error.Number == SqlTimeout)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the action, and runs it again (up to MaxAttempts in all, with a growing pause) when
        /// it fails with a RetryTransactionException or a deadlock or timeout. Other failures, and
        /// the last attempt's failure, are thrown to the caller.
        /// </summary>
        public static void RetryIfNecessary(Action action)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception ex) when (attempt < MaxAttempts && (ex is RetryTransactionException || IsTimeoutOrDeadlock(ex)))
                {
                    Thread.Sleep(100 * attempt);
                }
            }
        }
    }
}
