/*
 * Sets up the data-access connection factory from the configured connection string, then announces
 * this for the current application domain.
 */
using System;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.Service
{
    public static class CommonRuntimeInitialization
    {
        public static void InitializeApplicationDomain()
        {
            ConnectionFactory.InitConnectionFactory(CommonSettings.Default.ConnectionString);
            // Failures in the announcement are swallowed, while a failure in connection setup
            // still reaches the caller.
            try
            {
                string message = String.Format("Initialized common runtime for application domain {0}.", AppDomain.CurrentDomain.FriendlyName);
                Console.WriteLine(message);
                WellaNor.Repository.Tracking.Logs.WriteTrace(message);
            }
            catch { }
        }
    }
}
