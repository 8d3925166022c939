/*
 * Copies an AzMan authorization store into another store through the AZROLESLib COM interop, and
 * can list a store's applications or check that a store URL exists. The public CopyStore opens the
 * source with no flags and opens or creates the destination. It then copies store properties and
 * policy lists, then store-level application groups, and last the selected applications. Each
 * level follows one pattern: gather the destination's child names, and create or update every
 * source child by exact name. Scalar properties go through SetIfNotEqual and missing names through
 * MergeCollections; each object is submitted, and unmatched destination children are deleted
 * unless patchOnly says otherwise. Create and delete calls are found by reflection on an interface
 * type passed in, so one routine serves the store, applications and scopes.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
#endregion

namespace WellaNor.VMPS.Service.Security
{
    /// <summary>
    /// Helper class containing miscellaneous support methods for dealing with the AzMan runtime store
    /// </summary>
    public class TransportHelper
    {
        /// <summary>
        /// The constructor is private, so callers use only the static methods.
        /// </summary>
        private TransportHelper() { }
        #region Private Variables
        /// <summary>
        /// Flag bits for IAzAuthorizationStore.Initialize; CREATE makes a new store, and
        /// BATCH_UPDATE opens an existing one for batched writes.
        /// </summary>
        private const int AZ_AZSTORE_FLAG_CREATE = 0x00000001;
        private const int AZ_AZSTORE_FLAG_MANAGE_STORE_ONLY = 0x00000002;
        private const int AZ_AZSTORE_FLAG_BATCH_UPDATE = 0x00000004;
        private const int AZ_AZSTORE_FLAG_AUDIT_IS_CRITICAL = 0x00000008;

        #endregion

        #region Static Methods
        /// <summary>
        /// Null or empty URLs raise ArgumentNullException before any COM object is created.
        /// appsNames must be non-null and hold strings, because UpdateApplications enumerates it as
        /// strings.
        /// </summary>
        public static void CopyStore(string srcUrl, string destUrl, IEnumerable appsNames, bool patchOnly)
        {
            if (srcUrl == null || srcUrl.Length == 0)
                throw new ArgumentNullException("srcUrl", "Source Url can not be null or empty");
            if (destUrl == null || destUrl.Length == 0)
                throw new ArgumentNullException("destUrl", "Destination Url can not be null or empty");
            AZROLESLib.IAzAuthorizationStore srcStore = new AZROLESLib.AzAuthorizationStoreClass();      
            // Flag 0 opens the existing source store; it is only read from after this point.
            srcStore.Initialize(0, srcUrl, null);
            // Store-wide properties and the administrator and reader lists are written before any
            // child object is touched.
            AZROLESLib.IAzAuthorizationStore destStore = CopyStore(destUrl, srcStore);
            // With patchOnly true, store-level groups that exist only in the destination are kept;
            // new and changed source groups are still written.
            UpdateApplicationGroups(srcStore.ApplicationGroups, destStore.ApplicationGroups, typeof(AZROLESLib.IAzAuthorizationStore), destStore, patchOnly);
            // destStore is passed by ref because UpdateApplications may reopen the store and
            // replace the reference.
            UpdateApplications(srcStore, ref destStore, destUrl, appsNames, patchOnly);
        }

        /// <summary>
        /// Synchronises the operations of destObj with the source. Example: the destination holds
        /// {Read, Write} and the source holds {Read, List}. Read is updated, List is created and
        /// Write is deleted through the DeleteOperation method found on objectInterface.
        /// </summary>
        private static void UpdateOperations(AZROLESLib.IAzOperations srcOperations, AZROLESLib.IAzOperations destOperations, System.Type objectInterface, object destObj)
        {
            ArrayList list = new ArrayList();
            foreach (AZROLESLib.IAzOperation op in destOperations)
                list.Add(op.Name);

            foreach (AZROLESLib.IAzOperation srcOperation in srcOperations)
            {
                if (list.Contains(srcOperation.Name))
                    list.Remove(srcOperation.Name);
                UpdateOperation(objectInterface, destObj, destOperations, srcOperation);
            }

            // Deletion runs after all updates, so the list then holds only destination names that
            // no source operation matched.
            foreach (string operationName in list)
            {
                // Reflection lets the same code run against whichever interface objectInterface
                // names; the trailing null fills the reserved argument.
                MethodInfo deleteOperationMethod = objectInterface.GetMethod("DeleteOperation");
                deleteOperationMethod.Invoke(destObj, new object[] { operationName, null });
            }
        }

        /// <summary>
        /// Finds the destination operation by a linear, case-sensitive name match. If there is
        /// none, it creates one through CreateOperation. It then copies three properties, submits
        /// the operation and returns it.
        /// </summary>
        private static AZROLESLib.IAzOperation UpdateOperation(System.Type objectInterface, object destObj, AZROLESLib.IAzOperations destOperations, AZROLESLib.IAzOperation srcOperation)
        {
            AZROLESLib.IAzOperation destOperation = null;
            foreach (AZROLESLib.IAzOperation op in destOperations)
            {
                if (op.Name.Equals(srcOperation.Name))
                {
                    destOperation = op;
                    break;
                }
            }

            if (destOperation == null)
            {
                MethodInfo createOperationMethod = objectInterface.GetMethod("CreateOperation");
                destOperation = (AZROLESLib.IAzOperation)createOperationMethod.Invoke(destObj, new object[] { srcOperation.Name, null });
            }
            SetIfNotEqual(srcOperation, destOperation, typeof(AZROLESLib.IAzOperation), "ApplicationData");
            SetIfNotEqual(srcOperation, destOperation, typeof(AZROLESLib.IAzOperation), "Description");
            SetIfNotEqual(srcOperation, destOperation, typeof(AZROLESLib.IAzOperation), "OperationID");

            // Submit(0, null) writes this object's pending changes to the store.
            destOperation.Submit(0, null);
            return destOperation;
        }
        /// <summary>
        /// Uses the same gather, update and delete pattern as UpdateOperations, applied to tasks.
        /// It is followed by a second pass that links nested tasks.
        /// </summary>
        private static void UpdateTasks(AZROLESLib.IAzTasks srcTasks, AZROLESLib.IAzTasks destTasks, System.Type objectInterface, object destObj)
        {
            ArrayList list = new ArrayList();

            foreach (AZROLESLib.IAzTask t in destTasks)
                list.Add(t.Name);

            foreach (AZROLESLib.IAzTask srcTask in srcTasks)
            {
                if (list.Contains(srcTask.Name))
                    list.Remove(srcTask.Name);
                UpdateTask(objectInterface, destObj, destTasks, srcTask);
            }

            foreach (string taskName in list)
            {
                MethodInfo deleteTaskMethod = objectInterface.GetMethod("DeleteTask");
                deleteTaskMethod.Invoke(destObj, new object[] { taskName, null });
            }
            // apply nested tasks
            PropertyInfo tasksProperty = objectInterface.GetProperty("Tasks", typeof(AZROLESLib.IAzTasks));
            // The Tasks property is read from destObj after the creates and deletes above, so the
            // second pass works on the current set of tasks.
            tasksProperty = objectInterface.GetProperty("Tasks");
            AZROLESLib.IAzTasks destChilds = (AZROLESLib.IAzTasks)tasksProperty.GetValue(destObj, new object[] { });
            // Task-to-task links are added only after every source task exists in the destination,
            // because AddTask is given task names.
            ApplyTaskChildren(srcTasks, destChilds);
        }
        /// <summary>
        /// Finds or creates the destination task by exact name, copies its business rule and other
        /// properties, and adds source operation names the task lacks. UpdateApplication writes
        /// operations before tasks, so the names added here already exist on the owner.
        /// </summary>
        private static AZROLESLib.IAzTask UpdateTask(System.Type objectInterface, object destObj, AZROLESLib.IAzTasks destTasks, AZROLESLib.IAzTask srcTask)
        {
            AZROLESLib.IAzTask destTask = null;
            foreach (AZROLESLib.IAzTask t in destTasks)
            {
                if (t.Name.Equals(srcTask.Name))
                {
                    destTask = t;
                    break;
                }
            }

            if (destTask == null)
            {
                MethodInfo createTaskMethod = objectInterface.GetMethod("CreateTask");
                destTask = (AZROLESLib.IAzTask)createTaskMethod.Invoke(destObj, new object[] { srcTask.Name, null });
            }
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "ApplicationData");
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "BizRuleLanguage");
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "BizRule");
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "BizRuleImportedPath");
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "Description");
            SetIfNotEqual(srcTask, destTask, typeof(AZROLESLib.IAzTask), "IsRoleDefinition");
            MergeCollections(srcTask.Operations, destTask.Operations, typeof(AZROLESLib.IAzTask), destTask, "AddOperation", "DeleteOperation");

            destTask.Submit(0, null);
            return destTask;
        }
        /// <summary>
        /// For each source task that has a same-named destination task, adds the child task names
        /// the destination lacks and submits. Source tasks without a match are skipped.
        /// </summary>
        private static void ApplyTaskChildren(AZROLESLib.IAzTasks srcTasks, AZROLESLib.IAzTasks destTasks)
        {
            foreach (AZROLESLib.IAzTask srcTask in srcTasks)
            {
                AZROLESLib.IAzTask destTask = null;
                foreach (AZROLESLib.IAzTask t in destTasks)
                {
                    if (t.Name.Equals(srcTask.Name))
                    {
                        destTask = t;
                        break;
                    }
                }

                if (destTask != null)
                {
                    MergeCollections(srcTask.Tasks, destTask.Tasks, typeof(AZROLESLib.IAzTask), destTask, "AddTask", "DeleteTask");
                    destTask.Submit(0, null);
                }
            }
        }
        /// <summary>
        /// Uses the same gather, update and delete pattern for scopes. The groups, tasks and roles
        /// inside each scope are handled by UpdateScope.
        /// </summary>
        private static void UpdateScopes(AZROLESLib.IAzScopes srcScopes, AZROLESLib.IAzScopes destScopes, System.Type objectInterface, object destObj)
        {
            ArrayList list = new ArrayList();
            foreach (AZROLESLib.IAzScope t in destScopes)
                list.Add(t.Name);

            foreach (AZROLESLib.IAzScope srcScope in srcScopes)
            {
                if (list.Contains(srcScope.Name))
                    list.Remove(srcScope.Name);
                UpdateScope(objectInterface, destObj, destScopes, srcScope);
            }

            foreach (string scopeName in list)
            {
                MethodInfo deleteScopeMethod = objectInterface.GetMethod("DeleteScope");
                deleteScopeMethod.Invoke(destObj, new object[] { scopeName, null });
            }
        }
        /// <summary>
        /// Finds or creates the scope by exact name, copies two properties and submits it before
        /// filling it. Groups are synchronised with patchOnly false, so scope groups absent from
        /// the source are deleted. Tasks are written before roles, so a role's task links find the
        /// tasks already in place.
        /// </summary>
        private static AZROLESLib.IAzScope UpdateScope(System.Type objectInterface, object destObj, AZROLESLib.IAzScopes destScopes, AZROLESLib.IAzScope srcScope)
        {
            AZROLESLib.IAzScope destScope = null;
            foreach (AZROLESLib.IAzScope t in destScopes)
            {
                if (t.Name.Equals(srcScope.Name))
                {
                    destScope = t;
                    break;
                }
            }

            if (destScope == null)
            {
                MethodInfo createScopeMethod = objectInterface.GetMethod("CreateScope");
                destScope = (AZROLESLib.IAzScope)createScopeMethod.Invoke(destObj, new object[] { srcScope.Name, null });
            }

            SetIfNotEqual(srcScope, destScope, typeof(AZROLESLib.IAzScope), "ApplicationData");
            SetIfNotEqual(srcScope, destScope, typeof(AZROLESLib.IAzScope), "Description");

            destScope.Submit(0, null);
            UpdateApplicationGroups(srcScope.ApplicationGroups, destScope.ApplicationGroups, typeof(AZROLESLib.IAzScope),
                destScope, false);
            UpdateTasks(srcScope.Tasks, destScope.Tasks, typeof(AZROLESLib.IAzScope), destScope);
            UpdateRoles(srcScope.Roles, destScope.Roles, typeof(AZROLESLib.IAzScope), destScope);
            return destScope;
        }
        /// <summary>
        /// Uses the same gather, update and delete pattern for roles, calling DeleteRole on destObj
        /// for each unmatched name.
        /// </summary>
        private static void UpdateRoles(AZROLESLib.IAzRoles srcRoles, AZROLESLib.IAzRoles destRoles, System.Type objectInterface, object destObj)
        {
            ArrayList list = new ArrayList();
            foreach (AZROLESLib.IAzRole t in destRoles)
                list.Add(t.Name);

            foreach (AZROLESLib.IAzRole srcRole in srcRoles)
            {
                if (list.Contains(srcRole.Name))
                    list.Remove(srcRole.Name);
                UpdateRole(objectInterface, destObj, destRoles, srcRole);
            }

            foreach (string roleName in list)
            {
                MethodInfo deleteRoleMethod = objectInterface.GetMethod("DeleteRole");
                deleteRoleMethod.Invoke(destObj, new object[] { roleName, null });
            }
        }
        /// <summary>
        /// Rejects null arguments, then finds or creates the role by exact name and copies two
        /// properties. It then adds missing members, application members, operations and tasks, and
        /// submits. Each step is wrapped so that the thrown Exception carries a label and keeps the
        /// original failure as InnerException.
        /// </summary>
        private static AZROLESLib.IAzRole UpdateRole(System.Type objectInterface, object destObj, AZROLESLib.IAzRoles destRoles, AZROLESLib.IAzRole srcRole)
        {
            if (objectInterface == null)
                throw new ArgumentNullException("objectInterface");
            if (destObj == null)
                throw new ArgumentNullException("destObj");
            if (destRoles == null)
                throw new ArgumentNullException("destRoles");
            if (srcRole == null)
                throw new ArgumentNullException("srcRole");

            AZROLESLib.IAzRole destRole = null;

            foreach (AZROLESLib.IAzRole t in destRoles)
            {
                if (t.Name.Equals(srcRole.Name))
                {
                    destRole = t;
                    break;
                }
            }

            if (destRole == null)
            {
                MethodInfo createRoleMethod = objectInterface.GetMethod("CreateRole");
                destRole = (AZROLESLib.IAzRole)createRoleMethod.Invoke(destObj, new object[] { srcRole.Name, null });
            }
            // CreateRole is called through reflection, so its result is checked before the role is
            // used.
            if (destRole == null)
                throw new NullReferenceException("destRole is null");

            SetIfNotEqual(srcRole, destRole, typeof(AZROLESLib.IAzRole), "ApplicationData");
            SetIfNotEqual(srcRole, destRole, typeof(AZROLESLib.IAzRole), "Description");
            try
            {
                MergeCollections(srcRole.Members, destRole.Members, typeof(AZROLESLib.IAzRole), destRole, "AddMember", "DeleteMember");
            }
            catch (Exception ex)
            {
                throw new Exception("failure on Members", ex);
            }
            try
            {
                MergeCollections(srcRole.AppMembers, destRole.AppMembers, typeof(AZROLESLib.IAzRole), destRole, "AddAppMember", "DeleteAppMember");
            }
            catch (Exception e2)
            {
                throw new Exception("failure on Members", e2);
            }            
            try
            {
                MergeCollections(srcRole.Operations, destRole.Operations, typeof(AZROLESLib.IAzRole), destRole, "AddOperation", "DeleteOperation");
            }
            catch (Exception e3)
            {                
                throw new Exception("failure on Operations", e3);
            }            
            try
            {
                MergeCollections(srcRole.Tasks, destRole.Tasks, typeof(AZROLESLib.IAzRole), destRole, "AddTask", "DeleteTask");
            }
            catch (Exception e4)
            {
                throw new Exception("failure on Tasks", e4);
            }
            try
            {
                destRole.Submit(0, null);
            }
            catch (Exception e5)
            {
                throw new Exception("failure on Submit", e5);
            }
            return destRole;
        }

        /// <summary>
        /// The filter is case-insensitive, while names below are compared case-sensitively. An
        /// application found in both stores is deleted from the destination, and the store is
        /// reopened. The application is then rebuilt from the source, so it is replaced rather than
        /// merged.
        /// </summary>
        private static void UpdateApplications(AZROLESLib.IAzAuthorizationStore srcStore, ref AZROLESLib.IAzAuthorizationStore destStore, string destUrl, IEnumerable appsNames, bool patchOnly)
        {
            // Example: appsNames {"Sales"} lets a source application named "SALES" through. Two
            // names that differ only in case make Add throw ArgumentException.
            Hashtable filter = System.Collections.Specialized.CollectionsUtil.CreateCaseInsensitiveHashtable();
            foreach (string appName in appsNames)
                filter.Add(appName, null);

            ArrayList list = new ArrayList();
            foreach (AZROLESLib.IAzApplication app in destStore.Applications)
                list.Add(app.Name);

            foreach (AZROLESLib.IAzApplication srcApplication in srcStore.Applications)
            {
                // Source applications outside the filter are removed from the deletion list, so
                // their destination copies are kept even when patchOnly is false.
                if (!filter.Contains(srcApplication.Name))
                {
                    list.Remove(srcApplication.Name);
                    continue;
                }
                // Destination applications absent from the source stay in list, so unless
                // patchOnly is set they are deleted at the end.
                if (list.Contains(srcApplication.Name))
                    list.Remove(srcApplication.Name);
                // The deletion is submitted and the store reopened through OpenStore; because
                // destStore is by ref, the caller also gets the reopened store.
                foreach (AZROLESLib.IAzApplication a in destStore.Applications)
                {
                    if (a.Name.Equals(srcApplication.Name))
                    {
                        destStore.DeleteApplication(srcApplication.Name, null);
                        destStore.Submit(0, null);
                        destStore = OpenStore(destUrl);
                        break;
                    }
                }
                // This runs against the reopened store, so the application is created fresh from
                // the source.
                UpdateApplication(destStore, srcApplication);
            }
            // The store is submitted after these deletions so they persist.
            if (patchOnly == false)
            {
                foreach (string name in list)
                    destStore.DeleteApplication(name, null);
                destStore.Submit(0, null);
            }
        }
        /// <summary>
        /// Finds or creates the application, copies three properties and submits it. It then fills
        /// the application in a fixed order: groups, operations, tasks, roles, scopes. Operations
        /// come before tasks and tasks before roles, because later steps add earlier objects by
        /// name. Returns the destination application.
        /// </summary>
        private static AZROLESLib.IAzApplication UpdateApplication(AZROLESLib.IAzAuthorizationStore destStore, AZROLESLib.IAzApplication srcApplication)
        {
            AZROLESLib.IAzApplication destApplication = null;
            foreach (AZROLESLib.IAzApplication a in destStore.Applications)
            {
                if (a.Name.Equals(srcApplication.Name))
                {
                    destApplication = a;
                    break;
                }
            }

            if (destApplication == null)
            {
                destApplication = destStore.CreateApplication(srcApplication.Name, null);
            }

            SetIfNotEqual(srcApplication, destApplication, typeof(AZROLESLib.IAzApplication), "ApplicationData");
            SetIfNotEqual(srcApplication, destApplication, typeof(AZROLESLib.IAzApplication), "AuthzInterfaceClsid");
            SetIfNotEqual(srcApplication, destApplication, typeof(AZROLESLib.IAzApplication), "Description");

            destApplication.Submit(0, null);
            // Application groups are synchronised with patchOnly false, so groups missing from the
            // source are deleted even when the caller asked for a patch.
            UpdateApplicationGroups(srcApplication.ApplicationGroups, destApplication.ApplicationGroups, typeof(AZROLESLib.IAzApplication),
                destApplication, false);
            UpdateOperations(srcApplication.Operations, destApplication.Operations, typeof(AZROLESLib.IAzApplication), destApplication);
            UpdateTasks(srcApplication.Tasks, destApplication.Tasks, typeof(AZROLESLib.IAzApplication), destApplication);
            UpdateRoles(srcApplication.Roles, destApplication.Roles, typeof(AZROLESLib.IAzApplication), destApplication);
            UpdateScopes(srcApplication.Scopes, destApplication.Scopes, typeof(AZROLESLib.IAzApplication), destApplication);
            return destApplication;
        }

        /// <summary>
        /// patchOnly - do not delete items from destGroups.
        /// </summary>
        /// <param name="patchOnly"></param>
        private static void UpdateApplicationGroups(AZROLESLib.IAzApplicationGroups srcGrpoups, AZROLESLib.IAzApplicationGroups destGroups, System.Type objectInterface, object destObj, bool patchOnly)
        {
            // Creates or updates each source group by exact name, and deletes unmatched
            // destination groups unless patchOnly is true. It then links groups to each other in a
            // second pass, once every group exists.
            ArrayList list = new ArrayList();
            foreach (AZROLESLib.IAzApplicationGroup g in destGroups)
                list.Add(g.Name);

            foreach (AZROLESLib.IAzApplicationGroup srcGroup in srcGrpoups)
            {
                if (list.Contains(srcGroup.Name))
                    list.Remove(srcGroup.Name);
                UpdateApplicationGroup(objectInterface, destObj, destGroups, srcGroup);
            }

            if (patchOnly == false)
            {
                foreach (string groupName in list)
                {
                    MethodInfo deleteApplicationGroupMethod = objectInterface.GetMethod("DeleteApplicationGroup");
                    deleteApplicationGroupMethod.Invoke(destObj, new object[] { groupName, null });
                }
            }
            // apply nested groups
            PropertyInfo child = objectInterface.GetProperty("ApplicationGroups", typeof(AZROLESLib.IAzApplicationGroups));
            // The ApplicationGroups property is taken from destObj after the updates, so the
            // second pass sees groups created above.
            child = objectInterface.GetProperty("ApplicationGroups");
            AZROLESLib.IAzApplicationGroups destChilds = (AZROLESLib.IAzApplicationGroups)child.GetValue(destObj, new object[] { });
            // AppMembers and AppNonMembers name other application groups, so they are added only
            // after the whole group set is in place.
            ApplyApplicationGroupChildren(srcGrpoups, destChilds);
        }
        /// <summary>
        /// Finds or creates the group by exact name, copies Description, LdapQuery and Type, adds
        /// missing members and non-members, and submits. Links to other application groups are left
        /// to ApplyApplicationGroupChildren.
        /// </summary>
        private static AZROLESLib.IAzApplicationGroup UpdateApplicationGroup(System.Type objectInterface, object destObj, AZROLESLib.IAzApplicationGroups destGroups, AZROLESLib.IAzApplicationGroup srcApplicationGroup)
        {
            AZROLESLib.IAzApplicationGroup destGroup = null;
            foreach (AZROLESLib.IAzApplicationGroup g in destGroups)
            {
                if (g.Name.Equals(srcApplicationGroup.Name))
                {
                    destGroup = g;
                    break;
                }
            }
            if (destGroup == null)
            {
                MethodInfo createApplicationGroupMethod = objectInterface.GetMethod("CreateApplicationGroup");
                destGroup = (AZROLESLib.IAzApplicationGroup)createApplicationGroupMethod.Invoke(destObj, new object[] { srcApplicationGroup.Name, null });
            }
            SetIfNotEqual(srcApplicationGroup, destGroup, typeof(AZROLESLib.IAzApplicationGroup), "Description");
            SetIfNotEqual(srcApplicationGroup, destGroup, typeof(AZROLESLib.IAzApplicationGroup), "LdapQuery");
            SetIfNotEqual(srcApplicationGroup, destGroup, typeof(AZROLESLib.IAzApplicationGroup), "Type");

            MergeCollections(srcApplicationGroup.Members, destGroup.Members, typeof(AZROLESLib.IAzApplicationGroup), destGroup, "AddMember", "DeleteMember");
            MergeCollections(srcApplicationGroup.NonMembers, destGroup.NonMembers, typeof(AZROLESLib.IAzApplicationGroup), destGroup, "AddNonMember", "DeleteNonMember");

            destGroup.Submit(0, null);
            return destGroup;
        }
        /// <summary>
        /// For each source group that has a same-named destination group, adds the missing
        /// AppMembers and AppNonMembers names and submits. Source groups without a match are
        /// skipped.
        /// </summary>
        private static void ApplyApplicationGroupChildren(AZROLESLib.IAzApplicationGroups srcGroups, AZROLESLib.IAzApplicationGroups destGroups)
        {
            foreach (AZROLESLib.IAzApplicationGroup srcGroup in srcGroups)
            {
                AZROLESLib.IAzApplicationGroup destGroup = null;
                foreach (AZROLESLib.IAzApplicationGroup g in destGroups)
                {
                    if (g.Name.Equals(srcGroup.Name))
                    {
                        destGroup = g;
                        break;
                    }
                }
                if (destGroup != null)
                {
                    MergeCollections(srcGroup.AppMembers, destGroup.AppMembers, typeof(AZROLESLib.IAzApplicationGroup), destGroup, "AddAppMember", "DeleteAppMember");
                    MergeCollections(srcGroup.AppNonMembers, destGroup.AppNonMembers, typeof(AZROLESLib.IAzApplicationGroup), destGroup, "AddAppNonMember", "DeleteAppNonMember");
                    destGroup.Submit(0, null);
                }
            }
        }

        /// <summary>
        /// Tries to open an existing destination with BATCH_UPDATE; any exception from that call
        /// leads to a second attempt with CREATE. It then copies four store properties and the
        /// administrator and reader lists, and submits. The store is returned still open for the
        /// application steps.
        /// </summary>
        private static AZROLESLib.IAzAuthorizationStore CopyStore(string destUrl, AZROLESLib.IAzAuthorizationStore srcStore)
        {
            AZROLESLib.IAzAuthorizationStore destStore = new AZROLESLib.AzAuthorizationStoreClass();
            try
            {
                destStore.Initialize(AZ_AZSTORE_FLAG_BATCH_UPDATE, destUrl, null);
            }
            catch
            {
                destStore.Initialize(AZ_AZSTORE_FLAG_CREATE, destUrl, null);
            }
            SetIfNotEqual(srcStore, destStore, typeof(AZROLESLib.IAzAuthorizationStore), "ApplicationData");
            SetIfNotEqual(srcStore, destStore, typeof(AZROLESLib.IAzAuthorizationStore), "Description");
            SetIfNotEqual(srcStore, destStore, typeof(AZROLESLib.IAzAuthorizationStore), "DomainTimeout");
            SetIfNotEqual(srcStore, destStore, typeof(AZROLESLib.IAzAuthorizationStore), "MaxScriptEngines");
            // destStore.GetType() is the runtime COM class type, and the add method is looked up
            // on it by name.
            MergeCollections(
                (ICollection)srcStore.PolicyAdministrators, (ICollection)destStore.PolicyAdministrators,
                destStore.GetType(), destStore, "AddPolicyAdministrator", "DeletePolicyAdministrator");
            MergeCollections(
                (ICollection)srcStore.PolicyReaders, (ICollection)destStore.PolicyReaders,
                destStore.GetType(), destStore, "AddPolicyReader", "DeletePolicyReader"); 
            destStore.Submit(0, null);
            return destStore;
        }
        public static bool IsStoreExists(string storeUrl)
        {
            string scheme = String.Empty;
            string url = storeUrl;
            int idx = url.IndexOf("//") + 2;
            // When the URL ends right after "//", idx equals the length, so the scheme stays empty
            // and the switch throws ArgumentException.
            if (idx < url.Length)
            {
                scheme = url.Substring(0, idx);
                url = url.Substring(idx);
            }
            switch (scheme)
            {
                case "msldap://":
                    return IsLdapObjectExists(url);
                case "msxml://":
                    return System.IO.File.Exists(url);
                default:
                    throw new ArgumentException("Store URL must be in form 'msxml://<PathToTheFile>' or 'msldap://<CN=StoreName,CN=ProgramName,DC=DomainName,DC=com>'.", "storeUrl");
            }
        }

        private static bool IsLdapObjectExists(string ldapURL)
        {
            if (ldapURL.StartsWith("LDAP"))
                throw new ArgumentException("ldapURL url must be without prefix LDAP://", "ldapURL");
            string[] tokens = ldapURL.Split(new char[] { ',' });

            System.Text.StringBuilder sbContainer = new System.Text.StringBuilder();
            System.Text.StringBuilder sbFilter = new System.Text.StringBuilder();

            foreach (string token in tokens)
            {
                // Only the first token starting with CN becomes the filter. Tokens before it and
                // every token after it, including further CN tokens, go into the base.
                if (sbFilter.Length > 0 || !token.StartsWith("CN"))
                    sbContainer.AppendFormat(",{0}", token);
                else
                    sbFilter.AppendFormat(",({0})", token);
            }

            // Container and search base
            if (sbContainer.Length > 0)
                sbContainer.Remove(0, 1);
            sbContainer.Insert(0, "LDAP://");
            // Writes the computed base, and below it the filter, to standard output.
            Console.WriteLine(sbContainer);

            // Filter
            if (sbFilter.Length > 0)
                sbFilter.Remove(0, 1);
            Console.WriteLine(sbFilter);

            // search
            System.DirectoryServices.DirectoryEntry SearchRoot = new System.DirectoryServices.DirectoryEntry(sbContainer.ToString());
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher(SearchRoot);
            searcher.Filter = sbFilter.ToString();
            // OneLevel searches only the direct children of the base, so the named object must sit
            // directly under it.
            searcher.SearchScope = System.DirectoryServices.SearchScope.OneLevel;
            int count = searcher.FindAll().Count;
            return count > 0 ? true : false;
        }

        /// <summary>
        /// Patch members of collection
        /// </summary>
        /// <param name="destObj"></param>
        /// <param name="objectInterface">Interface of methods</param>
        /// <param name="addMethodName"></param>
        /// <param name="removeMethodName"></param>
        private static void MergeCollections(object srcCollection, object destCollection, System.Type objectInterface, object destObj, string addMethodName, string removeMethodName)
        {
            // Copies the destination items into an ArrayList. For each source item not in that
            // copy, it calls the add method found by name on objectInterface with the item and a
            // null reserved argument. Both collections are enumerated as strings, and the Contains
            // check is case-sensitive.
            if (srcCollection == null)
                throw new ArgumentNullException("srcCollection");
            if (destCollection == null)
                throw new ArgumentNullException("destCollection");
            if (addMethodName == null)
                throw new ArgumentNullException("addMethodName");
            if (removeMethodName == null)
                throw new ArgumentNullException("removeMethodName");

            // The copy is taken before any add, so a source item listed twice and missing from the
            // destination is passed to the add method twice.
            ArrayList destItems = new ArrayList((ICollection)destCollection);
            if (destItems == null)
                throw new NullReferenceException("destItems is null");
            if ((ICollection)srcCollection == null)
                throw new NullReferenceException("srcCollection is null");
            foreach (string item in (ICollection)srcCollection)
            {
                if (!destItems.Contains(item))
                {                    
                    // GetMethod returns null for a name that objectInterface lacks, which is
                    // turned into a NullReferenceException here.
                    MethodInfo addMethod = objectInterface.GetMethod(addMethodName);
                    if (addMethod == null)
                        throw new NullReferenceException("addMethod is null");

                    addMethod.Invoke(destObj, new object[] { item, null });
                }
            }
        }
        /// <summary>
        /// Reads the property through objectInterface from both objects and writes the source value
        /// only when the two differ, so equal values cause no write. Equals is called on the source
        /// value, so a null source value raises NullReferenceException.
        /// </summary>
        private static void SetIfNotEqual(object srcObject, object destObject, System.Type objectInterface, string propertyName)
        {
            PropertyInfo propertyInterface = objectInterface.GetProperty(propertyName);
            object srcValue = propertyInterface.GetValue(srcObject, null);
            if (!srcValue.Equals(propertyInterface.GetValue(destObject, null)))
            {
                propertyInterface.SetValue(destObject, srcValue, null);
            }
        }
        /// <summary> 
        /// Search for a given app name in the authorizaiton store 
        /// </summary>
        /// <param name="store">Authorization store to search in</param>
        /// <param name="appName">Application name to look for</param>
        /// <returns>The authorization store application instance with the given name, or null if no application instance is found with the given name
        /// </returns> 
        private static AZROLESLib.IAzApplication FindApplication(AZROLESLib.IAzAuthorizationStore store, string appName)
        {
            // Returns the first application whose Name equals appName by case-sensitive ==, or
            // null. OfType skips elements that are not IAzApplication.
            return ((IEnumerable)store.Applications).OfType<AZROLESLib.IAzApplication>().FirstOrDefault(op => op.Name == appName);
        }

        /// <summary>
        /// Uses the same open-or-create sequence as the private CopyStore, without copying
        /// anything. UpdateApplications calls it to reopen the destination after deleting an
        /// application.
        /// </summary>
        private static AZROLESLib.IAzAuthorizationStore OpenStore(string sUrl)
        {
            AZROLESLib.IAzAuthorizationStore srcStore = new AZROLESLib.AzAuthorizationStoreClass();            
            try
            {
                srcStore.Initialize(AZ_AZSTORE_FLAG_BATCH_UPDATE, sUrl, null);
            }
            catch
            {
                srcStore.Initialize(AZ_AZSTORE_FLAG_CREATE, sUrl, null);
            }
            return srcStore;
        }
        /// <summary>
        /// Opens the store with flag 0 and returns its application names in enumeration order, as
        /// an ArrayList of strings.
        /// </summary>
        public static IEnumerable GetApplicationsNames(string srcUrl)
        {
            if (srcUrl == null || srcUrl.Length == 0)
                throw new ArgumentNullException("srcUrl", "Source Url can not be null or empty");
            AZROLESLib.IAzAuthorizationStore srcStore = new AZROLESLib.AzAuthorizationStoreClass();
            srcStore.Initialize(0, srcUrl, null);
            ArrayList names = new ArrayList();
            foreach (AZROLESLib.IAzApplication app in srcStore.Applications)
            {
                names.Add(app.Name);
            }
            return names;
        }
        #endregion
    }
}
