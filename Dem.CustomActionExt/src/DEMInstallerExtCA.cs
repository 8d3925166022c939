using System;
using System.Data.Services.Client;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Text.RegularExpressions;

using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;

using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using Installer.Common.CustomAction;

namespace Dem.CustomActionExt
{
    public class DEMInstallerExtCA
    {
        #region Constants

        private const string RootKey = "HKEY_LOCAL_MACHINE";
        #endregion // Constants


        #region Deferred custom action: SetupRemoveDEMOnUninstall

        /// <summary>Setup to remove the DEM name from repository during uninstall</summary>
        [CustomAction]
        public static ActionResult SetupRemoveDEMOnUninstall(Session session)
        {
            try
            {
                // A deferred action cannot read session properties, so the instance key is passed
                // through CustomActionData.
                CustomActionData customActionData = new CustomActionData();
                customActionData["DemInstallInstanceKey"] = session["DemInstallInstanceKey"];

                // Runs the deferred action with the data above; exceptions are logged and the
                // setup action still reports Success.
                session.DoAction("RemoveDEMOnUninstallCA", customActionData);
            }
            catch (Exception error)
            {
                session.Log(string.Format("Error executed SetupRemoveDEMOnUninstall(): {0}", error.Message));
            }

            return ActionResult.Success;
        }


        /// <summary>Removes the DEM registered with repository</summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult RemoveDEMOnUninstall(Session session)
        {
            try
            {
                string demInstanceKey = session.CustomActionData["DemInstallInstanceKey"];
                if (String.IsNullOrEmpty(demInstanceKey))
                {
                    session.Log("Error: DEM instance registry key is empty.  Unable to remove DEM name during uninstall.");
                    // Every failure path returns Success so a broken or unreachable repository
                    // never blocks removing the DEM.
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.
                }

                // Retrieve data to perform validation
                string repositoryAddress = (string)Registry.GetValue(string.Format("{0}\\{1}", RootKey, demInstanceKey), "RepositoryAddress", string.Empty);
                if (String.IsNullOrEmpty(repositoryAddress))
                {
                    session.Log("Error: repository root address is empty.  Unable to remove DEM name during uninstall.");
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.
                }

                string endpointAddress = string.Format("{0}{1}", repositoryAddress, "/Data/MetaModel.svc");

                string demInstanceName = (string)Registry.GetValue(string.Format("{0}\\{1}", RootKey, demInstanceKey), "Name", string.Empty);
                if (String.IsNullOrEmpty(demInstanceName))
                {
                    session.Log("Error: DEM instance name is empty.  Unable to remove DEM name during uninstall.");
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.
                }

                RepositoryModelEntities metaModel = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(endpointAddress));

                // WorkflowInstances are expanded so the count below reflects the server's data
                // rather than an unloaded, empty collection.
                DEM dem = metaModel.DEMs.Expand(d => d.WorkflowInstances).Where(d => d.InstanceName == demInstanceName).FirstOrDefault();
                if (dem == null)
                {
                    session.Log(string.Format("Error: Agent {0} not found.", demInstanceName));
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.  
                }

                // An agent still reported online is not removed, since it may still be in use.
                if (dem.IsOnline)
                {
                    session.Log(string.Format("Error: Agent {0} still online.  Unable to remove DEM.", demInstanceName));
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.  
                }

                // An agent that still owns workflow instances is left registered in the
                // repository.
                if (dem.WorkflowInstances.Count > 0)
                {
                    session.Log(string.Format("Error: Agent {0} has instance.", demInstanceName));
                    return ActionResult.Success; // We do not want to prevent user from being able to uninstall the DEM.  
                }

                // The record is fetched again with Skills expanded so every skill link can be
                // deleted before the DEM itself; a DEM deleted with links still attached may be
                // rejected by the data service.
                DEM demToRemove = metaModel.DEMs.Expand(wa => wa.Skills).Where(wa => wa.InstanceName == demInstanceName).FirstOrDefault();
                foreach (Skill skill in demToRemove.Skills)
                {
                    metaModel.DeleteLink<DEM>(demToRemove, a => a.Skills, skill);
                }

                metaModel.DeleteObject(demToRemove);
                metaModel.SaveChanges();
                session.Log(string.Format("Successfully removed DEM {0} during uninstall.", demInstanceName));
            }
            catch (Exception error)
            {
                session.Log(string.Format("Error: RemoveDEMOnUninstall() throws exception.  Exception message: {0}", error.Message));
            }

