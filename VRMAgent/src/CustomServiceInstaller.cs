using System;
using WellaNor.Vrm.Agent.Common.Utils;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// Creates and deletes the agent's Windows service through the service control manager
    /// (sc.exe). Both return false when the manager refuses.
    /// </summary>
    public class CustomServiceInstaller
    {
        public bool InstallService(string svcPath, string svcName, string svcDispName)
        {
            return Sc(string.Format("create \"{0}\" binPath= \"{1}\" start= auto DisplayName= \"{2}\"", svcName, svcPath, svcDispName));
        }

        public bool UnInstallService(string svcName)
        {
            return Sc(string.Format("delete \"{0}\"", svcName));
        }

        private static bool Sc(string arguments)
        {
            int exitCode;
            string message;
            return SystemUtils.RunConsoleApp("sc.exe", arguments, null, TimeSpan.FromMinutes(1), out exitCode, out message) && exitCode == 0;
        }
    }
}
