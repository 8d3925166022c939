using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Services.Client;
using System.DirectoryServices;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Transactions;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.SecurityModel;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using AZROLESLib;
using WellaNor.VMPS.Security.Extensions;

namespace WellaNor.VMPS.Security
{
    /// <summary>
    /// All members are static, so the store, the application handle and the refresh schedule are
    /// process-wide and shared by every caller, and writers serialize on s_applicationLock.
    /// </summary>
    public class AuthorizationService
    {
        /// <summary>
        /// Compared with COMException.ErrorCode in AddCurrentUserToServiceRole; unchecked lets the
        /// hexadecimal literal, which exceeds int.MaxValue, be stored as the negative int that a
        /// signed HRESULT has.
        /// </summary>
        private const int ItemAlreadyExistsHResult = unchecked((int)0x800704B1);
        /// <summary>
        /// Guards store initialization, cache refreshes and writes to AzMan or the template
        /// repository; Monitor locks are reentrant, so a locked method can reach UpdateCache or
        /// InitializeStore through the Application getter on the same thread without deadlocking.
        /// </summary>
        private static readonly object s_applicationLock = new object();
        private static DateTime s_lastUpdate = DateTime.MinValue;

        /// <summary>
        /// Name of the CacheDependencyObject row that UpdateRepositoryCache creates or stamps after
        /// a security change.
        /// </summary>
        private const string AuthorizationStoreCacheDependency = "AuthorizationStore";
        /// <summary>
        /// Role, task and scope names below are matched as plain strings by OpenTask, OpenRole and
        /// the repository Where clauses, so they must equal the names stored in AzMan and the
        /// repository exactly.
        /// </summary>
        private const string manageApprovalsTaskName = "Manage Approvals";
        private const string vrmAdministratorRoleName = "VRM Administrator";
        private const string manageHostsTaskName = "Manage Hosts";
        private const string manageApprovalPolicyTaskName = "Manage ApprovalPolicy";
        private const string viewApprovalPolicyTaskName = "View ApprovalPolicy";
        private const string finalizeEnterpriseVirtualMachineTaskName = "Finalize Enterprise Virtual Machine";
        private const string requestLeaseExtensionTaskName = "Request Lease Extension";
        private const string requestNewVirtualMachineTaskName = "Request New Virtual Machine";
        private const string hostServicingTaskName = "Host Servicing";
        /// <summary>
        /// Name of the AzMan application opened in InitializeStore and of the repository
        /// Application row; repository queries filter ApplicationName on it.
        /// </summary>
        private const string vrmApplicationName = "VMPS";
        private const string repositoryApplicationName = "MetaModel";
        private const string templateUserRoleName = "Template User";
        private const string managementModelScopeName = "ManagementModel";
        /// <summary>
        /// Name of the repository RoleAssignment that links an enterprise group scope to its
        /// members; HasAccess also looks it up to find the scopes an empty-group check should try.
        /// </summary>
        private const string enterpriseAdminRoleAssignmentName = "Scoped Enterprise Administrator";
        private const string enterpriseAdminRoleName = "Enterprise Administrator";

        /// <summary>
        /// Set by InitializeStore; UpdateCache reloads the whole store cache through it, while
        /// s_application is the application opened from it.
        /// </summary>
        private static AZROLESLib.IAzAuthorizationStore Store { get; set; }

        /// <summary>
        /// When true, every read of Application triggers UpdateCache; InitializeStore sets it from
        /// the configured interval, so a value assigned from outside lasts only until the next
        /// reinitialization.
        /// </summary>
        public static bool RefreshCacheEveryTime { get; set; }

        /// <summary>
        /// Time at which the Application getter next refreshes the cache; null means no scheduled
        /// refresh, which is the state when RefreshCacheEveryTime is set.
        /// </summary>
        private static DateTime? NextRefreshTime { get; set; }

        /// <summary>
        /// Copied from CommonSettings in InitializeStore; a zero interval switches to refresh on
        /// every access.
        /// </summary>
        private static TimeSpan RefreshInterval { get; set; }

        /// <summary>
        /// Reloads the AzMan cache from the backing store, opening the store first if it was never
        /// initialized; CheckAccess calls it before every check and the Application getter calls it
        /// on the refresh schedule.
        /// </summary>
        public static void UpdateCache()
        {
            lock (s_applicationLock)
            {
                // Store is tested here rather than s_application, so once a store exists a stale
                // application is handled by the validity probe on the next line instead of a full
                // reopen.
                if (Store == null)
                {
                    InitializeStore();
                }
                // Reopens the store if the application COM object no longer answers, so the cache
                // reload below runs against a live store.
                EnsureAzManApplicationIsValid();
                Store.UpdateCache(null);
            }
        }

        /// <summary>
        /// Returns the names of the roles the user holds when GetRoles is given no scope name; a
        /// null token is refused before any store access, and the impersonating user is not
        /// considered.
        /// </summary>
        public static List<string> getRoles(IdentityToken token)
        {
            if (token == null)
            throw new ApplicationException("Access Denied: Anonymous access not allowed");
            // A missing or empty user name throws inside InitializeContext before any roles are
            // read.
            IAzClientContext2 ctx = InitializeContext(token.User);
            List<string> rolesList = new List<string>();

            // GetRoles returns a COM variant array, which arrives as object[]; the foreach casts
            // each element to string.
            object[] objStringArray = (object[])ctx.GetRoles(null);
            foreach (string roleName in objStringArray)
            {
                rolesList.Add(roleName);
            }
            return rolesList;
        }