            return ActionResult.Success;
        }

        #endregion // Delayed custom action: SetupRemoveDEMOnUninstall


        #region Delayed custom action: SetupRemovePreviousInstalledProduct
        /// <summary>
        /// Setup to remove previous DEM installation, along with appropriate reg keys
        /// Relevant only when Maintenance is indentified as "Upgrade"
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult SetupRemovePreviousInstalledProduct(Session session)
        {
            
            try
            {
                session.Log("INFO: Preparing to run RemovePreviousInstalledProduct Action");

                // The upgrade properties are copied into CustomActionData because the deferred
                // action cannot read the session directly.
                CustomActionData customActionData = new CustomActionData();
                customActionData["UPGRADEFOUND"] = session["UPGRADEFOUND"];
                customActionData["DEM_INSTANCE_ID"]  = session["SELECTED_INSTANCE_ID_KEY"];
                customActionData["OLD_DEM_NAME"] = session["DEM_NAME"];
                customActionData["OLD_DEM_ROLE"] = session["DEM_ROLE"];

                session.DoAction("RemovePreviousInstalledProductCA", customActionData);
            }
            catch (Exception error)
            {
                session.Log(string.Format("ERROR: Error executing SetupRemovePreviousInstalledProduct(): {0}", error.Message));
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Remove previous DEM installation, along with appropriate reg keys
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult RemovePreviousInstalledProduct(Session session)
        {
            try
            {
                // UPGRADEFOUND is used directly as a regular expression against each
                // UninstallString, so any regex metacharacters in it (such as the braces of a
                // product code) are interpreted as pattern syntax rather than matched literally.
                string guidPattern = session.CustomActionData["UPGRADEFOUND"];

                string oldDemInstanceId = session.CustomActionData["DEM_INSTANCE_ID"];
                string oldDemInstanceName = session.CustomActionData["OLD_DEM_NAME"];
                string oldDemRole = session.CustomActionData["OLD_DEM_ROLE"];
                // The Windows service name is built from the old role and name, for example role
                // "Worker" and name "DEM1" give "EvteTo DEM-Worker - DEM1"; it must match the
                // name the old install registered or the service is not removed.
                string maDEMInstanceName = string.Format("{0}-{1} - {2}", "EvteTo DEM", oldDemRole, oldDemInstanceName);

                RegistryKey lmRoot = Registry.LocalMachine;
                lmRoot = lmRoot.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", true);

                RegistryKey crRoot = Registry.ClassesRoot;
                crRoot = crRoot.OpenSubKey("Installer\\Products", true);

                RegistryKey lmcrRoot = Registry.LocalMachine;
                lmcrRoot = lmcrRoot.OpenSubKey("SOFTWARE\\Classes\\Installer\\Products", true);

                RegistryKey lmcuRoot = Registry.LocalMachine;
                lmcuRoot = lmcuRoot.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components", true);

                string productCodeUsedToInstall = String.Empty;

                // If the Uninstall key cannot be opened, no cleanup runs at all, including service
                // removal.
                if (lmRoot == null)
                {
                    session.Log("DEBUG: Unable to open SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall key");
                    return ActionResult.Success;
                }
                
                foreach (string subKeyName in lmRoot.GetSubKeyNames())
                {
                    string uninstallString = String.Empty;
                    string uninstallDisplayName = String.Empty;

                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine, string.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{0}", subKeyName), "UninstallString", RegistryValueKind.ExpandString, ref uninstallString)) continue;
                    
                    Match uninstallStringMatch = Regex.Match(uninstallString, guidPattern, RegexOptions.IgnoreCase);

                    // If match not found, continue with next registry key
                    if (!uninstallStringMatch.Success) continue;

                    // If there is no match on display name, continue with next registry key
                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine, string.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{0}", subKeyName), "DisplayName", RegistryValueKind.String, ref uninstallDisplayName)) continue;

                    Match uninstallDisplayNameMatch = Regex.Match(uninstallDisplayName, "^(EvteTo vCloud Automation Center DEM)", RegexOptions.IgnoreCase);
                    if (!uninstallDisplayNameMatch.Success) continue;

                    // Remove the sub key from Uninstall category
                    lmRoot.DeleteSubKey(subKeyName);

                    // Remove MA DEM Name reg entry
                    RegistryKey demNameKey = Registry.LocalMachine;
                    demNameKey = demNameKey.OpenSubKey("SOFTWARE\\EvteTo, Inc.\\EvteTo vCloud Automation Center DEM", true);
                    // Both a subkey and a value named after the instance id are deleted under the
                    // product key; an absent entry is skipped so Turns 2 to 4 still run.
                    demNameKey.DeleteSubKey(oldDemInstanceId, false);
                    demNameKey.DeleteValue(oldDemInstanceId, false);
                    demNameKey.Close();

                    // By design, we can successfully remove DEM inststallation if we found the uninstallString and displayName match
                    // Break from the loop here
                    break;
                }

                if (crRoot == null)
                {
                    session.Log("DEBUG: Unable to open Installer\\Products key");
                    return ActionResult.Success;
                }

                // Turn 2
                foreach (string subKeyName in crRoot.GetSubKeyNames())
                {
                    string transfomValue = String.Empty;
                    string productName = String.Empty;

                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.ClassesRoot, string.Format("Installer\\Products\\{0}", subKeyName), "Transforms", RegistryValueKind.ExpandString, ref transfomValue)) continue;
                    
                    // The old instance id is also used as a regex pattern; an empty id matches
                    // every Transforms value, leaving the product-name check as the only filter.
                    Match transformValueMatch = Regex.Match(transfomValue, oldDemInstanceId, RegexOptions.IgnoreCase);
      
                    // If match not found, continue with next registry key
                    if (!transformValueMatch.Success) continue;

                    // If the display name value does not match, continue   
                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.ClassesRoot, string.Format("Installer\\Products\\{0}", subKeyName), "ProductName", RegistryValueKind.String, ref productName)) continue;
                    Match productNameMatch = Regex.Match(productName, "^(EvteTo vCloud Automation Center DEM)", RegexOptions.IgnoreCase);
                    if (!productNameMatch.Success) continue;

                    // Remove the sub key tree from Classes category
                    crRoot.DeleteSubKeyTree(subKeyName, false);
                    break;
                }

