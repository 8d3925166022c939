namespace WellaNor.Setup.Logger
{
    using System;
    using System.Globalization;
    using System.IO;
    using WellaNor.Setup.Exceptions;

    /// <summary>
    /// Kinds of configuration messages.
    /// </summary>
    public enum CONFIG_OUTPUT_TYPE
    {
        INFORM, SUCCESS, DIAGNOSTIC, ERROR, Warning, Error = ERROR
    }

    /// <summary>
    /// Appends the setup's messages, each with its time and kind, to its log file.
    /// </summary>
    public class VcacLogger
    {
        private readonly object sync = new object();

        private readonly string logFile;

        public VcacLogger(string logDirectory, string logFileName)
        {
            this.logFile = Path.Combine(logDirectory, logFileName);
        }

        /// <exception cref="VcacConfigurationException">The log file can't be written.</exception>
        public void LogConfigurationMessage(string message, CONFIG_OUTPUT_TYPE? outputType = null)
        {
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}", DateTime.Now, outputType == null ? string.Empty : outputType + ": ", message, Environment.NewLine);
            try
            {
                lock (this.sync)
                {
                    File.AppendAllText(this.logFile, line);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new VcacConfigurationException(e.Message, e);
            }
        }
    }
}