        /// <summary>
        /// Returns each distinct scope name among the IdentityTasks rows read through a repository
        /// context created for token.User; ToList pulls the rows to the client before Select and
        /// Distinct run in memory.
        /// </summary>
        public static List<string> GetScopes(IdentityToken token)
        {
            if (token == null)
            {
                throw new ApplicationException("Access Denied: Anonymous access not allowed");
            }

            var context = ModelContextFactory.CreateModelContext<SecurityModelContext>(token.User);

            return context.IdentityTasks
                .ToList()
                .Select(it => it.ScopeName)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Like getRoles, but pairs each role name with the Description of the application-level
        /// AzMan role of that name; any exception from OpenRole reaches the caller.
        /// </summary>
        public static Dictionary<string, string> getRolesWithDescription(IdentityToken token)
        {
            if (token == null)
            throw new ApplicationException("Access Denied: Anonymous access not allowed");
            IAzClientContext2 ctx = InitializeContext(token.User);
            Dictionary<string, string> roles = new Dictionary<string,string>();

            object[] objStringArray = (object[])ctx.GetRoles(null);
            
            IAzRole role;
            foreach (string roleName in objStringArray)
            {
                role = Application.OpenRole(roleName, null);
                roles.Add(roleName, role.Description);
            }
            return roles;
        }

        /// <summary>
        /// Builds the security picture for a token: application tasks from the user's roles in
        /// every scope, only when nobody is impersonating, plus per accessible group the tasks the
        /// user holds there. When impersonating, a group's task list is narrowed to tasks both
        /// users hold, and groups left with no tasks are omitted.
        /// </summary>
        public static ApplicationSecurityInfo EnumerateSecurityInfo(IdentityToken token)
        {
            if (token == null)
            {
                throw new ApplicationException("Access Denied: Anonymous access not allowed");
            }
            // Besides building the context, this goes through the Application getter and so
            // initializes s_application, which the scope loop below reads directly without any
            // refresh or validity check.
            IAzClientContext2 ctx = InitializeContext(token.User);
            ApplicationSecurityInfo appSecInfo = new ApplicationSecurityInfo();

            // Enumerate server roles and application tasks
            // No permissions are required to view application tasks
            // We will enumerate all of the tasks which fall under scopes of which the user is current member of.
            // If this security info is being fetched for an impersonated user, this value is not required.
            if (string.IsNullOrEmpty(token.ImpersonatingUser))
            {
                // Each scope's roles are expanded into task names; EnumerateTasks appends an
                // ordinary task only if it is not yet listed, so tasks shared across scopes appear
                // once.
                foreach (IAzScope scope in s_application.Scopes)
                {
                    object[] roles = (object[])ctx.GetRoles(scope.Name);
                    foreach (string role in roles)
                    {
                        EnumerateRoleTasks(role, appSecInfo.ApplicationTasks);
                    }
                }
            }
            
            //Enumerate group roles and group tasks
            List<string> groups = EnumerateAccessibleGroups(token, Operation.EnumerateSecurityInfo);
            foreach (string group in groups)
            {
                // When impersonating, entries with an empty name are skipped; without
                // impersonation every accessible group is processed.
                if (string.IsNullOrEmpty(token.ImpersonatingUser) || !string.IsNullOrEmpty(group))
                {
                    SecurityInfo info = new SecurityInfo { Name = group };
                    
                    // First, look up all the tasks assigned to current user
                    object[] roles = (object[])ctx.GetRoles(group);
                    foreach (string role in roles)
                    {
                        EnumerateRoleTasks(role, info.Tasks);
                    }

                    // The impersonating user's tasks in the same group are collected into tasks2,
                    // and info.Tasks is replaced by those that also appear in the user's list;
                    // e.g. user {A,B,C} and impersonator {B,D} leave {B}.
                    if (!string.IsNullOrEmpty(token.ImpersonatingUser))
                    {
                        // Now get all the tasks assigned to the impersonating user
                        IAzClientContext2 ctx2 = InitializeContext(token.ImpersonatingUser);
                        roles = (object[])ctx2.GetRoles(group);
                        List<string> tasks2 = new List<string>();
                        List<string> intersectedTask = new List<string>();
                        foreach (string role in roles)
                        {
                            EnumerateRoleTasks(role, tasks2);
                        }
                        foreach (string task2 in tasks2)
                        {
                            //Now look for tasks which are present in both users
                            if (tasks2.Contains(task2) && info.Tasks.Contains(task2))
                            {
                                intersectedTask.Add(task2);
                            }
                        }
                        info.Tasks = intersectedTask;
                    }

                    // A group is reported only if at least one task remains, so a group where the
                    // user has no task-bearing role, or where the intersection is empty, is left
                    // out.
                    if (info.Tasks.Count > 0)
                    {
                        appSecInfo.Groups.Add(info);
                    }
                }
            }
            return appSecInfo;
        }

        /// <summary>
        /// Returns true when CheckAccess for ManageVirtualMachineTemplates in the group passes for
        /// the user alone; CheckAccess signals denial by throwing, and every exception, including
        /// store or lookup failures, is caught and turned into false.
        /// </summary>
        public static bool IsGroupManager(string user, string group)
        {
            bool retVal = false;
            try 
            { 
                CheckAccess(new IdentityToken { User = user }, Operation.ManageVirtualMachineTemplates, group);
                retVal = true;
            }
            catch { }
            return retVal;
        }
        
        /// <summary>
        /// Replaces group.SecurityInfo with one entry per role defined in the group's AzMan scope,
        /// listing members as account names, or as 'Account unknown (sid)' for SIDs that cannot be
        /// translated. If the scope cannot be opened or a later step throws, the failure is logged
        /// at debug level and the list keeps whatever entries were added before it.
        /// </summary>
        public static void LoadGroupSecurityInfo(IdentityToken token, Group group)
        {
            group.SecurityInfo.Clear();
            try
            {
                // The group name is used as the AzMan scope name, and each role defined in that
                // scope becomes one GroupSecurity entry.
                IAzScope scope = Application.OpenScope(group.Name, null);
                foreach (IAzRole role in scope.Roles)
                {
                    GroupSecurity info = new GroupSecurity { Role = role.Name };

                    TranslateAndProcessRoleMembers(role, "group " + group.Name,
                        (member, memberName) => info.Members.Add(memberName));

                    group.SecurityInfo.Add(info);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteDebug(string.Format("Could not resolve scope {0}.", group.Name), ex);
            }
        }

        /// <summary>
        /// Same as the Group overload, for an ApprovalGroup; only the text used in log messages
        /// differs.
        /// </summary>
        public static void LoadGroupSecurityInfo(IdentityToken token, ApprovalGroup group)
        {
            group.SecurityInfo.Clear();
            try
            {
                IAzScope scope = Application.OpenScope(group.Name, null);
                foreach (IAzRole role in scope.Roles)
                {
                    GroupSecurity info = new GroupSecurity { Role = role.Name };
                    TranslateAndProcessRoleMembers(role, "approval group " + group.Name,
                        (member, memberName) => info.Members.Add(memberName));

                    group.SecurityInfo.Add(info);
                }
            }
            catch (Exception ex)
            {
                Logs.WriteDebug(string.Format("Could not resolve scope {0}.", group.Name), ex);
            }
        }

        /// <summary>
        /// Grants blueprint access when the token user's IdentityTasks contain any row whose
        /// RoleAssignmentName equals the per-template name derived from the template ID.
        /// </summary>
        public static bool BlueprintAccess(IdentityToken token, VirtualMachineTemplate blueprint)
        {
            string roleAssignmentName = WellaNor.Repository.SecurityModel.SecurityModelContext.GetTemplateRoleAssignmentName(blueprint.VirtualMachineTemplateID);
            var context = ModelContextFactory.CreateModelContext<SecurityModelContext>(token.User);
            if ((context.IdentityTasks.Where(it => it.RoleAssignmentName == roleAssignmentName)).FirstOrDefault() != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fills template.Members with the semicolon-separated names of the identities in the
        /// template's role assignment under the ManagementModel scope, and leaves Members unchanged
        /// when no such assignment exists.
        /// </summary>
        public static void LoadTemplateSecurityInfo(IdentityToken token, VirtualMachineTemplateEx template)
        {
            string roleAssignmentName = WellaNor.Repository.SecurityModel.SecurityModelContext.GetTemplateRoleAssignmentName(template.VirtualMachineTemplateID);
            var context = ModelContextFactory.CreateModelContext<SecurityModelContext>(token.User);
            
            if (context.RoleAssignmentExists(vrmApplicationName, managementModelScopeName, roleAssignmentName))
            {
                RoleAssignment roleAssignment = context.GetRoleAssignment(vrmApplicationName,
                    managementModelScopeName, roleAssignmentName);
                
                // Identities is a navigation property that the data service client does not load
                // with the entity, so it is fetched explicitly before the loop reads it.
                context.LoadProperty(roleAssignment, "Identities");
                StringBuilder sb = new StringBuilder();
                foreach (Identity item in roleAssignment.Identities)
                {
                    sb.Append(item.Name);
                    sb.Append(";");
                }
                template.Members = sb.ToString();
                // Removes the separator left after the last name: identities A and B give 'A;B;'
                // and then 'A;B'; with no identities the result is an empty string.
                template.Members = template.Members.Trim(new char[] { ';' });
            }
        }
        
        /// <summary>
        /// Loads the members of the Enterprise Administrator role inside the scope named after the
        /// group; on failure SecurityInfo stays the empty GroupSecurity assigned first.
        /// </summary>
        public static void LoadEnterpriseAdminSecurityInfo(EnterpriseAdminGroup group)
        {
            group.SecurityInfo = new GroupSecurity();
            try
            {
                IAzScope scope = Application.OpenScope(group.Name, Type.Missing);
                // Only the Enterprise Administrator role in that scope is read; any other roles
                // there are ignored.
                IAzRole role = scope.OpenRole(enterpriseAdminRoleName, Type.Missing);
                GroupSecurity info = new GroupSecurity { Role = role.Name };
                TranslateAndProcessRoleMembers(role, "enterprise group " + group.Name,
                        (member, memberName) => info.Members.Add(memberName));
                group.SecurityInfo = info;
            }
            catch (Exception ex)
            {
                Logs.WriteDebug(string.Format("Could not resolve scope {0}.", group.Name), ex);
            }
        }

        /// <summary>
        /// For generic groups the group name is an application-level role name, not a scope;
        /// members are loaded from that role, and a failure leaves the empty GroupSecurity in
        /// place.
        /// </summary>
        public static void LoadGenericAdminSecurityInfo(GenericGroup group)
        {
            group.SecurityInfo = new GroupSecurity();
            try
            {
                IAzRole role = Application.OpenRole(group.Name, null);
                GroupSecurity info = new GroupSecurity { Role = role.Name };
                TranslateAndProcessRoleMembers(role, "generic group " + group.Name,
                        (member, memberName) => info.Members.Add(memberName));
                group.SecurityInfo = info;
            }
            catch (Exception ex)
            {
                Logs.WriteDebug(string.Format("Could not resolve scope {0}.", group.Name), ex);
            }
        }
        
        /// <summary>
        /// Deletes the AzMan scope named by group. The caller needs ManageGroups or, failing that,
        /// AccessControl_ManageGroups at application level; a denial on the second check
        /// propagates, while errors opening or deleting the scope are only logged.
        /// </summary>
        public static void DeleteGroup(IdentityToken token, string group)
        {
            lock (s_applicationLock)
            {
                try
                {
                    CheckAccess(token, Operation.ManageGroups, string.Empty);
                }
                catch (ApplicationException)
                {
                    // Only an ApplicationException from the first check leads here; any other
                    // exception type from it propagates directly.
                    CheckAccess(token, Operation.AccessControl_ManageGroups, string.Empty);
                }

                try
                {
                    IAzScope scope = Application.OpenScope(group, null);
                    Application.DeleteScope(scope.Name, null);
                    // scope.Name is read on the line above before the runtime callable wrapper is
                    // released, since the wrapper cannot be used after FinalReleaseComObject.
                    Marshal.FinalReleaseComObject(scope);
                    // Persists the scope deletion to the store.
                    Application.Submit();
                }
                catch (Exception ex)
                {
                    Logs.WriteDebug(string.Format("Could not resolve scope {0}.", group), ex);
                }
            }
        }

        /// <summary>
        /// Removes the template's role assignment from the repository under the ManagementModel
        /// scope if it exists; AzMan itself is not touched and no CheckAccess call is made here.
        /// </summary>
        public static void DeleteTemplateSecurityInfo(IdentityToken token, Guid templateID)
        {
            lock (s_applicationLock)
            {
                SecurityModelContext context = ModelContextFactory.CreateModelContext<SecurityModelContext>(token.User);

                string roleAssignmentName = WellaNor.Repository.SecurityModel.SecurityModelContext.GetTemplateRoleAssignmentName(templateID);
                if (context.RoleAssignmentExists(vrmApplicationName, managementModelScopeName, roleAssignmentName))
                {
                    RoleAssignment roleAssignment = context.GetRoleAssignment(vrmApplicationName,
                        managementModelScopeName, roleAssignmentName);
                    context.DeleteObject(roleAssignment);
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Removes a task from an application-level role and submits both the role and the
        /// application; a missing role or task is logged at debug level with only the exception
        /// message and does not stop the caller.
        /// </summary>
        private static void DeleteTaskFromRole(string roleStr, string task)
        {
            lock (s_applicationLock)
            {
                try
                {
                    IAzRole role = Application.OpenRole(roleStr, null);
                    if (role != null)
                    {
                        role.DeleteTask(task, null);
                        role.Submit();
                    }
                    Application.Submit();
                }
                catch (Exception ex)
                {
                    Logs.WriteDebug(string.Format("Could not remove task {0} from group {1}.", task, roleStr), ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes an enterprise group's role and the role-definition task of the same name, the
        /// pair that SaveEnterpriseAdminSecurityInfo creates. Requires ManageEnterpriseAdmins; each
        /// deletion is submitted separately, and a failure at any step is logged and ends the
        /// method.
        /// </summary>
        public static void DeleteRole(IdentityToken token, string role)
        {
            lock (s_applicationLock)
            {
                CheckAccess(token, Operation.ManageEnterpriseAdmins, string.Empty);

                try
                {
                    Application.DeleteRole(role, null);
                    Application.Submit();
                    Application.DeleteTask(role, null);
                    Application.Submit();
                }
                catch (Exception ex)
                {
                    Logs.WriteDebug(string.Format("Could not resolve scope {0}.", role), ex);
                }
            }
        }
        
        /// <summary>
        /// Replaces the membership of the application role named after the generic group with
        /// group.SecurityInfo.Members. All names are validated first, so an
        /// AccountsNotFoundException lists every bad name and nothing in AzMan changes.
        /// </summary>
        public static void SaveGenericGroupSecurityInfo(IdentityToken token, GenericGroup group)
        {
            lock (s_applicationLock)
            {
                CheckAccess(token, Operation.ManageEnterpriseAdmins, string.Empty);
                List<string> invalidAccounts = new List<string>();
                // A name passes if it is in the 'Account unknown (sid)' form produced by
                // TranslateAndProcessRoleMembers, or if Windows can map it to a SID; e.g. 'Account
                // unknown (X)' passes without a lookup.
                foreach (string member in group.SecurityInfo.Members)
                {
                    NTAccount ntAccount = new NTAccount(member);
                    if (TranslateAccountUnknownToSid(member) == null && !IsMappedAccount(ntAccount))
                    {
                        invalidAccounts.Add(member);
                    }
                }
                if (invalidAccounts.Count > 0)
                {
                    throw new AccountsNotFoundException(invalidAccounts);
                }
                
                IAzRole role;
                try
                {
                    // A missing role is logged as an error and rethrown after validation has
                    // passed and before anything is changed.
                    role = Application.OpenRole(group.Name, null);
                }
                catch (Exception)
                {
                    Logs.WriteError(string.Format("Error: Cannot open [{0}] role from AzMan", group.Name));
                    throw;
                }
                
                // Existing members whose display name is not in the requested list are removed,
                // with delete failures swallowed; comparison is by translated name, so a member
                // shown as 'Account unknown (sid)' is kept only if that exact string was sent
                // back.
                TranslateAndProcessRoleMembers(role, "generic group " + group.Name,
                    (member, memberName) =>
                        {
                            if (!group.SecurityInfo.Members.Contains(memberName))
                            {
                                try
                                {
                                    role.DeleteMember(member);
                                }
                                catch
                                {
                                }
                            }
                        });

                // Adds the requested names by account name; AddMembersToRole skips names in the
                // unknown-account form and swallows per-name failures.
                AddMembersToRole(role, group.SecurityInfo.Members);
                role.Submit();

                Application.Submit();
            }
            // Runs after the lock is released and after Submit, so the dependency timestamp moves
            // only once the store change has been persisted.
            UpdateRepositoryCache();
        }

        /// <summary>
        /// Creates or updates an enterprise group: an application-level role and a role-definition
        /// task both named group.Name, whose tasks copy those of the Enterprise Administrator
        /// template role and whose members are the requested accounts, plus, when isNewRole, the
        /// template role's current members. The result is then mirrored into a repository scope and
        /// the cache dependency is stamped.
        /// </summary>
        public static void SaveEnterpriseAdminSecurityInfo(IdentityToken token, EnterpriseAdminGroup group,
            bool isNewRole)
        {
            List<string> invalidAccounts = new List<string>();

            lock (s_applicationLock)
            {
                CheckAccess(token, Operation.ManageEnterpriseAdmins, string.Empty);
                // Validation matches SaveGenericGroupSecurityInfo: any unmappable name aborts with
                // AccountsNotFoundException before AzMan is changed.
                foreach (string member in group.SecurityInfo.Members)
                {
                    NTAccount ntAccount = new NTAccount(member);
                    if (TranslateAccountUnknownToSid(member) == null && !IsMappedAccount(ntAccount))
                    {
                        invalidAccounts.Add(member);
                    }
                }
                if (invalidAccounts.Count > 0)
                {
                    throw new AccountsNotFoundException(invalidAccounts);
                }

                IAzRole role;
                try
                {
                    role = Application.OpenRole(enterpriseAdminRoleName, null);
                }
                catch (Exception)
                {
                    Logs.WriteError("Error: Cannot open [Enterprise Administrator] role from AzMan");
                    throw;
                }
                List<string> roleTasks = new List<string>();
                // Flattened task names of the template role, used only if the group's role has to
                // be created below.
                EnumerateRoleTasks(enterpriseAdminRoleName, roleTasks);
                IAzRole newRole;
                // Any exception from OpenRole is taken to mean the role does not exist yet; the
                // catch then creates a role-definition task holding the template's tasks and a
                // role of the same name.
                try
                {
                    newRole = Application.OpenRole(group.Name, null);
                }
                catch (Exception)
                {
                    // IsRoleDefinition = 1 marks the task as a role definition, the kind
                    // EnumerateTasks expands through EnumerateRoleTasks instead of listing.
                    IAzTask newTask = Application.CreateTask(group.Name);
                    newTask.IsRoleDefinition = 1;
                    foreach (string roleTask in roleTasks)
                    {
                        newTask.AddTask(roleTask);
                    }
                    newTask.Submit();
                    newRole = Application.CreateRole(group.Name);
                }

                // GetEnterpriseAdminRoles selects enterprise roles other than the template by a
                // '[EAROLE]' marker in the role description.
                newRole.Description = group.Description + VMPSRole.EnterpriseAdminRoleDescriptionSuffix;
                newRole.Submit();

                // Member names of the template role are read before any deletions, for copying
                // into a newly created group role below.
                object[] roleMembers = (object[])role.MembersName;
                TranslateAndProcessRoleMembers(role, "Enterprise Administrator template role",
                        (member, memberName) =>
                        {
                            if (!group.SecurityInfo.Members.Contains(memberName))
                            {
                                try
                                {
                                    newRole.DeleteMember(member);
                                }
                                catch
                                {
                                }
                            }
                        });
                // Members of the group role whose display name is not in the requested list are
                // removed, with failures ignored.
                TranslateAndProcessRoleMembers(newRole, "enterprise group " + group.Name,
                    (member, memberName) =>
                    {
                        if (!group.SecurityInfo.Members.Contains(memberName))
                        {
                            try
                            {
                                newRole.DeleteMember(member);
                            }
                            catch
                            {
                            }
                        }
                    });

                // A new group starts with the template role's members in addition to the requested
                // ones; AddMembersToRole ignores failures on single names.
                if (isNewRole)
                {
                    AddMembersToRole(newRole, roleMembers);
                }
                AddMembersToRole(newRole, group.SecurityInfo.Members);
                // For an existing group every current task link is dropped and, after the
                // intermediate Submit, the template role's tasks are added back, so the group role
                // follows the template's current task list.
                if (!isNewRole)
                {
                    object[] oldRoleTasks = (object[])newRole.Tasks;
                    foreach (string roleTask in oldRoleTasks)
                    {
                        newRole.DeleteTask(roleTask);
                    }

                }
                newRole.Submit();

                // Tasks are taken from the template role object itself, not from the flattened
                // roleTasks list.
                object[] tasks = (object[])role.Tasks;
                foreach (string task in tasks)
                {
                    newRole.AddTask(task);
                }
                newRole.Submit();
            }
            // Application.Submit, the repository mirror and the cache stamp run after the lock is
            // released.
            Application.Submit();
            SaveRepositoryEnterpriseGroupInformation(group.Name, group.SecurityInfo.Members);
            UpdateRepositoryCache();
        }
        
        // Delete group
        public static void DeleteRepositoryEnterpriseGroup(string name)
        {
            // ExecutionContext requires security permission to call
            // more than once. The workaround is to use null as user
            // or supress transactions.
            SecurityModelContext context = new SecurityModelContext(ModelContextFactory.SecurityModelUri);
            // Uses the process's own network credentials for the repository instead of a per-user
            // context; First throws InvalidOperationException when no VMPS scope with this name
            // exists, and the deletion is sent as one batch.
            context.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            Scope scope = context.Scopes.Where(s => s.Name == name && s.ApplicationName == vrmApplicationName).First();
            context.DeleteObject(scope);
            context.SaveChanges(SaveChangesOptions.Batch);
        }

        /// <summary>
        /// Mirrors an enterprise group's membership into the repository as a Scope named after the
        /// group, holding one 'Scoped Enterprise Administrator' role assignment whose Identities
        /// are the SIDs of the given members. Names Windows cannot map to a SID are skipped.
        /// </summary>
        private static void SaveRepositoryEnterpriseGroupInformation(string name, List<string> members)
        {
            // ExecutionContext requires security permission to call
            // more than once. The workaround is to use null as user
            // or supress transactions.
            SecurityModelContext context = new SecurityModelContext(ModelContextFactory.SecurityModelUri);
            context.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            // The Expand calls load each scope's role assignments with their role definition and
            // identities in the same query, so the else branch can compare identities without
            // further requests.
            Scope scope = context.Scopes.Expand(s => s.RoleAssignments.First().RoleDefinition)
                .Expand(s => s.RoleAssignments.First().Identities)
                .Where(s => s.Name == name && s.ApplicationName == vrmApplicationName)
                .FirstOrDefault();

            // With no scope yet, the scope and its role assignment are created against the
            // existing VMPS application row and Enterprise Administrator role definition, and each
            // mappable member is linked; First throws if either row is missing.
            if (scope == null)
            {
                Application application = context.Applications.Where(a => a.Name == vrmApplicationName).First();
                RoleDefinition roleDefinition = context.RoleDefinitions.Where(rd => rd.Name == enterpriseAdminRoleName &&
                    rd.ApplicationName == vrmApplicationName).First();

                scope = new Scope
                {
                    ApplicationName = application.Name,
                    Name = name
                };
                RoleAssignment roleAssignment = new RoleAssignment
                {
                    Name = enterpriseAdminRoleAssignmentName,
                    ScopeName = scope.Name,
                    ApplicationName = application.Name,
                    RoleDefinition = roleDefinition
                };
                context.AddToScopes(scope);
                context.AddToRoleAssignments(roleAssignment);
                // SetLink records the reference to the existing role definition so the data
                // service client sends it with the new assignment; assigning the property alone is
                // not tracked by the context.
                context.SetLink(roleAssignment, "RoleDefinition", roleAssignment.RoleDefinition);

                foreach (string member in members)
                {
                    try
                    {
                        // Translate throws IdentityNotMappedException for names Windows cannot
                        // resolve, and those members get no repository identity.
                        string sid = new NTAccount(member).Translate(typeof(SecurityIdentifier)).Value;
                        Identity identity = GetOrCreateRepositoryIdentity(context, member, sid);
                        context.AddLink(roleAssignment, "Identities", identity);
                    }
                    catch (IdentityNotMappedException){}
                }
            }
            else
            {
                RoleAssignment roleAssignment = scope.RoleAssignments.Where(ra => ra.Name ==
                    enterpriseAdminRoleAssignmentName).First();
                // Maps SID to account name; two names that resolve to the same SID make Add throw
                // ArgumentException, which is not caught here.
                Dictionary<string, string> sidMappings = new Dictionary<string, string>();
                foreach (string member in members)
                {
                    try
                    {
                        sidMappings.Add(new NTAccount(member).
                            Translate(typeof(SecurityIdentifier)).Value, member);
                    }
                    catch (IdentityNotMappedException) { }
                }
                // Adds a link for each requested SID the assignment does not hold yet, reusing an
                // existing Identity row when one has that SID.
                foreach (KeyValuePair<string, string> sidMapping in (Dictionary<string, string>)sidMappings)
                {
                    if (roleAssignment.Identities.Any(m => m.Sid == sidMapping.Key))
                    {
                        continue;
                    }
                    Identity identity = GetOrCreateRepositoryIdentity(context, sidMapping.Value, sidMapping.Key);
                    context.AddLink(roleAssignment, "Identities", identity);
                }
                // Unlinks identities whose SID was not requested; e.g. current {S1,S2} and
                // requested {S2,S3} add S3 and remove S1, while the Identity rows themselves are
                // kept.
                foreach (Identity identity in roleAssignment.Identities)
                {
                    if (!sidMappings.Keys.Contains(identity.Sid))
                    {
                        context.DeleteLink(roleAssignment, "Identities", identity);
                    }
                }
            }
            // All additions, links and link deletions are sent in one batch request.
            context.SaveChanges(SaveChangesOptions.Batch);
        }
        
        /// <summary>
        /// Returns the repository Identity with this SID, or a new one added to the context and
        /// saved by the caller's SaveChanges; the name is used only when creating.
        /// </summary>
        private static Identity GetOrCreateRepositoryIdentity(SecurityModelContext context, string username, string sid)
        {
            Identity identity = context.Identities.Where(i => i.Sid == sid && true).FirstOrDefault();
            if (identity == null)
            {
                identity = new Identity { Name = username, Sid = sid };
                context.AddToIdentities(identity);
            }
            return identity;
        }

        /// <summary>
        /// Saves who may use a template. The caller must hold the 'Manage Templates' task in every
        /// group the template belongs to; the semicolon-separated Members are then validated and
        /// synchronized into the template's role assignment under the ManagementModel scope,
        /// created from the Template User role when missing.
        /// </summary>
        public static void SaveTemplateSecurityInfo(IdentityToken token, VirtualMachineTemplateEx template)
        {
            lock (s_applicationLock)
            {
                SecurityModelContext context = ModelContextFactory.CreateModelContext<SecurityModelContext>(token.User);

                foreach (GroupBase group in template.Groups)
                {
                    // The check reads IdentityTasks through the token user's repository context; a
                    // single group without a matching row aborts with a plain Exception before
                    // anything is saved.
                    if (
                        context.IdentityTasks.Where(
                            it =>
                            it.TaskDefinitionName == "Manage Templates" &&
                            it.ScopeName == group.Name)
                            .FirstOrDefault() == null)
                    {
                        throw new Exception(
                            "Access Denied");
                    }
                }

                // An empty member list means everyone: the world SID is translated to its local
                // account name, which becomes the single member.
                if (string.IsNullOrEmpty(template.Members))
                {
                    // WorldSid needs no domain SID, hence the null argument.
                    var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                    var names = everyoneSid.Translate(typeof(NTAccount)) as System.Security.Principal.NTAccount;
                    template.Members = names.ToString();
                }

                // Split keeps empty entries, so 'A;;B' gives three items including an empty one;
                // TryValidatePrincipals decides how they are sorted.
                ICollection<string> accounts = template.Members.Split(new char[] { ';' });
                Collection<string> validPrincipals;
                Collection<string> invalidPrincipals;
                // When TryValidatePrincipals returns false the role assignment is not changed, but
                // SaveChanges below still runs.
                if (SecurityModelContext.TryValidatePrincipals(accounts, out validPrincipals, out invalidPrincipals))
                {
                    string roleAssignmentName = WellaNor.Repository.SecurityModel.SecurityModelContext.GetTemplateRoleAssignmentName(template.VirtualMachineTemplateID);

                    bool roleAssignmentExists = context.RoleAssignmentExists(vrmApplicationName,
                        managementModelScopeName, roleAssignmentName);
                    // The role assignment is written only when at least one principal validated;
                    // with none, an existing assignment is left as it was.
                    bool saveUserRestrictionRoleAssignment = validPrincipals.Count != 0;

                    if (saveUserRestrictionRoleAssignment)
                    {
                        RoleAssignment roleAssignment;
                        if (roleAssignmentExists)
                        {
                            roleAssignment = context.GetRoleAssignment(vrmApplicationName,
                                managementModelScopeName, roleAssignmentName);
                        }
                        else
                        {
                            // A new assignment is created from the Template User role definition
                            // and renamed to the per-template name, the name
                            // LoadTemplateSecurityInfo and BlueprintAccess look it up by.
                            roleAssignment = context
                                .CreateRoleAssignment(vrmApplicationName, managementModelScopeName, templateUserRoleName);
                            roleAssignment.Name = roleAssignmentName;
                        }

                        // TaskData carries the template's display name.
                        roleAssignment.TaskData = template.Name;
                        context.UpdateObject(roleAssignment);
                        context.SynchronizeUsersInRoleAssignment(roleAssignment, validPrincipals);
                    }
                }

                context.SaveChanges();
            }
            // Stamps the cache dependency after the lock is released and the repository save has
            // completed.
            UpdateRepositoryCache();
        }

        /// <summary>
        /// Normalizes a principal name: null for empty input or anything that cannot be resolved,
        /// the input unchanged for the 'Account unknown (sid)' form, e.g. 'Account unknown (X)',
        /// and otherwise the account name Windows returns after a round trip through the SID.
        /// </summary>
        public static string ValidatePrincipal(string principal, bool allowGroups)
        {
            if (string.IsNullOrEmpty(principal))
            {
                return null;
            }

            if (TranslateAccountUnknownToSid(principal) != null)
            {
                return principal;
            }

            try
            {
                var sid = (SecurityIdentifier)new NTAccount(principal).Translate(typeof(SecurityIdentifier));
                // With allowGroups false, any SID for which IsAccountSid is false is rejected.
                if (sid == null || !allowGroups && !sid.IsAccountSid())
                {
                    return null;
                }
                return sid.Translate(typeof(NTAccount)).Value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// First use opens the store; afterwards the cache is refreshed on every read when
        /// RefreshCacheEveryTime is set, or once the scheduled time has passed; finally the
        /// application is probed and reopened if its COM object fails.
        /// </summary>
        private static IAzApplication Application
        {
            get
            {
                if (s_application == null)
                {
                    InitializeStore();
                }
                else if (RefreshCacheEveryTime)
                {
                    UpdateCache();
                }
                else if (NextRefreshTime != null && NextRefreshTime <= DateTime.Now)
                {
                    // The next refresh moves one interval on from the previous scheduled time, not
                    // from now; e.g. with a 5-minute interval set at 10:00, a read at 10:12 moves
                    // it to 10:10, so the following read refreshes again.
                    if (NextRefreshTime != null && NextRefreshTime <= DateTime.Now)
                    {
                        NextRefreshTime = NextRefreshTime + RefreshInterval;
                        UpdateCache();
                    }
                }

                EnsureAzManApplicationIsValid();
                return s_application;
            }
        }

        /// <summary>
        /// Reads Description as a cheap probe; a COMException means the application object is no
        /// longer usable, and the store is opened again from configuration.
        /// </summary>
        private static void EnsureAzManApplicationIsValid()
        {
            try
            {
                string temp = s_application.Description;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                Logs.WriteInfo("AzMan store is invalid, re-initializing...", e);
                InitializeStore();
            }
        }

        /// <summary>
        /// Application opened from Store; read through the Application property except in
        /// EnumerateSecurityInfo, the getter itself and the validity probe.
        /// </summary>
        private static IAzApplication s_application;

        /// <summary>
        /// Builds an AzMan client context from an account name; an empty name is refused, and every
        /// failure, including that refusal, is logged at debug level and rethrown.
        /// </summary>
        private static IAzClientContext2 InitializeContext(string user)
        {
            try
            {
                if (string.IsNullOrEmpty(user))
                {
                    throw new ApplicationException("Access Denied: Anonymous access not allowed");
                }
                return Application.InitializeClientContextFromName(user, null, null) as IAzClientContext2;
            }
            catch (Exception ex)
            {
                Logs.WriteDebug(string.Format("Failed to Initalize security context for user: {0}", user), ex);
                throw;
            }
        }

        /// <summary>
        /// Opens the configured store and the VMPS application and resets the refresh schedule from
        /// settings, then registers the service account and runs the schema upgrade; any failure is
        /// logged and rethrown.
        /// </summary>
        private static void InitializeStore()
        {
            lock (s_applicationLock)
            {
                NextRefreshTime = null;
                RefreshCacheEveryTime = false;
                string storeType = CommonSettings.Default.AuthorizationStore;
                try
                {
                    Logs.WriteInfo(string.Format("AuthorizationStore type: {0}", storeType));
                    RefreshInterval = CommonSettings.Default.AuthorizationStoreCacheRefreshInterval;

                    // A zero interval selects refresh on every access; otherwise the first
                    // scheduled refresh is one interval from now, e.g. 300 seconds after
                    // initialization for a 5-minute setting.
                    if (RefreshInterval.TotalMilliseconds == 0)
                    {
                        RefreshCacheEveryTime = true;
                        Logs.WriteInfo("AuthorizationStore is configured to be refreshed on every access.");
                    }
                    else
                    {
                        RefreshCacheEveryTime = false;
                        NextRefreshTime = DateTime.Now + RefreshInterval;
                        Logs.WriteInfo(string.Format("AuthorizationStore is configured to be refreshed every {0} seconds.", RefreshInterval.TotalSeconds));
                    }

                    Store = new AzAuthorizationStoreClass();
                    // The configured string is passed as the policy store URL, with no flags.
                    Store.Initialize(0, storeType, null);
                    // s_application is assigned before the two calls below, which go through the
                    // Application getter; with it non-null the getter does not re-enter
                    // InitializeStore.
                    s_application = Store.OpenApplication(vrmApplicationName, null);
                    AddCurrentUserToServiceRole();
                    UpgradeAzman();
                }
                catch (Exception ex)
                {
                    Logs.WriteException("Failed to Initalize security store", ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds the SID of the process's Windows identity to the application-level Service role; if
        /// it is already a member the method returns without submitting.
        /// </summary>
        private static void AddCurrentUserToServiceRole()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                IAzRole serviceRole = Application.OpenRole("Service", null);
                try
                {
                    // identity.User is the SID of the process account, added in its string form.
                    serviceRole.AddMember(identity.User.ToString());
                }
                catch (COMException ex)
                {
                    // If the user already exists as a member, do nothing
                    if (ex.ErrorCode == ItemAlreadyExistsHResult)
                    {
                        return;
                    }
                    // Any other COM error is rethrown and makes InitializeStore fail.
                    throw;
                }

                // Submit runs only when the member was actually added.
                serviceRole.Submit();
            }
        }

        // Verify if a user has specific operation / Operation on given Group    
        public static bool IsUserAuthorized(IdentityToken token, Operation operation, string group)
        {
            // Boolean form of CheckAccess: the user must pass HasAccess for the operation, and an
            // impersonating user must also hold ImpersonateUser and the operation in the same
            // named group. Unlike CheckAccess it does not refresh the cache first, and every
            // exception yields false.
            try
            {
                if (token == null)
                    return false;
                IAzClientContext2 ctx = InitializeContext(token.User);
                if (!HasAccess(ctx, operation, group))
                    return false;
                
                if (!string.IsNullOrEmpty(token.ImpersonatingUser))
                {
                    // Impersonation requires a named group, so an application-level check with an
                    // impersonator is denied.
                    if (string.IsNullOrEmpty(group))
                        return false;
                    //Check impersonating user against this permission too
                    IAzClientContext2 ctx2 = InitializeContext(token.ImpersonatingUser);
                    if (!HasAccess(ctx2, Operation.ImpersonateUser, group) || !HasAccess(ctx2, operation, group))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //Throw an error if user has no access
        public static void CheckAccess(IdentityToken token, Operation operation, string group)
        {
            // Denial is always signalled by ApplicationException, which DeleteGroup's fallback and
            // IsGroupManager depend on.
            if (token == null)
                throw new ApplicationException("Access Denied: Anonymous access not allowed");

            // Refreshes the AzMan cache before every check so recent policy changes are seen.
            UpdateCache();

            if (!string.IsNullOrEmpty(token.ImpersonatingUser))
            {
                // An application-level check with an impersonator is always denied.
                if (string.IsNullOrEmpty(group))
                    throw new ApplicationException("Access Denied");
                //Check impersonating user against this permission too
                IAzClientContext2 ctxImpersonator = InitializeContext(token.ImpersonatingUser);
                // The impersonator needs both ImpersonateUser and the requested operation in the
                // group, and the impersonated user must also hold the operation there.
                if (!HasAccess(ctxImpersonator, Operation.ImpersonateUser, group) || !HasAccess(ctxImpersonator, operation, group))
                    throw new ApplicationException("Access Denied");
                IAzClientContext2 ctxUser = InitializeContext(token.User);
                if (!HasAccess(ctxUser, operation, group))
                    throw new ApplicationException("Access Denied");
            }
            else
            {
                IAzClientContext2 ctx = InitializeContext(token.User);
                if (!HasAccess(ctx, operation, group))
                    throw new ApplicationException("Access Denied");
            }
        }

        /// <summary>
        /// Evaluates one operation for a context in one scope. With an empty group it first tries
        /// each scope the repository lists for the 'Scoped Enterprise Administrator' assignment and
        /// returns true on the first grant; otherwise it falls through to an AccessCheck with the
        /// empty group.
        /// </summary>
        private static bool HasAccess(IAzClientContext2 ctx, Operation operation, string group)
        {
            if (string.IsNullOrEmpty(group))
            {
                // The repository context is created for the SAM-compatible name when available,
                // else the display name.
                string user = string.IsNullOrEmpty(ctx.UserSamCompat) ? ctx.UserDisplay : ctx.UserSamCompat;
                var context = ModelContextFactory.CreateModelContext<SecurityModelContext>(user);
                // Rows with an empty scope name are filtered out before the recursive call below
                // uses each scope name.
                var entities = context.IdentityTasks.Where(
                        it => it.RoleAssignmentName == enterpriseAdminRoleAssignmentName && it.ScopeName != string.Empty).ToList();
                foreach (var entity in entities)
                {
                    // A grant in any one of these scopes answers the empty-group check.
                    if (HasAccess(ctx, operation, entity.ScopeName))
                        return true;
                }
            }
            // The operation's enum value is passed as the operation ID; operation.ToString() only
            // serves as the object name AccessCheck uses for auditing.
            object[] opStringArray = new object[] { (object)operation };
            object[] groupStringArray = new object[] { group };
            object[] hasAccessArray = (object[])ctx.AccessCheck(operation.ToString(), groupStringArray, opStringArray, null, null, null, null, null);

            // AccessCheck returns one result per operation, and 0 means the operation is allowed;
            // any other value is treated as denial.
            return ((int)(hasAccessArray[0]) == 0);
        }

        /// <summary>
        /// Returns true as soon as any scope assigned to the user contains a role named 'Approver';
        /// scopes that throw while being opened or read are skipped by the empty catch.
        /// </summary>
        public static bool IsUserAnApprover(IdentityToken token)
        {
            if (token == null)
                throw new ApplicationException("Access Denied: Anonymous access not allowed");

            IAzClientContext2 ctx = InitializeContext(token.User);
            object firstScope = null;
            
            // The cursor object is passed by reference and read as the scope name; the loop ends
            // when the call leaves it null.
            ctx.GetAssignedScopesPage(0, 1, ref firstScope);
            while (firstScope != null)
            {
                try
                {
                    IAzScope scope = Application.OpenScope((string)firstScope, null);
                    if (scope == null)
                        continue;
                    foreach (IAzRole role in scope.Roles)
                    {
                        if (role.Name == "Approver")
                            return true;
                    }
                }
                catch
                {
                }

                ctx.GetAssignedScopesPage(0, 1, ref firstScope);
            }
            return false;
        }

        // State objects implement list of groups which user has specific rights / rights on given Group(names)
        public static List<string> EnumerateAccessibleGroups(IdentityToken token, Operation operation)
        {
            // Group list is of VMPS specific scopes only. All other application scopes are to be ignored.
            // For enumerating system security information, calling code should ALSO get a list of application specific tasks.

            if (token == null)
                throw new ApplicationException("Access Denied: Anonymous access not allowed");
            // Collects the scopes assigned to the user in which HasAccess grants the operation, in
            // the order the cursor yields them.
            IAzClientContext2 ctx = InitializeContext(token.User);

            List<string> groups = new List<string>();
            object nextScope = null;
            ctx.GetAssignedScopesPage(0, 1, ref nextScope); 
            while (nextScope != null)
            {
                if (HasAccess(ctx, operation, (string)nextScope))
                {
                    groups.Add((string)nextScope);
                }
                ctx.GetAssignedScopesPage(0, 1, ref nextScope);
            }

            // With an impersonator, a group is kept only if it is also assigned to the
            // impersonator and the impersonator holds ImpersonateUser and the operation there; the
            // result then follows the impersonator's scope order.
            if (!string.IsNullOrEmpty(token.ImpersonatingUser))
            {
                //Remove the groups where impersonated user does not have access
                IAzClientContext2 ctx2 = InitializeContext(token.ImpersonatingUser);
                List<string> groups2 = new List<string>();
                object nextScope2 = null;
                ctx2.GetAssignedScopesPage(0, 1, ref nextScope2);
                while (nextScope2 != null)
                {
                    string impersonatingUserGroup = (string)nextScope2;
                    if (groups.Contains(impersonatingUserGroup) && HasAccess(ctx2, Operation.ImpersonateUser, impersonatingUserGroup) && HasAccess(ctx2, operation, impersonatingUserGroup))
                    {
                        groups2.Add(impersonatingUserGroup);
                    }
                    ctx2.GetAssignedScopesPage(0, 1, ref nextScope2);
                }
                groups = groups2;
            }

            return groups;
        }


        // State objects implement list of groups which user has specific rights / rights on given Group(names)
        public static List<string> EnumerateAccessibleGroupsWithAdmin(IdentityToken token, Operation operation)
        {
            if (token == null)
                throw new ApplicationException("Access Denied: Anonymous access not allowed");
            // Like EnumerateAccessibleGroups, but a scope qualifies only if the user holds the
            // 'Group Administrator' role in it as well as the operation.
            IAzClientContext2 ctx = InitializeContext(token.User);

            List<string> groups = new List<string>();
            object nextScope = null;
            ctx.GetAssignedScopesPage(0, 1, ref nextScope);
            while (nextScope != null)
            {
               // GetRoles returns the user's roles in this scope; the operation check runs only
               // for the 'Group Administrator' role.
               foreach (object role in (object[])ctx.GetRoles((string)nextScope))
                {
                    if (role.ToString().Equals("Group Administrator"))
                    {
                        if (HasAccess(ctx, operation, (string)nextScope))
                        {
                            groups.Add((string)nextScope);
                        }
                    }
                }
                ctx.GetAssignedScopesPage(0, 1, ref nextScope);
            }

            // Impersonation narrowing works the same way as in EnumerateAccessibleGroups.
            if (!string.IsNullOrEmpty(token.ImpersonatingUser))
            {
                //Remove the groups where impersonated user does not have access
                IAzClientContext2 ctx2 = InitializeContext(token.ImpersonatingUser);
                List<string> groups2 = new List<string>();
                object nextScope2 = null;
                ctx2.GetAssignedScopesPage(0, 1, ref nextScope2);
                while (nextScope2 != null)
                {
                    string impersonatingUserGroup = (string)nextScope2;
                    if (groups.Contains(impersonatingUserGroup) && HasAccess(ctx2, Operation.ImpersonateUser, impersonatingUserGroup) && HasAccess(ctx2, operation, impersonatingUserGroup))
                    {
                        groups2.Add(impersonatingUserGroup);
                    }
                    ctx2.GetAssignedScopesPage(0, 1, ref nextScope2);
                }
                groups = groups2;
            }

            return groups;
        }

        /// <summary>
        /// Appends to tasks the task names reachable from the role-definition task named roleName.
        /// </summary>
        private static void EnumerateRoleTasks(string roleName, List<string> tasks)
        {
            IAzTask task = Application.OpenTask(roleName, null);
            EnumerateTasks(task, tasks);
        }

        /// <summary>
        /// Walks task.Tasks recursively: nested role definitions are expanded through
        /// EnumerateRoleTasks without being listed, while ordinary tasks are listed once and then
        /// descended. E.g. a role holding T1 (which holds T2) and role R2 (which holds T2) yields
        /// [T1, T2].
        /// </summary>
        private static void EnumerateTasks(IAzTask task, List<string> tasks)
        {
            object[] subTasks = (object[])task.Tasks;
            foreach (string subTask in subTasks)
            {
                IAzTask newTask = Application.OpenTask(subTask, null);
                // IsRoleDefinition is non-zero for role-definition tasks.
                if (newTask.IsRoleDefinition != 0)
                {
                    EnumerateRoleTasks(subTask, tasks);
                }
                else if (!tasks.Contains(subTask))
                {
                    tasks.Add(subTask);
                    EnumerateTasks(newTask, tasks);
                }
            }
        }

        /// <summary>
        /// Calls action for each SID stored on the role with the SID and a display name; SIDs that
        /// cannot be translated become 'Account unknown (sid)', which TranslateAccountUnknownToSid
        /// parses back, and are logged at info level.
        /// </summary>
        private static void TranslateAndProcessRoleMembers(IAzRole role, string containerName, Action<string, string> action)
        {
            object[] members = (object[])role.Members;
            foreach (string member in members)
            {
                string memberName;
                try
                {
                    SecurityIdentifier sid = new SecurityIdentifier(member);
                    memberName = sid.Translate(typeof(NTAccount)).Value;
                }
                catch (Exception ex)
                {
                    // This exact text is what TranslateAccountUnknownToSid splits on, so both must
                    // change together.
                    memberName = string.Format("Account unknown ({0})", member);
                    Logs.WriteInfo(string.Format("{0} in {1}:", memberName, containerName), ex);
                }
                action(member, memberName);
            }
        }

        /// <summary>
        /// True when Windows can map the account name to a SID; only IdentityNotMappedException
        /// counts as unmapped, other translation errors propagate.
        /// </summary>
        private static bool IsMappedAccount(NTAccount account)
        {
            try
            {
                account.Translate(typeof(SecurityIdentifier));
                return true;
            }
            catch (IdentityNotMappedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts the SID from the 'Account unknown (sid)' form: 'Account unknown (X)' splits
        /// into '', 'X', '' and returns X; a plain account name gives one part and 'Account unknown
        /// ()' an empty middle part, both returning null.
        /// </summary>
        private static string TranslateAccountUnknownToSid(string memberName)
        {
            string[] parts = memberName.Split(new[] { "Account unknown (", ")" }, StringSplitOptions.None);
            if (parts.Length == 3 && !string.IsNullOrEmpty(parts[1]))
            {
                return parts[1];
            }
            return null;
        }

        /// <summary>
        /// Adds each name with AddMemberName; names in the unknown-account form are skipped because
        /// they carry a SID rather than a name, and a failure on a single name is swallowed so the
        /// rest are still added. The caller submits the role.
        /// </summary>
        private static void AddMembersToRole(IAzRole role, System.Collections.IEnumerable memebers)
        {
            foreach (string member in memebers)
            {
                try
                {
                    string sid = TranslateAccountUnknownToSid(member);
                    if (sid != null) 
                    {
                        continue;
                    }
                    role.AddMemberName(member);
                }
                catch { }
            }
        }
        
        /// <summary>
        /// Upserts the 'AuthorizationStore' cache dependency row with the current time and saves
        /// it, creating the row on first use.
        /// </summary>
        private static void UpdateRepositoryCache()
        {
            // ExecutionContext requires security permission to call more than once.
            // The workaround is to use null as user or supress transactions.
            RepositoryModelEntities context = new RepositoryModelEntities(ModelContextFactory.MetaModelUri);
            context.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            CacheDependencyObject dependencyObject = context.CacheDependencyObjects.Where(c => 
                c.DependencyName == AuthorizationStoreCacheDependency && true).FirstOrDefault();
            if (dependencyObject != null)
            {
                dependencyObject.LastUpdateDate = DateTime.Now;
                context.UpdateObject(dependencyObject);
            }
            else
            {
                context.AddToCacheDependencyObjects(new CacheDependencyObject { DependencyName = AuthorizationStoreCacheDependency, 
                    LastUpdateDate = DateTime.Now });
            }
            context.SaveChanges();
        }
        
        // Here we take care of all the upgrades done to AzMan schema
        // these are add-ons, deletions are not yet handled.        
        private static void UpgradeAzman()
        {
            // Failures are logged, not rethrown, so a failed upgrade does not stop InitializeStore
            // from completing.
            try
            {
                UpgradeAzmanUnsafe();
            }
            catch (Exception ex)
            {
                Logs.WriteException("Failed to upgrade azman", ex);
            }
        }

        /// <summary>
        /// Brings the AzMan schema and the repository up to date in steps, each guarded by an
        /// existence check so a step whose target already exists is skipped. Application.Submit
        /// runs at the end only if an AzMan step ran, and repository changes are saved only if a
        /// scope was added.
        /// </summary>
        private static void UpgradeAzmanUnsafe()
        {
            bool isModifiedAzman = false;
            if (!OperationExists(Operation.ManageApprovals.ToString()))
            {
                Logs.WriteInfo(string.Format("Upgrading Azman: {0}", Operation.ManageApprovals.ToString()));
                IAzOperation manageApprovals = AddOperation(Operation.ManageApprovals);

                // These three operations are opened, not created, so they must already exist; if
                // OpenOperation throws, the upgrade stops here.
                IAzOperation enumerateGroupRequests = Application.OpenOperation(Operation.EnumerateGroupRequests.ToString(), null);
                IAzOperation enumerateRequests = Application.OpenOperation(Operation.EnumerateRequests.ToString(), null);
                IAzOperation enumerateSecurityInfo = Application.OpenOperation(Operation.EnumerateSecurityInfo.ToString(), null);

                List<IAzOperation> manageApprovalsOperations = new List<IAzOperation>()
                {
                    manageApprovals,
                    enumerateGroupRequests,
                    enumerateRequests,
                    enumerateSecurityInfo
                };

                IAzTask manageApprovalsTask;
                // An existing task gets the missing operations merged in; otherwise AddTask
                // creates it with all four.
                if (TaskExists(manageApprovalsTaskName))
                {
                    manageApprovalsTask = GetTask(manageApprovalsTaskName);
                    MergeOperationsOfTask(manageApprovalsOperations, manageApprovalsTask);
                }
                else
                {
                    AddTask(manageApprovalsTaskName, manageApprovalsOperations);
                }

                // Looks like we had manageHostsTaskName that was added to Adminstrator which was causing havoc.
                IAzRole administratorRole = GetRole(vrmAdministratorRoleName);
                // Role tasks arrive as a COM array; OfType<string> turns it into names for the
                // comparison.
                if (((object[])administratorRole.Tasks).OfType<string>().Any(t => t == manageHostsTaskName))
                {
                    DeleteTaskFromRole(vrmAdministratorRoleName, manageHostsTaskName);
                }

                isModifiedAzman = true;
            }

            if (!OperationExists(Operation.ManageApprovalPolicy.ToString()))
            {
                Logs.WriteInfo(string.Format("Upgrading Azman: {0}", Operation.ManageApprovalPolicy.ToString()));
                IAzOperation manageApprovalPolicy = AddOperation(Operation.ManageApprovalPolicy);
                IAzOperation viewApprovalPolicy = AddOperation(Operation.ViewApprovalPolicy);

                List<IAzOperation> manageApprovalsOperations = new List<IAzOperation>
                {
                    manageApprovalPolicy,
                    viewApprovalPolicy
                };

                IAzTask manageApprovalsTask;
                if (TaskExists(manageApprovalsTaskName))
                {
                    manageApprovalsTask = GetTask(manageApprovalsTaskName);
                    MergeOperationsOfTask(manageApprovalsOperations, manageApprovalsTask);
                }
                else
                {
                    manageApprovalsTask = AddTask(manageApprovalsTaskName, manageApprovalsOperations);
                }

                List<IAzOperation> viewApprovalPolicyOperations = new List<IAzOperation>
                {
                    viewApprovalPolicy
                };

                IAzTask viewApprovalsTask;
                if (TaskExists(viewApprovalPolicyTaskName))
                {
                    viewApprovalsTask = GetTask(viewApprovalPolicyTaskName);
                    MergeOperationsOfTask(viewApprovalPolicyOperations, viewApprovalsTask);
                }
                else
                {
                    AddTask(viewApprovalPolicyTaskName, viewApprovalPolicyOperations);
                }

                // Host Servicing receives the two approval-policy operations directly unless it
                // already links a task named 'Manage ApprovalPolicy'.
                IAzTask hostServicingTask = GetTask(hostServicingTaskName);
                if (!((object[])hostServicingTask.Tasks).OfType<string>().Any(t => t == manageApprovalPolicyTaskName))
                {
                    MergeOperationsOfTask(manageApprovalsOperations, hostServicingTask);
                }

                isModifiedAzman = true;
            }

            if (!TaskExists(finalizeEnterpriseVirtualMachineTaskName))
            {
                Logs.WriteInfo(string.Format("Upgrading Azman: {0}", finalizeEnterpriseVirtualMachineTaskName));
                IAzOperation finalizeEnterpriseOperation = Application.OpenOperation(Operation.FinalizeMachine.ToString(), null);
                List<IAzOperation> finalizeMachineOperation = new List<IAzOperation>
                {
                    finalizeEnterpriseOperation
                };

                AddTask(finalizeEnterpriseVirtualMachineTaskName, finalizeMachineOperation);

                isModifiedAzman = true;
            }

            // Checked on every run, not only after creation, so an existing finalize task lacking
            // the FinalizeMachine operation gets it added.
            if (!((object[])GetTask(finalizeEnterpriseVirtualMachineTaskName).Operations).OfType<string>().Any(o => o ==
                Enum.GetName(typeof(Operation), Operation.FinalizeMachine)))
            {
                IAzOperation finalizeMachineOperation = Application.OpenOperation(Operation.FinalizeMachine.ToString(), null);
                IAzTask finalizeTask = GetTask(finalizeEnterpriseVirtualMachineTaskName);
                MergeOperationsOfTask(new List<IAzOperation> { finalizeMachineOperation }, finalizeTask);

                isModifiedAzman = true;
            }

            if (!OperationExists(Operation.RequestLeaseExtension.ToString()))
            {
                Logs.WriteInfo(string.Format("Upgrading Azman: {0}", Operation.RequestLeaseExtension.ToString()));
                IAzOperation requestExtensionOperation = AddOperation(Operation.RequestLeaseExtension);
                IAzTask leaseExtensionTask;

                List<IAzOperation> requestLeaseExtensionOperation = new List<IAzOperation>
                {
                    requestExtensionOperation
                };

                if (TaskExists(requestLeaseExtensionTaskName))
                {
                    leaseExtensionTask = GetTask(requestLeaseExtensionTaskName);
                    MergeOperationsOfTask(requestLeaseExtensionOperation, leaseExtensionTask);
                }
                else
                {
                    leaseExtensionTask = AddTask(requestLeaseExtensionTaskName, requestLeaseExtensionOperation);
                }

                // The lease extension task is nested under 'Request New Virtual Machine' as a
                // subtask, while Host Servicing receives the operation directly, each only if it
                // is not already linked by task name.
                IAzTask requestTask = GetTask(requestNewVirtualMachineTaskName);
                if (!((object[])requestTask.Tasks).OfType<string>().Any(t => t == requestLeaseExtensionTaskName))
                {
                    AddTaskToTask(leaseExtensionTask, requestTask);
                }

                IAzTask hostServicingTask = GetTask(hostServicingTaskName);
                if (!((object[])hostServicingTask.Tasks).OfType<string>().Any(t => t == requestLeaseExtensionTaskName))
                {
                    MergeOperationsOfTask(requestLeaseExtensionOperation, hostServicingTask);
                }

                isModifiedAzman = true;
            }

            // Make sure every enterprise administrator role has a matching scope in the repository
            RoleDefinition roleDefinition = null;
            Application application = null;
            SecurityModelContext context = new SecurityModelContext(ModelContextFactory.SecurityModelUri);
            context.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            bool isModifiedRepository = false;

            // Each enterprise administrator role with no repository scope of the same name gets a
            // scope, a role assignment pointing at the Enterprise Administrator role definition,
            // and identities for its member SIDs; the definition and application rows are fetched
            // once, on first need.
            foreach (IAzRole enterpriseAdminRole in GetEnterpriseAdminRoles())
            {
                // Scopes are matched by name only.
                if (context.Scopes.Where(s => s.Name == enterpriseAdminRole.Name && true).FirstOrDefault() == null)
                {
                    if (roleDefinition == null)
                    {
                        roleDefinition = context.RoleDefinitions.Where(rd => rd.Name == enterpriseAdminRoleName &&
                            rd.ApplicationName == vrmApplicationName).First();
                    }
                    if (application == null)
                    {
                        application = context.Applications.Where(a => a.Name == vrmApplicationName).First();
                    }

                    Scope scope = new Scope
                    {
                        ApplicationName = application.Name,
                        Name = enterpriseAdminRole.Name
                    };
                    RoleAssignment roleAssignment = new RoleAssignment
                    {
                        Name = enterpriseAdminRoleAssignmentName,
                        ScopeName = scope.Name,
                        ApplicationName = application.Name,
                        RoleDefinition = roleDefinition
                    };
                    context.AddToScopes(scope);
                    context.AddToRoleAssignments(roleAssignment);
                    context.SetLink(roleAssignment, "RoleDefinition", roleAssignment.RoleDefinition);
                    scope.RoleAssignments.Add(roleAssignment);

                    foreach (object member in (object[])enterpriseAdminRole.Members)
                    {
                        // Member SIDs reuse an existing Identity; a new one needs the SID
                        // translated to a name, and a translation failure ends the upgrade through
                        // UpgradeAzman's catch.
                        Identity identity = context.Identities.Where(i => i.Sid == member.ToString() && true).FirstOrDefault();
                        if (identity == null)
                        {
                            identity = new Identity
                            {
                                Name = new SecurityIdentifier(member.ToString()).Translate(typeof(NTAccount)).Value,
                                Sid = member.ToString()
                            };
                            context.AddToIdentities(identity);
                        }
                        // The identity is added to the local collection as well as linked, so the
                        // in-memory objects match the relationship the context sends.
                        roleAssignment.Identities.Add(identity);
                        context.AddLink(roleAssignment, "Identities", identity);
                    }
                    isModifiedRepository = true;
                }
            }

            if (isModifiedRepository)
            {
                // Repository changes go out as one batch, and only when a scope was added.
                context.SaveChanges(SaveChangesOptions.Batch);
            }

            if (isModifiedAzman)
            {
                Application.Submit();
            }
        }
        
        /// <summary>
        /// Creates, if absent, either a role-definition task (isRoleDefinition true) or a role
        /// named role, with the given subtasks and then operations; an existing object is only
        /// opened and left unchanged. Operations are added after Submit and are not submitted here.
        /// </summary>
        private static void AddRole(string role, bool isRoleDefinition, List<IAzTask> tasks, List<IAzOperation> operations)
        {
            IAzRole newRole = null;
            IAzTask newTask = null;

            if (isRoleDefinition)
            {
                try
                {
                    newTask = Application.OpenTask(role, null);
                }
                catch
                {
                    newTask = Application.CreateTask(role);
                    newTask.IsRoleDefinition = 1;
                    foreach (var azTask in tasks)
                    {
                        newTask.AddTask(azTask.Name);
                    }

                    newTask.Submit();

                    foreach (IAzOperation operation in operations)
                    {
                        newTask.AddOperation(operation.Name);
                    }
                }
            }
            else
            {
                try
                {
                    newRole = Application.OpenRole(role, null);
                }
                catch
                {
                    newRole = Application.CreateRole(role);
                    foreach (var azTask in tasks)
                    {
                        newRole.AddTask(azTask.Name);
                    }

                    newRole.Submit();

                    foreach (IAzOperation operation in operations)
                    {
                        newRole.AddOperation(operation.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an existing task unchanged; otherwise creates it with its name as description,
        /// submits it, adds the operations and submits task and application. The upgrade uses
        /// MergeOperationsOfTask when a task already exists.
        /// </summary>
        private static IAzTask AddTask(string task, List<IAzOperation> operations)
        {
            IAzTask newTask = null;

            try
            {
                newTask = Application.OpenTask(task, null);
            }
            catch
            {
                newTask = Application.CreateTask(task);
                newTask.Description = task;
                newTask.Submit();

                foreach (IAzOperation operation in operations)
                {
                    newTask.AddOperation(operation.Name);    
                }

                newTask.Submit();
                Application.Submit();
            }

            return newTask;
        }

        /// <summary>
        /// Opens the operation by enum name, or creates it with the enum name as name and
        /// description and the enum value as OperationID, the ID HasAccess passes to AccessCheck.
        /// </summary>
        private static IAzOperation AddOperation(Operation operation)
        {
            IAzOperation newOperation = null;
            try
            {
                newOperation = Application.OpenOperation(operation.ToString(), null);
            }
            catch
            {
                newOperation = Application.CreateOperation(operation.ToString());
                newOperation.Description = operation.ToString();
                newOperation.OperationID = (int)operation;
                newOperation.Submit();
            }

            return newOperation;
        }

        /// <summary>
        /// Any exception from OpenOperation is read as the operation not existing.
        /// </summary>
        private static bool OperationExists(string operation)
        {
            try
            {
                Application.OpenOperation(operation, null);
                return true;
            }
            catch 
            {
            }
            return false;
        }

        /// <summary>
        /// Public, unlike OperationExists; any exception from OpenTask counts as absent.
        /// </summary>
        public static bool TaskExists(string task)
        {
            try
            {
                Application.OpenTask(task, null);
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Collects the template 'Enterprise Administrator' role and every role whose description
        /// contains the '[EAROLE]' marker.
        /// </summary>
        private static List<IAzRole> GetEnterpriseAdminRoles()
        {
            List<IAzRole> roles = new List<IAzRole>();

            foreach (IAzRole role in Application.Roles)
            {
                if (role.Name == enterpriseAdminRoleName)
                {
                    roles.Add(role);
                }
                // The marker match is case-sensitive, as String.Contains compares ordinally.
                if (role.Description.Contains("[EAROLE]"))
                {
                    roles.Add(role);
                }
            }

            return roles;
        }

        private static IAzRole GetRole(string roleName)
        {
            return Application.OpenRole(roleName, null);
        }

        private static IAzTask GetTask(string taskName)
        {
            return Application.OpenTask(taskName, null);
        }

        /// <summary>
        /// A role's definition is the task of the same name, as AddRole and
        /// SaveEnterpriseAdminSecurityInfo create them.
        /// </summary>
        private static IAzTask GetRoleDefinition(string roleName)
        {
            return Application.OpenTask(roleName, null);
        }

        /// <summary>
        /// For each role, links the task both to the role and to the role-definition task of the
        /// same name, submitting each.
        /// </summary>
        private static void AddTaskToRoles(IAzTask task, List<IAzRole> list)
        {
            list.ForEach(delegate(IAzRole role)
            {
                AddTaskToRole(task, role);
                IAzTask roleDefinition = GetRoleDefinition(role.Name);
                AddTaskToRoleDefinition(task, roleDefinition);
            });
        }

        private static void AddTaskToRole(IAzTask task, IAzRole role)
        {
            role.AddTask(task.Name);
            role.Submit();
        }

        private static void AddTaskToRoleDefinition(IAzTask task, IAzTask role)
        {
            AddTaskToTask(task, role);
        }

        /// <summary>
        /// Adds task as a subtask of targetTask and submits targetTask.
        /// </summary>
        private static void AddTaskToTask(IAzTask task, IAzTask targetTask)
        {
            targetTask.AddTask(task.Name);
            targetTask.Submit();
        }

        /// <summary>
        /// Adds to task each operation it does not already list, then submits once; the existing
        /// list is taken as an array before the lock and is not updated during the loop.
        /// </summary>
        private static void MergeOperationsOfTask(IEnumerable<IAzOperation> operations, IAzTask task)
        {
            IEnumerable<string> taskOperations = ((object[])task.Operations).OfType<string>();
            lock (s_applicationLock)
            {
                foreach (IAzOperation operation in operations)
                {
                    if (!taskOperations.Any(s => s == operation.Name))
                    {
                        task.AddOperation(operation.Name);
                    }
                }
                task.Submit();
            }
        }

        /// <summary>
        /// Links an operation directly to a role and submits the role.
        /// </summary>
        private static void AddOperationToRole(IAzOperation operation, IAzRole role)
        {
            role.AddOperation(operation.Name);
            role.Submit();
        }

        /// <summary>
        /// Applies AddOperationToRole to each role in list order, each role submitted on its own.
        /// </summary>
        private static void AddOperationToRoles(IAzOperation operation, List<IAzRole> list)
        {
            list.ForEach(delegate(IAzRole role)
            {
                AddOperationToRole(operation, role);
            });
        }
    }
}
