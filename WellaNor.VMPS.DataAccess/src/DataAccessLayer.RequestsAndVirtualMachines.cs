/*
 * Wraps VMPS database operations for host reservations, statistics, resource availability,
 * requests, users and their logs, and virtual machines. Most methods are thin wrappers that call a
 * stored procedure through ConnectionFactory or ScalarConnectionFactory, or call a DAO taken from
 * DaoFactory. Many operations also have a WithRetry variant. It hands an anonymous delegate to
 * RetryTransactionException.RetryIfNecessary and passes any result back through a captured local.
 * WithRetryTransacted variants also open a fresh transaction scope inside each attempt and
 * complete it only after the call succeeds. Creating or saving a virtual machine first derives
 * disk, CPU and memory totals from its name/value properties. It then writes the machine row and
 * its properties inside a single transaction scope.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Common.Exceptions;
using WellaNor.Repository;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Manages the creation and caching of data transfer objects and data access objects
    /// for the entire VMPS database
    /// </summary>
    public partial class DataAccessLayer
    {
        #region Host Reservations
        /// <summary>
        /// Gets next storage allocation index for unmanaged storage (i.e. not linked to known ESX hosts) for this host reservation
        /// </summary>
        /// <param name="hostReservationID"></param>
        public static int GetNextStorageAllocationIndex(Guid hostReservationID)
        {
            // Reads the scalar returned by usp_GetNextStorageAllocationIndex as an int. No scope
            // is opened here, so the read runs in whatever ambient transaction the caller has.
            return ScalarConnectionFactory<int>.ExecuteScalar(
                "usp_GetNextStorageAllocationIndex",
                new SqlParameter("@HostReservationID", hostReservationID));
        }

        /// <summary>
        /// Runs the storage index lookup inside its own transaction scope, one scope per retry
        /// attempt. A failed attempt is therefore rolled back before RetryIfNecessary tries again.
        /// </summary>
        public static int GetNextStorageAllocationIndexWithRetryTrasacted(Guid hostReservationID)
        {
            // The anonymous delegate captures and assigns this local, and its value after
            // RetryIfNecessary returns is the method's result.
            int nextIndex = 0;

            RetryTransactionException.RetryIfNecessary(delegate
            {
                using ( TransactionScope scope = TransactionScopeFactory.Create())
                {
                    nextIndex = DataAccessLayer.GetNextStorageAllocationIndex(hostReservationID);

                    // Completing before disposal commits the scope. If the lookup throws, the
                    // scope is disposed without Complete and the attempt's transaction rolls back.
                    scope.Complete();
                }
            });

            return nextIndex;
        }

        /// <summary>
        /// Gets next network allocation index for a host reservation
        /// </summary>
        /// <param name="hostReservationID"></param>
        public static int GetNextNetworkAllocationIndex(Guid hostReservationID)
        {
            return ScalarConnectionFactory<int>.ExecuteScalar(
                "usp_GetNextNetworkAllocationIndex",
                new SqlParameter("@HostReservationID", hostReservationID));
        }

        /// <summary>
        /// Network counterpart of the storage variant above: each retry attempt gets its own
        /// transaction scope around usp_GetNextNetworkAllocationIndex.
        /// </summary>
        public static int GetNextNetworkAllocationIndexWithRetryTransacted(Guid hostReservationID)
        {
            int nextIndex = 0;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    using (TransactionScope scope = TransactionScopeFactory.Create())
                    {
                        nextIndex = GetNextNetworkAllocationIndex(hostReservationID);
                        scope.Complete();
                    }
                });

            return nextIndex;
        }

        /// <summary>
        /// Configures the status of the reservation
        /// </summary>
        /// <param name="hostReservationID"></param>
        public static void EnableHostReservation(Guid hostReservationID)
        {
            // Enabling and disabling share usp_EnableHostReservation and differ only in the
            // @Enabled flag sent.
            ConnectionFactory.ExecuteNonQuery(
                "usp_EnableHostReservation",
                new SqlParameter("@HostReservationID", hostReservationID),
                new SqlParameter("@Enabled", true));
        }

        public static void DisableHostReservation(Guid hostReservationID)
        {
            ConnectionFactory.ExecuteNonQuery(
                "usp_EnableHostReservation",
                new SqlParameter("@HostReservationID", hostReservationID),
                new SqlParameter("@Enabled", false));
        }

        public static void UpdateVirtualMachineHostReservation(Guid virtualMachineID, Guid hostReservationID, Guid hostStorageReservationID, Guid virtualMachineTemplateID, string owner)
        {
            // Writes the reservation, template and owner for one virtual machine in a single
            // procedure call without a scope of its own.
            ConnectionFactory.ExecuteNonQuery(
                "usp_UpdateVirtualMachineReservation",
                new SqlParameter("@VirtualMachineID", virtualMachineID),
                new SqlParameter("@HostReservationID", hostReservationID),
                new SqlParameter("@HostStorageReservationID", hostStorageReservationID == Guid.Empty ? (object)DBNull.Value : hostStorageReservationID),
                new SqlParameter("@VirtualMachineTemplateID", virtualMachineTemplateID),
                new SqlParameter("@Owner", owner));
        }

        /// <summary>
        /// Creates a list of available host reservations
        /// </summary>
        public static List<HostReservationEx> EnumerateHostReservations(Guid hostID, Guid groupID)
        {

            // The DAO from DaoFactory serves as the row reader, turning each result row of
            // usp_SelectHostReservation into a HostReservationEx.
            return ConnectionFactory<HostReservationEx>.ExecuteReader(
                DaoFactory.GetHostReservationExDao(), "usp_SelectHostReservation",
                new SqlParameter("@HostID", hostID),
                new SqlParameter("@GroupID", groupID));
        }

        /// <summary>
        /// Retries the enumeration without opening a transaction scope, so each attempt runs in the
        /// caller's ambient transaction if there is one.
        /// </summary>
        public static List<HostReservationEx> EnumerateHostReservationsWithRetry(Guid hostID, Guid groupID)
        {
            List<HostReservationEx> reservations = null;

            RetryTransactionException.RetryIfNecessary(delegate
            {
                reservations = DataAccessLayer.EnumerateHostReservations(hostID, groupID);
            });

            return reservations;
        }

        #endregion

        #region System Platform
        /// <summary>
        /// Updates system statistics by refreshing the gauge values.
        /// </summary>
        public static void UpdateStatistics()
        {
            // The refresh runs under a transaction scope but is not retried here. An exception
            // leaves the scope uncompleted and rolls it back.
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                ConnectionFactory.ExecuteNonQuery("usp_RefreshStatsTotals");
                scope.Complete();
            }
        }
        #endregion

       
        #region Availability
        /// <summary>
        /// Uses the VMPS stored procedures to determine the availability of resources for the group
        /// </summary>
        /// <param name="requestedVM"></param>
        /// <param name="groupID"></param>
        public static List<VrmEntity> EnumerateAvailableReservations(VirtualMachineEx requestedVM, Guid groupID, string userLocaton, out int errorCode)
        {            
            // The out parameter is set before anything else, and the same variable seeds the
            // @ErrorCode parameter. Because a variable is passed rather than the literal 0, C#
            // picks the SqlParameter(string, object) constructor instead of converting a constant
            // 0 to SqlDbType.
            errorCode = 0;
            // add the output parameters for the error code that are returned through this call
            SqlParameter parameter = new SqlParameter("@ErrorCode", errorCode);
            // As an output parameter, its initial value is not what matters; the procedure sets
            // the value that is read back after the call.
            parameter.Direction = ParameterDirection.Output;

            // Convert.ToInt32 on the long storage and memory totals throws OverflowException when
            // a value exceeds int range. A missing template policy is sent as NULL.
            // requestedVM.Template must be non-null, because its ReservationPolicyID is read here.
            List<VrmEntity> results = ConnectionFactory<VrmEntity>.ExecuteReader(
                new AvailableReservationReader(), "usp_GetAvailableReservations",
                new SqlParameter("@VirtualMachineID", requestedVM.VirtualMachineID),
                new SqlParameter("@GroupID", groupID),
                new SqlParameter("@VMDiskSize", Convert.ToInt32(requestedVM.TotalStorageInGB)),
                new SqlParameter("@VMMemorySize", Convert.ToInt32(requestedVM.TotalMemoryInMB)),
                new SqlParameter("@VMCpuCount", Convert.ToInt32(requestedVM.CPUs)),
                new SqlParameter("@ReservationPolicyID", requestedVM.Template.ReservationPolicyID == Guid.Empty ? (object)DBNull.Value : (object)requestedVM.Template.ReservationPolicyID),
                new SqlParameter("@UserLocation", userLocaton),
                parameter);

            // SQL Server fills output parameters once the data reader is closed, so this read
            // relies on ExecuteReader having consumed and closed its reader. The cast throws if
            // the procedure leaves the value as DBNull.
            errorCode = (int)parameter.Value;

            return results;
        }
        #endregion

        #region Request
        /// <summary>
        /// Inserts a request
        /// </summary>
        /// <param name="request">Request to insert</param>
        public static void InsertRequest(Request request)
        {
            // Inserts through the request DAO with no scope or retry of its own.
            DaoFactory.GetRequestDao().Insert(request);
        }

        /// <summary>
        /// Retries the insert without a transaction scope, so a partly applied attempt is not
        /// rolled back by this method.
        /// </summary>
        public static void InsertRequestWithRetry(Request request)
        {
            RetryTransactionException.RetryIfNecessary(delegate
            {
                DataAccessLayer.InsertRequest(request);
            });
        }

        /// <summary>
        /// Each retry attempt opens its own transaction scope, so a failed attempt is rolled back
        /// before the next one.
        /// </summary>
        public static void InsertRequestWithRetryTransacted(Request request)
        {
            RetryTransactionException.RetryIfNecessary(delegate
            {
                using (TransactionScope scope = TransactionScopeFactory.Create())
                {
                    InsertRequest(request);
                    scope.Complete();
                }
            });
        }

        /// <summary>
        /// Updates through the request DAO with no scope or retry of its own.
        /// </summary>
        public static void UpdateRequest(Request request)
        {
            DaoFactory.GetRequestDao().Update(request);
        }

        /// <summary>
        /// Retries the update without a transaction scope of its own.
        /// </summary>
        public static void UpdateRequestWithRetry(Request request)
        {
            RetryTransactionException.RetryIfNecessary(delegate
            {
                UpdateRequest(request);
            });
        }

        /// <summary>
        /// Each retry attempt opens its own transaction scope, so a failed attempt is rolled back
        /// before the next one.
        /// </summary>
        public static void UpdateRequestWithRetryTransacted(Request request)
        {
            RetryTransactionException.RetryIfNecessary(delegate
            {
                using (TransactionScope scope = TransactionScopeFactory.Create())
                {
                    UpdateRequest(request);
                    scope.Complete();
                }
            });
        }

        /// <summary>
        /// Deletes by ID through the request DAO.
        /// </summary>
        public static void DeleteRequest(Guid requestID)
        {
            DaoFactory.GetRequestDao().Delete(requestID);
        }

        /// <summary>
        /// Retries the delete without a transaction scope of its own.
        /// </summary>
        public static void DeleteRequestWithRetry(Guid requestID)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    DeleteRequest(requestID);
                });
        }

        /// <summary>
        /// Enumerates the Requests
        /// </summary>
        /// <param name="requests">List of Request IDs. NOTE - Not related to type of requests</param>
        public static List<Request> EnumerateRequestsWithRetry(List<string> requests)
        {
            // Filled by the delegate with the DAO's enumeration of the given request ID strings.
            List<Request> results = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    results = DaoFactory.GetRequestDao().Enumerate(requests);
                });

            return results;
        }

        /// <summary>
        /// Enumerates all requests for the signed on user
        /// </summary>
        /// <param name="groups">Groups by which to filter requests</param>
        /// <param name="owned">True if the Current Owner is the user, false if the User is the Software Approver</param>
        public static List<Request> EnumerateRequestsWithRetry(List<string> groups, string userName, RequestType type, bool owned, int resultCount = 0)
        {
            List<Request> requests = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    // Selects the procedure by role. When owned is true, requests are matched on
                    // @RequestUser through usp_SelectRequest; otherwise they are matched on
                    // @RequestApprover through usp_SelectRequestByApprover.
                    if (owned)
                    {
                        // resultCount goes to the procedure as is, including its default of 0; how
                        // the procedure reads 0 is decided there.
                        requests = ConnectionFactory<Request>.ExecuteReader(
                            DaoFactory.GetRequestDao(), "usp_SelectRequest",
                            new SqlParameter("@RequestUser", userName),
                            new SqlParameter("@RequestTypeID", type),
                            new SqlParameter("@ResultCount", resultCount)).FindAll(
                            delegate(Request request)
                            {
                                // The group filter runs in memory after the procedure has already
                                // applied @ResultCount. For example, a limit of 10 where 4 rows
                                // belong to other groups yields 6 requests. A null list keeps
                                // every row, while an empty list keeps none.
                                return groups == null || groups.Contains(request.GroupName);
                            });
                    }
                    else
                    {
                        requests = ConnectionFactory<Request>.ExecuteReader(
                            DaoFactory.GetRequestDao(), "usp_SelectRequestByApprover",
                            new SqlParameter("@RequestApprover", userName),
                            new SqlParameter("@RequestTypeID", type),
                            new SqlParameter("@ResultCount", resultCount)).FindAll(
                            delegate(Request request)
                            {
                                // Same in-memory group filter as the owned branch, applied after
                                // the approver query's row limit.
                                return groups == null || groups.Contains(request.GroupName);
                            });
                    }
                });

            return requests;
        }

        /// <summary>
        /// Loads a single request through the request DAO.
        /// </summary>
        public static Request LoadRequest(Guid requestID)
        {
            return DaoFactory.GetRequestDao().Select(requestID);
        }

        /// <summary>
        /// Retries the load without a transaction scope and returns the last assigned result.
        /// </summary>
        public static Request LoadRequestWithRetry(Guid requestID)
        {
            Request request = null;

            RetryTransactionException.RetryIfNecessary(delegate
            {
                request = DataAccessLayer.LoadRequest(requestID);
            });

            return request;
        }

        /// <summary>
        /// Loads a request together with its audit entries through a separate DAO.
        /// </summary>
        public static RequestWithAudit LoadRequestWithAudit(Guid requestID)
        {
            return DaoFactory.GetRequestWithAuditDao().Select(requestID);
        }

        /// <summary>
        /// Retries the audited load without a transaction scope.
        /// </summary>
        public static RequestWithAudit LoadRequestWithAuditWithRetry(Guid requestID)
        {
            RequestWithAudit request = null;

            RetryTransactionException.RetryIfNecessary(delegate
            {
                request = DataAccessLayer.LoadRequestWithAudit(requestID);
            });

            return request;
        }

        /// <summary>
        /// Updates a request together with its audit entries through the audit-aware DAO.
        /// </summary>
        public static void UpdateRequestWithAudit(RequestWithAudit request)
        {
            DaoFactory.GetRequestWithAuditDao().Update(request);
        }

        /// <summary>
        /// Performs a read-modify-write in two DAO calls without a scope of its own. Whether the
        /// load and update happen atomically depends on an ambient transaction supplied by the
        /// caller.
        /// </summary>
        public static void AddRequestAudit(Guid requestID, RequestAudit evt)
        {
            RequestWithAudit request = DaoFactory.GetRequestWithAuditDao().Select(requestID);
            // The audit entry is appended to the loaded object only, and the update call that
            // follows persists it.
            request.AddRequestAudit(evt);
            DaoFactory.GetRequestWithAuditDao().Update(request);
        }
        
        #endregion

        #region VrmRequest
        /// <summary>
        /// Delegates straight to InsertRequest, so it has no retry and no transaction scope.
        /// </summary>
        public static void CreateRequest(Request request)
        {
            DataAccessLayer.InsertRequest(request);
        }

        #region Virtual Machine Requests

        public static VirtualMachineRequest GetVirtualMachineRequestByID(Guid vmRequestID)
        {
            // ExecuteSingleRead expects one row for the ID, which the manager turns into a
            // VirtualMachineRequest.
            return ConnectionFactory<VirtualMachineRequest>.ExecuteSingleRead(
                new VirtualMachineRequestManager(), "usp_SelectRequest",
                new SqlParameter("@RequestID", vmRequestID));
        }

        public static VirtualMachineRequest GetVirtualMachineRequestByIDWithRetry(Guid vmRequestID)
        {
            VirtualMachineRequest request = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    request = DataAccessLayer.GetVirtualMachineRequestByID(vmRequestID);
                }
                );

            return request;
        }

        public static List<VirtualMachineRequest> EnumerateRequests(string user, List<string> groups)
        {
            return ConnectionFactory<VirtualMachineRequest>.ExecuteReader(
                new VirtualMachineRequestManager(), "usp_SelectRequest",
                new SqlParameter("@RequestUser", user),
                new SqlParameter("@RequestTypeID", RequestType.VirtualMachine)).FindAll(
                delegate(VirtualMachineRequest request)
                {
                    return groups == null || groups.Contains(request.GroupName);
                });
        }

        /// <summary>
        /// Retries the virtual machine request enumeration without a transaction scope.
        /// </summary>
        public static List<VirtualMachineRequest> EnumerateRequestsWithRetry(string user, List<string> groups)
        {
            List<VirtualMachineRequest> requests = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    requests = DataAccessLayer.EnumerateRequests(user, groups);
                });

            return requests;
        }
        #endregion Virtual Machine Requests

        #region AdminDetailsManager
        /// <summary>
        /// Reads the notification rows for one group and request type, with retry but no
        /// transaction scope.
        /// </summary>
        public static List<RequestNotify> SelectRequestAdminDetailsWithRetry(Guid GroupID, RequestType type)
        {
            List<RequestNotify> results = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    results = ConnectionFactory<RequestNotify>.ExecuteReader(
                    new RequestNotifyReader(), "usp_SelectRequestNotify",
                    new SqlParameter("@GroupID", GroupID),
                    new SqlParameter("@RequestTypeID", type));
                });

            return results;
        }
        #endregion AdminDetailsManager
        #endregion VrmRequest

        #region  Users/UserLog
        /// <summary>
        /// Calls usp_InsertUpdateUsers with only the user name.
        /// </summary>
        public static void UpdateUser(string userName)
        {
            ConnectionFactory.ExecuteNonQuery(
               "usp_InsertUpdateUsers",
               new SqlParameter("@UserName", userName));
        }

        public static void UpdateUser(string userName, Guid groupID)
        {
            ConnectionFactory.ExecuteNonQuery(
               "usp_InsertUpdateUsers",
               new SqlParameter("@UserName", userName),
               new SqlParameter("@GroupID", groupID));
        }


        /// <summary>
        /// Writes one log row for the user, message, type and group, with no retry.
        /// </summary>
        public static void CreateUserLog(string user, string message, Guid groupID, UserLogType type)
        {
            ConnectionFactory.ExecuteNonQuery(
                "usp_InsertUserLog",
                new SqlParameter("@User", user),
                new SqlParameter("@Message", message),
                new SqlParameter("@Type", type),
                new SqlParameter("@GroupID", groupID));
        }

        /// <summary>
        /// Defaults the log type to Information and retries the insert without a transaction scope.
        /// </summary>
        public static void CreateUserLogWithRetry(string user, string message, Guid groupID, UserLogType type = UserLogType.Information)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    CreateUserLog(user, message, groupID, type);
                });
        }

        public static List<UserLog> EnumerateUserLogs(string user, List<string> groups)
        {
            return ConnectionFactory<UserLog>.ExecuteReader(
               new UserLogReader(), "usp_SelectUserLog",
               new SqlParameter("@User", user));
        }

        public static List<UserLog> EnumerateUserLogs(string user, List<string> groups, UserLogType eventType)
        {
            // UserLogType.All is sent as SQL NULL, while any other type is sent as its integer
            // value.
            return ConnectionFactory<UserLog>.ExecuteReader(
               new UserLogReader(), "usp_SelectUserLog",
               new SqlParameter("@User", user),
               new SqlParameter("@EventType", eventType == UserLogType.All ? (object)DBNull.Value : (object)(int)eventType));
        }

        /// <summary>
        /// Retries the event-type-filtered overload without a transaction scope.
        /// </summary>
        public static List<UserLog> EnumerateUserLogsWithRetry(string user, List<string> groups, UserLogType eventType)
        {
            List<UserLog> userLogs = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    userLogs = DataAccessLayer.EnumerateUserLogs(user, groups, eventType);
                });

            return userLogs;
        }
        #endregion Users/UserLog

        #region VirtualMachines

        /// <summary>
        /// Inserts the base virtual machine row through the DAO, with no property handling, scope
        /// or retry.
        /// </summary>
        public static void InsertVirtualMachine(VirtualMachine virtualMachine)
        {
            DaoFactory.GetVirtualMachineDao().Insert(virtualMachine);
        }

        /// <summary>
        /// Updates the base virtual machine row through the DAO.
        /// </summary>
        public static void UpdateVirtualMachine(VirtualMachine virtualMachine)
        {
            DaoFactory.GetVirtualMachineDao().Update(virtualMachine);
        }

        /// <summary>
        /// Deletes a virtual machine by ID through the DAO.
        /// </summary>
        public static void DeleteVirtualMachine(Guid virtualMachineID)
        {
            DaoFactory.GetVirtualMachineDao().Delete(virtualMachineID);
        }

        /// <summary>
        /// Retries the delete without a transaction scope of its own.
        /// </summary>
        public static void DeleteVirtualMachineWithRetry(Guid virtualMachineID)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    DataAccessLayer.DeleteVirtualMachine(virtualMachineID);
                });
        }

        public static void DeleteUnmanagedMissingVirtualMachinesWithRetry(Guid hostID)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    ConnectionFactory.ExecuteNonQuery("usp_DeleteUnmanagedVirtualMachines",
                        new SqlParameter("@HostID", hostID),
                        new SqlParameter("@IsMissing", true));
                });
        }

        /// <summary>
        /// Enumerate VirtualMachines.
        /// </summary>
        /// <param name="virtualMachines">List of VirtualMachine IDs</param>
        public static List<VirtualMachine> EnumerateVirtualMachines(List<string> virtualMachines)
        {
            // Enumerates virtual machines by their ID strings through the DAO.
            return DaoFactory.GetVirtualMachineDao().Enumerate(virtualMachines);
        }

        /// <summary>
        /// Load a virtual machine
        /// </summary>
        /// <param name="virtualMachineID">VirtualMachineID to load</param>
        /// <returns>VirtualMachine</returns>
        public static VirtualMachine LoadVirtualMachineBase(Guid virtualMachineID)
        {
            // Loads the base VirtualMachine row only, not the extended VirtualMachineEx form used
            // by the create and save paths.
            return DaoFactory.GetVirtualMachineDao().Select(virtualMachineID);
        }

        /// <summary>
        /// Scans the property table once. It sums the disk size entries into the VM's storage total
        /// and copies the operating system entry into GuestOSFamily.
        /// </summary>
        private static void UpdateTotalDiskSizeForVM(VirtualMachineEx vm, Hashtable propertiesHash)
        {
            long totalDiskUsage = 0;
            foreach (DictionaryEntry entry in propertiesHash)
            {
                // Keys are compared in lower case, so "VirtualMachine.Disk0.Size" and
                // "virtualmachine.disk0.size" both match. Any key that starts with
                // "virtualmachine.disk" and ends in ".size" is counted.
                if ((entry.Key.ToString()).ToLower().StartsWith("virtualmachine.disk") && (
                    (entry.Key.ToString()).ToLower().EndsWith(".size")))
                {
                    // long.Parse throws on a non-numeric or empty size value, which aborts the
                    // create or save in progress.
                    long virtualDiskSize = long.Parse(entry.Value.ToString());
                    totalDiskUsage += virtualDiskSize;
                }

                // Map the operating system property to our OS property to provide an enhanced search filter on OS Family
                if (entry.Key.ToString().Equals("EvteTo.VirtualCenter.OperatingSystem", StringComparison.InvariantCultureIgnoreCase))
                {
                    vm.GuestOSFamily = entry.Value.ToString();
                }
            }

            // For example, Disk0.Size = 40 and Disk1.Size = 20 give TotalStorageInGB = 60.
            vm.TotalStorageInGB = totalDiskUsage;

            // A zero total adds no property, so a VM with no disk entries gets no TotalDiskUsage
            // entry.
            if (totalDiskUsage > 0)
            {
                // Continuing the example, 60 is scaled by 1024 to give 61440 for the stored value.
                totalDiskUsage *= 1024;
                NameValue prop = new NameValue { Name = "VirtualMachine.Admin.TotalDiskUsage", Value = totalDiskUsage.ToString() };
                // The entry is written into the hash so CreateVirtualMachine's hash loop persists
                // it. It is also added to vm.Properties so SaveVirtualMachine's property loop
                // persists it. The key does not match the disk pattern, so rerunning the scan does
                // not count it.
                propertiesHash[prop.Name] = prop.Value;
                vm.Properties.Add(prop);
            }
        }

        /// <summary>
        /// Builds a name-to-value table from the VM's properties. Lookups are case-sensitive, so
        /// names that differ only in case remain separate entries.
        /// </summary>
        private static Hashtable GetVMPropertiesHashTable(VirtualMachineEx vm)
        {
            Hashtable propertiesHash = new Hashtable();
            vm.Properties.ForEach(
                delegate(NameValue property)
                {
                    try
                    {
                        // For a repeated name, the later value replaces the earlier one, so the
                        // last occurrence in the list wins.
                        if (propertiesHash.ContainsKey(property.Name))
                        {
                            propertiesHash.Remove(property.Name);
                            propertiesHash.Add(property.Name, property.Value);
                        }
                        else
                        {
                            propertiesHash.Add(property.Name, property.Value);
                        }
                    }
                    catch (Exception)
                    {
                        // don't worry about any duplicates, just add if we can
                    }
                });
            return propertiesHash;
        }

        public static void CreateVirtualMachine(VirtualMachineEx virtualMachine)
        {
            // The order matters: the table must exist before the disk scan, which adds the
            // TotalDiskUsage entry that the insert loop below writes.
            Hashtable vmPropertiesHash = GetVMPropertiesHashTable(virtualMachine);
            UpdateTotalDiskSizeForVM(virtualMachine, vmPropertiesHash);

            string propertyValue;
            // CPU count and memory size are taken from the properties only when present and
            // non-empty. Int32.Parse and Int64.Parse throw on values that are not whole numbers.
            propertyValue = virtualMachine.Properties["VirtualMachine.CPU.Count"];
            if (!string.IsNullOrEmpty(propertyValue))
            {
                virtualMachine.CPUs = Int32.Parse(propertyValue);
            }
            propertyValue = virtualMachine.Properties["VirtualMachine.Memory.Size"];
            if (!string.IsNullOrEmpty(propertyValue))
            {
                virtualMachine.TotalMemoryInMB = Int64.Parse(propertyValue);
            }

            // The creation time is stamped in UTC, and the DNS name is set equal to the VM name
            // before insertion.
            virtualMachine.CreationTime = DateTime.UtcNow;
            virtualMachine.DnsName = virtualMachine.Name;

            // The VM row and all its properties are written in one scope, so a failure on any
            // property also rolls back the VM insert.
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {                
                DaoFactory.GetVirtualMachineExDao().Insert(virtualMachine);

                // Iterating the deduplicated table rather than vm.Properties writes each name
                // once. Hashtable gives no guaranteed iteration order.
                foreach (DictionaryEntry d in vmPropertiesHash)
                {
                    // Keys and values are cast to string, so a non-string value in the table would
                    // throw InvalidCastException here.
                    NameValue prop = new NameValue((string)d.Key, (string)d.Value);

                    DataAccessLayer.InsertEntityProperty<VirtualMachineEx>(virtualMachine, prop);
                }

                // Reached only if the insert and every property write succeed. Otherwise disposing
                // the scope rolls everything back.
                scope.Complete();
            }
        }

        /// <summary>
        /// Each retry re-runs the full create on the same object. Fields already set in memory by
        /// an earlier attempt are recomputed, and the table again holds the TotalDiskUsage entry
        /// only once.
        /// </summary>
        public static void CreateVirtualMachineWithRetry(VirtualMachineEx virtualMachine)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    CreateVirtualMachine(virtualMachine);
                });
        }

        /// <summary>
        /// Saves without writing VM state, calling the three-argument overload with saveState set
        /// to false.
        /// </summary>
        public static void SaveVirtualMachine(VirtualMachineEx virtualMachine, bool saveProperties)
        {
            SaveVirtualMachine(virtualMachine, saveProperties, false);
        }

        /// <summary>
        /// Also allow saving of vmState and vmStateReason as part of the virtual machine
        /// data struct when saveState is set, these properties
        /// were added in order to be able to move virtual machines with EvacVM
        /// </summary>
        /// <param name="virtualMachine"></param>
        /// <param name="saveProperties"></param>
        /// <param name="saveState"></param>
        public static void SaveVirtualMachine(VirtualMachineEx virtualMachine, bool saveProperties, bool saveState)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // Storage is recomputed only when properties are being saved and no positive total
                // exists yet. The table built here is used only for that and then discarded.
                if (saveProperties && virtualMachine.TotalStorageInGB <= 0)
                {
                    Hashtable vmPropertiesHash = GetVMPropertiesHashTable(virtualMachine);
                    UpdateTotalDiskSizeForVM(virtualMachine, vmPropertiesHash);
                }

                if (saveState)
                {
                    // saveState selects the DAO call that also writes the state fields, while the
                    // else branch leaves them untouched.
                    DaoFactory.GetVirtualMachineExDao().UpdateWithState(virtualMachine);
                }
                else
                {
                    DaoFactory.GetVirtualMachineExDao().Update(virtualMachine);
                }

                if (saveProperties)
                {
                    // ToList copies the properties, so the loop runs over a snapshot. Unlike
                    // CreateVirtualMachine, it writes every listed property, duplicates included.
                    virtualMachine.Properties.ToList().ForEach(
                        delegate(NameValue property)
                        {
                            DataAccessLayer.InsertEntityProperty<VirtualMachineEx>(virtualMachine, property);
                        });
                }

                // Commits the row update and the property writes together. An exception before
                // this line rolls both back.
                scope.Complete();
            }
        }

        /// <summary>
        /// Retries the two-flag save without a transaction scope around the attempt; the save opens
        /// its own scope.
        /// </summary>
        public static void SaveVirtualMachineWithRetry(VirtualMachineEx virtualMachine, bool SaveProperties)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    SaveVirtualMachine(virtualMachine, SaveProperties);
                });
        }

        /// <summary>
        /// Retries the state-aware save, with each attempt opening its own scope inside
        /// SaveVirtualMachine.
        /// </summary>
        public static void SaveVirtualMachineWithRetry(VirtualMachineEx virtualMachine, bool SaveProperties, bool saveState)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    SaveVirtualMachine(virtualMachine, SaveProperties, saveState);
                });
        }

        /// <summary>
        /// Search virtual machines. 
        /// </summary>
        /// <param name="name">Partial or complete name to search for. Blank will return all names</param>
        /// <param name="user">Partial or complete name to search for. Blank will return all users</param>
        /// <param name="host">Partial or complete name to search for</param>
        /// <param name="resultCount">Number of Search Results to return</param>
        /// <param name="groups">Groups in which to limit the search results. Null will return all</param>
        public static List<VirtualMachine> SearchVirtualMachines(string name, string user, string host, string state, 
                                                                 Guid HostReservationID, Guid templateID, int resultCount, List<string> groups)
        {
            // All filters, including Guid.Empty IDs, go to the procedure as given, with no NULL
            // mapping. How empty strings or empty Guids are read there is up to the procedure.
            List<VirtualMachine> virtualMachines = ConnectionFactory<VirtualMachine>.ExecuteReader(
                new VirtualMachineManager<VirtualMachine>(false), "usp_SearchVirtualMachines",
                new SqlParameter("@VirtualMachineName", name),
                new SqlParameter("@VirtualMachineUser", user),
                new SqlParameter("@Host", host),
                new SqlParameter("@VirtualMachineState", state),
                new SqlParameter("@VirtualMachineTemplateID", templateID),
                new SqlParameter("@HostReservationID", HostReservationID),
                new SqlParameter("@ResultCount", resultCount));

            // Group filtering happens in memory after @ResultCount has limited the rows, so fewer
            // than resultCount machines can come back.
            if (groups != null)
            {
                virtualMachines = virtualMachines.FindAll(
                    delegate(VirtualMachine machine)
                    {
                        return groups.Contains(machine.GroupName);
                    });
            }

            return virtualMachines;
        }

        /// <summary>
        /// Retries the search without a transaction scope and returns the result of the last
        /// attempt that assigned one.
        /// </summary>
        public static List<VirtualMachine> SearchVirtualMachinesWithRetry(string name, string user, string host, string state, Guid HostReservationID, Guid templateID, int resultCount, List<string> groups)
        {
            List<VirtualMachine> virtualMachines = null;

            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    virtualMachines = DataAccessLayer.SearchVirtualMachines(name, user, host, state, HostReservationID, templateID, resultCount, groups);
                });

            return virtualMachines;
        }
        #endregion
    }
}
