using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace WellaNor.DWE.Common
{
    /// <summary>
    /// DEM settings that are shared.
    /// </summary>
    public static class DEMSettings
    {
        /// <summary>
        /// Validates App.config settings that are shared between the Orchestrator and the Worker.
        /// </summary>
        public static void ValidateSettings()
        {
            // Only InstanceName is required; every other setting falls back to a default when it
            // is missing or invalid.
            if (string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["InstanceName"]))
                throw new ConfigurationErrorsException(string.Format(CultureInfo.InvariantCulture, Resources.AppConfigIncomplete, "InstanceName"));
        }

        /// <summary>
        /// Determines if this is a worker instance.
        /// </summary>
        public static bool IsWorker()
        {
            // Any value not starting with "O", including a missing one, makes this a worker.
            return !IsOrchestrator();
        }

        /// <summary>
        /// Determines if this is an orchestrator instance.
        /// </summary>
        public static bool IsOrchestrator()
        {
            string value = ConfigurationManager.AppSettings["IsWorkerOrOrchestrator"];
            // Only the first letter counts, in any case, so "Orchestrator", "o" and "other" all
            // count as orchestrator.
            return !string.IsNullOrWhiteSpace(value) && value.StartsWith("O", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the number of seconds to wait between worker database connection retries.
        /// </summary>
        public static int ConnectionRetrySeconds()
        {
            string value = ConfigurationManager.AppSettings["ConnectionRetrySeconds"];

            int seconds;
            // Values that do not parse fall back silently to the default. A zero or negative value
            // is accepted as is.
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return seconds;

            // default
            return 10;
        }

        /// <summary>
        /// Returns the number of seconds to wait between worker database connection pings.
        /// </summary>
        public static int ConnectionPingSeconds()
        {
            string value = ConfigurationManager.AppSettings["ConnectionPingSeconds"];

            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return (seconds > 5 ? seconds : 5);

            // default
            return 15;
        }

        /// <summary>
        /// Returns the DEM instance name. Used to identify a specific DEM instance. 
        /// </summary>
        public static string InstanceName()
        {
            return ConfigurationManager.AppSettings["InstanceName"];
        }

        /// <summary>
        /// Returns the maximum number of database connection errors before Orchestrator stops.
        /// </summary>
        public static int MaxConnectionErrors()
        {
            string value = ConfigurationManager.AppSettings["MaxConnectionErrors"];

            // The variable name says seconds, but the value is a count of errors.
            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return seconds;

            // default
            return 3;
        }

        /// <summary>
        /// Returns the maximum number of workflow instances that a worker will invoke at one time.
        /// </summary>
        public static int MaximumConcurrentWorkflows()
        {
            // Unlike the interval settings, no lower bound is applied, so 0 or a negative value is
            // passed straight to callers.
            string value = ConfigurationManager.AppSettings["MaximumConcurrentWorkflows"];

            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return seconds;

            // default
            return 15;
        }

        /// <summary>
        /// Returns the maximum number of workflow instances that a worker will query at one time.
        /// </summary>
        public static int MaximumQueryWorkflows()
        {
            string value = ConfigurationManager.AppSettings["MaximumQueryWorkflows"];

            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return seconds;

            // default
            return 15;
        }


        /// <summary>
        /// Returns the number of seconds to wait between worker queries for workflow instances.
        /// </summary>
        public static int QueryWorkflowsIntervalSeconds()
        {
            string value = ConfigurationManager.AppSettings["QueryWorkflowsIntervalSeconds"];

            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return (seconds > 5 ? seconds : 5);

            // default
            return 15;
        }

        /// <summary>
        /// Returns the number of seconds the Web App waits before assuming the DEM Worker process is offline
        /// </summary>
        public static int AssumeDEMOfflineSeconds()
        {
            string value = ConfigurationManager.AppSettings["AssumeDEMOfflineSeconds"];

            int seconds;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, out seconds))
                return (seconds > 60 ? seconds : 60);

            // default
            return 60 * 3;
        }

        /// <summary>
        /// Returns a control flag to indicate writing output of workflow definition if there are errors during processing
        /// </summary>
        public static bool WriteWorkflowDefOnErrors()
        {
            string value = ConfigurationManager.AppSettings["WriteWorkflowDefOnErrors"];

            // Only values starting with "Y", in any case, enable this; anything else, or a missing
            // value, counts as false.
            bool writeWorkflowDefOnErrors = !string.IsNullOrWhiteSpace(value) && value.StartsWith("Y", StringComparison.OrdinalIgnoreCase);

            return writeWorkflowDefOnErrors;
        }

        /// <summary>
        /// Returns the DEM Worker failure exceptions
        /// </summary>
        public static Dictionary<string, FailureExceptionDefinition> FailureExceptions()
        {
            // Read in the AppSettings value which may exist in the format 'ExceptionTypeKey:MaxFailureCount;ExceptionTypeKey2:MaxFailureCount2'
            string value = ConfigurationManager.AppSettings["FailureExceptions"];

            Dictionary<string, FailureExceptionDefinition> failureExceptions = new Dictionary<string, FailureExceptionDefinition>();

            // Convert the value to a collection of FailureExceptionDefinition objects
            if (!string.IsNullOrEmpty(value))
            {
                // Example: "TimeoutException:3;IOException:5" gives two entries. A trailing ';'
                // leaves an empty group that fails the check below and throws.
                string[] failureExceptionGroups = value.Split(';');

                foreach (string failureExceptionGroup in failureExceptionGroups)
                {
                    string[] failureExceptionDefinition = failureExceptionGroup.Split(':');

                    if (failureExceptionDefinition.Length != 2)
                        throw new ConfigurationErrorsException("Invalid Failure Exceptions value.  Format should be '[ExceptionTypeName1]:[MaxFailureCount1];[ExceptionTypeName2]:[MaxFailureCount2]'");

                    int failureCount;
                    if (!int.TryParse(failureExceptionDefinition[1], out failureCount))
                        throw new ConfigurationErrorsException("Invalid Failure Exceptions value.  Format should be '[ExceptionTypeName1]:[MaxFailureCount1];[ExceptionTypeName2]:[MaxFailureCount2]'");

                    // Type names are kept exactly as written, with no trimming, so spaces around
                    // ':' or ';' become part of the key or make the parse fail.
                    FailureExceptionDefinition definition = new FailureExceptionDefinition() { ExceptionTypeName = failureExceptionDefinition[0], FailOnCount = failureCount, CurrentCount = 0 };

                    // A type name listed twice throws ArgumentException from Add, not
                    // ConfigurationErrorsException.
                    failureExceptions.Add(definition.ExceptionTypeName, definition);
                }
            }

            // Each call builds new definitions with CurrentCount 0, so counts are kept only while
            // the caller holds on to this dictionary.
            return failureExceptions;
        }
    }
}
