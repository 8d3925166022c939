using System.Timers;

namespace WellaNor.Vrm.Agent.Core.Configuration
{
    /// <summary>
    /// The background loops the core agent runs, each on its own timer.
    /// </summary>
    public enum VRMAgentServices
    {
        WorkItemService,
        PingService,
        HostStateReportService,
        CheckTargetAliveService
    }

    public enum AgentServiceStatus
    {
        Running
    }

    /// <summary>
    /// A running loop: its timer fires once (AutoReset off) and the loop restarts it when done.
    /// </summary>
    public class AgentPollingService
    {
        public VRMAgentServices AgentType { get; set; }

        public int TotalMilliseconds { get; set; }

        public Timer Timer { get; set; }

        public AgentServiceStatus Status { get; set; }
    }
}
