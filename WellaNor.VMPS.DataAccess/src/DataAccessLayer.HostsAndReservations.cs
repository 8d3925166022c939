/*
 * Gives static data-access calls for host name prefixes, hosts, host reservations, host commands,
 * workflows, groups, virtual machine naming and custom entity properties. Each call reaches the
 * database through a DAO from DaoFactory, a manager object, or a named stored procedure run by
 * ConnectionFactory or ScalarConnectionFactory with SqlParameters. Many operations come in pairs:
 * a plain method making one database call, and a WithRetry twin that runs it inside
 * RetryTransactionException.RetryIfNecessary and returns the result through a captured local.
 * Multi-step writes run inside a TransactionScope from TransactionScopeFactory and call Complete
 * only after their last step, so an exception before that leaves the ambient transaction
 * uncompleted. Custom properties are keyed by an integer entity type that GetEntityType derives
 * from the object's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;


using WellaNor.Common.Exceptions;
using WellaNor.Common.Utils;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region HostNamePrefix

        /// <summary>
        /// Makes the stored prefixes match the given list. First it deletes every stored prefix
        /// whose HostNamePrefixID is absent from hostnameprefixes, then it passes every entry of
        /// the list to UpdateHostNamePrefix. For example, stored IDs {A, B, C} and input {B, C, D}
        /// delete A, then update B, C and D. An empty input list deletes every stored prefix.
        /// </summary>
        public static void UpdateHostNamePrefixes(List<HostNamePrefix> hostnameprefixes)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // The stored list is read inside the scope, so the read and the deletes and
                // updates that follow share one transaction.
                List<HostNamePrefix> objPrefixes = GetHostNamePrefixes();

                foreach (var oPrefix in objPrefixes)
                {
                    // Matching is by HostNamePrefixID only. A prefix that is kept but has changed
                    // fields is not deleted here; the second loop updates it.
                    if (hostnameprefixes.Find(hostnameprefix => hostnameprefix.HostNamePrefixID == oPrefix.HostNamePrefixID) == null)
                    {
                        DataAccessLayer.DeleteHostNamePrefix(oPrefix.HostNamePrefixID);
                    }
                }

                // Every entry in the input list is passed on, including entries whose ID was not
                // in the stored list.
                foreach (var prefix in hostnameprefixes)
                {
                    DataAccessLayer.UpdateHostNamePrefix(prefix);
                }

                // Reached only if every delete and update returned normally. Without this call,
                // disposing the scope rolls back all of them.
                scope.Complete();
            }
        }

        #endregion

        #region HostReservationInfo

        /// <summary>
        /// Single-row lookup by reservation ID through the reservation-info DAO's Select.
        /// </summary>
        public static HostReservationInfo LoadHostReservationInfo(Guid hostReservationID)
        {
            return DaoFactory
                .GetHostReservationInfoDao()
                .Select(hostReservationID);
        }

        /// <summary>
        /// Whether and how often the lambda is rerun is decided by
        /// RetryTransactionException.RetryIfNecessary. This method only captures the lambda's
        /// result in a local so it can be returned. It stays null if no run assigns it or if the
        /// DAO returns null.
        /// </summary>
        public static HostReservationInfo LoadHostReservationInfoWithRetry(Guid hostReservationID)
        {
            HostReservationInfo reservation = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                reservation = LoadHostReservationInfo(hostReservationID);
            });

            return reservation;
        }

        #endregion

        #region HostReservationInfoEx

        /// <summary>
        /// Same lookup as LoadHostReservationInfo, but through the Ex DAO, returning a
        /// HostReservationInfoEx.
        /// </summary>
        public static HostReservationInfoEx LoadHostReservationInfoEx(Guid hostReservationID)
        {
            return DaoFactory
                .GetHostReservationInfoExDao()
                .Select(hostReservationID);
        }

        /// <summary>
        /// Same retry-and-capture pattern as LoadHostReservationInfoWithRetry, around the Ex
        /// lookup.
        /// </summary>
        public static HostReservationInfoEx LoadHostReservationInfoExWithRetry(Guid hostReservationID)
        {
            HostReservationInfoEx reservation = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                reservation = LoadHostReservationInfoEx(hostReservationID);
            });

            return reservation;
        }

        #endregion

        #region PowerOnInfo

        /// <summary>
        /// Keyed by virtual machine ID rather than host. Runs usp_GetPowerOnInfo and maps the row
        /// it reads with PowerOnInfoReader.
        /// </summary>
        public static PowerOnInfo LoadPowerOnInfo(Guid virtualMachineID)
        {
            PowerOnInfo powerOnInfo =
                ConnectionFactory<PowerOnInfo>
                .ExecuteSingleRead(
                    new PowerOnInfoReader(),
                    "usp_GetPowerOnInfo",
                    new SqlParameter("@VirtualMachineID", virtualMachineID));

            return powerOnInfo;
        }

        /// <summary>
        /// The retry wrapper calls LoadPowerOnInfo, so changes to the query belong there.
        /// </summary>
        public static PowerOnInfo LoadPowerOnInfoWithRetry(Guid virtualMachineID)
        {
            PowerOnInfo powerOnInfo = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                powerOnInfo = DataAccessLayer.LoadPowerOnInfo(virtualMachineID);
            });

            return powerOnInfo;
        }

        #endregion

        #region HostReservationUsage

        /// <summary>
        /// Usage is read per group: EnumerateByGroup on the reservation-info DAO returns the
        /// HostReservationInfo rows for groupID.
        /// </summary>
        public static List<HostReservationInfo> LoadHostReservationUsage(Guid groupID)
        {
            return DaoFactory
                .GetHostReservationInfoDao()
                .EnumerateByGroup(groupID);
        }

        public static List<HostReservationInfo> LoadHostReservationUsageWithRetry(Guid groupID)
        {
            List<HostReservationInfo> reservations = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                reservations = LoadHostReservationUsage(groupID);
            });

            return reservations;
        }

        #endregion

        #region HostStatusReport

        /// <summary>
        /// Wraps the XML fragment returned by usp_GetHostStatusReport in a statusReport root
        /// element carrying a host attribute, preceded by an XML declaration.
        /// </summary>
        public static string GetHostStatus(string hostName)
        {
            string result =
                ScalarConnectionFactory<string>
                .ExecuteXmlReader(
                    "usp_GetHostStatusReport",
                    new SqlParameter("@HostName", hostName));

            // For host h1 and result <vm/>, this yields the declaration followed by <statusReport
            // host="h1"><vm/></statusReport>. hostName goes in unescaped, and a null result gives
            // an empty root element.
            return String.Format("<?xml version=\"1.0\" encoding=\"UTF-16\"?><statusReport host=\"{0}\">{1}</statusReport>", hostName, result);
        }

        /// <summary>
        /// Does no parsing: the message string is stored unchanged as the Message of a new
        /// HostStatusReport.
        /// </summary>
        public static HostStatusReport ParseHostStatusReport(string message)
        {
            return new HostStatusReport()
            {
                Message = message
            };
        }

        #endregion

        #region EntityProperty

        /// <summary>
        /// GetEntityType runs first, so an unsupported entity type throws NotSupportedException
        /// before anything is written. The caller's NameValue is not transformed; only the clone is
        /// unscrambled and encrypted, and its Name, Value and three flags are what reach
        /// usp_InsertEntityProperty.
        /// </summary>
        public static void InsertEntityProperty<T>(T obj, NameValue nameValue)
            where T : VrmEntityBase
        {
            int entityType = DataAccessLayer.GetEntityType(obj);

            // Make copy to protect against changes after encryption.
            NameValue copy = nameValue.Clone() as NameValue;
            // Unscramble runs before Encrypt, so Encrypt works on the unscrambled value of the
            // copy.
            copy.Unscramble(ScramblerHelpers.Unscramble);
            copy.Encrypt(EncryptionHelpers.Encrypt);

            ConnectionFactory
                .ExecuteNonQuery(
                    "usp_InsertEntityProperty",
                    entityType,
                    obj.ID,
                    copy.Name,
                    copy.Value,
                    copy.IsEncrypted,
                    copy.IsRuntime,
                    copy.IsHidden);
        }

        /// <summary>
        /// Retry wrapper: each run performs the full clone, unscramble, encrypt and insert sequence
        /// again from the caller's untouched NameValue.
        /// </summary>
        public static void InsertEntityPropertyWithRetry<T>(T obj, NameValue nameValue)
            where T : VrmEntityBase
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                DataAccessLayer.InsertEntityProperty(obj, nameValue);
            });
        }

        /// <summary>
        /// Retry wrapper around DeleteEntityProperty. Each run opens its own TransactionScope
        /// inside that method.
        /// </summary>
        public static void DeleteEntityPropertyWithRetry<T>(T obj, string property)
            where T : VrmEntityBase
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                DataAccessLayer.DeleteEntityProperty(obj, property);
            });
        }

        /// <summary>
        /// Removes one named property, matched by obj.ID and property name. Unlike
        /// DeleteEntityProperties, it never calls GetEntityType, so it does not throw
        /// NotSupportedException for unlisted entity types.
        /// </summary>
        public static void DeleteEntityProperty<T>(T obj, string property)
            where T : VrmEntityBase
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                ConnectionFactory
                    .ExecuteNonQuery(
                        "usp_DeleteEntityProperty",
                        new SqlParameter("@EntityID", obj.ID),
                        new SqlParameter("@PropertyName", property));

                scope.Complete();
            }
        }

        /// <summary>
        /// Removes every property of the entity, identified by both entity type and ID.
        /// GetEntityType runs inside the scope, so an unsupported type throws before the delete
        /// runs.
        /// </summary>
        public static void DeleteEntityProperties<T>(T obj)
            where T : VrmEntityBase
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                int entityType = DataAccessLayer.GetEntityType(obj);

                ConnectionFactory
                    .ExecuteNonQuery(
                        "usp_DeleteEntityProperties",
                        new SqlParameter("@EntityType", entityType),
                        new SqlParameter("@EntityID", obj.ID));

                scope.Complete();
            }
        }

        /// <summary>
        /// Retry wrapper around DeleteEntityProperties.
        /// </summary>
        public static void DeleteEntityPropertiesWithRetry<T>(T obj)
            where T : VrmEntityBase
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                DataAccessLayer.DeleteEntityProperties(obj);
            });
        }

        /// <summary>
        /// Reads every stored property row of the entity through NameValueReader. This method does
        /// not decrypt or unscramble anything.
        /// </summary>
        public static List<NameValue> LoadProperties(Guid entityID)
        {
            List<NameValue> items =
                ConnectionFactory<NameValue>
                .ExecuteReader(
                    new NameValueReader(),
                    "usp_SelectEntityProperties",
                    new SqlParameter("@EntityID", entityID));

            return items;
        }

        /// <summary>
        /// Retry wrapper around LoadProperties, returning the list through the captured local.
        /// </summary>
        public static List<NameValue> LoadPropertiesWithRetry(Guid entityID)
        {
            List<NameValue> properties = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                properties = DataAccessLayer.LoadProperties(entityID);
            });

            return properties;
        }

        /// <summary>
        /// Replaces an entity's properties wholesale: it deletes all stored ones, then inserts each
        /// entry of propertyList, all in one scope, so a failed insert also rolls back the delete.
        /// A null list leaves the stored properties untouched, while an empty list deletes them
        /// all.
        /// </summary>
        private static void UpdateProperties<T>(T obj, PropertyList propertyList)
            where T : VrmEntityBase
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                if (propertyList == null)
                {
                    // Leaving without Complete writes nothing, because no database call has run
                    // yet in this scope.
                    return;
                }

                DataAccessLayer.DeleteEntityProperties(obj);

                foreach (NameValue nameValue in propertyList)
                {
                    // Each insert repeats the clone, unscramble and encrypt steps of
                    // InsertEntityProperty, and calls GetEntityType again.
                    DataAccessLayer.InsertEntityProperty(obj, nameValue);
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Maps the runtime type to the integer entity type sent to the property procedures. The
        /// checks use is, so a subclass of a listed type receives that type's number, and the first
        /// matching check wins.
        /// </summary>
        private static int GetEntityType(VrmEntityBase obj)
        {
            if (obj is VirtualMachineEx)
                return 1;
            if (obj is VirtualMachineTemplateEx)
                return 2;
            if (obj is HostEx)
                return 3;
            if (obj is HostReservationEx)
                return 4;
            if (obj is GlobalProfile)
                return 5;
            if (obj is ApprovalGroup)
                return 6;
            if (obj is Request)
                return 7;

            // Any type matching none of the seven checks ends here, with its type name in the
            // message.
            throw new NotSupportedException(String.Format("Entity of type {0} does not support custom properties.", obj.GetType().Name));
        }

        #endregion
        #region Workflow

        /// <summary>
        /// Insert, Update, Delete and the loads below all go straight to the WorkflowInfo DAO, with
        /// no scope or retry of their own.
        /// </summary>
        public static void InsertWorkflow(WorkflowInfo workflow)
        {
            DaoFactory
                .GetWorkflowInfoDao()
                .Insert(workflow);
        }

        public static void UpdateWorkflow(WorkflowInfo workflow)
        {
            DaoFactory
                .GetWorkflowInfoDao()
                .Update(workflow);
        }

        public static void DeleteWorkflow(Guid workflowID)
        {
            DaoFactory
                .GetWorkflowInfoDao()
                .Delete(workflowID);
        }

        /// <summary>
        /// Passes the workflows list unchanged to the DAO's Enumerate; the parameterless overload
        /// below passes null.
        /// </summary>
        public static List<WorkflowInfo> EnumerateWorkflowsWithRetry(List<string> workflows)
        {
            List<WorkflowInfo> infos = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                infos =
                    DaoFactory
                    .GetWorkflowInfoDao()
                    .Enumerate(workflows);
            });

            return infos;
        }

        public static WorkflowInfo LoadWorkflow(Guid workflowID)
        {
            return DaoFactory
                .GetWorkflowInfoDao()
                .Select(workflowID);
        }

        public static WorkflowInfo LoadWorkflowWithRetry(Guid workflowID)
        {
            WorkflowInfo info = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                info = LoadWorkflow(workflowID);
            });

            return info;
        }


        /// <summary>
        /// Looks up by assemblyFQN through SelectByAssemblyFQN instead of by ID.
        /// </summary>
        public static WorkflowInfo LoadWorkflow(string assemblyFQN)
        {
            return DaoFactory
                .GetWorkflowInfoDao()
                .SelectByAssemblyFQN(assemblyFQN);
        }

        public static WorkflowInfo LoadWorkflowWithRetry(string assemblyFQN)
        {
            WorkflowInfo info = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                info = LoadWorkflow(assemblyFQN);
            });

            return info;
        }

        /// <summary>
        /// Delegates with a null list. What a null list selects is decided by the DAO's Enumerate.
        /// </summary>
        public static List<WorkflowInfo> EnumerateWorkflowsWithRetry()
        {
            return DataAccessLayer.EnumerateWorkflowsWithRetry(null);
        }

        #endregion

        #region Group

        /// <summary>
        /// Returns the single string that usp_FindEntityGroup yields for the entity ID.
        /// </summary>
        public static string FindEntityGroup(Guid entityID)
        {
            string groupName =
                ScalarConnectionFactory<string>
                .ExecuteScalar(
                    "usp_FindEntityGroup",
                    new SqlParameter("@EntityID", entityID));

            return groupName;
        }

        /// <summary>
        /// Makes three kinds of writes in order: the group's Prefix through
        /// HostNamePrefixManager.Update, the group through GroupManager.Insert, then one UpdateUser
        /// call per member. No TransactionScope is opened here, so grouping them into one
        /// transaction depends on the caller.
        /// </summary>
        public static void InsertGroup(Group group)
        {
            new HostNamePrefixManager()
                .Update(group.Prefix);

            new GroupManager()
                .Insert(group);

            UpdateUsers(group.ID, group.MemberList);
        }

        /// <summary>
        /// A null member list is skipped. Otherwise UpdateUser runs once per entry, duplicates
        /// included.
        /// </summary>
        private static void UpdateUsers(Guid groupID, List<string> users)
        {
            if (users != null)
                foreach (string user in users)
                    UpdateUser(user, groupID);
        }

        /// <summary>
        /// Same sequence as InsertGroup, except the group goes through GroupManager.Update.
        /// </summary>
        public static void UpdateGroup(Group group)
        {
            new HostNamePrefixManager()
                .Update(group.Prefix);

            new GroupManager()
                .Update(group);

            UpdateUsers(group.ID, group.MemberList);
        }

        /// <summary>
        /// Only GroupManager.Delete is called; this method does not touch prefixes or users.
        /// </summary>
        public static void DeleteGroup(Guid groupID)
        {
            new GroupManager()
                .Delete(groupID);
        }

        public static List<Group> EnumerateGroups(List<string> groups)
        {
            return new GroupManager()
                .Enumerate(groups);
        }

        public static Group LoadGroup(Guid groupID)
        {
            return new GroupManager()
                .Select(groupID);
        }

        /// <summary>
        /// Retry wrapper around the ID lookup in LoadGroup.
        /// </summary>
        public static Group LoadGroupWithRetry(Guid groupID)
        {
            Group group = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                group = DataAccessLayer.LoadGroup(groupID);
            });

            return group;
        }

        /// <summary>
        /// Alias for InsertGroup.
        /// </summary>
        public static void CreateGroup(Group group)
        {
            DataAccessLayer.InsertGroup(group);
        }

        public static Group LoadGroup(string groupName)
        {
            return new GroupManager()
                .Select(groupName);
        }

        /// <summary>
        /// Retry wrapper around the name lookup in LoadGroup.
        /// </summary>
        public static Group LoadGroupWithRetry(string groupName)
        {
            Group group = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                group = DataAccessLayer.LoadGroup(groupName);
            });

            return group;
        }

        /// <summary>
        /// Runs usp_SelectGroup with searchString and resultCount, with a GroupManager reading the
        /// rows, then filters them in memory to names contained in groups. A null groups list keeps
        /// every row. Because the filter runs after the procedure has limited the rows, fewer than
        /// resultCount groups can come back: 10 rows with 4 of their names in groups return 4.
        /// </summary>
        public static List<Group> EnumerateGroupsWithRetry(List<string> groups, string searchString, int resultCount)
        {
            List<Group> result = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                result =
                    ConnectionFactory<Group>
                    .ExecuteReader(
                        new GroupManager(),
                        "usp_SelectGroup",
                        new SqlParameter("@SearchString", searchString),
                        new SqlParameter("@ResultCount", resultCount)
                        )
                    .FindAll(group => groups == null || groups.Contains(group.Name));
            }
            );

            return result;
        }

        #endregion

        #region VirtualMachine

        public static string FindVirtualMachineGroup(Guid virtualMachineID)
        {
            string groupName =
                ScalarConnectionFactory<string>
                .ExecuteScalar(
                    "usp_FindVirtualMachineGroup",
                    new SqlParameter("@EntityID", virtualMachineID));

            return groupName;
        }

        /// <summary>
        /// Asks usp_SelectNextMachineName for the next name for groupID in one call, with no scope
        /// or retry.
        /// </summary>
        public static string SelectNextMachineName(Guid groupID)
        {
            string name =
                ScalarConnectionFactory<string>
                .ExecuteScalar(
                    "usp_SelectNextMachineName",
                    new SqlParameter("@GroupID", groupID));

            return name;
        }

        /// <summary>
        /// Unlike SelectNextMachineName, this keys on MachinePrefix. Its scope is created inside
        /// the retry lambda, so each attempt gets its own scope, and an attempt that throws
        /// disposes its scope without Complete.
        /// </summary>
        public static string SelectNextMachineNameWithRetry(string MachinePrefix)
        {
            string nextMachineName = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                using (TransactionScope scope = TransactionScopeFactory.Create())
                {
                    nextMachineName =
                    ScalarConnectionFactory<string>
                    .ExecuteScalar(
                        "usp_SelectNextMachineNameByPrefix",
                        new SqlParameter("@MachinePrefix", MachinePrefix));

                    scope.Complete();
                }
            });
            return nextMachineName;
        }

        #endregion

        #region Host

        /// <summary>
        /// The Host calls in this region go straight to the Host DAO, with no scope or retry.
        /// </summary>
        public static void InsertHost(Host host)
        {
            DaoFactory
                .GetHostDao()
                .Insert(host);
        }

        public static void UpdateHost(Host host)
        {
            DaoFactory
                .GetHostDao()
                .Update(host);
        }

        public static void DeleteHost(Guid hostID)
        {
            DaoFactory.GetHostDao()
                .Delete(hostID);
        }

        public static List<Host> EnumerateHosts(List<string> hosts)
        {
            return DaoFactory
                 .GetHostDao()
                 .Enumerate(hosts);
        }

        public static Host LoadHost(Guid hostID)
        {
            return DaoFactory
                .GetHostDao()
                .Select(hostID);
        }

        #endregion
        #region HostFull

        /// <summary>
        /// HostFull writes go through their own DAO, separate from the Host and HostEx DAOs.
        /// </summary>
        public static void InsertHostFull(HostFull host)
        {
            DaoFactory
                .GetHostFullDao()
                .Insert(host);
        }

        public static void UpdateHostFull(HostFull host)
        {
            DaoFactory
                .GetHostFullDao()
                .Update(host);
        }

        public static List<HostFull> EnumerateHostFulls(List<string> hosts)
        {
            return DaoFactory
                 .GetHostFullDao()
                 .Enumerate(hosts);
        }

        /// <summary>
        /// Retry wrapper that calls the HostFull DAO's Select directly.
        /// </summary>
        public static HostFull LoadHostFullWithRetry(Guid hostID)
        {
            HostFull host = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                host = DaoFactory.GetHostFullDao().Select(hostID);
            });

            return host;
        }

        #endregion
        #region HostEx

        /// <summary>
        /// Inserts the host through the HostEx DAO. Then, only when ProxyAgentID is set, it syncs
        /// data-collection status for the provisioning agent.
        /// </summary>
        public static void CreateHost(HostEx host)
        {
            DaoFactory
                .GetHostExDao()
                .Insert(host);

            if (host.ProxyAgentID != Guid.Empty)
            {
                // The agent already attached to host is preferred, which avoids a database read.
                // Otherwise it is loaded by ProxyAgentID, and whatever that Select returns goes on
                // to SyncDataCollectionStatus.
                Agent provisioningAgent = host.ProvisioningAgent;
                if (provisioningAgent == null)
                {
                    provisioningAgent = DaoFactory.GetAgentDao().Select(host.ProxyAgentID);
                }
                SyncDataCollectionStatus(provisioningAgent);
            }
        }

        /// <summary>
        /// Passes both hostID and name to the HostEx DAO's Select, which decides how they are
        /// combined.
        /// </summary>
        public static HostEx LoadHost(Guid hostID, String name)
        {
            return DaoFactory
                .GetHostExDao()
                .Select(hostID, name);
        }

        public static HostEx LoadHostWithRetry(Guid hostID, String name)
        {
            HostEx host = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                host = DataAccessLayer.LoadHost(hostID, name);
            });

            return host;
        }

        /// <summary>
        /// An empty reservation ID returns null without a query. Otherwise
        /// usp_SelectHostByHostReservationID is read as a single HostBase row.
        /// </summary>
        public static HostBase LoadHostBaseByReservationID(Guid hostReservationID)
        {
            if (hostReservationID == Guid.Empty)
            {
                return null;
            }

            HostBase host =
                ConnectionFactory<HostBase>
                .ExecuteSingleRead(
                    new HostBaseManager<HostBase>(),
                    "usp_SelectHostByHostReservationID",
                    new SqlParameter("@HostReservationID", hostReservationID));

            return host;
        }

        /// <summary>
        /// Retry wrapper that keeps the empty-ID shortcut, because it calls
        /// LoadHostBaseByReservationID.
        /// </summary>
        public static HostBase LoadHostBaseByReservationIDWithRetry(Guid hostReservationID)
        {
            HostBase host = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                host = LoadHostBaseByReservationID(hostReservationID);
            });

            return host;
        }

        /// <summary>
        /// The retry wraps the HostEx DAO update directly; UpdateHostInfo makes the same update
        /// without retry.
        /// </summary>
        public static void UpdateHostWithRetry(HostEx host)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                DaoFactory
	                .GetHostExDao()
                    .Update(host);
            });
        }

        public static void UpdateHostInfo(HostEx host)
        {
            DaoFactory
                .GetHostExDao()
                .Update(host);
        }

        /// <summary>
        /// Uses usp_SelectHostNoClusterMember with the Host DAO as the row reader.
        /// EnumerateAllHosts passes the same two arguments to the DAO's own Enumerate instead.
        /// </summary>
        public static List<Host> EnumerateHosts(string searchString, int resultCount)
        {
            return ConnectionFactory<Host>
                .ExecuteReader(
                    DaoFactory
                    .GetHostDao(),
                    "usp_SelectHostNoClusterMember",
                    new SqlParameter("@SearchString", searchString),
                    new SqlParameter("@ResultCount", resultCount)
                );
        }

        public static List<Host> EnumerateAllHosts(string searchString, int resultCount)
        {
            return DaoFactory
                .GetHostDao()
                .Enumerate(searchString, resultCount);
        }


        public static List<string> GetHostNamesByEntperpriseAdminGroup(Guid entepriseAdminGroupID)
        {
            if (entepriseAdminGroupID == Guid.Empty)
            {
                return new List<string>();
            }

            return ConnectionFactory<string>
                .ExecuteReader(
                    new HostNameReader(),
                    "usp_SelectHost",
                    new SqlParameter("@EnterpriseAdminGroupID", entepriseAdminGroupID));
        }

        /// <summary>
        /// If agentName is empty, return empty enummeration
        /// </summary>
        public static List<string> EnumerateHostNamesByProxyAgentID(string agentName, int resultCount)
        {
            // IsNullOrEmpty treats a null agentName like an empty one. The query reuses
            // usp_SelectHost, this time filtered by @AgentName and capped by @ResultCount.
            if (String.IsNullOrEmpty(agentName))
            {
                return new List<string>();
            }

            return ConnectionFactory<string>
                .ExecuteReader(
                    new HostNameReader(),
                    "usp_SelectHost",
                    new SqlParameter("@AgentName", agentName),
                    new SqlParameter("@ResultCount", resultCount)
                );
        }

        /// <summary>
        /// An empty cluster ID returns an empty list without a query. Otherwise members are read
        /// inside the retry, with the Host DAO as the reader.
        /// </summary>
        public static List<Host> GetClusterMembersWithRetry(Guid clusterID)
        {
            if (clusterID == Guid.Empty)
                return new List<Host>();

            List<Host> hosts = null;

            RetryTransactionException.RetryIfNecessary(() =>
                {
                    hosts =
                        ConnectionFactory<Host>
                        .ExecuteReader(
                            DaoFactory.GetHostDao(),
                            "usp_SelectClusterMembers",
                            new SqlParameter("@ClusterHostID", clusterID));
                }
            );

            return hosts;
        }

        #endregion

        #region HostCommand

        public static void InsertHostCommand(HostCommand hostCommand, byte priority)
        {
            if (hostCommand.HostCommandID == Guid.Empty)
            {
                hostCommand.HostCommandID = Guid.NewGuid();
            }

            ConnectionFactory
                .ExecuteNonQuery(
                    "usp_InsertHostCommand",
                    new SqlParameter("@HostCommandID", hostCommand.HostCommandID),
                    new SqlParameter("@VirtualMachineID", hostCommand.VirtualMachineID),
                    new SqlParameter("@WorkflowType", hostCommand.WorkflowType),
                    new SqlParameter("@HostCommandPriority", priority)
                );
        }


        /// <summary>
        /// Reads one command for the host through usp_SelectNextHostCommand; which command comes
        /// next is decided by that procedure.
        /// </summary>
        public static HostCommand SelectNextHostCommand(Guid hostID)
        {
            HostCommand result =
            ConnectionFactory<HostCommand>
                .ExecuteSingleRead(
                    new HostCommandReader(),
                    "usp_SelectNextHostCommand",
                    new SqlParameter("@HostID", hostID)
                );

            return result;
        }

        /// <summary>
        /// Deletes by command ID only.
        /// </summary>
        public static void DeleteHostCommand(Guid hostCommandID)
        {
            ConnectionFactory
                .ExecuteNonQuery(
                    "usp_DeleteHostCommand",
                    new SqlParameter("@HostCommandID", hostCommandID));
        }

        #endregion

        #region HostReservation

        public static void InsertHostReservation(HostReservation hostReservation)
        {
            DaoFactory
                .GetHostReservationDao()
                .Insert(hostReservation);
        }

        public static void UpdateHostReservation(HostReservation hostReservation)
        {
            DaoFactory
                .GetHostReservationDao()
                .Update(hostReservation);
        }

        public static void DeleteHostReservation(Guid hostReservationID)
        {
            DaoFactory
                .GetHostReservationDao()
                .Delete(hostReservationID);
        }

        public static List<HostReservation> EnumerateHostReservations(List<string> hostReservations)
        {
            return DaoFactory
                .GetHostReservationDao()
                .Enumerate(hostReservations);
        }

        /// <summary>
        /// Returns the plain HostReservation from its DAO, whereas LoadHostReservation returns a
        /// HostReservationEx from the Ex DAO.
        /// </summary>
        public static HostReservation LoadHostReservationBase(Guid hostReservationID)
        {
            return DaoFactory
                .GetHostReservationDao()
                .Select(hostReservationID);
        }

        #endregion

        #region HostReservationEx

        public static void InsertHostReservationEx(HostReservationEx hostReservation)
        {
            DaoFactory
                .GetHostReservationExDao()
                .Insert(hostReservation);
        }

        public static void UpdateHostReservationEx(HostReservationEx hostReservation)
        {
            DaoFactory
                .GetHostReservationExDao()
                .Update(hostReservation);
        }

        public static List<HostReservationEx> EnumerateHostReservationExs(List<string> hostReservations)
        {
            return DaoFactory
                .GetHostReservationExDao()
                .Enumerate(hostReservations);
        }

        public static HostReservationEx LoadHostReservation(Guid hostReservationID)
        {
            return DaoFactory
                .GetHostReservationExDao()
                .Select(hostReservationID);
        }

        /// <summary>
        /// Retry wrapper around LoadHostReservation, so it returns the Ex form.
        /// </summary>
        public static HostReservationEx LoadHostReservationWithRetry(Guid hostReservationID)
        {
            HostReservationEx reservation = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                reservation = LoadHostReservation(hostReservationID);
            });

            return reservation;
        }

        #endregion

        #region HostReservationEx_WorkSchedule_Resource

        /// <summary>
        /// Loads a HostReservationExWsrUsage by reservation ID from its own DAO.
        /// </summary>
        public static HostReservationExWsrUsage LoadHostReservationWithSRUsage(Guid hostReservationID)
        {
            return DaoFactory
                .GetHostReservationExWsrUsageDao()
                .Select(hostReservationID);
        }

        /// <summary>
        /// Retry wrapper around LoadHostReservationWithSRUsage.
        /// </summary>
        public static HostReservationExWsrUsage LoadHostReservationWithSRUsageWithRetry(Guid hostReservationID)
        {
            HostReservationExWsrUsage reservation = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                reservation = LoadHostReservationWithSRUsage(hostReservationID);
            });

            return reservation;
        }

        #endregion

        #region IDataAccess for HostReservationEx

        /// <summary>
        /// CreateHostReservation and this class's UpdateHostReservation overload for
        /// HostReservationEx are thin aliases for the Ex insert and update.
        /// </summary>
        public static void CreateHostReservation(HostReservationEx hostReservation)
        {
            DataAccessLayer.InsertHostReservationEx(hostReservation);
        }

        public static void UpdateHostReservation(HostReservationEx hostReservation)
        {
            DataAccessLayer.UpdateHostReservationEx(hostReservation);
        }

        #endregion

        /// <summary>
        /// Sends the VM's ID, group, disk, memory and CPU figures, reservation policy and user
        /// location to usp_AllocateReservation, and returns the Guid scalar it yields.
        /// requestedVM.Template is dereferenced, so a VM without a template throws.
        /// </summary>
        public static Guid AllocateHostReservation(VirtualMachineEx requestedVM, Guid groupID, string userLocaton)
        {
            // If a size value is fractional, Convert.ToInt32 rounds it half to even (40.5 becomes
            // 40, 41.5 becomes 42). A Guid.Empty ReservationPolicyID is sent as DBNull, so the
            // procedure receives SQL NULL.
            return ScalarConnectionFactory<Guid>
                .ExecuteScalar("usp_AllocateReservation",
                    new SqlParameter("@VirtualMachineID", requestedVM.VirtualMachineID),
                    new SqlParameter("@GroupID", groupID),
                    new SqlParameter("@VMDiskSize", Convert.ToInt32(requestedVM.TotalStorageInGB)),
                    new SqlParameter("@VMMemorySize", Convert.ToInt32(requestedVM.TotalMemoryInMB)),
                    new SqlParameter("@VMCpuCount", Convert.ToInt32(requestedVM.CPUs)),
                    new SqlParameter("@ReservationPolicyID", (requestedVM.Template.ReservationPolicyID == Guid.Empty) ? (object)DBNull.Value : (object)requestedVM.Template.ReservationPolicyID),
                    new SqlParameter("@UserLocation", userLocaton)
                );
        }
    }
}
