/*
 * Carries out guest-side agent work: VrmGuestAgentService receives configuration, runs work items
 * by task type and builds the finalize response. ReceiveConfiguration must run first: it fills
 * Args, Properties and VRMUrl, which AgentId, AddResources and ProcessWorkitem read.
 * ProcessWorkitem routes the lowercased task type to AgentOperations calls and returns that
 * object's response, turning any exception into a failed response. The export-type tasks write the
 * XML and INI files and a work item cache, which FinalizeOperation later reads to rerun guest
 * customization and report the stored task type and work item ID. Two classes hold namespace
 * strings and XPath expressions for Windows unattend answer files.
 */
namespace WellaNor.Vrm.Agent
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Management;

    using WellaNor.Vrm.Agent.Common.Contracts;
    using WellaNor.Common.WorkItems;
    using WellaNor.Vrm.Agent.Common.Utils;
    using WellaNor.Vrm.Agent.Operations;
    using System.Globalization;
    using WellaNor.Repository.Tracking;
    using WellaNor.Common.Tasks;
    using WellaNor.Common.BaseModel;
    using WellaNor.Vrm.Agent.Common.Model;
    using System.Threading;
    using System.Security.Principal;

	using Microsoft.Win32;

	public class VrmGuestAgentService : IVRMGuestAgent
    {
        /// <summary>
        /// FinalizeOperation reads back Inifile and WorkitemCache after the export-type tasks write
        /// them, so changing a path here changes the writer and the reader together.
        /// </summary>
        public const string Inifile = "C:\\VRM\\Build\\Properties.ini";
        public const string Xmlfile = "C:\\VRM\\Build\\Properties.xml";
        public const string WorkitemCache = "C:\\VRM\\Build\\WorkItemCache.bin";

        /// <summary>
        /// Set by ReceiveConfiguration, replaced in FinalizeOperation by the INI value, and copied
        /// into work items that lack a VRMUrl property.
        /// </summary>
        private string VRMUrl;
        /// <summary>
        /// Holds the same dictionary passed to ReceiveConfiguration; AgentId reads it, so it is
        /// null until that call.
        /// </summary>
        public Dictionary<string, object> Properties;
        /// <summary>
        /// String forms of the configuration values, passed to every AgentOperations instance. Add
        /// throws ArgumentException on a duplicate key, so receiving the same configuration twice
        /// throws.
        /// </summary>
        private Dictionary<string, string> Args;
        /// <summary>
        /// Receives the out message from each ExtractWIMImage call.
        /// </summary>
        private string Message;

        public VrmGuestAgentService()
        {
            Args = new Dictionary<string, string>();
        }

        /// <summary>
        /// Throws NullReferenceException before configuration arrives, KeyNotFoundException without
        /// an AgentName entry, and InvalidCastException when that value is not a string.
        /// </summary>
        public string AgentId
        {
            get { return (string)Properties["AgentName"]; }
        }

        /// <summary>
        /// Builds an answer file over the same operations, updates it, then prepares auto-logon, in
        /// that order; the customize and setupos tasks both run it.
        /// </summary>
        private void CustomizeTask(AgentOperations operations)
        {
            Logs.WriteInfo("CustomizeTask()");
            AnswerFile answerFile = new AnswerFile(operations);
            answerFile.Update();
            answerFile.PrepGuestAgentAutoLogon();
        }

        /// <summary>
        /// Always partitions, and formats as a separate step only when the major version is below
        /// 6. A 6.1 system passes true to Partition and skips Format, while a 5.2 system passes
        /// false and then calls Format.
        /// </summary>
        private void PartitionAndFormat(AgentOperations operations, bool skipPartionedDisks)
        {
            //prepare the disk
            OperatingSystem os = Environment.OSVersion;
            
            //OS TYPE IS NOT RELIABLE DUE TO SUPPORT OF WINDOWS 7
            //Check against client, even for Windows 7
            //Server 2008 = 6.0, Server 2008 R2 or Windows 7 = 6.1
            //http://msdn.microsoft.com/en-us/library/windows/desktop/ms724832.aspx
            bool isVistaOrHigher = (os.Version.Major >= 6);

            // skipPartionedDisks is true only for the customizeos tasks; every other caller passes
            // false.
            operations.Partition(skipPartionedDisks, isVistaOrHigher);

            if (!isVistaOrHigher)
                operations.Format();
        }

        /// <summary>
        /// Runs one work item and returns the AgentOperations response, or returns null from
        /// installos if the reboot call returns.
        /// </summary>
        public WorkItemResponse ProcessWorkitem(WorkItem workItem)
        {
            // An existing VRMUrl on the work item is kept; before configuration arrives, the
            // stored value is null.
            if (!workItem.Properties.ContainsKey("VRMUrl"))
            {
                workItem.Properties["VRMUrl"] = VRMUrl;
            }

            // Lowercasing makes matching case-insensitive, so "SetupOS" and "setupos" both select
            // the same case.
            var taskType = workItem.TaskType.ToLower();
		
			// Built outside the try, so an exception from the constructor leaves this method
			// uncaught, while the catch below can always write to operations.response.
			var operations = new AgentOperations(workItem, Args);

            try
            {
                switch (taskType)
                {
                    case "format":
                        operations.Format(); break;
                    case "partition":
                        PartitionAndFormat(operations, false); break;
                    case "setupdisks":
						PartitionAndFormat(operations, false); break;
                    case "extractimage":
                        operations.ExtractWIMImage(out Message); break;
                    case "customize": //this is an enhanced task for the agent.
                        CustomizeTask(operations); break;
                    case "externalsetupos":
                        operations.ExternalSetupOS(); break;
                    // Runs the full sequence in order: reassign drive letters, partition and
                    // format without skipping, extract the image, then customize. An exception at
                    // any step skips the rest and reaches the catch.
                    case "setupos":
                        operations.ReassignConflictingDiskLetters(false);
                        PartitionAndFormat(operations, false); 
                        operations.ExtractWIMImage(out Message);
                        CustomizeTask(operations); break;
                    case "exportproperties":
                        // The cache is written before the XML and INI files; FinalizeOperation
                        // needs both the INI and the cache to rerun customization.
                        CommonUtilities.ExportPropertiesToCache(WorkitemCache, workItem);
                        // now export the ini files...
                        operations.ExportToAllFormats(Xmlfile, Inifile); break;
                    case "copyvrmagent":
                        operations.CopyExeToDisk();
                        //this is a required step.
                        operations.response.Succeeded = true;
                        break;
                    case "installos":
                        CommonUtilities.ExportPropertiesToCache(WorkitemCache, workItem);
                        // now export the ini files...
                        operations.ExportToAllFormats(Xmlfile, Inifile);
                        bool peReboot = true;
                        // A missing or unparseable value leaves peReboot true, so only an explicit
                        // "false" makes the agent exit instead of rebooting.
                        if (!bool.TryParse(operations.propHelper.GetPropertyValue("VirtualMachine.Agent.PEReboot"), out peReboot))
                        {
                            peReboot = true;
                        }
                        if (peReboot)
                        {
                            Logs.WriteInfo("Rebooting in 10 Secs...");
                            Thread.Sleep(10000);
                            SystemUtils.Reboot();
                        }
                        else
                        {
                            Logs.WriteInfo("Exiting...");
                            // Environment.Exit ends the process, so no response is returned on
                            // this path.
                            Environment.Exit(0);
                        }
                        // Reached only if SystemUtils.Reboot returns; the caller then receives
                        // null instead of a response.
                        return null;
                    //kept for backward compatability
                    case "customizeguestos":
                    // The customize variants reassign drive letters with the default arguments and
                    // pass true to skip disks that are already partitioned before customizing the
                    // guest.
                    case "customizeos":
                        operations.ReassignConflictingDiskLetters();
                        PartitionAndFormat(operations, true);
                        operations.CustomizeGuestOS();
                        break;
					case "installsoftware":
						operations.InstallSoftware();
						break;                    
						//kept for backward compatability
                    case "finalize":
                    // Both names mark the response successful without doing any work.
                    case "complete":
                        operations.response.Succeeded = true;
                        break;
                    // No operation runs; the response goes back as AgentOperations created it.
                    default: Logs.WriteError(string.Format("Unknown TaskType received: [{0}]", workItem.TaskType)); break;
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes a failed response carrying only its message text; the
                // exception type and stack trace are not kept.
                operations.response.Message = ex.Message;
                operations.response.Succeeded = false;
            }

            return operations.response;
        }

        /// <summary>
        /// Logs and copies every entry into Args, then keeps the dictionary and reads VRMUrl. A
        /// null value throws at ToString, and a missing or non-string VRMUrl throws after Args is
        /// already filled.
        /// </summary>
        public void ReceiveConfiguration(Dictionary<string, object> Configuration)
        {
            Logs.WriteInfo("Receiving Configuration From CoreAgent");
            foreach (KeyValuePair<string, object> configStuff in Configuration)
            {
                Logs.WriteInfo(string.Format(CultureInfo.CurrentCulture,
                    "Key=>{0} Value=>{1}", configStuff.Key, configStuff.Value.ToString()));
                Args.Add(configStuff.Key, configStuff.Value.ToString());
            }
            Properties = Configuration;
            VRMUrl = (string)Properties["VRMUrl"];
        }

        public bool CheckConfigurationSanity()
        {
            return true;
        }

        /// <summary>
        /// Reads WorkItemID, TaskType and VRMUrl from the WellaNor section of the INI. If the cache
        /// imports with a non-empty TaskType, it reruns CustomizeGuestOS on the cached work item,
        /// then reports the stored task type and ID as successful.
        /// </summary>
        public WorkItemResponse FinalizeOperation()
        {
            var finalizeResponse = new WorkItemResponse();
            finalizeResponse.Properties = new Dictionary<string, string>();
            Logs.WriteInfo("Executing Finalize method...");
			if (File.Exists(Inifile))
			{
				Logs.WriteInfo("Loading Ini File " + Inifile);
				var iniFile = new IniFile(Inifile);
				string _workitemID = iniFile.ReadString("WellaNor", "WorkItemID", string.Empty);
				string _taskType = iniFile.ReadString("WellaNor", "TaskType", string.Empty);
				VRMUrl = iniFile.ReadString("WellaNor", "VRMUrl", string.Empty);
				Logs.WriteInfo("VRMUrl :" + VRMUrl);
				Logs.WriteInfo("TaskType :" + _taskType);
				Logs.WriteInfo("WorkItemID :" + _workitemID);
				if (File.Exists(WorkitemCache))
				{
					Logs.WriteInfo("Loading Workitem Cache " + WorkitemCache);
					WorkItem gaWorkitem = new WorkItem();
					// All three checks must pass; a missing cache, a failed import or an empty
					// TaskType skips customization but still produces the success response.
					if (CommonUtilities.ImportPropertiesFromCache(WorkitemCache, out gaWorkitem) && gaWorkitem != null && !string.IsNullOrEmpty(gaWorkitem.TaskType))
					{
						var opHandle = new AgentOperations(gaWorkitem, Args);
						opHandle.CustomizeGuestOS();
					}
				}
				Logs.WriteInfo(string.Format("Sending VRM Response : TaskType[{0}] WorkitemID[{1}]", _taskType, _workitemID));
				finalizeResponse.Succeeded = true;
				finalizeResponse.TaskType = _taskType;
				// An empty or malformed WorkItemID makes the Guid constructor throw
				// FormatException, so finalize fails when the INI lacks that value.
				finalizeResponse.WorkItemID = new Guid(_workitemID);
			}
			else
			{
				finalizeResponse.Succeeded = false;
				Logs.WriteError(string.Format("Ini File {0} does not exists.", Inifile));
				// Exit ends the process, so the failed response built above is never returned.
				Environment.Exit(0);
			}
			return finalizeResponse;
		}

        /// <summary>
        /// Args["AgentName"] throws KeyNotFoundException until ReceiveConfiguration has supplied
        /// that key.
        /// </summary>
        public void AddResources(List<Resource> resources)
        {
            // The configured agent name goes under AgentName and the guest agent type under
            // AgentType.
            resources.Add(new Resource(ResourceNames.AgentName, Args["AgentName"]));
            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.Guest));
        }

    }

    /// <summary>
    /// Namespace URIs, prefixes and pass and component names used to build or query unattend answer
    /// files. XmlNamespace is the reserved URI for xmlns declarations, and the empty default
    /// strings stand for no namespace or prefix.
    /// </summary>
    public class WindowsSimAnswerFileStrings
    {
        public static string XmlNamespace = "http://www.w3.org/2000/xmlns/";
        public static string XmlNamespacePrefix = "xmlns";
        public static string DefaultNamespace = String.Empty;
        public static string DefaultNamespacePrefix = String.Empty;

        public static string XmlSchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        public static string XmlSchemaInstanceNamespacePrefix = "xsi";

        /// <summary>
        /// Unattend XPath expressions that use the wcm prefix resolve only when this prefix is
        /// bound to this URI in the namespace manager used for the query.
        /// </summary>
        public static string WmiConfigNamespace = "http://schemas.microsoft.com/WMIConfig/2002/State";
        public static string WmiConfigNamepacePrefix = "wcm";

        public static string VersionScope = "nonSxS";
        public static string Language = "neutral";

        public static string PublicKeyToken = "31bf3856ad364e35";

        public static string SpecializeSettings = "specialize";
        public static string OutOfBoxExperienceSettings = "oobeSystem";
        public static string AuditSystemSettings = "auditSystem";

        public static string MicrosoftWindowsShellSetup = "Microsoft-Windows-Shell-Setup";
        public static string MicrosoftWindowsUnattendedJoin = "Microsoft-Windows-UnattendedJoin";
        public static string MicrosoftWindowsOutOfBoxExperience = "Microsoft-Windows-OutOfBoxExperience";
    }

    /// <summary>
    /// XPath expressions into an unattend answer file; those with {0} or {1} are templates for
    /// string.Format. For example, ComponentTemplate with "specialize" and
    /// "Microsoft-Windows-Shell-Setup" produces exactly BasicConfiguration.
    /// </summary>
    public class WindowsSimXpathExpressions
    {
        public const string Unattend = @"/unattend";

        public const string SettingsTemplate = @"/unattend/settings[@pass='{0}']";

        public const string WindowsPESettingsPass = @"/unattend/settings[@pass='windowsPE']";
        public const string OfflineServicingSettingsPass = @"/unattend/settings[@pass='offlineServicing']";
        public const string GeneralizeSettingsPass = @"/unattend/settings[@pass='generalize']";
        public const string SpecializeSettingsPass = @"/unattend/settings[@pass='specialize']";
        public const string AuditSystemSettingsPass = @"/unattend/settings[@pass='auditSystem']";
        public const string AuditUserSettingsPass = @"/unattend/settings[@pass='auditUser']";
        public const string OobeSystemSettingsPass = @"/unattend/settings[@pass='oobeSystem']";

        public const string ComponentTemplate = @"/unattend/settings[@pass='{0}']/component[@name='{1}']";

        /// <summary>
        /// Rooted at /component rather than /unattend; appended to SpecializeSettingsPass it gives
        /// the same path as BasicConfiguration.
        /// </summary>
        public const string MicrosoftWindowsShellSetupComponent = @"/component[@name='Microsoft-Windows-Shell-Setup']";

        public const string LocalAdminPassword = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/AdministratorPassword";
        public const string LocalAdminPasswordValue = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/AdministratorPassword/Value";
        /// <summary>
        /// Domain account entries live under the auditSystem pass, while the administrator password
        /// paths sit under oobeSystem.
        /// </summary>
        public const string UserAccounts = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts";
        public const string LocalAdminPasswordPlainText = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/AdministratorPassword/PlainText";
        public const string DomainAccounts = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts";
        /// <summary>
        /// Selects the DomainAccountList whose Domain child element's text equals {0}; it compares
        /// element text, not an attribute.
        /// </summary>
        public const string DomainAccountListTemplate = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']";
        /// <summary>
        /// The wcm:action predicate needs the wcm prefix bound, as noted for
        /// WmiConfigNamepacePrefix, or evaluating the expression fails.
        /// </summary>
        public const string AddDomainUserToGroupTemplateGroup = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']/DomainAccount[@wcm:action='add']/Group";
        public const string AddDomainUserToGroupTemplateName = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']/DomainAccount[@wcm:action='add']/Name";
        /// <summary>
        /// {0} is the domain and {1} the account name; the match also requires the entry's action
        /// attribute to be "add".
        /// </summary>
        public const string DomainAccountNameTemplate = @"/unattend/settings[@pass='auditSystem']/component[@name='Microsoft-Windows-Shell-Setup']/UserAccounts/DomainAccounts/DomainAccountList[Domain='{0}']/DomainAccount[@wcm:action='add'][Name='{1}']";

        public const string BasicConfiguration = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']";
        public const string TimeZone = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']/TimeZone";
        public const string ProductKey = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']/ProductKey";
        public const string MachineName = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']/ComputerName";
        public const string MachineOwnerName = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']/RegisteredOwner";
        public const string MachineOrganizationName = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-Shell-Setup']/RegisteredOrganization";

        public const string OobeConfiguration = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']";

        //Guest Customization
        public const string AutoLogon = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon";
        public const string AutoLogonPassword = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Password";
        public const string AutoLogonPasswordValue = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Password/Value";
        public const string AutoLogonPasswordPlainText = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Password/PlainText";
        public const string AutoLogonEnabled = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Enabled";
        public const string AutoLogonLogonCount = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/LogonCount";
        public const string AutoLogonUsername = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Username";
        public const string AutoLogonDomain = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/AutoLogon/Domain";

        //FirstLogonCommands - NOT data that needs to be set but can be useful to note
        public const string FirstLogonCommands = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/FirstLogonCommands";
        /// <summary>
        /// Matches every SynchronousCommand whose action is "add", so a query can return several
        /// nodes.
        /// </summary>
        public const string FirstLogonSynchronousCommand = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/FirstLogonCommands/SynchronousCommand[@wcm:action='add']";

        //Unattendeded Join
        public const string JoinDomain = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']";
        public const string JoinDomainIdentification = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification";
        public const string JoinDomainCredentials = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/Credentials";
        public const string JoinMachineToDomainCredentialsDomain = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/Credentials/Domain";
        public const string JoinMachineToDomainCredentialsPassword = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/Credentials/Password";
        public const string JoinMachineToDomainCredentialsUsername = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/Credentials/Username";
        /// <summary>
        /// JoinDomain and JoinWorkgroup sit side by side under Identification, and both are
        /// addressed for the same UnattendedJoin component.
        /// </summary>
        public const string JoinMachineToDomain = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/JoinDomain";
        public const string JoinMachineToWorkgroup = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/JoinWorkgroup";
        public const string JoinMachineToDomainMachineObjectOU = @"/unattend/settings[@pass='specialize']/component[@name='Microsoft-Windows-UnattendedJoin']/Identification/MachineObjectOU";

        //EULA
        public const string HideEulaPage = @"/unattend/settings[@pass='oobeSystem']/component[@name='Microsoft-Windows-Shell-Setup']/OOBE/HideEULAPage";
    }
}
