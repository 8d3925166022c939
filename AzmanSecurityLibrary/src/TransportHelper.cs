/*
 * Copies Authorization Manager (AzMan) policy from one store URL to another. The public CopyStore
 * opens the source read-only, then opens or creates the target and copies the store's own settings
 * and administrator and reader lists. It then copies the store's application groups and each
 * requested application, working down through groups, operations, tasks, roles and scopes. Objects
 * are matched by name; target objects missing from the source are usually deleted, while lists
 * such as members, operations and tasks inside an object are only added to. Reflection on the
 * interface type passed in lets one routine work against a store, an application or a scope.
 */
using System;
using System.Collections;
using Microsoft.Interop.Security.AzRoles;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Linq;

namespace AzmanSecurityLibrary
{
    /// <summary>
    /// Has only static members; the private constructor stops callers from creating instances.
    /// </summary>
    public class TransportHelper
    {

        /// <summary>
        /// Single-bit values for the flags argument of IAzAuthorizationStore.Initialize; the code
        /// passes CREATE or BATCH_UPDATE on its own, never combined.
        /// </summary>
        private const int AZ_AZSTORE_FLAG_CREATE = 0x01;
        private const int AZ_AZSTORE_FLAG_MANAGE_STORE_ONLY = 0x02;
        private const int AZ_AZSTORE_FLAG_BATCH_UPDATE = 0x04;
        private const int AZ_AZSTORE_FLAG_AUDIT_IS_CRITICAL = 0x08;

        private TransportHelper() 
        {
        }

        /// <summary>
        /// Throws ArgumentNullException for an empty URL as well as a null one. The target store
        /// reference can be replaced while applications are copied, so later steps must use what
        /// UpdateApplications leaves in destStore.
        /// </summary>
        public static void CopyStore(string srcUrl, string destUrl, IEnumerable appsNames, bool patchOnly)
        {
            if (srcUrl == null || srcUrl.Length == 0)
            {
                throw new ArgumentNullException("srcUrl", "Source Url can not be null or empty");
            }
            if (destUrl == null || destUrl.Length == 0)
            {
                throw new ArgumentNullException("destUrl", "Destination Url can not be null or empty");
            }

            IAzAuthorizationStore srcStore = new AzAuthorizationStoreClass();
            // Flag 0 opens an existing store without the create or batch-update flags.
            srcStore.Initialize(0, srcUrl, null);
            // Store-level settings and policy lists are submitted before any group or application
            // is touched.
            IAzAuthorizationStore destStore = CopyStore(destUrl, srcStore);
            // patchOnly applies here only to groups at the top of the store; groups inside
            // applications and scopes are always pruned.
            UpdateApplicationGroups(srcStore.ApplicationGroups, destStore.ApplicationGroups, typeof(IAzAuthorizationStore), destStore, patchOnly);
            UpdateApplications(srcStore, ref destStore, destUrl, appsNames, patchOnly);            
        }

        /// <summary>
        /// Compares only item counts. Returns true when the target lacks the application or has
        /// fewer operations, tasks, roles or scopes, and false when the XML source lacks it.
        /// Example: source 5 roles and target 4 gives true; equal counts with different contents
        /// give false.
        /// </summary>
        public static bool MustUpdateHAApplication(string securityXmlFile, string targetStore, string appName)
        {
            var sUrl = string.Format("msxml://{0}", securityXmlFile);            
            string destUrl = targetStore;
            // OpenStore falls back to creating the store, so a source or target that does not
            // exist is created empty here rather than reported.
            var src = OpenStore(sUrl);
            var dest = OpenStore(destUrl);
            var srcApp = FindApplication(src, appName);
            if (srcApp == null)
                return false;
            var destApp = FindApplication(dest, appName);
            if(destApp == null)
                return true;
            return srcApp.Operations.Count > destApp.Operations.Count ||
                   srcApp.Tasks.Count > destApp.Tasks.Count ||
                   srcApp.Roles.Count > destApp.Roles.Count ||
                   srcApp.Scopes.Count > destApp.Scopes.Count;
        }

