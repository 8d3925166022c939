using System;
using System.Globalization;

namespace WellaNor.Common
{
    /// <summary>
    /// Builds the exceptions that callers throw from a message format taken from their resources.
    /// </summary>
    public static class ExceptionFactory
    {
        /// <summary>
        /// An InvalidOperationException whose message is the format filled with the arguments.
        /// </summary>
        public static InvalidOperationException InvalidOperationException(string format, params object[] args)
        {
            return new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, format, args));
        }
    }
}
