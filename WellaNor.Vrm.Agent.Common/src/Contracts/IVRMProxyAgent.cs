using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent.Common.Contracts
{
    /// <summary>
    /// An agent acting on a hypervisor or other target for the manager: besides work items it
    /// answers pings and checks the manager's state reports against its target.
    /// </summary>
    public interface IVRMProxyAgent : IVRMAgent
    {
        bool IsTargetAvailable(out Message response);

        List<PhysicalNode> GetHostClusterList();

        PingReport ProcessPingReport(List<PhysicalNode> nodes);

        StateReport ValidateStateReport(StateReport report);
    }
}
