/*
 * Starts the DEM in one of two roles, worker or orchestrator, as the settings decide.
 * ExecuteConsole runs the whole lifecycle in one call: it validates settings, initializes the
 * assembly resolver, starts a controller, waits for Enter, then closes the controller down and
 * disposes it. It returns -1 on a configuration error and 0 otherwise. Start, Stop and Dispose
 * split the same lifecycle for a host that calls them separately, keeping the controller in a
 * field between calls.
 */
using System;
using System.Configuration;
using WellaNor.DWE.Common;
using WellaNor.DWE.Manager;
using WellaNor.DWE.Orchestrator;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE
{
    /// <summary>
    /// Provides for the execution of the DEM
    /// </summary>
    public sealed class ExecuteDEM : IDisposable
    {
        /// <summary>
        /// Set by Start and cleared by Dispose; while null, Stop and Dispose do nothing.
        /// </summary>
        private IDEMController controller;

        public static int ExecuteConsole()
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("=================================================================================");
                WellaNor.Repository.Tracking.Logs.WriteTrace("Execute DEM: ExecuteConsole");

                //------------------------
                // validate config values
                DEMSettings.ValidateSettings();
                AssemblyResolver.Initialize();
            }
            catch (ConfigurationException exception)
            {
                // Only configuration errors become the -1 exit code; other exceptions from
                // validation or resolver setup reach the caller.
                Logs.WriteError(exception.Message);

                return -1;
            }

            // A local controller, separate from the field used by Start and Stop.
            IDEMController controller = null;

            try
            {
                if (DEMSettings.IsWorker())
                {
                    controller = new WorkerController();
                }
                else
                {
                    controller = new OrchestratorController();
                }

                controller.Startup();

                Console.WriteLine(Resources.PressEnterToContinue);
                // Startup has already returned, so this read is what keeps the method from closing
                // down at once.
                Console.ReadLine();
            }
            finally
            {
                // Null if the constructor threw; Closedown runs before Dispose.
                if (controller != null)
                {
                    controller.Closedown();
                    controller.Dispose();
                }
            }

            Logs.WriteTrace("Execute DEM: Completed");
            return 0;
        }

        /// <summary>
        /// Property initialize the DEM
        /// </summary>
        public void Start()
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteTrace("=================================================================================");
                WellaNor.Repository.Tracking.Logs.WriteTrace("Execute DEM: Start");

                //------------------------
                // validate config values
                DEMSettings.ValidateSettings();
                AssemblyResolver.Initialize();
            }
            catch (DEMException exception)
            {
                // Only DEMException is logged before being rethrown; other exceptions pass up
                // unlogged.
                Logs.WriteError(exception.Message);

                throw;
            }

            if (DEMSettings.IsWorker())
            {
                this.controller = new WorkerController();
            }
            else
            {
                this.controller = new OrchestratorController();
            }

            this.controller.Startup();           
        }

        /// <summary>
        /// Properly terminate the DEM
        /// </summary>
        public void Stop()
        {
            WellaNor.Repository.Tracking.Logs.WriteTrace("Execute DEM: Stop");

            if (this.controller != null)
            {
                // Stop only closes the controller down; it stays referenced until Dispose releases
                // it.
                this.controller.Closedown();
            }
        }

        public void Dispose()
        {
            if (controller != null)
            {
                controller.Dispose();
                // Cleared so that a second Dispose does nothing.
                controller = null;
            }
        }
    }
}
