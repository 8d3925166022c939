using System.Collections.Generic;

namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// The core agent's running configuration: the config file's settings overridden by the
    /// command line, keyed by setting name (AgentName, VRMUrl, PingTimerInterval ...).
    /// </summary>
    public class AgentConfiguration
    {
        public AgentConfiguration()
        {
            Properties = new Dictionary<string, object>();
        }

        public Dictionary<string, object> Properties { get; set; }
    }
}
