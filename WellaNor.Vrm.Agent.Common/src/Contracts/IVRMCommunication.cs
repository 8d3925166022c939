using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent.Common.Contracts
{
    /// <summary>
    /// The core agent's channel to the manager's ProxyAgent service.
    /// </summary>
    public interface IVRMCommunication
    {
        WorkItem GetWorkitem(string agentName);

        void SendWorkitemResponse(WorkItemResponse workItemResponse);

        void SendPingResponse(PingReport report);

        StateReport GetStateReport(string hostname);

        void SendStateReport(StateReport report);

        string[] GetHostsManagedByAgent(string proxyAgentId);
    }
}