        /// <summary>
        /// Makes the operations under destObj match the source by name: creates or updates each
        /// source operation, then deletes every target operation the source lacks. objectInterface
        /// must expose CreateOperation and DeleteOperation taking (name, reserved).
        /// </summary>
        private static void UpdateOperations(IAzOperations srcOperations, IAzOperations destOperations, System.Type objectInterface, object destObj)
        {
            ArrayList destOperationsNameList = new ArrayList();
            foreach (IAzOperation destOperation in destOperations)
            {
                destOperationsNameList.Add(destOperation.Name);
            }

            // Each source name removed from the list here spares that target operation from the
            // delete loop below.
            foreach (IAzOperation srcOperation in srcOperations)
            {
                if (destOperationsNameList.Contains(srcOperation.Name))
                {
                    destOperationsNameList.Remove(srcOperation.Name);
                }
                UpdateOperation(objectInterface, destObj, destOperations, srcOperation);
            }

            //Remove alien Operations
            foreach (string operationName in destOperationsNameList)
            {
                // DeleteOperation is called with the name and a null reserved argument.
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("DeleteOperation");
                    m_method.Invoke(destObj, new object[] { operationName, null });
            }
        }

        /// <summary>
        /// Name matching uses case-sensitive string Equals, so "Read" and "read" count as different
        /// operations and a new one is created.
        /// </summary>
        private static IAzOperation UpdateOperation(System.Type objectInterface, object destObj, IAzOperations destOperations, IAzOperation srcOperation)
        {
            IAzOperation destOperation = null;
            foreach (IAzOperation operation in destOperations)
            {
                if (operation.Name.Equals(srcOperation.Name))
                {
                    destOperation = operation;
                    break;
                }
            }
            if (destOperation == null)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("CreateOperation");
                destOperation = (IAzOperation)m_method.Invoke(destObj, new object[] { srcOperation.Name, null });
            }

            // Only these three properties are copied; SetIfNotEqual writes each one only when it
            // differs.
            SetIfNotEqual(srcOperation, destOperation, typeof(IAzOperation), "ApplicationData");
            SetIfNotEqual(srcOperation, destOperation, typeof(IAzOperation), "Description");
            SetIfNotEqual(srcOperation, destOperation, typeof(IAzOperation), "OperationID");
            // Each operation is submitted on its own, so an exception later in the walk leaves
            // earlier operations already saved.
            destOperation.Submit(0, null);
            return destOperation;
        }

        /// <summary>
        /// Runs in two passes: the first creates, updates or deletes tasks by name, and the second,
        /// in ApplyTaskChildren, links tasks to their child tasks. Because links are added only
        /// after every source task exists in the target, AddTask can find a child task that comes
        /// later in the source order.
        /// </summary>
        private static void UpdateTasks(IAzTasks srcTasks, IAzTasks destTasks, System.Type objectInterface, object destObj)
        {            
            ArrayList destTasksNameList = new ArrayList();
            foreach (IAzTask destTask in destTasks)
            {
                destTasksNameList.Add(destTask.Name);
            }

            foreach (IAzTask srcTask in srcTasks)
            {
                if (destTasksNameList.Contains(srcTask.Name))
                {
                    destTasksNameList.Remove(srcTask.Name);
                }
                UpdateTask(objectInterface, destObj, destTasks, srcTask);
            }

            //Remove alien Tasks
            foreach (string taskName in destTasksNameList)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("DeleteTask");
                m_method.Invoke(destObj, new object[] { taskName, null });
            }

