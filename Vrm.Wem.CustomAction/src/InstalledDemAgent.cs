/*
 * Bundles twelve values describing one installed agent service into a single object: names,
 * service state, paths, version, instance id, service account, role and connection settings. The
 * constructor copies each argument into a public property with no checks, and every property stays
 * writable afterwards.
 */
using Microsoft.Deployment.WindowsInstaller;
using System.ServiceProcess;
using Microsoft.Win32;
using System.IO.Compression;
using System.Windows.Forms;
using System.Security;

namespace Vrm.Wem.CustomAction
{
    public class InstalledDemAgent
    {
        public string DemName { get; set; }
        public string DemSvcName { get; set; }
        /// <summary>
        /// Holds an enum value, so it records the service state as it was when assigned and does
        /// not follow later changes to the running service.
        /// </summary>
        public ServiceControllerStatus DemSvcState { get; set; }
        public string DemImagePath { get; set; }
        public string DemInstallRootPath { get; set; }
        public string DemInstalledVersion { get; set; }
        public string DemInstanceId { get; set; }
        public string DemSvcUser { get; set; }
        public string DemRole { get; set; }
        public string DemRepoAddress { get; set; }
        public string DemProtocol { get; set; }
        public string DemManagerServiceHost { get; set; }

        /// <summary>
        /// Arguments map positionally to the properties in declaration order; most are adjacent
        /// strings, so swapped arguments still compile. Nulls or empty strings are stored
        /// unchanged.
        /// </summary>
        public InstalledDemAgent(string demName, string svcName, ServiceControllerStatus status,
                                    string imagePath, string rootPath, string version, string instanceId,
                                    string svcUser, string demRole, string repoAddress, string protocol,
                                    string managerServiceHost)
        {
            DemName = demName;
            DemSvcName = svcName;
            DemSvcState = status;
            DemImagePath = imagePath;
            DemInstallRootPath = rootPath;
            DemInstalledVersion = version;
            DemInstanceId = instanceId;
            DemSvcUser = svcUser;
            DemRole = demRole;
            DemRepoAddress = repoAddress;
            DemProtocol = protocol;
            DemManagerServiceHost = managerServiceHost;
        }
    }
}
