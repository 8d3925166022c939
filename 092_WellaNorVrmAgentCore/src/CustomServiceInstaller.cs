using System;
using System.Runtime.InteropServices;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// Creates and deletes the agent's Windows service through the service control manager
    /// (advapi32). Both return false when the manager refuses.
    /// </summary>
    public class CustomServiceInstaller
    {
        private const int SC_MANAGER_ALL_ACCESS = 0xF003F;
        private const int SERVICE_ALL_ACCESS = 0xF01FF;
        private const int SERVICE_WIN32_OWN_PROCESS = 0x10;
        private const int SERVICE_AUTO_START = 0x2;
        private const int SERVICE_ERROR_NORMAL = 0x1;
        private const int DELETE = 0x10000;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr OpenSCManager(string machineName, string databaseName, int desiredAccess);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr CreateService(IntPtr scManager, string serviceName, string displayName, int desiredAccess, int serviceType,
            int startType, int errorControl, string binaryPathName, string loadOrderGroup, IntPtr tagId, string dependencies, string serviceStartName, string password);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr OpenService(IntPtr scManager, string serviceName, int desiredAccess);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool DeleteService(IntPtr service);

        [DllImport("advapi32.dll")]
        private static extern bool CloseServiceHandle(IntPtr handle);

        public bool InstallService(string svcPath, string svcName, string svcDispName)
        {
            IntPtr scManager = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
            if (scManager == IntPtr.Zero)
            {
                return false;
            }
            try
            {
                IntPtr service = CreateService(scManager, svcName, svcDispName, SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS,
                    SERVICE_AUTO_START, SERVICE_ERROR_NORMAL, svcPath, null, IntPtr.Zero, null, null, null);
                if (service == IntPtr.Zero)
                {
                    return false;
                }
                CloseServiceHandle(service);
                return true;
            }
            finally
            {
                CloseServiceHandle(scManager);
            }
        }

        public bool UnInstallService(string svcName)
        {
            IntPtr scManager = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
            if (scManager == IntPtr.Zero)
            {
                return false;
            }
            try
            {
                IntPtr service = OpenService(scManager, svcName, DELETE);
                if (service == IntPtr.Zero)
                {
                    return false;
                }
                bool deleted = DeleteService(service);
                CloseServiceHandle(service);
                return deleted;
            }
            finally
            {
                CloseServiceHandle(scManager);
            }
        }
    }
}
