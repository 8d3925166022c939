/*
 * Workflow activities that build a new virtual machine name from a stored per-prefix counter,
 * check whether a name is free, and gather user details into a dictionary. Each activity reads its
 * inputs from InArgument properties and writes its result to an OutArgument through the
 * CodeActivityContext, so the hosting workflow decides the order in which they run. The name
 * generator commits its counter change in a transaction of its own. The verify activities share
 * one output flag, ValidatedMachine, so a workflow can run any of them on a generated name.
 */
namespace WellaNor.ManagementModel.PlugInActivities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Transactions;
    using WellaNor.Common.Entity;
    using System.DirectoryServices;
    using System.Configuration;
    using System.Collections;
    using WellaNor.ManagementModel.Common.Shim;

    /// <summary>
    /// Its Execute does nothing; subclasses read DataContext and TemplatePrefix from the context
    /// and write the generated name to VirtualMachineName.
    /// </summary>
    public class HostNameCreateBase : CodeActivity
    {
        public InArgument<ManagementModelEntities> DataContext
        {
            get;
            set;
        }

        public InArgument<string> TemplatePrefix
        {
            get;
            set;
        }

        public InArgument<List<NameValue>> Arguments
        {
            get;
            set;
        }

        public OutArgument<string> VirtualMachineName
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
        }
    }

    /// <summary>
    /// Takes the HostNamePrefixes row whose MachinePrefix equals the template prefix, turns its
    /// NextMachineNo into a fixed-width suffix, and stores the incremented counter before returning
    /// the name.
    /// </summary>
    public class HostNameCreateByPrefix : HostNameCreateBase
    {
        protected override void Execute(CodeActivityContext context)
        {
            ManagementModelEntities dataContext = context.GetValue(DataContext);
            string templatePrefix = context.GetValue(TemplatePrefix);
            string newMachineName = null;

            // RequiresNew gives the lock, read and increment a transaction of their own, so the
            // increment commits at scope.Complete whatever ambient transaction the workflow is
            // running in.
            using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew,
                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
            {
                // lock the matching host name prefix
                var spLock = new ServerLock<HostNamePrefix>(dataContext);
                spLock.Where(p => (p.MachinePrefix == templatePrefix)).Execute();

                // OverwriteChanges makes the next query replace any HostNamePrefix values already
                // cached in this context with the database row, so NextMachineNo is read fresh
                // after the lock.
                dataContext.HostNamePrefixes.MergeOption = MergeOption.OverwriteChanges;

                var prefix = dataContext.HostNamePrefixes.Where(p => (p.MachinePrefix == templatePrefix))
                    .FirstOrDefault();

                var newMachineNoStr = prefix.NextMachineNo.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // With MachineNumberLength 3, NextMachineNo 7 is padded to "007", while 1234 is
                // cut by the next check to its rightmost digits, "234", so the suffix always has
                // exactly that width.
                if (newMachineNoStr.Length < prefix.MachineNumberLength)
                {
                    newMachineNoStr = newMachineNoStr.PadLeft(prefix.MachineNumberLength, '0');
                }
                if (newMachineNoStr.Length > prefix.MachineNumberLength)
                {
                    newMachineNoStr = newMachineNoStr.Substring(
                                        newMachineNoStr.Length - prefix.MachineNumberLength,
                                        prefix.MachineNumberLength);
                }

                // Only the prefix is trimmed: prefix "web " with suffix "007" gives "web007". The
                // counter is incremented whether or not the name later proves free.
                newMachineName = prefix.MachinePrefix.Trim() + newMachineNoStr;
                prefix.NextMachineNo++;
                // If SaveChanges throws, the scope is disposed without Complete and the increment
                // is rolled back.
                dataContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                scope.Complete();
            }

            context.SetValue(VirtualMachineName, newMachineName);
        }
    }

    /// <summary>
    /// Each subclass sets ValidatedMachine; in each, true means the name is free to use, as noted
    /// on each.
    /// </summary>
    public class HostNameVerifyBase : CodeActivity
    {
        public InArgument<string> VirtualMachineName
        {
            get;
            set;
        }

        public InArgument<ManagementModelEntities> DataContext
        {
            get;
            set;
        }

        public OutArgument<bool> ValidatedMachine
        { 
            get; 
            set; 
        }

        protected override void Execute(CodeActivityContext context)
        {
        }
    }

    public class HostNameVerifyAD : HostNameVerifyBase
    {
        /// <summary>
        /// Throws ApplicationException naming the section when it is missing or is not an
        /// IDictionary. Each key and value is cast to string, so a non-string entry throws
        /// InvalidCastException.
        /// </summary>
        public static Dictionary<string, string> GetConfigurationSectionProperties(string configurationSection)
        {
            var settings = new Dictionary<string, string>();

            var section = ConfigurationManager.GetSection(configurationSection) as IDictionary;

            if (section == null)
            {
                throw new ApplicationException(string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    Messages.SectionNotFoundInTheConfigFile, configurationSection));
            }

            foreach (DictionaryEntry entry in section)
            {
                settings.Add((string)entry.Key, (string)entry.Value);
            }

            return settings;
        }

        /// <summary>
        /// Returns true only when a computer object whose cn equals the escaped name is found under
        /// the given root, since FindOne gives the first match or null.
        /// </summary>
        public bool MachineExists(string ldapDirectoryUrl, string machineName)
        {
            using (var rootEntry = new DirectoryEntry(ldapDirectoryUrl))
            {
                var query = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                            "(&(objectcategory=computer)(objectclass=computer)(cn={0}))",
                                            EscapeLdapFilterValue(machineName));

                using (var searcher = new DirectorySearcher(rootEntry, query))
                {
                    try
                    {
                        SearchResult result = searcher.FindOne();

                        if (result != null)
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // If the directory cannot be searched (access denied, out of domain or not present)
                        // we proceed anyways and provision
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces each character that has meaning in an LDAP filter with a backslash and its two
        /// hex digits, so "web(1)" becomes "web\281\29" and a name cannot change the filter's
        /// structure.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var builder = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        builder.Append("\\5c");
                        break;
                    case '*':
                        builder.Append("\\2a");
                        break;
                    case '(':
                        builder.Append("\\28");
                        break;
                    case ')':
                        builder.Append("\\29");
                        break;
                    case '\0':
                        builder.Append("\\00");
                        break;
                    default:
                        builder.Append(c);
                        break;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Only the section's keys are used as directory addresses; the values are ignored. An
        /// empty section means nothing is searched and ValidatedMachine is set to true.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            string machineName = context.GetValue(VirtualMachineName);

            bool machineExists = false;

            const string ADHostVerificationSection = "ActiveDirectoryHostnameVerificationSection";

            Dictionary<string, string> adProperties = GetConfigurationSectionProperties(ADHostVerificationSection);

            foreach (string property in adProperties.Keys)
            {
                string ldapDirectory = property;
                if (!ldapDirectory.ToUpperInvariant().Contains("LDAP://"))
                {
                    ldapDirectory = "LDAP://" + ldapDirectory;
                }

                // Every directory is searched even after a match; ValidatedMachine is true only
                // when the name was found in none of them.
                if (MachineExists(ldapDirectory, machineName))
                {
                    machineExists = true;
                }
            }

            context.SetValue(ValidatedMachine, !machineExists);
        }
    }

    public class HostNameVerifyDNS : HostNameVerifyBase
    {
        /// <summary>
        /// A name that does not resolve counts as free: a SocketException or a null entry sets the
        /// flag, so ValidatedMachine is true only when DNS gives no entry. Exceptions other than
        /// SocketException propagate out of the activity.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            string machineName = context.GetValue(VirtualMachineName);

            bool machineExists = false;

            try
            {
                IPHostEntry hostEntry = Dns.GetHostEntry(machineName);
                if (hostEntry == null)
                {
                    machineExists = true;
                }
            }
            catch (SocketException)
            {
                machineExists = true;
            }

            // Here machineExists is true when the name did not resolve, which matches the meaning
            // the base class gives ValidatedMachine.
            context.SetValue(ValidatedMachine, machineExists);
        }
    }

    public class HostNameVerifyVirtualMachines : HostNameVerifyBase
    {
        protected override void Execute(CodeActivityContext context)
        {
            string virtualMachineName = context.GetValue(VirtualMachineName);
            ManagementModelEntities dataContext = context.GetValue(DataContext);
            bool machineExists = false;

            // Any is run as a query against the VirtualMachines set; the flag is true when no row
            // has this exact name, so true again means the name is free.
            machineExists = !dataContext.VirtualMachines.Any(vm => vm.VirtualMachineName == virtualMachineName);

            context.SetValue(ValidatedMachine, machineExists);
        }
    }

    /// <summary>
    /// Its Execute does nothing; subclasses read their inputs from the context and write a
    /// dictionary of user details to UserInformations.
    /// </summary>
    public class UserInformationGetBase : CodeActivity
    {
        public InArgument<ManagementModelEntities> DataContext
        {
            get;
            set;
        }

        public InArgument<string> UserName
        {
            get;
            set;
        }

        public InArgument<string> GroupAdministratorEmail
        {
            get;
            set;
        }

        public OutArgument<Dictionary<string, object>> UserInformations
        {
            get;
            set;
        }

        protected override void Execute(CodeActivityContext context)
        {
        }
    }

    /// <summary>
    /// Reads only GroupAdministratorEmail. The output is never null: it is empty when no email is
    /// given and otherwise holds one "UserManager" entry.
    /// </summary>
    public class UserInformationGetGroupEmail : UserInformationGetBase
    {
        protected override void Execute(CodeActivityContext context)
        {
            string groupAdministratorEmail = context.GetValue(GroupAdministratorEmail);

            // OrdinalIgnoreCase lets a consumer find the entry under "usermanager" or any other
            // casing.
            var userInformation = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            if (groupAdministratorEmail != null)
            {
                userInformation.Add("UserManager", groupAdministratorEmail);
            }

            context.SetValue(UserInformations, userInformation);
        }
    }
}
