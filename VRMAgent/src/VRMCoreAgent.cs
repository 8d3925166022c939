using System.Collections.Generic;
using System.Configuration;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// Proxy-side agent: loads the agent plug-in named by appSettings "AgentType", hands it the
    /// work items the server gives out for this agent name, and sends its ping and state reports.
    /// </summary>
    public class VRMCoreAgent : CoreAgentBase
    {
        public const string AgentTypeKey = "AgentType";

        public VRMCoreAgent()
        {
            agentType = AgentType.ProxyAgent;
        }

        public override void ExecuteImpl()
        {
            base.ExecuteImpl();

            Logs.WriteDebug("Retrieving Agent Type Definition");

            vrmAgent = VRMAgentFactory<IVRMProxyAgent>.GetAgent(ConfigurationManager.AppSettings[AgentTypeKey]);

            Logs.WriteInfo(string.Format("Agent Type : {0}", vrmAgent.GetType().FullName));
        }

        protected override Dictionary<string, object> GetConfiguration()
        {
            return GetConfigurationFromAppConfig();
        }

        protected override WorkItem RetrieveWorkitemFromVRM()
        {
            return VRMProxy.GetWorkitem((string)AgentConfig.Properties["AgentName"]);
        }

        protected override WorkItemResponse ProcessWorkItem(WorkItem workItem)
        {
            return WorkitemUtilty.ProcessWorkitem(workItem, vrmAgent, WorkitemCache, (string)AgentConfig.Properties["WorkItemCacheFile"]);
        }

        protected override void SendPingReport()
        {
            PingReport report = vrmAgent.ProcessPingReport(vrmAgent.GetHostClusterList());
            VRMProxy.SendPingResponse(report);
        }

        /// <summary>
        /// Checks the server's view of each host this agent manages against the target and sends
        /// back what the agent found.
        /// </summary>
        protected override void ValidateStateReport()
        {
            foreach (string host in VRMProxy.GetHostsManagedByAgent((string)AgentConfig.Properties["AgentName"]))
            {
                StateReport report = vrmAgent.ValidateStateReport(VRMProxy.GetStateReport(host));
                if (report != null)
                    VRMProxy.SendStateReport(report);
            }
        }

        protected override void SendPropertiesToListener(Dictionary<string, object> Properties)
        {
            vrmAgent.ReceiveConfiguration(Properties);
        }
    }
}
