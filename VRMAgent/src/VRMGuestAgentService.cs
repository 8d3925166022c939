using System;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent.Core
{
    public class VRMGuestAgentService : VRMAgentService
    {
        private Action<string> UninstallService { get; set; }

        public VRMGuestAgentService(Action<string> uninstallService)
        {
            UninstallService = uninstallService;
            // CanShutdown must be true for the service control manager to call OnShutdown when the
            // system shuts down.
            CanShutdown = true;
        }

        /// <summary>
        /// OnStart service entry point
        /// </summary>
        /// <param name="args">Service parameters</param>
        protected override void OnStart(string[] args)
        {
            Logs.WriteInfo("Starting GuestAgent in service mode.");
            VRMGuestAgent.Instance.Start(this, UninstallService);
        }

        /// <summary>
        /// OnStop instructs the service to stop itself in a graceful manner
        /// </summary>
        protected override void OnStop()
        {
            Logs.WriteInfo("Stopping GuestAgent in service mode.");
            VRMGuestAgent.Instance.Stop(true, TimeSpan.FromSeconds(10));
            Logs.WriteInfo("Stopped GuestAgent in service mode.");
        }

        /// <summary>
        /// OnShutdown handles system shutdown of the service, delay for some amount of time 
        /// before going down, emit trace messages to the log so we know what is going on with 
        /// the OS shutdown.
        /// </summary>
        protected override void OnShutdown()
        {
            Logs.WriteInfo("Shutdown GuestAgent in service mode.");
            try
            {
                // A failure to get extra time is only logged, so the wait below still runs.
                RequestAdditionalTime(60000); // 60 seconds to shutdown should be enough.
            }
            catch
            {
                Logs.WriteInfo("RequestAdditionalTime exception.");
            }

            const int elapsedBetweenLog = 1000; // milliseconds
            const int lastTimeToWaitInSeconds = 60;
            // Logs once per second for 60 iterations, with elapsed values 0 to 59. With the final
            // sleep, shutdown blocks for about 61 seconds.
            for (var i = 0; i < lastTimeToWaitInSeconds; i++)
            {
                Logs.WriteInfo(string.Format("Shutting down GuestAgent, elapsed {0} sec", (i*elapsedBetweenLog)/1000));
                System.Threading.Thread.Sleep(elapsedBetweenLog);
            }
            Logs.WriteInfo("Shutdown GuestAgent in service mode complete.");
            System.Threading.Thread.Sleep(1000);
        }
    }
}
