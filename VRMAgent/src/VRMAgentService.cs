using System;
using System.ServiceProcess;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// Windows service host of the core agent.
    /// </summary>
    public class VRMAgentService : ServiceBase
    {
        private VRMCoreAgent agent;

        /// <summary>
        /// OnStart service entry point
        /// </summary>
        /// <param name="args">Service parameters</param>
        protected override void OnStart(string[] args)
        {
            Logs.WriteInfo("Starting VRM Agent in service mode.");
            agent = new VRMCoreAgent();
            agent.Start();
        }

        /// <summary>
        /// OnStop instructs the service to stop itself in a graceful manner
        /// </summary>
        protected override void OnStop()
        {
            Logs.WriteInfo("Stopping VRM Agent in service mode.");
            agent.Stop(true, TimeSpan.FromSeconds(30));
        }
    }
}
