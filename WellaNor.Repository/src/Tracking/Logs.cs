using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using WellaNor.Repository.TrackingModel;

namespace WellaNor.Repository.Tracking
{
    /// <summary>
    /// The tracking log of every repository program. Entries at or below the initialized level go to the
    /// trace listeners of the program's config file; after SetWriteToRepository(true) they are also
    /// written to the repository's TrackingLogItems (TrackingModel), tagged with the tracking source of
    /// appSettings key "trackingSourceId" (1, Unknown, by default).
    /// </summary>
    public static class Logs
    {
        /// <summary>
        /// The appSettings key of the tracking source id written with repository entries.
        /// </summary>
        public const string TrackingSourceKey = "trackingSourceId";

        private static readonly object Sync = new object();

        private static short traceLevel = (short)TraceLevels.Info;

        private static bool writeToRepository;

        /// <summary>
        /// The levels, which are also the tracking category ids of the repository.
        /// </summary>
        public enum TraceLevels : short
        {
            Error = 1,
            Warning = 2,
            Info = 3,
            Trace = 4,
            Debug = 5,
            Ping = 6
        }

        /// <summary>
        /// Sets the highest level written; entries of a higher level are dropped.
        /// </summary>
        public static void Initialize(short level)
        {
            traceLevel = level;
        }

        public static void Initialize(TraceLevels level)
        {
            Initialize((short)level);
        }

        /// <summary>
        /// Turns the writing of entries to the repository on or off.
        /// </summary>
        public static void SetWriteToRepository(bool value)
        {
            writeToRepository = value;
        }

        public static void WriteTrace(params object[] messages)
        {
            Write(TraceLevels.Trace, null, Join(messages), null);
        }

        public static void WriteDebug(params object[] messages)
        {
            Write(TraceLevels.Debug, null, Join(messages), null);
        }

        public static void WriteInfo(params object[] messages)
        {
            Write(TraceLevels.Info, null, Join(messages), null);
        }

        /// <summary>
        /// Writes an entry of a category at the level of the event type.
        /// </summary>
        public static void WriteInfo(string message, string category, int priority, int eventId, TraceEventType eventType)
        {
            Write(LevelOf(eventType), category, message, null);
        }

        public static void WriteWarning(params object[] messages)
        {
            Write(TraceLevels.Warning, null, Join(messages), null);
        }

        public static void WriteError(params object[] messages)
        {
            Write(TraceLevels.Error, null, Join(messages), null);
        }

        public static void WritePing(params object[] messages)
        {
            Write(TraceLevels.Ping, null, Join(messages), null);
        }

        public static void WriteTraceFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Trace, null, Format(format, args), null);
        }

        public static void WriteDebugFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Debug, null, Format(format, args), null);
        }

        public static void WriteInfoFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Info, null, Format(format, args), null);
        }

        public static void WriteWarningFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Warning, null, Format(format, args), null);
        }

        public static void WriteErrorFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Error, null, Format(format, args), null);
        }

        public static void WritePingFormatted(string format, params object[] args)
        {
            Write(TraceLevels.Ping, null, Format(format, args), null);
        }

        /// <summary>
        /// Writes an error entry with the exception's message and stack.
        /// </summary>
        /// <returns>The id of the repository entry; 0 when none was written.</returns>
        public static int WriteException(string message, Exception exception)
        {
            return Write(TraceLevels.Error, null, message + exception.Message, exception);
        }

        public static int WriteException(Exception exception)
        {
            return WriteException(string.Empty, exception);
        }

        public static void WriteExceptionAsWarning(string message, Exception exception)
        {
            Write(TraceLevels.Warning, null, message + exception.Message, exception);
        }

        /// <summary>
        /// Writes an entry of a category at the level of the event type.
        /// </summary>
        public static void WriteCustom(TraceEventType eventType, string category, string message)
        {
            Write(LevelOf(eventType), category, message, null);
        }

        private static TraceLevels LevelOf(TraceEventType eventType)
        {
            return eventType <= TraceEventType.Error ? TraceLevels.Error
                : eventType == TraceEventType.Warning ? TraceLevels.Warning
                : eventType == TraceEventType.Information ? TraceLevels.Info
                : TraceLevels.Debug;
        }

        private static string Join(object[] messages)
        {
            return messages == null ? string.Empty : string.Concat(messages.Select(m => Convert.ToString(m, CultureInfo.InvariantCulture)));
        }

        private static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        }

        private static int Write(TraceLevels level, string category, string message, Exception exception)
        {
            if ((short)level > traceLevel)
            {
                return 0;
            }

            Trace.WriteLine(
                string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.UtcNow, level, message, exception == null ? null : Environment.NewLine + exception),
                category ?? level.ToString());
            return writeToRepository ? WriteToRepository(level, message, exception) : 0;
        }

        private static int WriteToRepository(TraceLevels level, string message, Exception exception)
        {
            try
            {
                lock (Sync)
                {
                    var context = ModelContextFactory.CreateModelContext<TrackingModelEntities>();
                    var item = new TrackingLogItem
                    {
                        LogDatetimeUtc = DateTime.UtcNow,
                        MachineName = Environment.MachineName,
                        UserName = Environment.UserName,
                        Message = message,
                        StackTrace = exception == null ? null : exception.ToString()
                    };
                    context.AddToTrackingLogItems(item);
                    var category = new TrackingCategory { Id = (int)level };
                    context.AttachTo(TrackingModelEntities.TrackingCategoriesEntitySetName, category);
                    context.SetLink(item, i => i.TrackingCategory, category);
                    var source = new TrackingSource { Id = SourceId };
                    context.AttachTo(TrackingModelEntities.TrackingSourcesEntitySetName, source);
                    context.SetLink(item, i => i.TrackingSource, source);
                    context.SaveChanges();
                    return item.Id;
                }
            }
            catch (Exception ex)
            {
                // The log must not fail its caller: a repository that cannot be reached is reported to the trace only.
                Trace.WriteLine("The tracking log entry was not written to the repository: " + ex.Message, TraceLevels.Error.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Gets the tracking source id of this program.
        /// </summary>
        internal static int SourceId
        {
            get
            {
                int id;
                return int.TryParse(ConfigurationManager.AppSettings[TrackingSourceKey], out id) ? id : 1;
            }
        }
    }
}