                if (lmcrRoot == null)
                {
                    session.Log("DEBUG: Unable to open SOFTWARE\\Classes\\Installer\\Products key");
                    return ActionResult.Success;
                }

                // Turn 3
                foreach (string subKeyName in lmcrRoot.GetSubKeyNames())
                {
                    string transfomValue = String.Empty;
                    string productName = String.Empty;

                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine, string.Format("SOFTWARE\\Classes\\Installer\\Products\\{0}", subKeyName), "Transforms", RegistryValueKind.ExpandString, ref transfomValue)) continue;
                    
                    Match transformValueMatch = Regex.Match(transfomValue, oldDemInstanceId, RegexOptions.IgnoreCase);
                    
                    // If match not found, continue with next registry key
                    if (!transformValueMatch.Success) continue;

                    // If the display name value does not match, continue   
                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine, string.Format("SOFTWARE\\Classes\\Installer\\Products\\{0}", subKeyName), "ProductName", RegistryValueKind.String, ref productName)) continue;
                    
                    Match productNameMatch = Regex.Match(productName, "^(EvteTo vCloud Automation Center DEM)", RegexOptions.IgnoreCase);
                    if (!productNameMatch.Success) continue;

                    // Remove the sub key tree from LM\Classes category
                    lmcrRoot.DeleteSubKeyTree(subKeyName, false);
                    // The subkey name under Installer\Products is kept so Turn 4 can look up
                    // Components values named after it.
                    productCodeUsedToInstall = subKeyName;
                    break;
                }

                // The service is removed whether or not any registry entry was found, and before
                // the Components cleanup can exit early.
                session.Log(CommonCA.RemoveWindowsService(maDEMInstanceName));

                // This guard also stops here when Turn 3 found no product, because the Components
                // values are keyed by the product code taken from that turn; the open keys are not
                // closed on this path.
                if (lmcuRoot == null || String.IsNullOrEmpty(productCodeUsedToInstall))
                {
                    session.Log("DEBUG: Unable to open SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components key");

                    if (String.IsNullOrEmpty(productCodeUsedToInstall))
                    {
                        session.Log("DEBUG: PackageCode string is empty.");
                    }
                    return ActionResult.Success;
                }

                // Turn 4
                foreach (string subKeyName in lmcuRoot.GetSubKeyNames())
                {
                    string regValue = String.Empty;
                    if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine, string.Format("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Components\\{0}", subKeyName), productCodeUsedToInstall, RegistryValueKind.String, ref regValue)) continue;
                    
                    Match regValueMatch = Regex.Match(regValue, oldDemInstanceId, RegexOptions.IgnoreCase);

                    // If match not found, continue with next registry key
                    if (!regValueMatch.Success) continue;

                    // Remove the sub key from UserData components category
                    lmcuRoot.DeleteSubKey(subKeyName);
                }

                // Close the open reg keys
                lmRoot.Close();
                crRoot.Close();
                lmcrRoot.Close();
                lmcuRoot.Close();

                return ActionResult.Success;
            }
            catch (Exception error)
            {
                session.Log(string.Format("DEBUG: Error executing RemovePreviousInstalledProduct(): {0}", error.Message));
            }
            return ActionResult.Success;
        }
        #endregion // Delayed custom action: SetupRemovePreviousInstalledProduct


        #region Custom action: ValidateManagerServiceVMPSPort

        /// <summary>
        /// Attempts to make an https connection to hostname/VMPS
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult ValidateManagerServiceVMPSPort(Session session)
        {
            // Avoid credential popup 
            if (string.Compare(session["CHECK_MANAGERSERVICE_HOSTNAME_VMPSPORT"], "1") != 0)
            {
                session["VALID_MS_URI"] = "1";
                session.Log("INFO: Skipped checking for ManagerService hostname/port (VMPS)");
                return ActionResult.Success;
            }

            string hostname = session["MANAGERSERVICE_HOSTNAME"].Trim();
            string myUri = string.Format("https://{0}/VMPS", hostname);

            // Starts as invalid, so any path that does not reach an OK response leaves it at "0".
            session["VALID_MS_URI"] = "0";
            
            try
            {
                HttpWebRequest goWebRequest = WebRequest.Create(myUri) as HttpWebRequest;
                goWebRequest.Method = "GET";
                // Sends the installing user's Windows credentials so an authenticated endpoint can
                // answer without a prompt.
                goWebRequest.Credentials = CredentialCache.DefaultCredentials;

                // GetResponse throws a WebException for error status codes, so the OK check only
                // sees successful responses; the response is not disposed.
                HttpWebResponse goWebResponse = goWebRequest.GetResponse() as HttpWebResponse;
                if (goWebResponse.StatusCode == HttpStatusCode.OK)
                {
                    session["VALID_MS_URI"] = "1";
                }

                session.Log(string.Format("INFO: Response header info: {0}", goWebResponse.Headers));
            }
            catch (WebException error)
            {
                session["VALID_MS_URI"] = "0";
                session["MANAGER_SERVICE_VMPS_ENDPOINT_ERROR_MSG"] = error.Message;
                session.Log(string.Format("Failed to validate {0}.  Error message: {1}", myUri, error.Message));
            }
            catch (Exception error)
            {
                session["VALID_MS_URI"] = "0";
                session["MANAGER_SERVICE_VMPS_ENDPOINT_ERROR_MSG"] = error.Message;
                session.Log(string.Format("Failed to validate {0}.  Error message: {1}", myUri, error.Message));
            }

            return ActionResult.Success;
        }

        #endregion
    }
}
