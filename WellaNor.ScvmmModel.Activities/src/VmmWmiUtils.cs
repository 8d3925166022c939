/*
 * Reads and replaces the BIOSGUID of a Hyper-V virtual machine through the root\virtualization WMI
 * namespace on a given host. CreateConnectionScope connects first, and the scope it returns is
 * passed to every other method. SetBiosGuid finds the VM's computer system and its settings
 * object, puts a new random GUID in the settings, and sends them to ModifyVirtualSystem. If the
 * service starts a job, WaitForJob polls it until it finishes. Machine names are escaped before
 * they go into WQL queries.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Threading;

namespace WellaNor.ScvmmModel.Activities
{
    internal static class VmmWmiUtils
    {
        /// <summary>
        /// The host name fills {0}; for example, "hv01" gives \\hv01\root\virtualization.
        /// </summary>
        private const string WmiVirtualizationNamespace = @"\\{0}\root\virtualization";
        private const string WmiVirtualSystemSettingQuery = "Select * from Msvm_VirtualSystemSettingData WHERE ElementName = '{0}'";
        private const string WmiComputerSystemQuery = "Select * from Msvm_ComputerSystem Where ElementName = '{0}'";
        private const string WmiBiosGuid = "BIOSGUID";

        private const string VirtualSystemManagementService = "Msvm_VirtualSystemManagementService";
        private const string ModifyVirtualSystemMethod = "ModifyVirtualSystem";
        /// <summary>
        /// ModifyVirtualSystem returns 0 when it finished at once and 4096 when it started a job
        /// that must be polled; any other value is treated as failure.
        /// </summary>
        private const uint MethodCompleted = 0;
        private const uint MethodJobStarted = 4096;
        /// <summary>
        /// States 2, 3 and 4 count as still in progress, and only 7 counts as success.
        /// </summary>
        private const ushort JobStateNew = 2;
        private const ushort JobStateStarting = 3;
        private const ushort JobStateRunning = 4;
        private const ushort JobStateCompleted = 7;

        internal static ManagementScope CreateConnectionScope(string hostName, string userName, string password)
        {
            var connectionOptions = new ConnectionOptions();

            // With no user name, the caller's own identity is impersonated; otherwise the given
            // credentials are used. Connect runs here, so connection errors surface from this
            // call.
            if (String.IsNullOrEmpty(userName))
            {
                connectionOptions.Impersonation = ImpersonationLevel.Impersonate;
            }
            else
            {
                connectionOptions.Username = userName;
                connectionOptions.Password = password;
            }

            var scope = new ManagementScope(string.Format(CultureInfo.InvariantCulture, WmiVirtualizationNamespace, hostName), connectionOptions);
            scope.Connect();

            return scope;
        }

        internal static Guid GetBiosGuid(ManagementScope scope, string machineName)
        {
            // Guid.Empty is returned when no settings object matches the name. When several match,
            // the last one enumerated wins.
            var memberId = Guid.Empty;

            ObjectQuery query = new ObjectQuery(String.Format(CultureInfo.InvariantCulture, WmiVirtualSystemSettingQuery, EscapeWqlString(machineName)));

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
            {
                foreach (ManagementObject systemSettings in searcher.Get())
                {
                    memberId = new Guid(systemSettings[WmiBiosGuid].ToString());
                }
            }

            return memberId;
        }

        internal static void SetBiosGuid(ManagementScope scope, string machineName)
        {
            using (var virtualSystemManagementService = GetVirtualSystemService(scope))
            {
                var inputParameters = virtualSystemManagementService.GetMethodParameters(ModifyVirtualSystemMethod);
                // Holds the first Msvm_ComputerSystem with this ElementName, or null if there is
                // none.
                var computerSystem = GetTargetComputer(scope, machineName);

                // Add input parameters.
                inputParameters["ComputerSystem"] = computerSystem.Path.Path;
                ManagementObject currentSystemSettings = null;

                // Follows the Msvm_SettingsDefineState association from the computer system to its
                // settings; the loop keeps the last object returned.
                var virtualSystemSettingDataList = computerSystem.GetRelated("Msvm_VirtualSystemSettingData",
                    "Msvm_SettingsDefineState",
                    null, null,
                    "SettingData",
                    "ManagedElement",
                    false, null);

                foreach (ManagementObject virtualSystemSettingData in virtualSystemSettingDataList)
                {
                    currentSystemSettings = virtualSystemSettingData;
                }

                // Changes only the local copy. The change takes effect when the serialized
                // settings are passed to ModifyVirtualSystem below.
                currentSystemSettings[WmiBiosGuid] = Guid.NewGuid().ToString();

                // The settings go in as embedded instance text in CIM DTD 2.0 XML form.
                inputParameters["SystemsettingData"] = currentSystemSettings.GetText(TextFormat.CimDtd20);
                using (var outputParameters = virtualSystemManagementService.InvokeMethod(ModifyVirtualSystemMethod, inputParameters, null))
                {
                    var returnValue = Convert.ToUInt32(outputParameters["ReturnValue"], CultureInfo.InvariantCulture);
                    if (returnValue == MethodJobStarted)
                    {
                        WaitForJob(scope, (string)outputParameters["Job"]);
                    }
                    else if (returnValue != MethodCompleted)
                    {
                        throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "{0} failed with return value {1}.", ModifyVirtualSystemMethod, returnValue));
                    }
                }
            }
        }

        private static void WaitForJob(ManagementScope scope, string jobPath)
        {
            using (var job = new ManagementObject(scope, new ManagementPath(jobPath), null))
            {
                // Get reloads the job's properties from WMI; the loop below refreshes every 500 ms
                // until the state leaves 2, 3 and 4.
                job.Get();
                var state = Convert.ToUInt16(job["JobState"], CultureInfo.InvariantCulture);
                while (state == JobStateNew || state == JobStateStarting || state == JobStateRunning)
                {
                    Thread.Sleep(500);
                    job.Get();
                    state = Convert.ToUInt16(job["JobState"], CultureInfo.InvariantCulture);
                }

                // Any final state other than 7 raises an exception that includes the numeric
                // state.
                if (state != JobStateCompleted)
                {
                    throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "{0} job ended in state {1}.", ModifyVirtualSystemMethod, state));
                }
            }
        }

        private static ManagementObject GetTargetComputer(ManagementScope scope, string machineName)
        {
            ManagementObject targetComputer = null;

            var query = new ObjectQuery(String.Format(CultureInfo.InvariantCulture, WmiComputerSystemQuery, EscapeWqlString(machineName)));
            using (var searcher = new ManagementObjectSearcher(scope, query))
            {
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    targetComputer = managementObject;
                    break;
                }
            }

            return targetComputer;
        }

        private static ManagementObject GetVirtualSystemService(ManagementScope scope)
        {
            ManagementObject virtualSystemService = null;

            var path = new ManagementPath(VirtualSystemManagementService);
            using (var virtualSystemServiceClass = new ManagementClass(scope, path, null))
            {
                var virtualSystemInstances = virtualSystemServiceClass.GetInstances();
                foreach (ManagementObject virtualSystemInstance in virtualSystemInstances)
                {
                    // Keeps the last service instance enumerated, or null if the class has none.
                    virtualSystemService = virtualSystemInstance;
                }
            }

            return virtualSystemService;
        }

        private static string EscapeWqlString(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again. For example, a\b becomes a\\b and vm'1 becomes
            // vm\'1; null passes through.
            return value == null ? null : value.Replace(@"\", @"\\").Replace("'", @"\'");
        }
    }
}
