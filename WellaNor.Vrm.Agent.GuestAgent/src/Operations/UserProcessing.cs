/*
 * Adds users to local groups on the guest machine, driven by the properties of one work item.
 * CommonUtilities.GenerateGuestUsers yields users keyed by group name, and each user is added with
 * the directory credentials from Infrastructure.Admin.ADUser and ADPassword, or without
 * credentials when no directory user is set. The VirtualMachine.Admin.Owner account is then
 * optionally added to Administrators and to Remote Desktop Users. Each of these three stages
 * repeats the same credential choice. Every property read goes through the static propHelper,
 * which each ProcessUserInfo call replaces first.
 */
using System;
using System.Collections.Generic;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent.Operations
{
    public static class UserProcessing
    {
        /// <summary>
        /// Shared by every read in ProcessUserInfo; it is rebuilt at the start of each call over
        /// that call's work item with an empty extra dictionary, so reads never see a previous work
        /// item.
        /// </summary>
        private static PropertyBagHelper propHelper;

        /// <summary>
        /// Processes and adds the User Info to it's local group
        /// </summary>
        /// <param name="workitem">Workitem.</param>
        public static void ProcessUserInfo(WorkItem workitem)
        {
            propHelper = new PropertyBagHelper(workitem, new Dictionary<string, string>());
            // Each entry's Key is used as the local group name and its Value as the users to add
            // to that group; an empty result skips straight to the owner stages.
            var userGroups = CommonUtilities.GenerateGuestUsers(workitem);
            foreach(var group in userGroups)
            {
                foreach(var user in group.Value)
                {
                    Logs.WriteInfo(String.Format("Attempting to Add User [{0}] to Group [{1}]", user.UserName, group.Key));
                    var usingActiveDirectory = true;
                    // A null or empty directory user selects the credential-free path for this
                    // user; any other value selects the credentialed path.
                    string activeDirectoryUser = propHelper.GetPropertyValue("Infrastructure.Admin.ADUser");
                    string activeDirectoryPassword;
                    if (string.IsNullOrEmpty(activeDirectoryUser))
                    {
                        usingActiveDirectory = false;
                    }
                    if (usingActiveDirectory)
                    {
                        Logs.WriteInfo("Authenticated Active Directory Session Started");
                        // When the password key is absent only the error is logged and this user
                        // is not added; the loop moves on to the next user.
                        if (!propHelper.KeyExists("Infrastructure.Admin.ADPassword"))
                            Logs.WriteError("Property Infrastructure.Admin.ADPassword has not been set - using Anonymous Bind!");
						else
						{
							activeDirectoryPassword = propHelper.GetPropertyValue("Infrastructure.Admin.ADPassword");
							Logs.WriteInfo(string.Format("Adding {0} to {1} Group", user.UserName, group.Key));
							Groups.AddObjectToLocalGroup(user.UserName, user.Domain, group.Key, activeDirectoryUser, activeDirectoryPassword);
						}
                    }
                    else
                    {
						// Without a directory user, a user is added only when its Domain is
						// non-empty; otherwise the format error is logged and the user is skipped.
						if (!string.IsNullOrEmpty(user.Domain))
						{
							Logs.WriteInfo(string.Format("Adding {0} to {1} Group", user.UserName, group.Key));
							Groups.AddObjectToLocalGroup(user.UserName, user.Domain, group.Key);
						}
						else
						{
							Logs.WriteError(string.Format("Incorrect Format for Username [{0}]. It shold be Domain\\UserName.", user.UserName));
						}
                    }
                }
            }

            // This stage runs only when the key exists and its value parses as a boolean true.
            if (propHelper.KeyExists("VirtualMachine.Admin.AddOwnerToAdmins"))
            {
                bool ownerIsAnAdmin = false;
                // bool.TryParse accepts "true" or "false" in any letter case; any other text
                // leaves ownerIsAnAdmin false, so a value such as "yes" falls to the else branch.
                bool.TryParse(propHelper.GetPropertyValue("VirtualMachine.Admin.AddOwnerToAdmins"), out ownerIsAnAdmin);
                if (ownerIsAnAdmin)
                {
                    Logs.WriteInfo("Adding Owner to Local Administrator Group");
                    // The owner value is split into user name and domain by GetUserDomain; unlike
                    // the group loop, an empty domain is not checked here.
                    var userdomain = CommonUtilities.GetUserDomain(propHelper.GetPropertyValue("VirtualMachine.Admin.Owner"), propHelper);
                    var usingActiveDirectory = true;
                    string activeDirectoryUser = propHelper.GetPropertyValue("Infrastructure.Admin.ADUser");
                    string activeDirectoryPassword;
                    if (string.IsNullOrEmpty(activeDirectoryUser))
                    {
                        usingActiveDirectory = false;
                    }
                    if (usingActiveDirectory)
                    {
                        Logs.WriteInfo("Authenticated Active Directory Session Started");
                        // As in the group loop, a missing password key means the owner is not
                        // added, only logged.
                        if (!propHelper.KeyExists("Infrastructure.Admin.ADPassword"))
                            Logs.WriteError("Property Infrastructure.Admin.ADPassword has not been set - using Anonymous Bind!");
                        else
                        {
                            activeDirectoryPassword = propHelper.GetPropertyValue("Infrastructure.Admin.ADPassword");
                            Logs.WriteInfo(string.Format("Adding {0} to {1} Group", userdomain.UserName, "Administrators"));
                            Groups.AddObjectToLocalGroup(userdomain.UserName, userdomain.Domain, "Administrators",
                                                               activeDirectoryUser, activeDirectoryPassword);
                        }
                    }
                    else
                    {
                        Logs.WriteInfo(string.Format("Adding {0} to {1} Group", userdomain.UserName, "Administrators"));
                        Groups.AddObjectToLocalGroup(userdomain.UserName, userdomain.Domain, "Administrators");
                    }
                }
                else
                {
                    Logs.WriteInfo(String.Format("{0} is not an Administrator", propHelper.GetPropertyValue("VirtualMachine.Admin.Owner")));
                }
            }

            var allowLogin = true;
            // TryParse overwrites the initial true: a missing or unparseable value yields false,
            // so Remote Desktop rights are granted only on an explicit "true".
            bool.TryParse(propHelper.GetPropertyValue("VirtualMachine.Admin.AllowLogin"), out allowLogin);
            if (allowLogin)
            {
                var userdomain = CommonUtilities.GetUserDomain(propHelper.GetPropertyValue("VirtualMachine.Admin.Owner"), propHelper);
                var usingActiveDirectory = true;
                string activeDirectoryUser = propHelper.GetPropertyValue("Infrastructure.Admin.ADUser");
                string activeDirectoryPassword;
                if (string.IsNullOrEmpty(activeDirectoryUser))
                {
                    usingActiveDirectory = false;
                }
                if (usingActiveDirectory)
                {
                    Logs.WriteInfo("Authenticated Active Directory Session Started");
                    // Returning here ends the method without adding the owner to Remote Desktop
                    // Users.
                    if (!propHelper.KeyExists("Infrastructure.Admin.ADPassword"))
                    {
                        Logs.WriteError("Property Infrastructure.Admin.ADPassword has not been set - using Anonymous Bind!");
                        return;
                    }
                    activeDirectoryPassword = propHelper.GetPropertyValue("Infrastructure.Admin.ADPassword");
                    Logs.WriteInfo(string.Format("Adding {0} to {1} Group", userdomain.UserName, "Remote Desktop Users"));
                    Groups.AddObjectToLocalGroup(userdomain.UserName, userdomain.Domain, "Remote Desktop Users",
                                                       activeDirectoryUser, activeDirectoryPassword);
                    // Returning after the credentialed add keeps the credential-free add below
                    // from also running.
                    return;
                }
                Logs.WriteInfo(string.Format("Adding {0} to {1} Group", userdomain.UserName, "Remote Desktop Users"));
                Groups.AddObjectToLocalGroup(userdomain.UserName, userdomain.Domain, "Remote Desktop Users");
            }
        }
    }
}