            {
                // The second lookup by name alone replaces this one; it reads the Tasks property
                // of whatever interface was passed in.
                PropertyInfo pi = objectInterface.GetProperty("Tasks", typeof(IAzTasks));
                pi = objectInterface.GetProperty("Tasks");
                {
                    // The collection is read again after the creations and deletions above, so
                    // ApplyTaskChildren sees the current set of target tasks.
                    IAzTasks destSubTasks = (IAzTasks)pi.GetValue(destObj, new object[0]);
                    ApplyTaskChildren(srcTasks, destSubTasks);
                }
            }
        }

        /// <summary>
        /// Copies the task's properties, including its business rule, and adds any missing
        /// operations. Child-task links are left to ApplyTaskChildren.
        /// </summary>
        private static IAzTask UpdateTask(System.Type objectInterface, object destObj, IAzTasks destTasks, IAzTask srcTask)
        {
            IAzTask destTask = null;
            foreach (IAzTask task in destTasks)
            {
                if (task.Name.Equals(srcTask.Name))
                {
                    destTask = task;
                    break;
                }
            }
            if (destTask == null)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("CreateTask");
                destTask = (IAzTask)m_method.Invoke(destObj, new object[] { srcTask.Name, null });
            }
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "ApplicationData");
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "BizRuleLanguage");
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "BizRule");
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "BizRuleImportedPath");
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "Description");
            SetIfNotEqual(srcTask, destTask, typeof(IAzTask), "IsRoleDefinition");

            // Operations are added by name, so every operation this task uses must already exist
            // in the application; UpdateApplication therefore copies operations before tasks.
            MergeCollections(srcTask.Operations, destTask.Operations, typeof(IAzTask), destTask, "AddOperation", "DeleteOperation");
            destTask.Submit(0, null);     
     
            return destTask;
        }

        /// <summary>
        /// For each source task found in the target by case-sensitive name, adds any child task it
        /// is missing and submits it. Source tasks with no target match are skipped.
        /// </summary>
        private static void ApplyTaskChildren(IAzTasks srcTasks, IAzTasks destTasks)
        {            
            foreach (IAzTask srcTask in srcTasks)
            {
                IAzTask destTask = null;
                foreach (IAzTask task in destTasks)
                {
                    if (task.Name.Equals(srcTask.Name))
                    {
                        destTask = task;
                        break;
                    }
                }
                if (destTask != null)
                {
                    MergeCollections((IEnumerable)srcTask.Tasks, (ICollection)destTask.Tasks, typeof(IAzTask), destTask, "AddTask", "DeleteTask");
                    destTask.Submit(0, null);
                }               
            }
        }

        /// <summary>
        /// Makes the target's scopes match the source by name: creates or updates each source
        /// scope, then deletes every target scope the source lacks, together with all its content.
        /// </summary>
        private static void UpdateScopes(IAzScopes srcScopes, IAzScopes destScopes, System.Type objectInterface, object destObj)
        {       
            ArrayList destScopesNameList = new ArrayList();
            foreach (IAzScope destScope in destScopes)
            {
                destScopesNameList.Add(destScope.Name);
            }

            foreach (IAzScope srcScope in srcScopes)
            {
                if (destScopesNameList.Contains(srcScope.Name))
                {
                    destScopesNameList.Remove(srcScope.Name);
                }
                UpdateScope(objectInterface, destObj, destScopes, srcScope);
            }

            //Remove alien Scopes
            foreach (string scopeName in destScopesNameList)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("DeleteScope");
                m_method.Invoke(destObj, new object[] { scopeName, null });
            }
        }

        /// <summary>
        /// The scope is submitted with its own properties before its groups, tasks and roles are
        /// merged into it.
        /// </summary>
        private static IAzScope UpdateScope(System.Type objectInterface, object destObj, IAzScopes destScopes, IAzScope srcScope)
        {
            IAzScope destScope = null;
            foreach (IAzScope scope in destScopes)
            {
                if (scope.Name.Equals(srcScope.Name))
                {
                    destScope = scope;
                    break;
                }
            }
            if (destScope == null)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("CreateScope");
                destScope = (IAzScope)m_method.Invoke(destObj, new object[] { srcScope.Name, null });
            }
            SetIfNotEqual(srcScope, destScope, typeof(IAzScope), "ApplicationData");
            SetIfNotEqual(srcScope, destScope, typeof(IAzScope), "Description");

            destScope.Submit(0, null);

            // Inside a scope, patchOnly is always false, so groups defined only in the target
            // scope are deleted.
            UpdateApplicationGroups(srcScope.ApplicationGroups, destScope.ApplicationGroups, typeof(IAzScope), destScope, false);
            UpdateTasks(srcScope.Tasks, destScope.Tasks, typeof(IAzScope), destScope);
            // Roles are merged last because they link to the scope's tasks and groups by name.
            UpdateRoles(srcScope.Roles, destScope.Roles, typeof(IAzScope), destScope);

            return destScope;
        }

        /// <summary>
        /// Makes the roles under destObj match the source by name: creates or updates each source
        /// role, then deletes every target role the source lacks.
        /// </summary>
        private static void UpdateRoles(IAzRoles srcRoles, IAzRoles destRoles, System.Type objectInterface, object destObj)
        {
            ArrayList destRolesNameList = new ArrayList();
            foreach (IAzRole destRole in destRoles)
            {
                destRolesNameList.Add(destRole.Name);
            }

            foreach (IAzRole srcRole in srcRoles)
            {
                if (destRolesNameList.Contains(srcRole.Name))
                {
                    destRolesNameList.Remove(srcRole.Name);
                }
                UpdateRole(objectInterface, destObj, destRoles, srcRole);
            }

            //Remove alien Roles
            foreach (string roleName in destRolesNameList)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("DeleteRole");
                m_method.Invoke(destObj, new object[] { roleName, null });
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for any missing argument. Merges four lists into the role
        /// (members, app members, operations, tasks) and then submits it. Each step wraps its
        /// exception with a message naming the list, keeping the original as InnerException.
        /// </summary>
        private static IAzRole UpdateRole(System.Type objectInterface, object destObj, IAzRoles destRoles, IAzRole srcRole)
        {
            if (objectInterface == null)
                throw new ArgumentNullException("objectInterface");

            if (destObj == null)
                throw new ArgumentNullException("destObj");

            if (destRoles == null)
                throw new ArgumentNullException("destRoles");

            if (srcRole == null)
                throw new ArgumentNullException("srcRole");

            IAzRole destRole = null;
            foreach (IAzRole role in destRoles)
            {
                if (role.Name.Equals(srcRole.Name))
                {
                    destRole = role;
                    break;
                }
            }
            if (destRole == null)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("CreateRole");
                destRole = (IAzRole)m_method.Invoke(destObj, new object[] { srcRole.Name, null });
            }

            // Guards against the reflected CreateRole call returning null.
            if (destRole == null)
                throw new NullReferenceException("destRole is null");

            SetIfNotEqual(srcRole, destRole, typeof(IAzRole), "ApplicationData");
            SetIfNotEqual(srcRole, destRole, typeof(IAzRole), "Description");

            try
            {
                // Both this step and the app-member step report "failure on Members", so the
                // InnerException shows which one failed.
                MergeCollections(srcRole.Members, destRole.Members, typeof(IAzRole), destRole, "AddMember", "DeleteMember");
            }
            catch(Exception ex)
            {
                throw new Exception("failure on Members", ex);
            }

            try
            {
                MergeCollections(srcRole.AppMembers, destRole.AppMembers, typeof(IAzRole), destRole, "AddAppMember", "DeleteAppMember");
            }
            catch (Exception ex)
            {
                throw new Exception("failure on Members", ex);
            }

            try
            {
                // Operations and tasks are added to the role by name, so they must already exist
                // in the application or scope.
                MergeCollections(srcRole.Operations, destRole.Operations, typeof(IAzRole), destRole, "AddOperation", "DeleteOperation");
            }
            catch (Exception ex)
            {
                throw new Exception("failure on Operations", ex);
            }

            try
            {
                MergeCollections(srcRole.Tasks, destRole.Tasks, typeof(IAzRole), destRole, "AddTask", "DeleteTask");
            }
            catch (Exception ex)
            {
                throw new Exception("failure on Tasks", ex);
            }
            try
            {
                destRole.Submit(0, null);
            }
            catch (Exception ex)
            {
                throw new Exception("failure on Submit", ex);
            }
           
            return destRole;
        }

        /// <summary>
        /// destStore is passed by ref because deleting an application reopens the target, and the
        /// caller's reference must point to the reopened store. Requested applications that already
        /// exist in the target are deleted and rebuilt from the source rather than merged.
        /// </summary>
        private static void UpdateApplications(IAzAuthorizationStore srcStore, ref IAzAuthorizationStore destStore, string destUrl, IEnumerable appsNames, bool patchOnly)
        {
            // The requested names are matched case-insensitively. Hashtable.Add throws
            // ArgumentException on a duplicate, so "App" and "app" both in appsNames make the copy
            // fail.
            Hashtable appsNamesList = CollectionsUtil.CreateCaseInsensitiveHashtable();
            foreach (string appName in appsNames)
            {
                appsNamesList.Add(appName, null);
            }
            ArrayList destAppsNameList = new ArrayList();
            foreach (IAzApplication destApp in destStore.Applications)
            {
                destAppsNameList.Add(destApp.Name);
            }

            foreach (IAzApplication srcApp in srcStore.Applications)
            {
                // Source applications that were not requested are skipped, and a target
                // application of the same name is kept.
                if (!appsNamesList.Contains(srcApp.Name))
                {
                    destAppsNameList.Remove(srcApp.Name);
                }
                else
                {
                    // After this loop, destAppsNameList holds every target application that the
                    // source lacks.
                    if (destAppsNameList.Contains(srcApp.Name))
                    {
                        destAppsNameList.Remove(srcApp.Name);
                    }

                    // The matching target application is deleted and submitted at once, then the
                    // store is opened again from destUrl before the application is created again.
                    foreach (IAzApplication destApp in destStore.Applications)
                    {
                        if (destApp.Name.Equals(srcApp.Name))
                        {
                            destStore.DeleteApplication(srcApp.Name, null);
                            destStore.Submit(0, null);
                            destStore = OpenStore(destUrl);
                            break;
                        }
                    }
                    // After the deletion above, UpdateApplication finds no match and creates the
                    // application fresh, so no old groups, roles or scopes remain from the target.
                    UpdateApplication(destStore, srcApp);
                }
            }
            //Remove alien Applications
            if (!patchOnly)
            {
                // Runs only when patchOnly is false. The names left here belong to target
                // applications with no source application of the same name; all are deleted in one
                // submit.
                foreach (string appName in destAppsNameList)
                {
                    destStore.DeleteApplication(appName, null);
                }
                destStore.Submit(0, null);
            }
        }

        /// <summary>
        /// Finds the application by case-sensitive name or creates it, copies its properties and
        /// submits them. Groups, operations and tasks are copied before roles, which link to them
        /// by name. Scopes come last because their roles may refer to application-level objects.
        /// </summary>
        private static IAzApplication UpdateApplication(IAzAuthorizationStore destStore, IAzApplication srcApplication)
        {
            IAzApplication destApplication = null;
            foreach (IAzApplication app in destStore.Applications)
            {
                if (app.Name.Equals(srcApplication.Name))
                {
                    destApplication = app;
                    break;
                }
            }
            if (destApplication == null)
            {
                // CreateApplication is called on the store interface directly, not through
                // reflection.
                destApplication = destStore.CreateApplication(srcApplication.Name, null);
            }
                
            SetIfNotEqual(srcApplication, destApplication, typeof(IAzApplication), "ApplicationData");
            SetIfNotEqual(srcApplication, destApplication, typeof(IAzApplication), "AuthzInterfaceClsid");
            SetIfNotEqual(srcApplication, destApplication, typeof(IAzApplication), "Description");
            destApplication.Submit(0, null);

            // patchOnly is fixed to false, so groups that exist only in the target application are
            // deleted.
            UpdateApplicationGroups(srcApplication.ApplicationGroups, destApplication.ApplicationGroups, typeof(IAzApplication), destApplication, false);
            UpdateOperations(srcApplication.Operations, destApplication.Operations, typeof(IAzApplication), destApplication);
            UpdateTasks(srcApplication.Tasks, destApplication.Tasks, typeof(IAzApplication), destApplication);
            UpdateRoles(srcApplication.Roles, destApplication.Roles, typeof(IAzApplication), destApplication);
            UpdateScopes(srcApplication.Scopes, destApplication.Scopes, typeof(IAzApplication), destApplication);

            return destApplication;
        }

        /// <summary>
        /// Makes the groups under destObj match the source. It creates or updates each source group
        /// and deletes target groups the source lacks unless patchOnly is true. It then links
        /// groups to other groups in a second pass, once all of them exist. objectInterface must
        /// expose CreateApplicationGroup, DeleteApplicationGroup and an ApplicationGroups property.
        /// </summary>
        private static void UpdateApplicationGroups(IAzApplicationGroups srcGrpoups, IAzApplicationGroups destGroups, System.Type objectInterface, object destObj, bool patchOnly)
        {
            ArrayList destGroupsNameList = new ArrayList();
            foreach (IAzApplicationGroup destGroup in destGroups)
            {
                destGroupsNameList.Add(destGroup.Name);
            }

            foreach (IAzApplicationGroup srcGroup in srcGrpoups)
            {
                if (destGroupsNameList.Contains(srcGroup.Name))
                {
                    destGroupsNameList.Remove(srcGroup.Name);
                }
                UpdateApplicationGroup(objectInterface, destObj, destGroups, srcGroup);
            }

            //Remove alien Application Groups
            if (!patchOnly)
            {
                // With patchOnly true, target-only groups survive; source groups are still created
                // or updated above.
                foreach (string groupName in destGroupsNameList)
                {
                    System.Reflection.MethodInfo m_method = objectInterface.GetMethod("DeleteApplicationGroup");
                    m_method.Invoke(destObj, new object[] { groupName, null });
                }
            }

            {
                // As in UpdateTasks, the second GetProperty call replaces the first, and the
                // collection is read again after the changes above.
                PropertyInfo pi = objectInterface.GetProperty("ApplicationGroups", typeof(IAzApplicationGroups));
                pi = objectInterface.GetProperty("ApplicationGroups");
                {
                    IAzApplicationGroups destSubGroups = (IAzApplicationGroups)pi.GetValue(destObj, new object[0]);
                    ApplyApplicationGroupChildren(srcGrpoups, destSubGroups);
                }
            }
        }

        /// <summary>
        /// Copies description, LDAP query and group type, and adds any missing members and
        /// non-members. Links to other groups (AppMembers, AppNonMembers) are left to
        /// ApplyApplicationGroupChildren.
        /// </summary>
        private static IAzApplicationGroup UpdateApplicationGroup(System.Type objectInterface, object destObj, IAzApplicationGroups destGroups, IAzApplicationGroup srcApplicationGroup)
        {
            IAzApplicationGroup destApplicationGroup = null;
            foreach (IAzApplicationGroup group in destGroups)
            {
                if (group.Name.Equals(srcApplicationGroup.Name))
                {
                    destApplicationGroup = group;
                    break;
                }
            }
            if (destApplicationGroup == null)
            {
                System.Reflection.MethodInfo m_method = objectInterface.GetMethod("CreateApplicationGroup");
                destApplicationGroup = (IAzApplicationGroup)m_method.Invoke(destObj, new object[] { srcApplicationGroup.Name, null });
            }
            SetIfNotEqual(srcApplicationGroup, destApplicationGroup, typeof(IAzApplicationGroup), "Description");
            SetIfNotEqual(srcApplicationGroup, destApplicationGroup, typeof(IAzApplicationGroup), "LdapQuery");
            SetIfNotEqual(srcApplicationGroup, destApplicationGroup, typeof(IAzApplicationGroup), "Type");           

            // Members and non-members are only added; entries the target has but the source lacks
            // stay.
            MergeCollections(srcApplicationGroup.Members, destApplicationGroup.Members, typeof(IAzApplicationGroup), destApplicationGroup, "AddMember", "DeleteMember");
            MergeCollections(srcApplicationGroup.NonMembers, destApplicationGroup.NonMembers, typeof(IAzApplicationGroup), destApplicationGroup, "AddNonMember", "DeleteNonMember");
            destApplicationGroup.Submit(0, null);

            return destApplicationGroup;
        }

        /// <summary>
        /// For each source group found in the target by case-sensitive name, adds the
        /// group-to-group member and non-member links it is missing, then submits it.
        /// </summary>
        private static void ApplyApplicationGroupChildren(IAzApplicationGroups srcGroups, IAzApplicationGroups destGroups)
        {  
            foreach (IAzApplicationGroup srcGroup in srcGroups)
            {
                IAzApplicationGroup destGroup = null;
                foreach (IAzApplicationGroup group in destGroups)
                {
                    if (group.Name.Equals(srcGroup.Name))
                    {
                        destGroup = group;
                        break;
                    }
                }
                if (destGroup != null)
                {
                    MergeCollections(srcGroup.AppMembers, destGroup.AppMembers, typeof(IAzApplicationGroup), destGroup, "AddAppMember", "DeleteAppMember");
                    MergeCollections(srcGroup.AppNonMembers, destGroup.AppNonMembers, typeof(IAzApplicationGroup), destGroup, "AddAppNonMember", "DeleteAppNonMember");
                    destGroup.Submit(0, null);
                }
            }
        }

        /// <summary>
        /// Opens the target store, creating it if it cannot be opened. It then copies four store
        /// properties and adds any missing policy administrators and readers, and submits.
        /// </summary>
        private static IAzAuthorizationStore CopyStore(string destUrl, IAzAuthorizationStore srcStore)
        {
            IAzAuthorizationStore destStore = new AzAuthorizationStoreClass();
            try
            {
                // Any exception from opening in batch-update mode, not only a missing store, leads
                // to a second Initialize on the same object with the create flag.
                destStore.Initialize(AZ_AZSTORE_FLAG_BATCH_UPDATE, destUrl, null);
            }
            catch
            {
                destStore.Initialize(AZ_AZSTORE_FLAG_CREATE, destUrl, null);
            }
            
            SetIfNotEqual(srcStore, destStore, typeof(IAzAuthorizationStore), "ApplicationData");
            SetIfNotEqual(srcStore, destStore, typeof(IAzAuthorizationStore), "Description");
            SetIfNotEqual(srcStore, destStore, typeof(IAzAuthorizationStore), "DomainTimeout");
            SetIfNotEqual(srcStore, destStore, typeof(IAzAuthorizationStore), "MaxScriptEngines");

            // The runtime class of the store is used for the reflection lookup, where other calls
            // pass an interface type.
            MergeCollections(srcStore.PolicyAdministrators, destStore.PolicyAdministrators, destStore.GetType(), destStore, "AddPolicyAdministrator", "DeletePolicyAdministrator");
            MergeCollections(srcStore.PolicyReaders, destStore.PolicyReaders, destStore.GetType(), destStore, "AddPolicyReader", "DeletePolicyReader");

            destStore.Submit(0, null);
            return destStore;
        }

        public static bool IsStoreExists(string storeUrl)
        {

            string storeProvider = string.Empty;
            string url = storeUrl;
            // Without "//", IndexOf returns -1 and index becomes 1, so the provider is the first
            // character and the switch falls through to the exception.
            int index = url.IndexOf("//") + 2;
            if (index < url.Length)
            {
                storeProvider = url.Substring(0, index);
                url = url.Substring(index);
            }

            switch (storeProvider)
            {
                //"msldap://CN=testStore,CN=TestApp,DC=example,DC=com"
                case "msldap://":
                    return IsLdapObjectExists(url);

                //"msxml://c:/temp/store.xml"
                case "msxml://":
                    return File.Exists(url);
            }

            throw new ArgumentException("Store URL must be in form 'msxml://<PathToTheFile>' or 'msldap://<CN=StoreName,CN=ProgramName,DC=DomainName,DC=com>'.", "storeUrl");
        }

        private static bool IsLdapObjectExists(string ldapURL)
        {
            if (ldapURL.StartsWith("LDAP"))
                throw new ArgumentException("ldapURL url must be without prefix LDAP://", "ldapURL");

            string[] parts = ldapURL.Split(',');
            StringBuilder baseFolder = new StringBuilder();
            StringBuilder filter = new StringBuilder();
            foreach (string part in parts)
            {
                // Only the first part beginning with "CN" becomes the filter. Parts before it that
                // do not begin with "CN", and every part after it, go into the base path.
                if (filter.Length > 0 || !part.StartsWith("CN"))
                {
                    baseFolder.AppendFormat(",{0}", part);
                }
                else
                {
                    filter.AppendFormat(",({0})", part);
                }
            }
            // Both builders add a leading comma for each part, so the first character is removed.
            if (baseFolder.Length > 0)
                baseFolder.Remove(0, 1);

            baseFolder.Insert(0, "LDAP://");
            // The base path and the filter are written to the console on every call.
            Console.WriteLine(baseFolder);
            if (filter.Length > 0)
                filter.Remove(0, 1);
            Console.WriteLine(filter);

            DirectoryEntry rootEntry = new DirectoryEntry(baseFolder.ToString());
            // OneLevel searches only the direct children of the base entry, so the store must sit
            // right under its parent container.
            DirectorySearcher searcher = new DirectorySearcher(rootEntry) { Filter = filter.ToString(), SearchScope = SearchScope.OneLevel };
            return searcher.FindAll().Count > 0;

        }

        /// <summary>
        /// Adds each source item that the target list lacks by calling addMethodName(item, null)
        /// through reflection. Items in the target but not in the source are left in place, and
        /// removeMethodName is only checked for null.
        /// </summary>
        private static void MergeCollections(object srcCollection, object destCollection, System.Type objectInterface, object destObj, string addMethodName, string removeMethodName)
        {
            if (srcCollection == null)
                throw new ArgumentNullException("srcCollection");
            if (destCollection == null)
                throw new ArgumentNullException("destCollection");
            if (addMethodName == null)
                throw new ArgumentNullException("addMethodName");
            if (removeMethodName == null)
                throw new ArgumentNullException("removeMethodName");

            // A snapshot of the target items is taken, so the additions made below do not change
            // what Contains sees.
            ArrayList destItems = new ArrayList((ICollection)destCollection);
            if (destItems == null)
                throw new NullReferenceException("destItems is null");
            if(((ICollection)(srcCollection)) == null)
                throw new NullReferenceException("srcCollection is null");
            // Every source item is cast to string; a non-string element throws
            // InvalidCastException.
            foreach (string item in ((ICollection)(srcCollection)))
            {
                // ArrayList.Contains compares strings with Equals, which is case-sensitive.
                if (destItems.Contains(item) == false)
                {
                    System.Reflection.MethodInfo m_method = objectInterface.GetMethod(addMethodName);
                    if( m_method == null )
                        throw new NullReferenceException("addMethod is null");
                    m_method.Invoke(destObj, new object[] { item, null });
                }
            }
        }

        //If difference copy object to another
        private static void SetIfNotEqual(object srcObject, object destObject, System.Type objectInterface, string propertyName)
        {
            // The property is looked up on objectInterface, so both objects must implement that
            // interface.
            PropertyInfo pi = objectInterface.GetProperty(propertyName);
            object srcDescription = pi.GetValue(srcObject, null);
            // Boxed values are compared by content, so equal ints or strings count as equal. A
            // null source value throws NullReferenceException at this call.
            if(!srcDescription.Equals(pi.GetValue(destObject, null)))
            {
                pi.SetValue(destObject, srcDescription, null);
            }
        }

        /// <summary>
        /// Returns the first application whose name matches exactly, case included, or null if none
        /// does.
        /// </summary>
        private static IAzApplication FindApplication(IAzAuthorizationStore store, string appName)
        {
            return store.Applications.OfType<IAzApplication>().FirstOrDefault(op => op.Name == appName);
        }

        /// <summary>
        /// Opens a store in batch-update mode. If that throws, it calls Initialize again with the
        /// create flag, so a missing store is created.
        /// </summary>
        private static IAzAuthorizationStore OpenStore(string sUrl)
        {
            IAzAuthorizationStore destStore = new AzAuthorizationStoreClass();
            try
            {
                destStore.Initialize(AZ_AZSTORE_FLAG_BATCH_UPDATE, sUrl, null);
            }
            catch
            {
                destStore.Initialize(AZ_AZSTORE_FLAG_CREATE, sUrl, null);
            }
            return destStore;
        } 

        /// <summary>
        /// Throws ArgumentNullException for an empty URL as well as a null one.
        /// </summary>
        public static IEnumerable GetApplicationsNames(string srcUrl)
        {
            if (srcUrl == null || srcUrl.Length == 0)
            {
                throw new ArgumentNullException("srcUrl", "Source Url can not be null or empty");
            }

            IAzAuthorizationStore srcStore = new AzAuthorizationStoreClass();

            // Flag 0 opens the store without creating it, so an unknown URL throws from
            // Initialize.
            srcStore.Initialize(0, srcUrl, null);
          
            ArrayList appsNameList = new ArrayList();

            foreach (IAzApplication srcApp in srcStore.Applications)
            {
                appsNameList.Add(srcApp.Name);
            }

            // Names are returned in the order the store enumerates its applications.
            return appsNameList;            
        }                            
    }
}
