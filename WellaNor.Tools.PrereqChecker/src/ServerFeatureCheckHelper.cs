namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Management;
    using System.Net.Sockets;
    using Microsoft.Win32;

    /// <summary>
    /// This class used to use existing API to check specific server feature.
    /// </summary>
    public static class ServerFeatureCheckHelper
    {
        /// <summary>
        /// Operation failed.
        /// </summary>
        private const string NotOK = "Not OK";

        /// <summary>
        /// Operation succeeded.
        /// </summary>
        private const string OK = "OK";
        
        /// <summary>
        /// Feature.Result is installed.
        /// </summary>
        private const string Installed = "Installed";

        /// <summary>
        /// Feature.Result is not installed.
        /// </summary>
        private const string NotInstalled = "Not Installed";

        /// <summary>
        /// Check if a server feature is installed.
        /// </summary>
        /// <param name="id">
        /// The feature id to be checked.
        /// </param>
        /// <returns>
        /// The feature checker rule defined in CheckerRules object.
        /// </returns>
#pragma warning disable 618
        public static CheckerRules GetServerFeatureRule(Win32ServerFeature id)
#pragma warning restore 618
        {
            string outputMessage = NotOK;
            string outputResult = NotInstalled;
            // This call throws ManagementException on systems that have no Win32_ServerFeature
            // class, and this method lets the exception pass to its caller.
            if (IsWin2K8PlusServerFeatureInstalled(id))
            {
                outputMessage = OK;
                outputResult = Installed;
            }

            return new CheckerRules
            {
                Status = outputMessage,
                RuleName = Convert.ToString(id, CultureInfo.InvariantCulture),
                RuleDescription = string.Format(CultureInfo.InvariantCulture, "Windows Process Activation Service/Application Services {0} Role", Convert.ToString(id, CultureInfo.InvariantCulture)),
                Result = outputResult
            };
        }

        /// <summary>
        /// Converts the string form of a server feature id to its Win32ServerFeature equivalent.
        /// </summary>
        /// <param name="feature">The string form of the server feature id.</param>
        /// <returns>The Win32ServerFeature object represents the feature id.</returns>
#pragma warning disable 618
        public static Win32ServerFeature ConvertToFeatureEnum(string feature)
#pragma warning restore 618
        {   
            // Parsing is case-sensitive and also accepts numeric strings. An unknown name throws
            // ArgumentException, and a null argument throws ArgumentNullException.
            return (Win32ServerFeature)Enum.Parse(typeof(Win32ServerFeature), feature);
        }

        /// <summary>
        /// Check if MSDTC settings are enabled for remote server.
        /// </summary>
        /// <param name="rootKey">Server root key</param>
        /// <returns>
        /// If msdtc settings are enabled, return true, or else return false.
        /// </returns>
        public static bool IsMsdtcSettingsEnabled(string rootKey)
        {
            // Path.Combine joins the two parts with a backslash, which is also the separator used
            // between registry key names.
            string securityKey = Path.Combine(rootKey, "Security");
            int value = 0;
            
            List<string> securityKeyList = new List<string>()
                                        {
                                            "NetworkDtcAccess",
                                            "NetworkDtcAccessClients",
                                            "NetworkDtcAccessInbound",
                                            "NetworkDtcAccessOutbound"
                                        };
            foreach (string securityKeyValue in securityKeyList)
            {
                // A value that is missing or unreadable still leaves value at 0 after the call, so
                // it counts as disabled. Every one of the four flags has to be nonzero.
                CommonUtilityHelper.GetRegistryValue<int>(RegistryHive.LocalMachine, securityKey, securityKeyValue, Microsoft.Win32.RegistryValueKind.DWord, out value);
                if (value == 0)
                {
                   return false;
                }
            }

            // The value is reset so that a leftover nonzero value from the loop cannot pass for
            // the RPC setting if this read fails.
            value = 0;
            CommonUtilityHelper.GetRegistryValue<int>(RegistryHive.LocalMachine, rootKey, "AllowOnlySecureRpcCalls", Microsoft.Win32.RegistryValueKind.DWord, out value);
            // Only a value of exactly 1 passes this check, and a missing value fails it.
            if (value != 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check if firewall on or not
        /// </summary>
        /// <returns>
        /// If the firewall enabled, return true, or else return false.
        /// </returns>
        public static bool IsWindowsFirewallOn()
        {    
             // If the ProgID is not registered, typeFwMgr is null, and CreateInstance then throws
             // ArgumentNullException instead of returning false.
             Type typeFwMgr = Type.GetTypeFromProgID("HNetCfg.FwMgr", false);
             NetFwTypeLib.INetFwMgr fwMgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(typeFwMgr);
             // This reads only the profile that is currently active, so the state of other
             // firewall profiles is not checked.
             bool isFirewallEnabled = fwMgr.LocalPolicy.CurrentProfile.FirewallEnabled;
             
             return isFirewallEnabled;
        }

        /// <summary>
        /// Check if SQL Server TCP/IP protocol enabled.
        /// </summary>
        /// <param name="hostName">Hostname for SQL Server.</param>
        /// <param name="port">Port for SQL Server.</param>
        /// <returns>
        /// If SQL Server TCP/IP protocol enabled, return true, or else return false.
        /// </returns>
        public static bool IsSqlServerTcpIPEnabled(string hostName, int port)
        {
            // A completed TCP connect is the only test here. Any listener on that port gives true,
            // and no SQL Server handshake is attempted.
            try
            {
                using (TcpClient tcpClient = new TcpClient())
                {
                    // A null hostName throws NullReferenceException, and an out-of-range port
                    // throws ArgumentOutOfRangeException. Neither is caught by the SocketException
                    // handler.
                    tcpClient.Connect(hostName.Trim(), port);
                }

                return true;
            }
            catch (SocketException e)
            {
                Console.Write(e);
                return false;
            }
        }

        /// <summary>
        /// Check if a Win2008 Server or later feature is installed.
        /// </summary>
        /// <param name="id">
        /// The feature id to be checked.
        /// </param>
        /// <returns>
        /// If specified server feature is installed on the local machine, return true; else return false.
        /// </returns>
        private static bool IsWin2K8PlusServerFeatureInstalled(Win32ServerFeature id)
        {
            try
            {
                ConnectionOptions connOptions = new ConnectionOptions();
                // The query runs against the local machine's cimv2 namespace no matter which
                // server the product will be installed on.
                ManagementScope manScope = new ManagementScope("\\\\localhost\\root\\cimv2", connOptions);
                ObjectQuery objQuery = new ObjectQuery("SELECT Id FROM Win32_ServerFeature");
                using (ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(manScope, objQuery))
                {
                    using (ManagementObjectCollection featureCollection = moSearcher.Get())
                    {
                        foreach (ManagementObject feature in featureCollection)
                        {
                            // The WMI ID property is unboxed as uint. A null or differently typed
                            // value would throw InvalidCastException, which the handler below does
                            // not catch.
                            if ((uint)feature["ID"] == (int)id)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (ManagementException)
            {
                // The rethrown exception replaces the original message and drops its inner
                // exception, so every management failure is reported as an unsupported OS.
                throw new ManagementException("The operation is only supported on Windows Server 2008 and above.");
            }
        }
    }
}
