/*
 * Installer custom actions, called by a Windows Installer package through the session object, that
 * check prerequisites, validate what the user enters, and carry out the upgrade of an agent
 * instance that is already installed. Immediate actions read and write session properties. Some of
 * them also query Windows services and the registry, and they fill the temporary ListBox and
 * AvailableInstalledAgents rows that the dialogs show. The upgrade path runs in this order:
 * CheckInstalledAgents builds the list of upgradable instances, SetPropertyForSelectedAgent copies
 * the chosen row back into properties and stops that service, and the Setup* actions pack
 * properties into CustomActionData for the deferred actions. The deferred actions then import
 * security settings through an external tool and remove the old product's registry entries and
 * service. Shared static collections hold the service scan results between the helper methods of a
 * single action.
 */
using System;
using System.Collections;
using System.Net;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.ServiceProcess;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using Installer.Common.CustomAction;
using System.Linq;
using System.Collections.Generic;
using System.IO;

namespace VrmAgentInstallerCustomAction
{
    /// <summary>
    /// Every public method is a custom action that takes the installer session. Almost every result
    /// is returned through session properties rather than the ActionResult, which mostly stays
    /// Success so that the dialogs can show errors and keep running.
    /// </summary>
    public class AgentInstallerCA
    {
        /// <summary>
        /// Snapshot of all Windows services, taken by CheckInstalledAgents. Only the entries whose
        /// names match the agent service prefix are copied into the tables below.
        /// </summary>
        private static ServiceController[] VrmAgentServices;
        /// <summary>
        /// Maps agent name (the service name minus the prefix) to the full Windows service name. It
        /// is rebuilt on each CheckInstalledAgents call.
        /// </summary>
        private static Hashtable VrmAgentSvcNameTable;
        /// <summary>
        /// Maps agent name to the service status taken in the same scan. That status is later
        /// written as "Stopped" or "Running" into AvailableInstalledAgents.
        /// </summary>
        private static Dictionary<String, ServiceControllerStatus> VrmAgentSvcStateTable;
        /// <summary>
        /// Agents found by the scan whose file version differs from ProductVersion; only these
        /// become list box entries.
        /// </summary>
        private static List<AgentService> VrmAgentServiceObjs;
        /// <summary>
        /// Lookup from registry instance-id key to the value put into UPGRADEFOUND. It is filled by
        /// PopulateInstanceIdProdCodeTable before SetPropertyForSelectedAgent reads it.
        /// </summary>
        private static Dictionary<String, String> InstanceIdProdCodeTable;

        /// <summary>
        /// {0} is replaced with REPOSITORY_HOSTNAME as typed, so a host with a port such as
        /// "{host}:{port}" carries the port into the URL.
        /// </summary>
        private const string repo_metadata_address = "http://{0}/repository/Data/MetaModel.svc/$metadata";
        /// <summary>
        /// HTTPS form of the metadata URL, chosen when HTTPS_SUPPORT is "1".
        /// </summary>
        private const string repo_metadata_https_address = "https://{0}/repository/Data/MetaModel.svc/$metadata";
        /// <summary>
        /// Passed, together with RETRY_DELAY, to CommonCA.DeleteFile when the tool files are
        /// removed after the security import.
        /// </summary>
        private const int RETRY_MAX = 120000;
        private const int RETRY_DELAY = 5000;
        /// <summary>
        /// Anchored at the start of the tool output and used with Singleline, so ".*" can span
        /// lines and take in everything up to the closing row of equals signs; that block is passed
        /// for removal before the output is logged.
        /// </summary>
        private const string search_pattern = @"^(=====================NON-LICENCED Repository============================.*========================================================================)";
        /// <summary>
        /// Formatted with the trimmed AGENT_NAME to build the exact service name searched for by
        /// CheckAgentInstanceName.
        /// </summary>
        private const string AgentInstanceSvcNameTemplate = "EvteTo vCloud Automation Center Agent - {0}";
        /// <summary>
        /// Anchored prefix matched case-insensitively against service names; whatever follows the
        /// prefix and one more character is taken as the agent name.
        /// </summary>
        private const string ProxyAgentSvcName = @"^(WellaNor Cloud Automation Center Agent -)";

