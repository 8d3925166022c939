/*
 * Builds the Windows answer file for a guest VM from property-bag values before the OS is
 * generalized. The constructor tries to create an unattend.xml provider; if that fails, _sysprep
 * stays null and Update takes the sysprep.inf path instead. On the unattend.xml path, Update first
 * parses the owner into domain and name. It then runs a fixed sequence of setters that read
 * property-bag keys and forward the values to the provider, adds auto-logon with a first-logon
 * finalize command, and writes the file. On the sysprep.inf path it hands off to the operations
 * object, exports the properties and caches the work item, and AnswerFileUtils splits
 * "DOMAIN\name" strings for the owner, domain-join and group code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using WellaNor.Common;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Operations;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent
{
    public class AnswerFile
    {
        /// <summary>
        /// Command run at first logon to finish the guest agent's work; GetRebootGuestAgentOption
        /// may append " /reboot" to it.
        /// </summary>
        public const string GuestAgentFinalizeWorkflow = "C:\\VRM\\Build\\Bin\\VRMAgent.exe -GuestAgent /finalize";
        /// <summary>
        /// Ordering value passed to AddFirstLogonCommand for the finalize command.
        /// </summary>
        public const int GuestAgentFinalizeOrder = 500;


        /// <summary>
        /// Used only on the sysprep.inf path, both as the argument to SysPrep and in the log
        /// message.
        /// </summary>
        public const string SysprepInfFilename = "C:\\Sysprep\\Sysprep.inf";

        private const string VirtualMachineOwner = "VirtualMachine.Admin.Owner";

        /// <summary>
        /// Also compared in CallSysprepIfKeyExists so this key's value is masked in the log.
        /// </summary>
        private const string ProductKeyProperty = "Sysprep.UserData.ProductKey";

        private readonly AgentOperations _operations;
        /// <summary>
        /// Null when the constructor fell back to sysprep.inf; every Set* helper dereferences it,
        /// so they are only safe to reach through UpdateUnattendXml.
        /// </summary>
        private ISysprepUnattended _sysprep;

        /// <summary>
        /// Both stay null unless the owner property contains exactly one backslash; AddOwnerToGroup
        /// tests _ownerDomain before using them.
        /// </summary>
        private string _ownerUsername;
        private string _ownerDomain;

        /// <summary>
        /// Assigning this after construction changes which branch Update takes.
        /// </summary>
        public ISysprepUnattended Sysprep
        {
            get { return _sysprep; }
            set { _sysprep = value; }
        }

        private PropertyBagHelper PropertyBag
        {
            get { return _operations.propHelper; }
        }

        public string OwnerUsername
        {
            get { return _ownerUsername; }
        }

        public string OwnerDomain
        {
            get { return _ownerDomain; }
        }

        public string DefaultDomain
        {
            // Read from the property bag on every access; AddDomainUsersToGroups uses it for user
            // names that carry no domain.
            get { return PropertyBag.GetPropertyValue("Infrastructure.Admin.DefaultDomain"); }
        }


        /// <summary>
        /// The answer-file format is decided once here, and any exception other than
        /// ArgumentException is logged and swallowed, leaving _sysprep null.
        /// </summary>
        public AnswerFile(AgentOperations operations)
        {
            _operations = operations;

            try
            {
                Logs.WriteInfo("Determining sysprep type...");
                // this would either change the state to unattend.xml or
                // throw when unattend.xml doesn't exist, meaning revert to sysprep.inf
                _sysprep = new WindowsSimSysprepUnattendedServiceProvider();
                Logs.WriteInfo("...unattend.xml");
            }
            catch (ArgumentException)
            {
                Logs.WriteInfo("...sysprep.inf");
                // revert to sysprep on an argument exception, which would mean we could not
                // find an extension provider. this is to be backwards compatable with win2k8 instances.
            }
            catch (Exception e)
            {
                Logs.WriteError("Error: failed to properly determine answer file type.");
                Logs.WriteException(e);
            }
        }

        private void SetupOwnerProperties()
        {
            string owner = PropertyBag.GetPropertyValue(VirtualMachineOwner);

            if (!string.IsNullOrEmpty(owner) && AnswerFileUtils.IsDomainUsername(owner))
            {
                _ownerDomain = AnswerFileUtils.GetDomainFromUsername(owner);
                _ownerUsername = AnswerFileUtils.GetNameFromUsername(owner);
            }
        }

        public void Update()
        {
            // Must run before UpdateUnattendXml, because AddOwnerToGroup reads the owner fields
            // this sets.
            SetupOwnerProperties();

            string sysprepFilename = string.Empty;
            if (_sysprep != null)
            {
                sysprepFilename = _sysprep.AnswerFile;
                UpdateUnattendXml();
            }
            else
            {
                sysprepFilename = SysprepInfFilename;
                UpdateSysprepInf();
            }

            // Logged only after the update returns, so an exception during the update skips this
            // message.
            Logs.WriteInfo(string.Format(Messages.CustomizingAnswerFile, sysprepFilename));
        }

        public void PrepGuestAgentAutoLogon()
        {
            _operations.CopyExeToDisk();
        }

        /// <summary>
        /// An absent key skips the action entirely, but a present key with an empty value is still
        /// forwarded. The log line comes after the action, so a throwing action logs nothing.
        /// </summary>
        private void CallSysprepIfKeyExists(string propertyBagKey, Action<string> sysprepAction)
        {
            if (!PropertyBag.KeyExists(propertyBagKey))
            {
                return;
            }
            string key = PropertyBag.GetPropertyValue(propertyBagKey);
            sysprepAction(key);

            // The product key is never written to the log in clear text.
            string shownValue = propertyBagKey == ProductKeyProperty ? "********" : key;
            Logs.WriteInfo(string.Format("Setting the property value '{0}' to '{1}'.", propertyBagKey, shownValue));
        }

        private void SetTimeZone()
        {
            CallSysprepIfKeyExists("Sysprep.GuiUnattended.TimeZone", _sysprep.TimeZone);
        }

        private void SetProductKey()
        {
            CallSysprepIfKeyExists(ProductKeyProperty, _sysprep.ProductKey);
        }

        private void SetFullName()
        {
            CallSysprepIfKeyExists("Sysprep.UserData.FullName", _sysprep.MachineOwnerName);
        }

        private void SetComputerName()
        {
            CallSysprepIfKeyExists("VirtualMachine.Admin.Name", _sysprep.MachineName);
        }

        private void SetOrgName()
        {
            CallSysprepIfKeyExists("Sysprep.UserData.OrgName", _sysprep.MachineOrganizationName);
        }

        private void SetWorkgroup()
        {
            CallSysprepIfKeyExists("Sysprep.Identification.JoinWorkgroup", _sysprep.JoinMachineToWorkgroup);
        }

        private void SetMachineObjectOU()
        {
            string key = "Infrastructure.Admin.MachineObjectOU";
            if (!PropertyBag.KeyExists(key))
            {
                return;
            }
            string ou = PropertyBag.GetPropertyValue(key);
            // windows has problems with the double quotes, so remove it
            ou = ou.Replace("\"", string.Empty);
            _sysprep.MachineObjectOU(ou);
        }

        private void SetJoinDomain()
        {
            string userKey = "Sysprep.Identification.DomainAdmin";
            string passKey = "Sysprep.Identification.DomainAdminPassword";
            string domainKey = "Sysprep.Identification.JoinDomain";

            // All three keys must exist or no domain join is configured at all.
            if (!PropertyBag.KeyExists(userKey) || !PropertyBag.KeyExists(passKey) || !PropertyBag.KeyExists(domainKey))
            {
                return;
            }
            string user = PropertyBag.GetPropertyValue(userKey);
            string pass = PropertyBag.GetPropertyValue(passKey);
            string domain = PropertyBag.GetPropertyValue(domainKey);

            // The admin account must be written as "DOMAIN\name"; otherwise the join is skipped
            // silently. Its domain part goes to the provider separately from the target domain.
            if (!AnswerFileUtils.IsDomainUsername(user))
            {
                return;
            }


            Logs.WriteInfo(string.Format("Joining machine to the domain {0}.", domain));
            
            _sysprep.JoinMachineToDomain(AnswerFileUtils.GetNameFromUsername(user), AnswerFileUtils.GetDomainFromUsername(user),
                                         pass, domain);
        }

        private void AddOwnerToGroup(string propertyBagKey, string group)
        {
            bool addToGroup = PropertyBag.GetPropertyValueBool(propertyBagKey);
            // Requires the owner to have been parsed as a domain user in SetupOwnerProperties; a
            // local owner name is never added.
            if (!addToGroup || string.IsNullOrEmpty(_ownerDomain))
            {
                return;
            }

            Logs.WriteInfo(string.Format("Adding the owner ({0}\\{1}) to the local group {2}", OwnerDomain, OwnerUsername, group));
            _sysprep.AddDomainUserToGroup(OwnerDomain, OwnerUsername, group);
        }

        private void SetAddOwnerToAdmins()
        {
            AddOwnerToGroup("VirtualMachine.Admin.AddOwnerToAdmins", "Administrators");
        }

        private void SetAllowLogin()
        {
            AddOwnerToGroup("VirtualMachine.Admin.AllowLogin", "Remote Desktop Users");
        }

        private string GetLocalAdminPassword()
        {
            return PropertyBag.GetPropertyValue("Sysprep.GuiUnattended.AdminPassword");
        }

        private bool IsLocalAdminPasswordEncrypted()
        {
            return PropertyBag.GetPropertyValueBool("Sysprep.GuiUnattended.EncryptedAdminPassword");
        }

        private void SetLocalAdministratorPassword()
        {
            string adminPass = GetLocalAdminPassword();

            // A missing or empty password leaves the provider's administrator password untouched.
            if (string.IsNullOrEmpty(adminPass))
            {
                return;
            }

            _sysprep.LocalAdministratorPassword(adminPass, IsLocalAdminPasswordEncrypted());
        }

        private void AddDomainUsersToGroups()
        {
            // Entries under the "users" section are grouped by group name, and each child value is
            // a user name; the child keys themselves are ignored.
            DottedHeirarchy userGroups = new DottedHeirarchy("users", PropertyBag);
            foreach (KeyValuePair<string, Dictionary<string, string>> item in userGroups.SectionDictionary)
            {
                string group = item.Key;
                foreach (KeyValuePair<string, string> child in item.Value)
                {
                    string user = child.Value;
                    // Resolution order: an explicit "DOMAIN\name" wins, then DefaultDomain for a
                    // bare name, and otherwise the user is logged and skipped.
                    if (AnswerFileUtils.IsDomainUsername(user))
                    {
                        // Note the argument order here is domain first, then name.
                        _sysprep.AddDomainUserToGroup(AnswerFileUtils.GetDomainFromUsername(user),
                                                      AnswerFileUtils.GetNameFromUsername(user), group);
                    }
                    else if (!string.IsNullOrEmpty(DefaultDomain))
                    {
                        _sysprep.AddDomainUserToGroup(DefaultDomain, user, group);
                    }
                    else
                    {
                        Logs.WriteInfo(string.Format("Cannot determine the domain for the user '{0}' in group '{1}', skipping...", user, group));
                    }
                }
            }
        }

        private void SetAutoLogon()
        {
            // Auto-logon is configured unconditionally, even when no admin password is set, so the
            // finalize command always gets registered.
            string password = GetLocalAdminPassword();
            _sysprep.PreventNeedForUserInput();
            _sysprep.AutoLogon(string.Empty, "Administrator", password, 1, IsLocalAdminPasswordEncrypted());
            AddGuestAgentFinalizeToFirstLogonCommand();
        }

        private string GetRebootGuestAgentOption()
        {
            string key = "VirtualMachine.Agent.Reboot";

            // by default we want to reboot
            bool reboot = true;

            // A missing key means reboot; only a key present and false suppresses it, giving the
            // command "C:\VRM\Build\Bin\VRMAgent.exe -GuestAgent /finalize" without " /reboot".
            if (PropertyBag.KeyExists(key))
            {
                reboot = PropertyBag.GetPropertyValueBool(key);
            }

            if (!reboot)
            {
                return "";
            }

            return " /reboot";
        }

        private void AddGuestAgentFinalizeToFirstLogonCommand()
        {
            string command = GuestAgentFinalizeWorkflow;
            command += GetRebootGuestAgentOption();

            _sysprep.AddFirstLogonCommand(command, Messages.GuestAgentRebootCommandDescription, GuestAgentFinalizeOrder);
        }

        /// <summary>
        /// WriteAnswerFileToDisk must stay last so every change above is in the written file; the
        /// domain join is configured before the owner is added to local groups.
        /// </summary>
        private void UpdateUnattendXml()
        {
            SetTimeZone();
            SetProductKey();
            SetFullName();
            SetComputerName();
            SetOrgName();
            SetWorkgroup();
            SetMachineObjectOU();
            SetJoinDomain();
            SetAddOwnerToAdmins();
            SetAllowLogin();
            SetLocalAdministratorPassword();
            AddDomainUsersToGroups();
            SetAutoLogon();
            WriteAnswerFileToDisk();
        }

        private void WriteAnswerFileToDisk()
        {
            // FileMode.Create overwrites any existing answer file at that path.
            using (FileStream fout = new FileStream(_sysprep.AnswerFile, FileMode.Create))
            {
                _sysprep.WriteTo(fout);
                Logs.WriteInfo(string.Format(Messages.WriteAnswerFileToDisk, _sysprep.AnswerFile));
            }
        }

        private void UpdateSysprepInf()
        {
            // When SysPrep reports failure, nothing is exported and response.Succeeded is not set
            // here.
            if (!_operations.SysPrep(SysprepInfFilename))
            {
                return;
            }

            //backup the frozen properties into a file
            _operations.ExportToAllFormats("C:\\VRM\\Build\\Properties.xml",
                                           "C:\\VRM\\Build\\Properties.ini");
            // update self so the guest agent can configure when after the OS is generalized
            if (CommonUtilities.ExportPropertiesToCache("C:\\VRM\\Build\\WorkItemCache.bin", _operations.Workitem))
            {
                // Success is recorded only when the work-item cache export succeeds; the
                // unattend.xml path never sets it in this class.
                _operations.response.Succeeded = true;
            }           
        }
    }

    public static class AnswerFileUtils
    {
        private static string[] SplitUsername(string username)
        {
            return username.Split(new char[] {'\\'});
        }

        public static bool IsDomainUsername(string username)
        {
            // True only for exactly one backslash, so "a\b\c" counts as not a domain user.
            return SplitUsername(username).Length == 2;
        }

        public static string GetDomainFromUsername(string username)
        {
            // Callers should check IsDomainUsername first; for a bare name this returns the whole
            // string.
            return SplitUsername(username)[0];
        }

        public static string GetNameFromUsername(string username)
        {
            // On input without a backslash, index 1 does not exist and an IndexOutOfRangeException
            // is thrown.
            return SplitUsername(username)[1];
        }
    }
}
