using System;
using System.Configuration;

namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// The core agent's settings (section WellaNor.Vrm.Agent.Core). The attribute names are the
    /// property names; the core copies them into its configuration under the same names.
    /// </summary>
    public class CoreConfigurationSection : CustomConfigurationSection
    {
        [ConfigurationProperty("AgentName", DefaultValue = "")]
        public string AgentName
        {
            get { return (string)this["AgentName"]; }
        }

        /// <summary>
        /// The address of the manager's ProxyAgent service, e.g. http://vrm/VMPS2; its task
        /// dispatcher is at this address + "Tasks".
        /// </summary>
        [ConfigurationProperty("VRMUrl", DefaultValue = "")]
        public string VRMUrl
        {
            get { return (string)this["VRMUrl"]; }
        }

        [ConfigurationProperty("WorkItemCacheFile", DefaultValue = "")]
        public string WorkItemCacheFile
        {
            get { return (string)this["WorkItemCacheFile"]; }
        }

        [ConfigurationProperty("WorkitemThreadCount", DefaultValue = 1)]
        public int WorkitemThreadCount
        {
            get { return (int)this["WorkitemThreadCount"]; }
        }

        [ConfigurationProperty("WorkItemTimerInterval", DefaultValue = "00:00:10")]
        public TimeSpan WorkItemTimerInterval
        {
            get { return (TimeSpan)this["WorkItemTimerInterval"]; }
        }

        [ConfigurationProperty("WorkitemRetrievalCount", DefaultValue = 1)]
        public int WorkitemRetrievalCount
        {
            get { return (int)this["WorkitemRetrievalCount"]; }
        }

        [ConfigurationProperty("PingTimerInterval", DefaultValue = "00:01:00")]
        public TimeSpan PingTimerInterval
        {
            get { return (TimeSpan)this["PingTimerInterval"]; }
        }

        [ConfigurationProperty("StateTimerInterval", DefaultValue = "00:05:00")]
        public TimeSpan StateTimerInterval
        {
            get { return (TimeSpan)this["StateTimerInterval"]; }
        }

        /// <summary>
        /// The most work items in progress at once.
        /// </summary>
        [ConfigurationProperty("ActiveQueueSize", DefaultValue = 1)]
        public int ActiveQueueSize
        {
            get { return (int)this["ActiveQueueSize"]; }
        }

        [ConfigurationProperty("ExecuteState", DefaultValue = true)]
        public bool ExecuteState
        {
            get { return (bool)this["ExecuteState"]; }
        }

        [ConfigurationProperty("ExecutePing", DefaultValue = true)]
        public bool ExecutePing
        {
            get { return (bool)this["ExecutePing"]; }
        }

        [ConfigurationProperty("ExecuteWorkitemRetrieval", DefaultValue = true)]
        public bool ExecuteWorkitemRetrieval
        {
            get { return (bool)this["ExecuteWorkitemRetrieval"]; }
        }

        /// <summary>
        /// Whether work is also taken from the manager's task dispatcher.
        /// </summary>
        [ConfigurationProperty("ExecuteTaskRetrieval", DefaultValue = false)]
        public bool ExecuteTaskRetrieval
        {
            get { return (bool)this["ExecuteTaskRetrieval"]; }
        }

        /// <summary>
        /// An account to call the manager with; its password is decrypted from Passwordfile with
        /// Keyfile.
        /// </summary>
        [ConfigurationProperty("User", DefaultValue = "")]
        public string User
        {
            get { return (string)this["User"]; }
        }

        [ConfigurationProperty("Passwordfile", DefaultValue = "")]
        public string Passwordfile
        {
            get { return (string)this["Passwordfile"]; }
        }

        [ConfigurationProperty("Keyfile", DefaultValue = "")]
        public string Keyfile
        {
            get { return (string)this["Keyfile"]; }
        }

        /// <summary>
        /// Runs the service as the guest agent.
        /// </summary>
        [ConfigurationProperty("IsGuestAgent", DefaultValue = false)]
        public bool IsGuestAgent
        {
            get { return (bool)this["IsGuestAgent"]; }
        }

        [ConfigurationProperty("TrustAllCertificates", DefaultValue = false)]
        public bool TrustAllCertificates
        {
            get { return (bool)this["TrustAllCertificates"]; }
        }

        /// <summary>
        /// Whether inventory reports each machine's management endpoint.
        /// </summary>
        [ConfigurationProperty("CollectMachineEndpoint", DefaultValue = false)]
        public bool CollectMachineEndpoint
        {
            get { return (bool)this["CollectMachineEndpoint"]; }
        }
    }
}