        /// <summary>
        /// Sets VALID_XENDESKTOP_SDK_VERSION to "1" only when the detected desktop SDK version
        /// string equals one of the required-version properties. CITRIX_XENDESKTOP_SDK_VERSION
        /// records the detected version, or stays "NONE". Every path returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult SetCitrixXenDesktopSdkVersion(Session session)
        {
            //
            // Check Citrix XenDesktop 4 Policy SDK
            //
            session["VALID_XENDESKTOP_SDK_VERSION"] = "0";
            // Both outputs get defaults first, so each early return below leaves them defined.
            session["CITRIX_XENDESKTOP_SDK_VERSION"] = "NONE";

            // Unset installer properties read as empty strings, and the IsNullOrEmpty checks below
            // rely on that.
            string xenDesktopVersion = session["VDI_XENDESKTOP_VERSION"];
            string xd4Version = session["XENDESKTOP_SDK_VERSION_V4"];
            string xd55_64Version = session["XENDESKTOP_SDK_VERSION_V5_64BIT"];
            string xd55_32Version = session["XENDESKTOP_SDK_VERSION_V5_32BIT"];
            string xd5sp1_64Version = session["XENDESKTOP_SDK_VERSION_V5SP1_V55_64BIT"];
            string xd5sp1_32Version = session["XENDESKTOP_SDK_VERSION_V5SP1_V55_32BIT"];
            string xd4Required = session["XENDESKTOP_SDK_REQUIRED_VERSION2_1_2327_0"];
            string xd55Required = session["XENDESKTOP_SDK_REQUIRED_VERSION5_0_0_200"];
            string xd5sp1Required = session["XENDESKTOP_SDK_REQUIRED_VERSION5_1_0_21"];

            // The "V4" choice is compared case-insensitively and handled on its own; the version 5
            // properties are never looked at on this path.
            if (string.Compare(xenDesktopVersion, "V4", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                //
                // XenDesktop 4
                //
                if (String.IsNullOrEmpty(xd4Version))
                {
                    session["VALID_XENDESKTOP_SDK_VERSION"] = "0";
                }
                else
                {
                    // Unlike the version 5 check further down, this comparison ignores case.
                    if (string.Compare(xd4Version, xd4Required, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        session["VALID_XENDESKTOP_SDK_VERSION"] = "1";
                    }
                    else
                    {
                        session["VALID_XENDESKTOP_SDK_VERSION"] = "0";
                    }
                    // The detected version is stored even when it does not match, so the found
                    // value can still be shown.
                    session["CITRIX_XENDESKTOP_SDK_VERSION"] = xd4Version;
                }
                return ActionResult.Success;
            }

            if (!String.IsNullOrEmpty(xd55_64Version) || !String.IsNullOrEmpty(xd55_32Version))
            {
                //
                // XenDesktop 5
                //
                session["CITRIX_XENDESKTOP_SDK_VERSION"] = String.IsNullOrEmpty(xd55_64Version) ? xd55_32Version : xd55_64Version;
            }
            else if (!String.IsNullOrEmpty(xd5sp1_64Version) || !String.IsNullOrEmpty(xd5sp1_32Version))
            {
                //
                // XenDesktop 5 SP1
                //
                session["CITRIX_XENDESKTOP_SDK_VERSION"] = String.IsNullOrEmpty(xd5sp1_64Version) ? xd5sp1_32Version : xd5sp1_64Version;
            }
            else
            {
                //
                // Unknown XenDesktop version
                //
                session["VALID_XENDESKTOP_SDK_VERSION"] = "0";
                // CITRIX_XENDESKTOP_SDK_VERSION keeps "NONE" here, because none of the version 5
                // properties held a value.
                return ActionResult.Success;
            }

            // Case-sensitive comparison against either of the two required values. A match with
            // either one is enough, so an SP1 SDK that reports the plain version 5 required string
            // also counts as valid.
            if (string.Compare(session["CITRIX_XENDESKTOP_SDK_VERSION"], xd55Required) == 0 ||
                string.Compare(session["CITRIX_XENDESKTOP_SDK_VERSION"], xd5sp1Required) == 0)
            {
                session["VALID_XENDESKTOP_SDK_VERSION"] = "1";
            }
            else
            {
                session["VALID_XENDESKTOP_SDK_VERSION"] = "0";
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Chooses the installed provisioning SDK version, with 64-bit preferred, and sets
        /// VALID_CITRIX_SDK_VERSION to "1" when it equals any of five required-version properties.
        /// </summary>
        [CustomAction]
        public static ActionResult SetCitrixProvisioningSdkVersion(Session session)
        {
            //
            // Check Provisioning SDK (64bit or 32bit)
            //
            string xendesktopSdk64Version = session["CITRIXPROVISIONINGSDK64BITVERSION"];
            // The detected values and the required values all come from session properties; no
            // registry or file is read here.
            string xendesktopSdk32Version = session["CITRIXPROVISIONINGSDK32BITVERSION"];
            string xendesktopSdkRequired51 = session["CITRIX_PROVISIONING_SDK_REQUIRED_VERSION5_1_0_2933"];
            string xendesktopSdkRequired56 = session["CITRIX_PROVISIONING_SDK_REQUIRED_VERSION5_6_0_1028"];
            string xendesktopSdkRequired561 = session["CITRIX_PROVISIONING_SDK_REQUIRED_VERSION5_6_1_1045"];
            string xendesktopSdkRequired562 = session["CITRIX_PROVISIONING_SDK_REQUIRED_VERSION5_6_2_1313"];
            string xendesktopSdkRequired60 = session["CITRIX_PROVISIONING_SDK_REQUIRED_VERSION6_0_0_1026"];

            if (String.IsNullOrEmpty(xendesktopSdk64Version) && String.IsNullOrEmpty(xendesktopSdk32Version))
            {
                // When neither version is found, neither output property is written, so both keep
                // whatever value they had before this action.
                return ActionResult.Success;
            }

            // The 32-bit value is used only when the 64-bit value is empty.
            session["CITRIX_PROVISIONING_SDK_VERSION"] = String.IsNullOrEmpty(xendesktopSdk64Version) ?
                xendesktopSdk32Version : xendesktopSdk64Version;

            // Exact, case-sensitive equality with any one of the five required strings makes the
            // SDK valid. There is no ordering comparison, so a newer version that is not listed is
            // treated as invalid.
            if (string.Compare(session["CITRIX_PROVISIONING_SDK_VERSION"], xendesktopSdkRequired51) == 0 ||
                string.Compare(session["CITRIX_PROVISIONING_SDK_VERSION"], xendesktopSdkRequired56) == 0 ||
                string.Compare(session["CITRIX_PROVISIONING_SDK_VERSION"], xendesktopSdkRequired561) == 0 ||
                string.Compare(session["CITRIX_PROVISIONING_SDK_VERSION"], xendesktopSdkRequired562) == 0 ||
                string.Compare(session["CITRIX_PROVISIONING_SDK_VERSION"], xendesktopSdkRequired60) == 0)
            {
                // "1" marks the provisioning SDK as acceptable; "0" below marks it as rejected.
                session["VALID_CITRIX_SDK_VERSION"] = "1";
            }
            else
            {
                session["VALID_CITRIX_SDK_VERSION"] = "0";
            }

            return ActionResult.Success;
        }
                
        /// <summary>
        /// Validates the service account typed in the dialog. SERVICE_USER_NAME is split into user
        /// and domain through CommonCA before the logon check. The result is reported in
        /// INVALID_SERVICE_USER_ACCOUNT ("1" means invalid) and SERVICE_ACCOUNT_ERROR_MSG, and the
        /// action returns Success in every case.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckAgentServiceUser(Session session)
        {
            //
            // Get username without domain
            //
            string serviceUserName = CommonCA.getDomainUser(session["SERVICE_USER_NAME"].Trim());

            //
            // Get domain name before invoking LogonUser() API
            //
            string serviceUserLocation = CommonCA.getDomainName(session["SERVICE_USER_NAME"].Trim());

            //
            // Get the clear-text password
            //
            string serviceUserPassword = session["SERVICE_USER_PASSWORD"];
            // The retype field is compared case-sensitively with the password before any logon is
            // attempted.
            string serviceUserPasswordRetype = session["ServiceUserPasswordRetype"];

            //
            // Check for password mismatch
            //
            if (string.Compare(serviceUserPassword, serviceUserPasswordRetype) != 0)
            {
                // On a mismatch the action returns before the logon check, so the mismatch message
                // is not overwritten by the invalid-account message set further down.
                session["INVALID_SERVICE_USER_ACCOUNT"] = "1";
                session["SERVICE_ACCOUNT_ERROR_MSG"] = AgentInstallerCAResource.AgentPasswordMismatch;
                return ActionResult.Success;
            }
                        
            try
            {
                // A true result clears the flag; a false result or an exception marks the account
                // invalid.
                if (CommonCA.IsValidLogonUser(serviceUserName, serviceUserPassword, serviceUserLocation))
                {
                    session["INVALID_SERVICE_USER_ACCOUNT"] = "0";
                }
                else
                {
                    session["INVALID_SERVICE_USER_ACCOUNT"] = "1";
                }
            }
            catch (Exception ex)
            {
                // An exception counts the same as a failed logon, so the dialog always gets a
                // definite answer; the details are written only to the log.
                session["INVALID_SERVICE_USER_ACCOUNT"] = "1";
                session.Log(String.Format("Called CheckAgentServiceUser() threw exception {0}", ex.ToString()));
            }

            // Setting the message in one place covers both the false-logon path and the exception
            // path.
            if (string.Compare(session["INVALID_SERVICE_USER_ACCOUNT"], "1") == 0)
            {
                session["SERVICE_ACCOUNT_ERROR_MSG"] = AgentInstallerCAResource.AgentInvalidServiceAccount;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Sets DUP_AGENT_NAME to "1" when a Windows service with the name built from
        /// AgentInstanceSvcNameTemplate and the trimmed AGENT_NAME already exists. The action
        /// returns Success either way, so the dialog decides what to do with the flag.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckAgentInstanceName(Session session)
        {
            // Reset before the lookup, so a flag left over from an earlier name does not persist.
            session["DUP_AGENT_NAME"] = "0";
            string agentInstanceName = session["AGENT_NAME"].Trim();

            // For example, AGENT_NAME " Foo " is trimmed to "Foo" and placed where {0} stands in
            // the template.
            String agentInstanceServiceName = String.Format(AgentInstanceSvcNameTemplate, agentInstanceName);
            ServiceController theAgentInstanceService = null;

            // The service names are compared exactly, with case, against every service on the
            // machine.
            theAgentInstanceService = ServiceController.GetServices().SingleOrDefault(s => s.ServiceName == agentInstanceServiceName);

            if (theAgentInstanceService == null)
            {
                session["DUP_AGENT_NAME"] = "0";
                session.Log("INFO: Agent instance service is not currently installed on the system.");
                return ActionResult.Success;
            }
            else
            {
                // A clash is reported through the property and the log only; the action itself
                // does not fail.
                session["DUP_AGENT_NAME"] = "1";
                session.Log("INFO: An instance of the Agent with the same name is already installed on this system.  Please use a different instance name.");
                return ActionResult.Success;
            }
        }
        
        /// <summary>
        /// Finds installed agent instances by matching Windows service names against
        /// ProxyAgentSvcName and then joining each one to its registry instance key by the Name
        /// value. Instances whose executable file version differs from ProductVersion are written
        /// as temporary ListBox and AvailableInstalledAgents rows. AGENTS_INSTALLED and
        /// AGENTS_INSTALLED_LATEST tell the dialogs whether any agent exists and whether all of
        /// them are current. Any exception ends the action with Failure.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckInstalledAgents(Session session)
        {
            // These variables are reused across loop passes; the root path is reset on each pass,
            // while the others are overwritten before use.
            string agent_Service_Image_Path = string.Empty;
            string agent_Object_Name = string.Empty;
            string agent_Installed_Version = string.Empty;
            string agent_Install_Root_Path = string.Empty;
            string agentInstanceType = string.Empty;

            View listBoxView;
            View availableInstalledAgentView;
            int order;

            try
            {
                // The static tables are recreated on each call. Otherwise, Add on a second run
                // would throw for names already present from the first run.
                VrmAgentSvcNameTable = new Hashtable();
                VrmAgentServiceObjs = new List<AgentService>();
                VrmAgentSvcStateTable = new Dictionary<String, ServiceControllerStatus>();

                //
                // Get all installed Agent instance Guid keys
                //
                ArrayList agentInstanceIdKeys = GetInstalledVrmAgentInstanceKeys();

                //
                // Get all windows service controllers
                //
                VrmAgentServices = System.ServiceProcess.ServiceController.GetServices();

                //
                // Get all installed Cloud Automation Center Agent Windows service names
                //
                foreach (ServiceController theWindowsService in VrmAgentServices)
                {
                    // The prefix match ignores case, and the pattern is anchored by ^, so the
                    // prefix must start the service name.
                    Match matchAgentWinSvc = Regex.Match(theWindowsService.ServiceName, ProxyAgentSvcName, RegexOptions.IgnoreCase);

                    if (matchAgentWinSvc.Success)
                    {
                        // The name starts one character after the match, which skips the
                        // separator; Trim removes any further spaces. For example, "<prefix> Foo"
                        // yields "Foo".
                        string agentName = theWindowsService.ServiceName.Substring(1 + matchAgentWinSvc.Value.Length).Trim();

                        if (!String.IsNullOrEmpty(agentName))
                        {
                            // Hashtable.Add and Dictionary.Add throw on a duplicate agent name,
                            // for example two services whose names differ only in the case of the
                            // prefix. The outer catch then turns that into Failure.
                            VrmAgentSvcNameTable.Add(agentName, theWindowsService.ServiceName);
                            VrmAgentSvcStateTable.Add(agentName, theWindowsService.Status);
                        }
                    }
                }

                // AGENTS_INSTALLED is "0" only when there is no matching service and no registry
                // instance key at all.
                if (VrmAgentSvcNameTable.Count == 0 && agentInstanceIdKeys.Count == 0)
                {
                    session["AGENTS_INSTALLED"] = "0";
                    return ActionResult.Success;
                }
                else
                {
                    // Set to "1" before filtering, so it can be "1" even if every service is
                    // skipped later for lack of a registry entry or image path.
                    session["AGENTS_INSTALLED"] = "1";
                    // Hashtable enumeration order is unspecified, so the list box order follows
                    // the table's internal order, not the order of the services.
                    IDictionaryEnumerator agentsEnumerator = VrmAgentSvcNameTable.GetEnumerator();

                    while (agentsEnumerator.MoveNext())
                    {
                        string agentName = agentsEnumerator.Key.ToString();
                        session.Log(String.Format("INFO: Agent Name = {0}", agentName));

                        if (!String.IsNullOrEmpty(agentName))
                        {
                            string agentInstanceId = string.Empty;
                            // An empty type means no registry instance has a Name equal to this
                            // agent name. Such a service is skipped, and agentInstanceId stays
                            // empty.
                            agentInstanceType = GetInstalledVrmAgentType(agentInstanceIdKeys, agentName, ref agentInstanceId);

                            if (!String.IsNullOrEmpty(agentInstanceType))
                            {
                                session.Log(String.Format("DEBUG: Agent Instance Id Ref = {0}", agentInstanceId));
                                string agentServiceName = agentsEnumerator.Value.ToString();

                                if (!String.IsNullOrEmpty(agentServiceName))
                                {
                                    // ImagePath may be quoted; every double quote is removed here,
                                    // so the path works with the Path helpers below.
                                    agent_Service_Image_Path = GetInstalledVrmAgentImagePath(agentServiceName);
                                    agent_Service_Image_Path = agent_Service_Image_Path.Replace("\"", String.Empty);
                                    agent_Install_Root_Path = string.Empty;

                                    if (!String.IsNullOrEmpty(agent_Service_Image_Path))
                                    {
                                        // The root is the executable's directory cut just before
                                        // the agent-name folder. For example, for the directory
                                        // "C:\Root\Foo" and agent "Foo", IndexOf gives 8, so the
                                        // first 7 characters "C:\Root" are kept. The directory
                                        // must contain the agent name; otherwise the length is
                                        // negative, Substring throws, and the action fails.
                                        agent_Install_Root_Path = Path.GetDirectoryName(agent_Service_Image_Path).Substring(
                                            0, Path.GetDirectoryName(agent_Service_Image_Path).IndexOf(agentName) - 1);

                                        session.Log(String.Format("DEBUG: Agent installed root path (without agent name sub-dir) = {0}", agent_Install_Root_Path));

                                        if (!String.IsNullOrEmpty(agent_Install_Root_Path))
                                        {
                                            // Reads the ObjectName value from the service's
                                            // registry key; it is stored in the AgentService
                                            // together with the other details.
                                            agent_Object_Name = GetInstalledVrmAgentObjectName(agentServiceName);

                                            //
                                            // Get installed Agent file version
                                            //
                                            agent_Installed_Version = GetVersionInfoFromFile(agent_Service_Image_Path);

                                            //
                                            // Get installer version (Agent File product version)
                                            //
                                            string installer_Version = session["ProductVersion"];

                                            session.Log(String.Format("DEBUG: Installed Agent Exe File version = {0}", agent_Installed_Version));
                                            session.Log(String.Format("DEBUG: Product version = {0}", installer_Version));

                                            //
                                            // Agents are already upgraded
                                            //
                                            if (agent_Installed_Version.Equals(installer_Version))
                                            {
                                                session.Log(String.Format("DEBUG: Agent name {0} of type {1} is already upgraded with latest version: {2}", agentName, agentInstanceType, agent_Installed_Version));
                                                continue;
                                            }

                                            //
                                            // Agent is eligible for an upgrade.  Lets add the Agent in the list of installed Agent instances.
                                            //
                                            VrmAgentServiceObjs.Add(new AgentService(
                                                agentName,
                                                agentInstanceType,
                                                agentServiceName,
                                                agent_Service_Image_Path,
                                                agent_Install_Root_Path,
                                                VrmAgentSvcStateTable[agentName],
                                                agent_Installed_Version,
                                                agentInstanceId,
                                                agent_Object_Name));
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // "0" means at least one agent needs an upgrade; the check below switches it
                    // to "1" when none does.
                    session["AGENTS_INSTALLED_LATEST"] = "0";

                    // Agents were found, but all are at ProductVersion, so no list rows are
                    // written.
                    if (VrmAgentServiceObjs.Count == 0)
                    {
                        session["AGENTS_INSTALLED_LATEST"] = "1";
                        return ActionResult.Success;
                    }

                    // Both views are executed before rows are inserted through Modify.
                    // InsertTemporary rows exist only for this installer session and are not saved
                    // into the package database.
                    listBoxView = session.Database.OpenView("select * from ListBox");
                    availableInstalledAgentView = session.Database.OpenView("select * from AvailableInstalledAgents");
                    listBoxView.Execute(null);
                    availableInstalledAgentView.Execute(null);
                    // Order numbers start at 1 and rise with each agent, giving the ListBox Order
                    // column.
                    order = 1;

                    foreach (AgentService theAgentService in VrmAgentServiceObjs)
                    {
                        // The ListBox row and the AvailableInstalledAgents row for one agent share
                        // the agent name, which SetPropertyForSelectedAgent later uses as the key.
                        PopulateInstalledAgentListBoxTable(theAgentService, order, listBoxView);
                        StoreAgentDataInAvailableInstalledAgentsTable(theAgentService, availableInstalledAgentView);
                        order++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the action fails, which stops the installation at
                // this step.
                session.Log(String.Format("CustomActionException: {0}", ex.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Turns the list box choice in INSTALLED_AGENT into the properties the upgrade needs. It
        /// reads the matching AvailableInstalledAgents row by column index, sets the per-type
        /// upgrade flags, looks up UPGRADEFOUND by instance id, and finally stops the selected
        /// agent's service if it is not already stopped. CheckInstalledAgents must have run earlier
        /// in the same session, because the row it reads is temporary.
        /// </summary>
        [CustomAction]
        public static ActionResult SetPropertyForSelectedAgent(Session session)
        {
            try
            {
                string selectedInstance = string.Empty;
                // INSTALLED_AGENT receives the Value column of the chosen ListBox row, which is
                // the agent name.
                selectedInstance = session["INSTALLED_AGENT"];

                if (String.IsNullOrEmpty(selectedInstance))
                {
                    // With no selection, SELECTED_INSTALLED_AGENT becomes "None" and no other
                    // properties are touched.
                    session.Log("None of installed agents is seleted to upgrade.");
                    session["SELECTED_INSTALLED_AGENT"] = "None";
                    return ActionResult.Success;
                }
                else
                {
                    session["SELECTED_INSTALLED_AGENT"] = selectedInstance;
                }

                PopulateInstanceIdProdCodeTable();

                //
                // Get parameters from selected trigger agent to upgrade so that they could be used for new Agent instance upgrade.
                //
                View availableInstalledAgentsDetailsView = session.Database.OpenView("select * from AvailableInstalledAgents where AgentName = ?");
                // The agent name is bound to the "?" parameter of the view query.
                availableInstalledAgentsDetailsView.Execute(new Record(selectedInstance));
                // Fetch returns null when no row matches, and the indexing on the next line would
                // then throw, which the catch turns into Failure.
                Record availableInstalledAgentsDetailsRecord = availableInstalledAgentsDetailsView.Fetch();

                // Column 1 holds the agent name, as written by
                // StoreAgentDataInAvailableInstalledAgentsTable.
                if (((string)availableInstalledAgentsDetailsRecord[1]).ToString() != selectedInstance)
                {
                    session.Log("Unknown agent name Or none of installed agents is seleted to upgrade.");
                    session["SELECTED_INSTALLED_AGENT"] = "None";
                    return ActionResult.Success;
                }

                // Columns 2, 3, 5 and 6 hold the type, the service name, the install root and the
                // state text, in the layout written by
                // StoreAgentDataInAvailableInstalledAgentsTable.
                session["AGENT_TYPE"] = (string)availableInstalledAgentsDetailsRecord[2];
                session["AGENT_SVC_NAME"] = (string)availableInstalledAgentsDetailsRecord[3];
                // The server name is always set to "localhost" for an upgrade, whatever was
                // configured before.
                session["VRM_SERVER_NAME"] = "localhost";
                session["INSTALLLOCATION"] = (string)availableInstalledAgentsDetailsRecord[5];
                session["AGENT_NAME"] = selectedInstance;
                // The service is to be installed but not started by the installer.
                session["INSTALL_SERVICE"] = "1";
                session["START_SERVICE"] = "0";
                // Either "Stopped" or "Running", as recorded when the list was built.
                session["AGENT_STATE"] = (string)availableInstalledAgentsDetailsRecord[6];

                //
                // Get ProductCode to Agent to upgrade so that UpgradeCheck() gets called.
                //
                string agentInstanceIdKey = (String)availableInstalledAgentsDetailsRecord[8];
                // Column 8 is the registry instance-id key, which is passed on to the deferred
                // removal as AGENT_INSTANCE_ID.
                session["SELECTED_INSTANCE_ID_KEY"] = agentInstanceIdKey;
                // The indexer throws KeyNotFoundException for an instance key that is not among
                // the 25 table entries, so such an instance fails the action here.
                session["UPGRADEFOUND"] = InstanceIdProdCodeTable[agentInstanceIdKey];
                // Column 9 is the service account value stored for the instance, so the upgraded
                // service can run under the same account.
                session["SERVICE_USER_NAME"] = (string)availableInstalledAgentsDetailsRecord[9];
    
                //
                // Check for multiple pre-existing instances of Agents of same type not supported
                //
                if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "Test")
                {
                    session["TEST_AGENT_TYPE_UPG"] = "1";
                    session["TEST_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "Guest")
                {
                    session["GUEST_AGENT_TYPE_UPG"] = "1";
                    session["GUEST_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "Xen")
                {
                    session["XEN_AGENT_TYPE_UPG"] = "1";
                    session["XEN_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "HyperV")
                {
                    session["HYPERV_AGENT_TYPE_UPG"] = "1";
                    session["HYPERV_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "VdiPowerShell")
                {
                    session["VDI_AGENT_TYPE_UPG"] = "1";
                    session["VDI_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "EpiPowerShell")
                {
                    session["EPI_AGENT_TYPE_UPG"] = "1";
                    session["EPI_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "WMI")
                {
                    session["WMI_AGENT_TYPE_UPG"] = "1";
                    session["WMI_AGENT_INSTALLED"] = "1";
                }
                else if (((String)availableInstalledAgentsDetailsRecord[2]).ToString() == "vSphere")
                {
                    session["VSPHERE_AGENT_TYPE_UPG"] = "1";
                    session["VSPHERE_AGENT_INSTALLED"] = "1";
                }
                else
                {
                    // An unknown type fails the action after the earlier properties are already
                    // set, and the service is not stopped.
                    session.Log("Error: Not a supported agent type.");
                    return ActionResult.Failure;
                }

                //
                // Stop the Agent that is selected to upgrade, if its not already in stopped state.
                //
                string selectedWindowsServiceName = session["AGENT_SVC_NAME"];
                ServiceController[] allWindowsServices = System.ServiceProcess.ServiceController.GetServices();

                foreach (ServiceController windowsService in allWindowsServices)
                {
                    if (windowsService.ServiceName.Equals(selectedWindowsServiceName))
                    {
                        // A service that is already stopped is left alone, because Stop would
                        // throw on it.
                        if (windowsService.Status == ServiceControllerStatus.Stopped)
                        {
                            break;
                        }

                        // WaitForStatus without a timeout blocks until the service reports
                        // Stopped.
                        windowsService.Stop();
                        windowsService.WaitForStatus(ServiceControllerStatus.Stopped);
                        session.Log(String.Format("Windows service = {0}", windowsService.ServiceName));
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                session.Log(String.Format("CustomActionException: {0}", ex.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Backs up the agent's current config file inside "{INSTALLLOCATION}\{AGENT_NAME}" before
        /// the upgrade. It then publishes the paths of the config, backup and upgrade-settings
        /// files as properties. A missing config file fails the action.
        /// </summary>
        [CustomAction]
        public static ActionResult CopyAgentConfigurationFile(Session session)
        {
            try
            {
                string agentInstallLocation = session["INSTALLLOCATION"];
                string agentName = session["AGENT_NAME"];
                // For example, INSTALLLOCATION "C:\Root" and AGENT_NAME "Foo" give "C:\Root\Foo".
                string agentPath = Path.Combine(agentInstallLocation, agentName);
                
                FileInfo agentConfigFile = new FileInfo(Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfName));
                if (agentConfigFile.Exists)
                {
                    session.Log(String.Format("DEBUG: Current config file exists >>>> {0}", agentConfigFile.FullName));
                                        
                    FileInfo oldBackupFile = new FileInfo(Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfBackupName));
                    // Any old backup is deleted first, because FileInfo.CopyTo without an
                    // overwrite flag throws when the target exists.
                    if (oldBackupFile.Exists)
                    {
                        oldBackupFile.Delete();
                        session.Log(String.Format("DEBUG: Deleted current backup config file >>>> {0}", oldBackupFile.FullName));
                    }
                    session.Log(String.Format("DEBUG: Creating new backup config file >>>> {0}", Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfBackupName)));
                    agentConfigFile.CopyTo(Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfBackupName));
                }
                else
                {
                    // Thrown on purpose so that the catch logs the path and returns Failure; the
                    // three path properties below are then not set.
                    throw new Exception(String.Format("DEBUG: Current config file does not exist >>>> {0}", agentConfigFile.FullName));
                }

                // These are set only after a backup has been made.
                session["AGENT_CONFIG_FILE"] = Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfName);
                session["BACKUP_CONFIG_FILE"] = Path.Combine(agentPath, AgentInstallerCAResource.AgentSvcExeConfBackupName);
                session["UPGRADE_SETTINGS_FILE"] = Path.Combine(agentPath, AgentInstallerCAResource.AgentUpgradeSettingName);

            }
            catch (Exception ex)
            {
                session.Log(String.Format("CustomActionException: {0}", ex.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }
 
        [CustomAction]
        public static ActionResult SetAgentDefaultLogDirectory(Session session)
        {
            // Builds the default log folder "{INSTALLLOCATION}\{AGENT_NAME}\logs"; any exception
            // is logged and swallowed, so the action always returns Success.
            string aInstallLocation = session["INSTALLLOCATION"];
            string agentName = session["AGENT_NAME"];

            try
            {
                // For example, "C:\Root" and " Foo " become "C:\Root\Foo\logs"; the "\logs" suffix
                // is joined to the name before Path.Combine.
                session["AGENT_LOG_DIR"] = Path.Combine(aInstallLocation, agentName.Trim() + @"\logs");
            }
            catch (Exception ex)
            {
                session.Log(String.Format("DEBUG: error called SetAgentDefaultLogDirectory() :{0}", ex.Message));
            }

            return ActionResult.Success;
        }

        /// <summary>
        ///   We're assuming the default log directory is going to being used, prior to the user typing in their own log directory.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult CheckAgentLogDirectory(Session session)
        {
            // DEFAULT_AGENT_LOG_DIR set to "1" means the default folder was chosen. Any other
            // value means the path in AGENT_LOG_DIR was typed by the user and has to be checked.
            string defaultLogDir = session["DEFAULT_AGENT_LOG_DIR"];
            string userLogDir = session["AGENT_LOG_DIR"];
            string installLocation = session["INSTALLLOCATION"];
            string agentName = session["AGENT_NAME"];
            
            // Cleared first, so the default-folder branch and any exception both leave
            // INVALID_PATH at "0".
            session["INVALID_PATH"] = "0";

            try
            {
                // Equals is called on the property value, so an empty value counts as "not
                // default" and leads to validation of the typed path.
                if (!defaultLogDir.Equals("1"))
                {
                    //
                    // User has selected and entered their own log directory, which may be valid or invalid
                    //
                    if (!CommonCA.IsValidPath(userLogDir))
                    {
                        // CommonCA.IsValidPath decides validity; INVALID_PATH "1" is what the
                        // dialog acts on.
                        session.Log(String.Format("DEBUG: Invalid Agent log path entered"));
                        session["INVALID_PATH"] = "1";        
                    }
                    else
                    {
                        session.Log(String.Format("DEBUG: Valid Agent log path entered"));
                        session["INVALID_PATH"] = "0";
                    }
                }
                else
                {
                    //
                    // User has selected the default LogDirectory which is guaranteed valid
                    //
                    session["AGENT_LOG_DIR"] = Path.Combine(installLocation, agentName.Trim() + @"\logs");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the action returns Success with INVALID_PATH at its
                // current value.
                session.Log(String.Format("DEBUG: error calling CheckAgentLogDirectory() :{0}", ex.Message));
            }

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult SetLocalSystemServiceUser(Session session)
        {
            //
            // Get User Selection - LocalSystemAccount or Specified User Credentials
            //
            string localSystemAccount = session["USE_LOCALSYSTEM"].Trim();

            if (localSystemAccount.Equals("1"))
            {
                //
                // User has selected the LocalSystem Service User
                //
                session["SERVICE_USER_NAME"] = "NT AUTHORITY\\System";
            }

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CheckRepositoryAddress(Session session)
        {
            // Checks the repository settings in order: password retype, then an empty host, then a
            // live authenticated GET of the metadata URL. The REPO_ERROR_* flags use "0" to mark
            // the failed check and "1" for not failed. VALID_REPO_URL is "0" only after a web
            // failure, and the action always returns Success.
            string repositoryHost = session["REPOSITORY_HOSTNAME"].Trim();
            string repositoryUser = session["REPOSITORY_USER"].Trim();
            string repositoryUserPass = session["REPOSITORY_USER_PASSWORD"].Trim();
            string repositoryUserPassRetype = session["UserPasswordRetype"].Trim();
            string httpsChecked = session["HTTPS_SUPPORT"];

            // All flags are preset so that each early return leaves just one of them set to "0".
            session["VALID_REPO_URL"] = "1";

            session["REPO_ERROR_PASSWORD_MISMATCH"] = "1";
            session["REPO_ERROR_HOST_EMPTY"] = "1";
            session["REPO_ERROR_INVALID_PORT"] = "1";

            // The password and its retype are compared exactly after trimming, before any network
            // call.
            if (!repositoryUserPass.Equals(repositoryUserPassRetype))
            {
                session["REPO_ERROR_MESSAGE"] = AgentInstallerCAResource.AgentPasswordMismatch;
                session["REPO_ERROR_PASSWORD_MISMATCH"] = "0";
                return ActionResult.Success;
            }

            // An empty host stops validation here, before a URL is built.
            if (String.IsNullOrEmpty(repositoryHost))
            {
                session["REPO_ERROR_MESSAGE"] = AgentInstallerCAResource.AgentRepoHostEmpty;
                session["REPO_ERROR_HOST_EMPTY"] = "0";
                return ActionResult.Success;
            }

            string repoServerUrl = String.Format(repo_metadata_address, repositoryHost);
            if (httpsChecked.Equals("1"))
            {
                repoServerUrl = String.Format(repo_metadata_https_address, repositoryHost);
            }

            try
            {
                // The user is split into user and domain for the credential. Success only requires
                // GetResponse to return without a WebException; the body is read to the end, but
                // its content is not inspected.
                WebRequest request = WebRequest.Create(repoServerUrl);
                request.Method = "GET";
                request.PreAuthenticate = true;
                NetworkCredential repoCreds = new NetworkCredential(CommonCA.getDomainUser(repositoryUser), repositoryUserPass, CommonCA.getDomainName(repositoryUser));
                request.Credentials = repoCreds;
                WebResponse response = request.GetResponse();
                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                String result = reader.ReadToEnd();
                response.Close();

                session["VALID_REPO_URL"] = "1";
                // The stored base URL follows the same http/https choice as the probe URL.
                session["REPO_SERVER_URL"] = string.Format("http://{0}/repository/", repositoryHost);
                if (httpsChecked.Equals("1"))
                {
                    session["REPO_SERVER_URL"] = string.Format("https://{0}/repository/", repositoryHost);
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here; other exception types are not handled in this
                // method.
                session["VALID_REPO_URL"] = "0";
                session.Log(String.Format("DEBUG: Error validating repository url {0}.  Message: {1}", session["REPO_SERVER_URL"], ex.Message));
                // The whole exception text, including inner exceptions, is matched against the
                // resource patterns in BuildErrorDlgMessage.
                session["REPO_ERROR_MESSAGE"] = BuildErrorDlgMessage(ex.ToString());
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Immediate action that copies the install directory and the repository credentials into
        /// CustomActionData and schedules ImportAgentSecurityConfigurationCA with it. This has to
        /// happen first, because deferred actions cannot read session properties directly and get
        /// only this data.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupImportAgentSecurityConfiguration(Session session)
        {
            try
            {
                session.Log(String.Format("Preparing to run ImportAgentSecurityConfiguration Action"));

                CustomActionData customActionData = new CustomActionData();

                // The install directory is passed under the key REPO_ROOT, which the deferred
                // action treats as the folder holding RepoUtil.exe and the config file.
                customActionData["REPO_ROOT"] = session["AgentInstallDirectory"];
                customActionData["REPOSITORY_USER"] = session["REPOSITORY_USER"];
                customActionData["REPOSITORY_USER_PASSWORD"] = session["REPOSITORY_USER_PASSWORD"];

                session.DoAction("ImportAgentSecurityConfigurationCA", customActionData);
            }
            catch (Exception ex)
            {
                session.Log(String.Format("DEBUG: Error executing SetupImportAgentSecurityConfiguration(): {0}", ex.ToString()));
                // UserExit is returned on failure, rather than Failure.
                return ActionResult.UserExit;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Deferred action that runs RepoUtil.exe from REPO_ROOT as the repository user to import
        /// the security config file. It collects the tool's output, and on a nonzero exit code it
        /// shows an error box and logs the output without the banner block. It deletes the tool and
        /// its config only after a successful import.
        /// </summary>
        [CustomAction]
        public static ActionResult ImportAgentSecurityConfiguration(Session session)
        {
            try
            {
                string repoRootDir = session.CustomActionData["REPO_ROOT"];
                string repositoryUser = session.CustomActionData["REPOSITORY_USER"];
                string repositoryUserPassword = session.CustomActionData["REPOSITORY_USER_PASSWORD"];
                string vsphereSecConfigFile = Path.Combine(repoRootDir, AgentInstallerCAResource.AgentVsphereSecurityConfigFile);
                
                // UseShellExecute must be false to run under other credentials and to redirect
                // output. The user and domain come from splitting REPOSITORY_USER, and the
                // password is turned into a SecureString.
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(repoRootDir, "RepoUtil.exe");
                p.StartInfo.LoadUserProfile = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.Domain = CommonCA.getDomainName(repositoryUser);
                p.StartInfo.UserName = CommonCA.getDomainUser(repositoryUser);
                p.StartInfo.Password = CommonCA.StringToSecureString(repositoryUserPassword);
                p.StartInfo.Arguments = String.Format("Model-Config-Import -c \"{0}\" -v", vsphereSecConfigFile);

                session.Log(String.Format("Executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
                p.Start();

                StringBuilder Response = new StringBuilder();

                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot block the child. Lines are appended without separators.
                while (!p.StandardOutput.EndOfStream)
                {
                    Response.Append(p.StandardOutput.ReadLine());
                }

                p.WaitForExit();
                int exitCode = p.ExitCode;

                // A nonzero exit code shows a message box with ServiceNotification, which lets it
                // display even without an interactive window owner, and then ends the action with
                // UserExit.
                if (exitCode != 0)
                {
                    session.Log(String.Format("Error executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
                    System.Windows.Forms.MessageBox.Show(AgentInstallerCAResource.AgentSetupSupportMessage, AgentInstallerCAResource.AgentSetupDialogTitle,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);

                    String result = Response.ToString();
                    // The banner pattern is passed with an empty replacement and Singleline, so it
                    // can take in several lines of the output.
                    CommonCA.SearchAndReplace(search_pattern, ref result, string.Empty, RegexOptions.Singleline);
                    session.Log(String.Format("Error importing {0}: {1}", AgentInstallerCAResource.AgentVsphereSecurityConfigFile, result));
                    return ActionResult.UserExit;
                }

                //
                // Delete temp file
                //
                string status = CommonCA.DeleteFile(Path.Combine(repoRootDir, "RepoUtil.exe"), RETRY_MAX, RETRY_DELAY);
                session.Log("DEBUG: Called DeleteFile() to delete RepoUtil.exe. Status: {0}", status);
                status = CommonCA.DeleteFile(Path.Combine(repoRootDir, "RepoUtil.exe.config"), RETRY_MAX, RETRY_DELAY);
                session.Log("DEBUG: Called DeleteFile() to delete RepoUtil.exe.config. Status: {0}", status);
            }
            catch (Exception ex)
            {
                session.Log(String.Format("DEBUG: Error executing ImportAgentSecurityConfiguration(): {0}", ex.Message));
                return ActionResult.UserExit;
            }

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult SetupRemovePreviousInstalledProduct(Session session)
        {
            try
            {
                session.Log("INFO: Preparing to run RemovePreviousInstalledProduct Action");

                CustomActionData customActionData = new CustomActionData();

                // The product-code value, the selected instance key and the old agent name are
                // passed to the deferred removal action; SetPropertyForSelectedAgent must have set
                // them first.
                customActionData["UPGRADEFOUND"] = session["UPGRADEFOUND"];
                customActionData["AGENT_INSTANCE_ID"] = session["SELECTED_INSTANCE_ID_KEY"];
                customActionData["OLD_AGENT_NAME"] = session["AGENT_NAME"];

                session.DoAction("RemovePreviousInstalledProductCA", customActionData);
            }
            catch (Exception ex)
            {
                // Errors are only logged; the action still returns Success.
                session.Log(String.Format("ERROR: Error executing SetupRemovePreviousInstalledProduct(): {0}", ex.Message));
            }

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult RemovePreviousInstalledProduct(Session session)
        {
            try
            {
                // Deferred action that removes the old instance's Windows Installer and agent
                // registry entries and its service. It works in four stages: the Uninstall entry
                // together with the agent instance key, the product key under HKCR, the product
                // key under HKLM Classes, and the LocalSystem component entries. A missing parent
                // key ends the work early, and any exception is logged; every path returns
                // Success.
                string upgradeFoundRegex = session.CustomActionData["UPGRADEFOUND"];
                string instanceIdForUpgrade = session.CustomActionData["AGENT_INSTANCE_ID"];
                string oldAgentName = session.CustomActionData["OLD_AGENT_NAME"];
                // The service name is built from a fixed prefix, " - " and the old agent name.
                string winSvcName = "WellaNor Cloud Automation Center Agent" + " - " + oldAgentName;

                // All four keys are opened writable, because subkeys are deleted from them;
                // OpenSubKey returns null when a key is missing.
                RegistryKey uninstallRegKey = Registry.LocalMachine;
                uninstallRegKey = uninstallRegKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", true);

                RegistryKey installerProductsRegKey = Registry.ClassesRoot;
                installerProductsRegKey = installerProductsRegKey.OpenSubKey("Installer\\Products", true);

                RegistryKey classesInstallerProductsRegKey = Registry.LocalMachine;
                classesInstallerProductsRegKey = classesInstallerProductsRegKey.OpenSubKey("SOFTWARE\\Classes\\Installer\\Products", true);

                RegistryKey installerUserDataRegKey_system = Registry.LocalMachine;
                installerUserDataRegKey_system = installerUserDataRegKey_system.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components", true);

                string targetComponentSubKey_System = String.Empty;

                //
                // Uninstall Agent
                //
                if (uninstallRegKey == null)
                {
                    session.Log("DEBUG: Unable to open SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall key");
                    return ActionResult.Success;
                }

                // Each Uninstall entry must pass three tests: its UninstallString matches
                // UPGRADEFOUND (used as a regex, ignoring case), and its DisplayName matches the
                // agent product name.
                foreach (String keyName in uninstallRegKey.GetSubKeyNames())
                {
                    string regValueUninstallString = string.Empty;
                    string regValueDisplayName = string.Empty;

                    if (CommonCA.GetRegistryValue<String>(RegistryHive.LocalMachine,
                        String.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{0}", keyName),
                        "UninstallString", RegistryValueKind.ExpandString, ref regValueUninstallString))
                    {
                        Match uninstallProdVsUpgradeFound = Regex.Match(regValueUninstallString, upgradeFoundRegex, RegexOptions.IgnoreCase);

                        if (uninstallProdVsUpgradeFound.Success)
                        {
                            if (CommonCA.GetRegistryValue<String>(RegistryHive.LocalMachine,
                                String.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{0}", keyName),
                                "DisplayName", RegistryValueKind.String, ref regValueDisplayName))
                            {
                                Match prodIsAgent = Regex.Match(regValueDisplayName, "WellaNor Cloud Automation Center Agent", RegexOptions.IgnoreCase);

                                if (prodIsAgent.Success)
                                {
                                    // Only the first matching entry is deleted. DeleteSubKey and
                                    // DeleteValue throw when the instance subkey has children or
                                    // when the key or value is missing; that ends the whole action
                                    // through the catch, and the later stages are skipped.
                                    uninstallRegKey.DeleteSubKey(keyName);

                                    RegistryKey dcacAgentInstanceRegKey = Registry.LocalMachine;
                                    dcacAgentInstanceRegKey = dcacAgentInstanceRegKey.OpenSubKey("SOFTWARE\\WellaNor\\DCAC\\Agents", true);
                                    dcacAgentInstanceRegKey.DeleteSubKey(instanceIdForUpgrade);
                                    dcacAgentInstanceRegKey.DeleteValue(instanceIdForUpgrade);
                                    dcacAgentInstanceRegKey.Close();
                                    break;
                                }
                            }
                        }
                    }
                }

                //
                // Remove Agent and transforms info from Installer\Products
                //
                if (installerProductsRegKey == null)
                {
                    session.Log("DEBUG: Unable to open Installer\\Products key");
                    return ActionResult.Success;
                }

                // The products are matched by their Transforms value containing the instance id,
                // since the product code alone does not tell instances apart. The ProductName must
                // also match the agent product name.
                foreach (String keyName in installerProductsRegKey.GetSubKeyNames())
                {
                    string regValueTransforms = string.Empty;
                    string regValueProductName = string.Empty;

                    if (CommonCA.GetRegistryValue<String>(RegistryHive.ClassesRoot,
                        String.Format("Installer\\Products\\{0}", keyName),
                        "Transforms", RegistryValueKind.ExpandString, ref regValueTransforms))
                    {
                        Match transformsContainsInstanceId = Regex.Match(regValueTransforms, instanceIdForUpgrade, RegexOptions.IgnoreCase);

                        if (transformsContainsInstanceId.Success)
                        {
                            if (CommonCA.GetRegistryValue<String>(RegistryHive.ClassesRoot,
                                String.Format("Installer\\Products\\{0}", keyName),
                                "ProductName", RegistryValueKind.String, ref regValueProductName))
                            {
                                Match prodIsAgent = Regex.Match(regValueProductName, "WellaNor Cloud Automation Center Agent", RegexOptions.IgnoreCase);

                                if (prodIsAgent.Success)
                                {
                                    // The whole product subtree is removed; false means no
                                    // exception if it is already gone.
                                    installerProductsRegKey.DeleteSubKeyTree(keyName, false);
                                    break;
                                }
                            }
                        }
                    }
                }

                //
                // Remove Agent and transforms info from SOFTWARE\Classes\Installer\Products
                //
                if (classesInstallerProductsRegKey == null)
                {
                    session.Log("DEBUG: Unable to open SOFTWARE\\Classes\\Installer\\Products key");
                    return ActionResult.Success;
                }

                // Same search as above, under HKLM SOFTWARE\Classes. Here the matched key name is
                // also kept, because component entries use it as a value name.
                foreach (String keyName in classesInstallerProductsRegKey.GetSubKeyNames())
                {
                    string regValueTransforms = string.Empty;
                    string regValueProductName = string.Empty;

                    if (CommonCA.GetRegistryValue<String>(RegistryHive.LocalMachine,
                        String.Format("SOFTWARE\\Classes\\Installer\\Products\\{0}", keyName),
                        "Transforms", RegistryValueKind.ExpandString, ref regValueTransforms))
                    {
                        Match transformsContainsInstanceId = Regex.Match(regValueTransforms, instanceIdForUpgrade, RegexOptions.IgnoreCase);

                        if (transformsContainsInstanceId.Success)
                        {
                            if (CommonCA.GetRegistryValue<String>(RegistryHive.LocalMachine,
                                String.Format("SOFTWARE\\Classes\\Installer\\Products\\{0}", keyName),
                                "ProductName", RegistryValueKind.String, ref regValueProductName))
                            {
                                Match prodIsAgent = Regex.Match(regValueProductName, "WellaNor Cloud Automation Center Agent", RegexOptions.IgnoreCase);

                                if (prodIsAgent.Success)
                                {
                                    classesInstallerProductsRegKey.DeleteSubKeyTree(keyName, false);
                                    // This key name is the value name looked up under each
                                    // component key in the last stage.
                                    targetComponentSubKey_System = keyName;
                                    break;
                                }
                            }
                        }
                    }
                }

                //
                // Remove the old Agent Windows service
                //
                session.Log(CommonCA.RemoveWindowsService(winSvcName));

                //
                // Remove Agent info from S-1-5-18\Components
                //
                if (installerUserDataRegKey_system == null || String.IsNullOrEmpty(targetComponentSubKey_System))
                {
                    // Component cleanup runs only when a product key was found in the previous
                    // stage.
                    session.Log("DEBUG: Unable to open SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components key");
                    return ActionResult.Success;
                }

                // A component key is deleted when it has a value named after the product key whose
                // data matches the instance id; every such key is removed, with no break.
                foreach (String keyName in installerUserDataRegKey_system.GetSubKeyNames())
                {
                    string regValueProductName = string.Empty;

                    if (CommonCA.GetRegistryValue<String>(RegistryHive.LocalMachine,
                        String.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components\\{0}", keyName),
                        targetComponentSubKey_System, RegistryValueKind.String, ref regValueProductName))
                    {
                        Match prodIsAgent = Regex.Match(regValueProductName, instanceIdForUpgrade, RegexOptions.IgnoreCase);

                        if (prodIsAgent.Success)
                        {
                            installerUserDataRegKey_system.DeleteSubKey(keyName);
                        }
                    }
                }

                uninstallRegKey.Close();
                installerProductsRegKey.Close();
                classesInstallerProductsRegKey.Close();
                installerUserDataRegKey_system.Close();
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Exceptions from any stage end the action here, but it still returns Success.
                session.Log(String.Format("DEBUG: Error executing RemovePreviousInstalledProduct(): {0}", ex.Message));
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Adds one temporary ListBox row: column 1 is the property that the list sets, column 2
        /// the order, and columns 3 and 4 the value and the shown text, both the endpoint name.
        /// </summary>
        private static void PopulateManagementEndpointListBoxTable(String me_name, int order, View listBoxView)
        {
            using (Record record = new Record(4))
            {
                record[1] = "VSPHERE_AGENT_ENDPOINT";
                record[2] = order;
                record[3] = me_name;
                record[4] = me_name;
                listBoxView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        /// <summary>
        /// Adds one temporary ListBox row for the INSTALLED_AGENT property. Value and text are both
        /// the agent name, so choosing the row sets INSTALLED_AGENT to that name.
        /// </summary>
        private static void PopulateInstalledAgentListBoxTable(AgentService agentSvc, int order, View listBoxView)
        {
            using (Record record = new Record(4))
            {
                record[1] = "INSTALLED_AGENT";
                record[2] = order;
                record[3] = agentSvc.AgentName;
                record[4] = agentSvc.AgentName;
                listBoxView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        /// <summary>
        /// Writes one temporary nine-column AvailableInstalledAgents row.
        /// SetPropertyForSelectedAgent reads it back by these same column indexes, so the two
        /// methods must keep the same layout.
        /// </summary>
        private static void StoreAgentDataInAvailableInstalledAgentsTable(AgentService agentSvc, View installedAgentView)
        {
            using (Record record = new Record(9))
            {
                record[1] = agentSvc.AgentName;
                record[2] = agentSvc.AgentType;
                record[3] = agentSvc.AgentSvcName;
                record[4] = agentSvc.AgentImagePath;
                record[5] = agentSvc.AgentInstallRootPath;

                //
                // Get Agent service state
                //
                ServiceControllerStatus windowsServiceState = agentSvc.AgentSvcState;

                // Any status other than Running, for example Paused or StartPending, is recorded
                // as "Stopped".
                if (windowsServiceState == System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    record[6] = "Stopped";
                }
                else if (windowsServiceState == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    record[6] = "Running";
                }
                else
                {
                    record[6] = "Stopped";
                }

                record[7] = agentSvc.AgentInstalledVersion;
                record[8] = agentSvc.AgentInstanceId;
                record[9] = agentSvc.AgentSvcUser;
                installedAgentView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        private static ArrayList GetInstalledVrmAgentInstanceKeys()
        {
            // Returns the names of the direct subkeys under the agent install root key; each name
            // is an instance-id key used by the lookups below.
            ArrayList instanceKeyList = new ArrayList();

            RegistryKey rootRegKey = Registry.LocalMachine;
            // Returns an empty list when the root key is missing. Keys are opened read-only, since
            // they are only read.
            rootRegKey = rootRegKey.OpenSubKey(AgentInstallerCAResource.AgentInstallRootRegKey, false);

            if (rootRegKey == null)
            {
                return instanceKeyList;
            }

            foreach (String keyName in rootRegKey.GetSubKeyNames())
            {
                instanceKeyList.Add(keyName);
            }

            rootRegKey.Close();
            return instanceKeyList;
        }

        /// <summary>
        /// Goes through the instance keys in list order and reads each one's Name and Type values.
        /// It returns the Type of the first instance whose Name equals agentName exactly, and
        /// stores that key in aInstanceIdRef. When nothing matches, it returns an empty string and
        /// leaves aInstanceIdRef unchanged.
        /// </summary>
        private static string GetInstalledVrmAgentType(ArrayList aInstanceIdKeys, string agentName, ref string aInstanceIdRef)
        {
            foreach (String instanceKey in aInstanceIdKeys)
            {
                string instanceKeyName = String.Empty;
                string instanceKeyValue = String.Empty;

                RegistryKey agentInstanceRegKey = Registry.LocalMachine;
                agentInstanceRegKey = agentInstanceRegKey.OpenSubKey(AgentInstallerCAResource.AgentInstallRootRegKey + "\\" + instanceKey, false);

                foreach (String keyValue in agentInstanceRegKey.GetValueNames())
                {
                    if (keyValue.Equals("Name"))
                    {
                        // Name and Type are read through ToString, so non-string registry values
                        // become their text form.
                        instanceKeyName = agentInstanceRegKey.GetValue(keyValue).ToString();
                    }
                    else if (keyValue.Equals("Type"))
                    {
                        instanceKeyValue = agentInstanceRegKey.GetValue(keyValue).ToString();
                    }
                }

                if (instanceKeyName.Equals(agentName))
                {
                    agentInstanceRegKey.Close();
                    aInstanceIdRef = instanceKey;
                    return instanceKeyValue;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Same scan as GetInstalledVrmAgentType, but it returns the Version value of the first
        /// instance whose Name equals agentName, or an empty string.
        /// </summary>
        private static string GetInstalledVrmAgentVersion(ArrayList aInstanceIdKeys, string agentName)
        {
            foreach (String instanceKey in aInstanceIdKeys)
            {
                string instanceKeyName = String.Empty;
                string instanceKeyValue = String.Empty;

                RegistryKey agentInstanceRegKey = Registry.LocalMachine;
                agentInstanceRegKey = agentInstanceRegKey.OpenSubKey(AgentInstallerCAResource.AgentInstallRootRegKey + "\\" + instanceKey, false);

                foreach (String keyValue in agentInstanceRegKey.GetValueNames())
                {
                    if (keyValue.Equals("Name"))
                    {
                        instanceKeyName = agentInstanceRegKey.GetValue(keyValue).ToString();
                    }
                    else if (keyValue.Equals("Version"))
                    {
                        instanceKeyValue = agentInstanceRegKey.GetValue(keyValue).ToString();
                    }
                }

                if (instanceKeyName.Equals(agentName))
                {
                    agentInstanceRegKey.Close();
                    return instanceKeyValue;
                }
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Reads the ImagePath value from the service's registry key under AgentSvcRegKey. It
        /// returns an empty string when the value is absent, and the value may still be quoted.
        /// </summary>
        private static string GetInstalledVrmAgentImagePath(string agentServiceName)
        {
            string regValueVal = String.Empty;

            RegistryKey agentServiceRegKey = Registry.LocalMachine;
            agentServiceRegKey = agentServiceRegKey.OpenSubKey(AgentInstallerCAResource.AgentSvcRegKey + "\\" + agentServiceName, false);

            foreach (String keyName in agentServiceRegKey.GetValueNames())
            {
                if (keyName.Equals("ImagePath"))
                {
                    regValueVal = agentServiceRegKey.GetValue(keyName).ToString();
                    break;
                }
            }

            return regValueVal;
        }

        /// <summary>
        /// Reads the ObjectName value from the same service key, or returns an empty string when it
        /// is absent.
        /// </summary>
        private static string GetInstalledVrmAgentObjectName(string agentServiceName)
        {
            string regValueVal = String.Empty;

            RegistryKey agentServiceRegKey = Registry.LocalMachine;
            agentServiceRegKey = agentServiceRegKey.OpenSubKey(AgentInstallerCAResource.AgentSvcRegKey + "\\" + agentServiceName, false);

            foreach (String keyName in agentServiceRegKey.GetValueNames())
            {
                if (keyName.Equals("ObjectName"))
                {
                    regValueVal = agentServiceRegKey.GetValue(keyName).ToString();
                    break;
                }
            }

            return regValueVal;
        }

        /// <summary>
        /// Returns the trimmed FileVersion resource of the executable. FileVersion is null for a
        /// file without version information, and Trim then throws, which the caller's catch turns
        /// into Failure.
        /// </summary>
        private static string GetVersionInfoFromFile(string binFile)
        {
            int startIndex;
            int endIndex;

            //
            // Strip \" from the front and back of the path name
            //
            if (binFile.Contains("\""))
            {
                startIndex = binFile.IndexOf("\"");
                endIndex = binFile.LastIndexOf("\"");

                // Quotes are stripped only when the path both starts and ends with one.
                if (startIndex == 0 && endIndex == binFile.Length - 1)
                {
                    // For "\"abc\"", the start index is 0 and the end index is 4, so Substring(1,
                    // 3) gives "abc".
                    binFile = binFile.Substring(startIndex + 1, endIndex - 1);
                }
            }

            FileVersionInfo versionInfo =
                FileVersionInfo.GetVersionInfo(binFile);
            string fileVersion =
                versionInfo.FileVersion.Trim();
            return fileVersion;
        }

        /// <summary>
        ///   Dictionary will be used for lookups when we determine an upgrade is found
        ///   and can thus determine the product code for the uninstall
        /// </summary>
        private static void PopulateInstanceIdProdCodeTable()
        {
            // The dictionary is recreated on each call, because Add would throw on the keys
            // already present from an earlier call.
            InstanceIdProdCodeTable = new Dictionary<String, String>();

            // Fixed list of 25 instance-id keys, ending in 01 to 25, each mapped to a GUID string.
            // The mapped string goes into UPGRADEFOUND and is later used as a regex against
            // UninstallString.
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId01", "e100849b-13a3-4fc1-9b5f-e6280b2a532b");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId02", "f3d7f7c2-93aa-4c36-b77d-71b8ad5bba37");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId03", "826d532c-af94-483b-97d2-fd28d84481c4");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId04", "bf6a8ae5-44d2-4b72-a0f0-18a1f7644b15");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId05", "e7436b5d-b900-4a02-ae0f-bd5ea3871e8f");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId06", "6c88ba45-5d2f-4849-8248-02c682c59989");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId07", "35d8bdf0-42a1-48cc-9ed3-ee8263328b00");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId08", "08a432fe-48ff-459f-8915-fc0ce3e52f80");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId09", "e28bc13d-5244-46b6-9b1d-8f9b3c193a42");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId10", "5aa7e3b3-a4bc-499f-b935-0ccbc3a7652f");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId11", "ca9b8e45-f0ca-4668-b85c-f21cc3f28a95");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId12", "e9e3c93e-2197-4701-b1f9-0b81ecd40d41");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId13", "aedcb86f-8f12-46be-8310-eb48f8ec4db0");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId14", "9e4ce5c8-00c6-4569-9d82-97afb9583f99");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId15", "0ffda0e7-2e5c-423c-a807-cb0aca20e686");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId16", "9584e65c-67f2-4eba-ad85-fd32c1039406");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId17", "1f19990e-c79b-4db3-84e6-e42e55a80c30");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId18", "fed59a26-5b04-4783-b88a-37448b21bce3");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId19", "a7f8673e-b185-43ec-b324-d2fd561ac475");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId20", "f5ab5920-b03a-43ee-91b9-cc3a5fb0ae4b");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId21", "1023ee1f-111a-4cfc-9eeb-2b818583adea");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId22", "5c95aaa8-a2ed-45c4-ba96-297dee78d354");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId23", "e32e3177-b773-4ce9-8eb9-3be89cd9e413");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId24", "5cb6bb49-f7fa-4595-9afe-857aa42977ba");
            InstanceIdProdCodeTable.Add("VrmAgentInstanceId25", "68d57461-49e7-4a8b-b6e1-8bc12e9a4d28");
        }

        private static String BuildErrorDlgMessage(String searchedStr)
        {
            // Maps WebException text to a dialog message: the host-name, unauthorized and port
            // patterns from the resources are tried in that order, and the first match wins. Empty
            // input, no match, or an invalid pattern all give the generic host/user message.
            if (String.IsNullOrEmpty(searchedStr))
            {
                return AgentInstallerCAResource.AgentInvalidRepoHostUserAccountMessage;
            }

            // Check for invalid hostname
            try
            {
                // Singleline lets "." match line breaks in the multi-line exception text, so a
                // pattern can span the text of inner exceptions.
                Regex checkInvalidHostnameRegex = new Regex(AgentInstallerCAResource.AgentInvalidHostnamePattern, RegexOptions.Singleline);

                if (checkInvalidHostnameRegex.IsMatch(searchedStr))
                {
                    return AgentInstallerCAResource.AgentInvalidRepoHostnameMessage;
                }

                // Check for invalid username or password
                checkInvalidHostnameRegex = new Regex(AgentInstallerCAResource.AgentUnauthorizedPattern, RegexOptions.Singleline);

                if (checkInvalidHostnameRegex.IsMatch(searchedStr))
                {
                    // Checked only after the host-name pattern fails to match.
                    return AgentInstallerCAResource.AgentInvalidRepoAccessDeniedMessage;
                }

                // Check for invalid port number
                checkInvalidHostnameRegex = new Regex(AgentInstallerCAResource.AgentInvalidPortPattern, RegexOptions.Singleline);

                if (checkInvalidHostnameRegex.IsMatch(searchedStr))
                {
                    // Checked last. An exception while building or matching any pattern is
                    // swallowed, and the generic message is returned.
                    return AgentInstallerCAResource.AgentInvalidPortMessage;
                }
            }
            catch (Exception)
            {
            }

            // Return an unknown error occurred
            return AgentInstallerCAResource.AgentInvalidRepoHostUserAccountMessage;
        }
    }
}
