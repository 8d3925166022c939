/*
 * Holds one agent's identity, Windows service details, install location, version, instance and
 * service account as settable properties, filled in by a single constructor.
 */
using System.ServiceProcess;

namespace VrmAgentInstallerCustomAction
{
    public class AgentService
    {
        public string AgentName { set; get; }

        public string AgentType { set; get; }

        public string AgentSvcName { set; get; }

        /// <summary>
        /// Uses the ServiceControllerStatus enum from System.ServiceProcess, such as Running or
        /// Stopped.
        /// </summary>
        public ServiceControllerStatus AgentSvcState { set; get; }

        public string AgentImagePath { set; get; }

        public string AgentInstallRootPath { set; get; }

        public string AgentInstalledVersion { set; get; }

        public string AgentInstanceId { set; get; }

        public string AgentSvcUser { set; get; }

        /// <summary>
        /// The state argument comes after the root path and before the version, unlike the property
        /// order, so callers must pass arguments positionally in this order; each value is stored
        /// as given, with no checks, so nulls are kept.
        /// </summary>
        public AgentService(string aName, string aType, string aSvcName, string aImgPath, string aRootPath, ServiceControllerStatus svcState, string aVersion, string aInstanceId, string aSvcUser)
        {
            this.AgentName = aName;
            this.AgentType = aType;
            this.AgentSvcName = aSvcName;
            this.AgentImagePath = aImgPath;
            this.AgentInstallRootPath = aRootPath;
            this.AgentSvcState = svcState;
            this.AgentInstalledVersion = aVersion;
            this.AgentInstanceId = aInstanceId;
            this.AgentSvcUser = aSvcUser;
        }
    }
}
