namespace WellaNor.Setup.Upgrade.FeatureDetection
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Security;
    using System.ServiceProcess;
    using System.Text.RegularExpressions;
    using Microsoft.Win32;

    /// <summary> Feature detecter base class. </summary>
    public class FeatureAutoDetectorBaseClass
    {
        #region Constants and Fields

        /// <summary> The windows service root registry key. </summary>
        protected const string WinServiceRootRegistryKey = @"SYSTEM\CurrentControlSet\Services\";

        /// <summary> The agent install root reg key. </summary>
        protected const string AgentInstallRootRegKey = @"SOFTWARE\WellaNor\DCAC\Agents";

        /// <summary> The Orchestrator (DEO) or the DEM name detector. </summary>
        protected const string DemAgentSvcName = @"^((WellaNor DEM|EvteTo DEM)-(Worker|Orchestrator) -)";

        /// <summary> The agents name detection Mesopotamia. </summary>
        protected const string AgentsNameDetectionMesopotamia = "EvteTo vCloud Automation Center Agent - ";

        /// <summary> The agents name detection Brazil. </summary>
        protected const string AgentsNameDetectionBrazil = "WellaNor Cloud Automation Center Agent - ";

        #endregion

        #region Methods

        /// <summary>Gets the windows service reg key value.</summary>
        /// <param name="svcName">The svc name.</param>
        /// <param name="keyName">The key name.</param>
        /// <returns>The window service key value.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected string GetWinServiceRegKeyValue(string svcName, string keyName)
        {
            try
            {
                // For example, svcName "VMManager" gives
                // SYSTEM\CurrentControlSet\Services\VMManager under HKLM.
                string path = string.Format(CultureInfo.InvariantCulture, "{0}{1}", WinServiceRootRegistryKey, svcName);
                string outputVal = string.Empty;

                // The service key and the requested value must both exist. Only SecurityException
                // is handled here, so any other failure reaches the caller.
                using (RegistryKey hklmSubKey = Registry.LocalMachine.OpenSubKey(path))
                {
                    outputVal = hklmSubKey.GetValue(keyName).ToString();
                }

                // Variables such as %SystemRoot% are expanded, then at most one quote is removed
                // from each end. A quoted "C:\Svc\a.exe" comes back as C:\Svc\a.exe.
                string expandedValue = Environment.ExpandEnvironmentVariables(outputVal);
                if (expandedValue.StartsWith("\"", StringComparison.OrdinalIgnoreCase))
                {
                    expandedValue = expandedValue.Substring(1);
                }

                if (expandedValue.EndsWith("\"", StringComparison.OrdinalIgnoreCase))
                {
                    expandedValue = expandedValue.Substring(0, expandedValue.Length - 1);
                }

                return expandedValue;
            }
            catch (SecurityException)
            {
            }

            // Null means the registry read was denied.
            return null;
        }

        /// <summary>Detect a NT service</summary>
        /// <param name="name">the service name</param>
        /// <returns>the service controller</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected ServiceController DetectNTService(string name)
        {
            // Names match exactly and case-sensitively. Windows service names are unique, so the
            // result is one controller or null.
            return ServiceController.GetServices().SingleOrDefault(s => s.ServiceName == name);
        }

        /// <summary> Detects the agents windows service running on the machine. </summary>
        /// <returns>The list of ServiceController found.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected List<ServiceController> DetectAgentsNTService()
        {
            // Services are picked by name prefix alone; their running state plays no part.
            List<ServiceController> fdList = new List<ServiceController>();

            ServiceController[] wService = ServiceController.GetServices();

            foreach (ServiceController sc in wService)
            {
                // The prefix constants go into the regex unescaped. They hold only letters, spaces
                // and hyphens, which match literally. Either prefix qualifies, ignoring case.
                Match matchesAgent = Regex.Match(sc.ServiceName, "^" + AgentsNameDetectionMesopotamia, RegexOptions.IgnoreCase);

                if (matchesAgent.Success)
                {
                    fdList.Add(sc);
                }
                else
                {
                    matchesAgent = Regex.Match(sc.ServiceName, "^" + AgentsNameDetectionBrazil, RegexOptions.IgnoreCase);

                    if (matchesAgent.Success)
                    {
                        fdList.Add(sc);
                    }
                }
            }

            return fdList;
        }

        /// <summary>Detects the orchestrator or the DEM agents windows services running on the machine.</summary>
        /// <returns>The list of ServiceController found.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected List<ServiceController> DetectDemAndDeoNTService()
        {
            List<ServiceController> fdList = new List<ServiceController>();

            ServiceController[] wService = ServiceController.GetServices();

            foreach (ServiceController sc in wService)
            {
                // The pattern is anchored at the start. "WellaNor DEM-Worker - DEM1" matches, but a
                // name that merely contains "DEM-Worker" further in does not.
                Match matchesDem = Regex.Match(sc.ServiceName, DemAgentSvcName, RegexOptions.IgnoreCase);

                if (matchesDem.Success)
                {
                    fdList.Add(sc);
                }
            }

            return fdList;
        }

        /// <summary>Gets the list of VRM agent instances installed.</summary>
        /// <returns>The list of known installed VRM agent installed.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected List<string> GetInstalledVrmAgentInstanceKeys()
        {
            List<string> agentInstanceIdKeys = new List<string>();
            
            try
            {
                RegistryKey rk = Registry.LocalMachine;
                
                // The key is opened writable. Without write rights this throws SecurityException,
                // and the method returns the empty list.
                rk = rk.OpenSubKey(AgentInstallRootRegKey, true);

                if (rk == null)
                {
                    // A missing agents key means no agents: an empty list, never null.
                    return agentInstanceIdKeys;
                }

                foreach (string agentInstance in rk.GetSubKeyNames())
                {
                    agentInstanceIdKeys.Add(agentInstance);
                }

                rk.Close();
            }
            catch (SecurityException)
            {
            }

            return agentInstanceIdKeys;
        }

        /// <summary>Gets the type of the installed vrm agent.</summary>
        /// <param name="agentInstanceIdKeys">The agent instance id keys.</param>
        /// <param name="agentName">Name of the agent.</param>
        /// <param name="agentInstanceIdRef">The agent instance id ref.</param>
        /// <returns>Agent's type or empty</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected string GetInstalledVrmAgentType(List<string> agentInstanceIdKeys, string agentName, ref string agentInstanceIdRef)
        {
            // Opening the registry key
            foreach (string instanceId in agentInstanceIdKeys)
            {
                string aName = string.Empty;
                string aType = string.Empty;
                RegistryKey rk = Registry.LocalMachine;

                // Each id must still name an existing subkey. Write access is requested, and
                // nothing in this method catches failures.
                rk = rk.OpenSubKey(AgentInstallRootRegKey + @"\" + instanceId, true);
                foreach (string value in rk.GetValueNames())
                {
                    // Value names are compared case-sensitively; other values are ignored.
                    if (value.Equals("Name"))
                    {
                        aName = rk.GetValue(value).ToString();
                    }
                    else if (value.Equals("Type"))
                    {
                        aType = rk.GetValue(value).ToString();
                    }
                }

                // The first instance whose Name equals agentName exactly wins. agentInstanceIdRef
                // changes only on a match.
                if (aName.Equals(agentName))
                {
                    rk.Close();
                    agentInstanceIdRef = instanceId;
                    return aType;
                }
            }

            // No match gives an empty string, not null.
            return string.Empty;
        }

        #endregion
    }
}
