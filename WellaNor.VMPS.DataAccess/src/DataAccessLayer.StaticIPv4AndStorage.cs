namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using WellaNor.Repository;

    using WellaNor.Common.Enums;
    using WellaNor.Common.Exceptions;
    using WellaNor.Common.Logging;
    using WellaNor.VMPS.Model;

    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Transactions;
    using System.Security.Principal;

    /// <summary>
    /// The data access layer acts as a facade for all data access.
    /// </summary>
    public partial class DataAccessLayer
    {
        /// <summary>
        /// Runs a SQL Statement or stored procedure and does not return a value
        /// </summary>
        /// <param name="sql">The SQL to run, can be a sproc or a sql statement</param>
        public static void RunSQL(string sql)
        {
            // Each call opens and disposes its own connection, so the statement takes part only in
            // whatever ambient transaction is active on the calling thread.
            using (SqlConnection connection = ConnectionFactory.GetDatabaseConnection())
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // A CommandTimeout of zero means SqlClient waits with no limit, so a long
                    // maintenance procedure run through here is never cut off by the client.
                    command.CommandTimeout = 0;
                    // Only text containing "select " (lowercase after ToLower, with the trailing
                    // space) runs as ad hoc SQL. Anything else is sent as
                    // CommandType.StoredProcedure, so the text must then be a bare procedure name
                    // with no arguments, because this method adds no parameters.
                    if (!sql.ToLower().Contains("select "))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Create new the Cost Profile
        /// </summary>
        /// <param name="costProfile">CostProfile Profile instance</param>
        public static void InsertCostProfile(CostProfile costProfile)
        {
            // This is a thin pass-through to the cost profile DAO, which owns validation and
            // persistence.
            DaoFactory.GetCostProfileDao().Insert(costProfile);
        }

        /// <summary>
        /// Update the Cost Profile
        /// </summary>
        /// <param name="costProfile">CostProfile Profile instance</param>
        public static void UpdateCostProfiles(List<CostProfile> costProfile)
        {
            // The list overload hands the whole collection to the DAO in one call.
            DaoFactory.GetCostProfileDao().Update(costProfile);
        }

        /// <summary>
        /// Update the Cost Profile
        /// </summary>
        /// <param name="costProfile">CostProfile Profile instance</param>
        public static void UpdateCostProfile(CostProfile costProfile)
        {
            DaoFactory.GetCostProfileDao().Update(costProfile);
        }

        /// <summary>
        /// Delete the Cost Profile
        /// </summary>
        /// <param name="costProfileID">CostProfile Profile ID</param>
        public static void DeleteCostProfile(Guid costProfileID)
        {
            DaoFactory.GetCostProfileDao().Delete(costProfileID);
        }

        /// <summary>
        /// Get Cost Profile by name
        /// </summary>
        /// <param name="costProfiles">a list of CostProfile's ID.</param>
        /// <returns>a read-only list of Cost Profile.</returns>
        public static List<CostProfile> EnumerateCostProfiles(List<string> costProfiles)
        {
            // The DAO filters on the given ID strings, and this method adds no filtering of its
            // own.
            return DaoFactory.GetCostProfileDao().Enumerate(costProfiles);
        }

        /// <summary>
        /// Load the CostProfile
        /// </summary>
        /// <param name="costProfileID">CostProfile ID</param>
        /// <returns>Model of Cost Profile</returns>
        public static CostProfile LoadCostProfile(Guid costProfileID)
        {
            return DaoFactory.GetCostProfileDao().Select(costProfileID);
        }

        /// <summary>
        /// This is the same lookup as LoadCostProfile, wrapped in transaction retry.
        /// </summary>
        public static CostProfile LoadCostProfileWithRetry(Guid costProfileID)
        {
            CostProfile result = null;
            // The result is captured from inside the delegate, so the value returned comes from
            // the attempt that finished without throwing.
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    result = DaoFactory.GetCostProfileDao().Select(costProfileID);
                });
            return result;
        }

        public static Dictionary<Guid, Range<CostProfile>> GetCostProfileRangesForGroups()
        {
            Dictionary<Guid, Range<CostProfile>> result = new Dictionary<Guid, Range<CostProfile>>();
            // Each row yields one range whose Start carries the dictionary key in CostProfileID.
            // The key is read before that field is cleared, so the order of the two statements
            // below matters.
            foreach (var range in ConnectionFactory<Range<CostProfile>>.ExecuteReader(new GroupCostRangeReader(), "usp_GetProvisioningGroupCostRanges"))
            {
                // Dictionary.Add throws ArgumentException on a duplicate key, so two rows with the
                // same ID fail the whole call instead of one overwriting the other.
                result.Add(range.Start.CostProfileID, range);

                // get rid of the cost profile's ID. we only represent the range information
                // i.e. min and max cost, not which CostProfile yields that information.
                range.Start.CostProfileID = Guid.Empty;
            }

            return result;
        }

        /// <summary>
        /// Create the Request
        /// </summary>
        /// <param name="request">Request instance</param>
        public static void CreateLeaseRequest(LeaseExtension request)
        {
            // A new request is written through the DAO's Update, not Insert. Creation therefore
            // depends on that Update also adding rows that do not yet exist.
            DaoFactory.GetLeaseExtensionDao().Update(request);
        }

        /// <summary>
        /// Delete a lease extension request
        /// </summary>
        /// <param name="requestID">the id of the request to delete</param>
        public static void DeleteLeaseExtensionRequest(Guid requestID)
        {
            DaoFactory.GetLeaseExtensionDao().Delete(requestID);
        }

        /// <summary>
        /// Delete a lease extension request with a retry
        /// </summary>
        /// <param name="requestID">the id of the request to delete</param>
        public static void DeleteLeaseExtensionRequestWithRetry(Guid requestID)
        {
            // The retry wraps the whole delete, so each attempt repeats the call with the same ID.
            RetryTransactionException.RetryIfNecessary(
            delegate
            {
                DeleteLeaseExtensionRequest(requestID);
            });
        }

        /// <summary>
        /// Load a lease extension request by id
        /// </summary>
        /// <param name="requestID">the id of the request to load</param>
        /// <returns>the request.</returns>
        public static LeaseExtension LoadLeaseExtensionRequest(Guid requestID)
        {
            return DaoFactory.GetLeaseExtensionDao().Select(requestID);
        }


        /// <summary>
        /// Load a lease extension request by id
        /// </summary>
        /// <param name="requestID">the id of the request to load</param>
        /// <returns>the request.</returns>
        public static LeaseExtension LoadLeaseExtensionRequestWithRetry(Guid requestID)
        {
            LeaseExtension request = null;

            // The request from the attempt that completes is the one returned. If no row matches,
            // the result is whatever the DAO's Select yields.
            RetryTransactionException.RetryIfNecessary(
            delegate
            {
                request = LoadLeaseExtensionRequest(requestID);
            });

            return request;
        }

        /// <summary>
        /// Gets all lease extension requests that the specified user can see
        /// </summary>
        /// <param name="user">the user that we need to gets the requests for</param>
        /// <param name="groups">the groups associated with the user that is logged in</param>
        /// <returns>all the requests that this user can see</returns>
        public static List<LeaseExtension> EnumerateLeaseExtensionRequestsWithRetry(string user, List<String> groups)
        {
            // The caller's group names are resolved first. A request survives the filter below
            // only if its GroupID matches one of these groups, so an empty or unknown group list
            // always gives an empty result.
            List<Group> accessibleGroups = EnumerateGroupsWithRetry(groups, null, 0);
            List<LeaseExtension> results = new List<LeaseExtension>();

            // This fetches every request visible by user name, before any group check. The
            // filtering happens in memory afterwards.
            List<LeaseExtension> unfilteredList = DaoFactory.GetLeaseExtensionDao().EnumerateLeaseExtentionsByUserWithRetry(user);

            unfilteredList.ForEach(
                    delegate(LeaseExtension leaseExtension)
                    {
                        // This is a linear search of the accessible groups for every request. For
                        // example, 200 requests and 30 groups make up to 6,000 GroupID
                        // comparisons.
                        if (accessibleGroups.Exists(
                            delegate(Group group)
                            {
                                return (leaseExtension.GroupID == group.GroupID);
                            }))
                        {
                            // The original order of the unfiltered list is kept, and requests
                            // outside the user's groups are dropped without notice.
                            results.Add(leaseExtension);
                        }
                    });

            return results;
        }

        /// <summary>
        /// Create new the pools
        /// </summary>
        /// <param name="resourcePool">Resource Policy instance</param>
        public static void InsertResourcePool(ResourcePool resourcePool)
        {
            DaoFactory.GetResourcePoolDao().Insert(resourcePool);
        }

        /// <summary>
        /// Update the pools
        /// </summary>
        /// <param name="resourcePool">Resource Pool instance</param>
        public static void UpdateResourcePool(ResourcePool resourcePool)
        {
            DaoFactory.GetResourcePoolDao().Update(resourcePool);
        }

        /// <summary>
        /// Delete the Reosurce Pool
        /// </summary>
        /// <param name="resourcePoolID">Reosurce Policy ID</param>
        public static void DeleteResourcePool(Guid resourcePoolID)
        {
            DaoFactory.GetResourcePoolDao().Delete(resourcePoolID);
        }

        /// <summary>
        /// Get Resource Pools by name
        /// </summary>
        /// <param name="resourcePools">a list of Resource Pool's IDs.</param>
        /// <returns>a read-only list of Resource Pools.</returns>
        public static List<ResourcePool> EnumerateResourcePools(List<string> resourcePools)
        {
            return DaoFactory.GetResourcePoolDao().Enumerate(resourcePools);
        }

        /// <summary>
        /// Load the ResourcePool
        /// </summary>
        /// <param name="resourcePoolID">Resource Policy ID</param>
        /// <returns>Model of Resource Policy</returns>
        public static ResourcePool LoadResourcePool(Guid resourcePoolID)
        {
            return DaoFactory.GetResourcePoolDao().Select(resourcePoolID);
        }

        /// <summary>
        /// Create new the Schedule
        /// </summary>
        /// <param name="schedule">Schedule instance</param>
        public static void InsertSchedule(Schedule schedule)
        {
            DaoFactory.GetScheduleDao().Insert(schedule);
        }

        /// <summary>
        /// Update the Schedule
        /// </summary>
        /// <param name="schedule">Schedule instance</param>
        public static void UpdateSchedule(Schedule schedule)
        {
            DaoFactory.GetScheduleDao().Update(schedule);
        }

        /// <summary>
        /// Delete the Schedule
        /// </summary>
        /// <param name="ScheduleID">Schedule ID</param>
        public static void DeleteSchedule(Guid ScheduleID)
        {
            DaoFactory.GetScheduleDao().Delete(ScheduleID);
        }

        /// <summary>
        /// Get Schedules by name
        /// </summary>
        /// <param name="schedules">a list of Schedule's ID.</param>
        /// <returns>a read-only list of Schedules.</returns>
        public static List<Schedule> EnumerateSchedules(List<string> schedules)
        {
            return DaoFactory.GetScheduleDao().Enumerate(schedules);
        }

        /// <summary>
        /// Load the Schedule
        /// </summary>
        /// <param name="ScheduleID">Schedule ID</param>
        /// <returns>Schedule instance</returns>
        public static Schedule LoadSchedule(Guid ScheduleID)
        {
            return DaoFactory.GetScheduleDao().Select(ScheduleID);
        }

        /// <summary>
        /// Network profiles, ranges and addresses are written through their DAOs but read through
        /// named procedures with reader objects.
        /// </summary>
        public static void CreateProfile(StaticIPv4NetworkProfile profile)
        {
            DaoFactory.GetStaticNetworkProfileDao().Insert(profile);
        }

        public static void UpdateProfile(StaticIPv4NetworkProfile profile)
        {
            DaoFactory.GetStaticNetworkProfileDao().Update(profile);
        }

        public static void RemoveStaticIPv4NetworkProfile(Guid id)
        {
            DaoFactory.GetStaticNetworkProfileDao().Delete(id);
        }

        public static List<StaticIPv4NetworkProfile> GetAllProfiles()
        {
            // This reads every network profile with no filter. The reader object decides how each
            // row maps to a profile.
            List<StaticIPv4NetworkProfile> profList =
            ConnectionFactory<StaticIPv4NetworkProfile>.ExecuteReader(
            new StaticIPv4NetworkProfileManager(),
            "usp_StaticIPv4AddressGetAllNetworkProfiles");

            return profList;
        }

        public static List<StaticIPv4NetworkProfile> GetAllProfilesWithRetry()
        {
            List<StaticIPv4NetworkProfile> profList = null;

            // Each attempt replaces profList as a whole, so a failed attempt never leaves a
            // partial list behind.
            RetryTransactionException.RetryIfNecessary(
            delegate()
            {
                profList = GetAllProfiles();
            });

            return profList;
        }

        /// <summary>
        /// This is a single-row read by ID. When no row matches, the result is whatever
        /// ExecuteSingleRead yields.
        /// </summary>
        public static StaticIPv4NetworkProfile GetProfileByID(Guid id)
        {
            StaticIPv4NetworkProfile p =
            ConnectionFactory<StaticIPv4NetworkProfile>.ExecuteSingleRead(
            new StaticIPv4NetworkProfileManager(),
            "usp_StaticIPv4AddressGetNetworkProfileByID",
            new SqlParameter("@ID", id));

            return p;
        }

        public static StaticIPv4NetworkProfile GetProfileByHostReservationHostNicID(Guid hostReservationID, Guid hostNicID)
        {
            // Both keys are sent as named parameters. The procedure matches on the pair of
            // reservation and NIC, not on either one alone.
            SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]{
                                                    new SqlParameter("@HostReservationID", hostReservationID),
                                                    new SqlParameter("@HostNicID", hostNicID)};

            StaticIPv4NetworkProfile p =
            ConnectionFactory<StaticIPv4NetworkProfile>.ExecuteSingleRead(
            new StaticIPv4NetworkProfileManager(),
            "usp_StaticIPv4AddressGetNetworkProfileByHostReservationHostNicID",
            parameters);

            return p;
        }

        /// <summary>
        /// This is a lookup by profile name and returns at most one profile.
        /// </summary>
        public static StaticIPv4NetworkProfile GetProfileByName(string profileName)
        {
            StaticIPv4NetworkProfile p =
            ConnectionFactory<StaticIPv4NetworkProfile>.ExecuteSingleRead(
            new StaticIPv4NetworkProfileManager(),
            "usp_StaticIPv4AddressGetNetworkProfileByName",
            new SqlParameter("@ProfileName", profileName));

            return p;
        }

        public static void CreateNetworkRange(StaticIPv4Range range)
        {
            DaoFactory.GetStaticNetworkRangeDao().Insert(range);
        }

        public static void UpdateNetworkRange(StaticIPv4Range range)
        {
            DaoFactory.GetStaticNetworkRangeDao().Update(range);
        }

        public static void RemoveNetworkRange(Guid id)
        {
            DaoFactory.GetStaticNetworkRangeDao().Delete(id);
        }

        /// <summary>
        /// This returns every range that belongs to one network profile.
        /// </summary>
        public static List<StaticIPv4Range> GetRangesForNetworkProfile(Guid id)
        {
            List<StaticIPv4Range> rangeList =
            ConnectionFactory<StaticIPv4Range>.ExecuteReader(
            new StaticIPv4RangeManager(),
            "usp_StaticIPv4AddressRangeGetAllForProfile",
            new SqlParameter("@StaticIPv4NetworkProfileID", id));

            return rangeList;
        }

        public static StaticIPv4Range GetNetworkRangeByID(Guid id)
        {
            StaticIPv4Range sip4 =
            ConnectionFactory<StaticIPv4Range>.ExecuteSingleRead(
            new StaticIPv4RangeManager(),
            "usp_StaticIPv4AddressRangeGetByID",
             new SqlParameter("@ID", id));

            return sip4;
        }

        /// <summary>
        /// The retry is built into this method, so callers must not wrap it in another retry loop.
        /// </summary>
        public static void UpdateStaticIPv4AddressesStateForVirtualMachine(Guid virutalMachineID, StaticIPv4AddressState staticIPv4AddressState)
        {
            RetryTransactionException.RetryIfNecessary(
                delegate()
                {
                    // The enum value is passed as the parameter value, and it is stored under
                    // whatever representation SqlClient infers for it.
                    ConnectionFactory.ExecuteNonQuery(
                        "usp_UpdateStaticIPsStateForVirtualMachine",
                        new SqlParameter("@vmID", virutalMachineID),
                        new SqlParameter("@staticIPv4AddressState", staticIPv4AddressState));
                });
        }

        public static void DestroyStaticIPv4AddressesForVirtualMachine(Guid virutalMachineID)
        {
            // The state is fixed to Destroyed here, so callers cannot choose a different final
            // state through this method.
            ConnectionFactory.ExecuteNonQuery(
            "usp_DestroyStaticIPsForVirtualMachine",
            new SqlParameter("@vmID", virutalMachineID),
            new SqlParameter("@staticIPv4AddressState", StaticIPv4AddressState.Destroyed));
        }

        public static void CreateStaticIPv4Address(StaticIPv4Address address)
        {
            DaoFactory.GetStaticIPv4AddressDao().Insert(address);
        }

        public static void UpdateStaticIPv4Address(StaticIPv4Address address)
        {
            DaoFactory.GetStaticIPv4AddressDao().Update(address);
        }

        public static void RemoveStaticIPv4Address(Guid id)
        {
            DaoFactory.GetStaticIPv4AddressDao().Delete(id);
        }

        public static void RemoveStaticIPvAddressesForRange(Guid rangeID)
        {
            // This removes the addresses by range ID in one procedure call, without loading them
            // first.
            ConnectionFactory.ExecuteNonQuery(
            "usp_RemoveStaticIPv4AddressForRange",
            new SqlParameter("@RangeID", rangeID));
        }

        public static StaticIPv4Address GetStaticIPv4AddressByID(Guid id)
        {
            StaticIPv4Address sip4 =
            ConnectionFactory<StaticIPv4Address>.ExecuteSingleRead(
            new StaticIPv4AddressManager(),
            "usp_StaticIPv4AddressGetByID",
             new SqlParameter("@ID", id));

            return sip4;
        }

        /// <summary>
        /// This returns the addresses across all ranges of one profile.
        /// </summary>
        public static List<StaticIPv4Address> GetStaticIPv4AddressesForProfile(Guid id)
        {
            List<StaticIPv4Address> sip4List =
            ConnectionFactory<StaticIPv4Address>.ExecuteReader(
            new StaticIPv4AddressManager(),
            "usp_StaticIPv4AddressGetAllForProfile",
            new SqlParameter("@StaticIPv4NetworkProfileID", id));

            return sip4List;
        }

        public static List<StaticIPv4Address> GetStaticIPv4AddressesForRange(Guid id)
        {
            List<StaticIPv4Address> sip4List =
            ConnectionFactory<StaticIPv4Address>.ExecuteReader(
            new StaticIPv4AddressManager(),
            "usp_StaticIPv4AddressGetAllForRange",
            new SqlParameter("@StaticIPv4RangeID ", id));

            return sip4List;
        }

        public static StaticIPv4Address GetNextAvailableIPvAddressForProfile(Guid profileID, Guid VirtualMachineID)
        {
            StaticIPv4Address sip4 = null;
            
            // The allocation procedure runs inside a TransactionScope, so choosing the next free
            // address and tying it to the virtual machine commit or roll back together.
            using (TransactionScope transaction = TransactionScopeFactory.Create())
            {
                sip4 = ConnectionFactory<StaticIPv4Address>.ExecuteSingleRead(
                    new StaticIPv4AddressManager(),
                    "usp_StaticIPv4AddressGetNextUnallocated",
                    new SqlParameter("@StaticIPv4NetworkProfileID", profileID),
                    new SqlParameter("@VirtualMachineID", VirtualMachineID)
                );
                // Complete must run before the scope is disposed. If the read throws, the scope is
                // disposed without Complete and the work is rolled back.
                transaction.Complete();
            }

            return sip4;
        }

        public static StaticIPv4Address GetNextAvailableIPvAddressForProfileWithRetry(Guid profileID, Guid virtualMachineID)
        {
            StaticIPv4Address nAddress = null;
            // Every retry builds a fresh TransactionScope inside the called method, so a
            // rolled-back attempt leaves no allocation behind for the next attempt.
            RetryTransactionException.RetryIfNecessary(
            delegate()
            {
                // The address from the attempt that commits is the one returned. An earlier failed
                // attempt's value is overwritten.
                nAddress = GetNextAvailableIPvAddressForProfile(profileID, virtualMachineID);
            });

            return nAddress;
        }

        /// <summary>
        /// This returns every static address in the system, with no filter.
        /// </summary>
        public static List<StaticIPv4Address> GetAllStaticIPv4Addresses()
        {
            List<StaticIPv4Address> sip4List =
            ConnectionFactory<StaticIPv4Address>.ExecuteReader(
            new StaticIPv4AddressManager(),
            "usp_StaticIPv4AddressGetByAll");

            return sip4List;
        }

        /// <summary>
        /// Create new the Storage
        /// </summary>
        /// <param name="storage">Storage instance</param>
        public static void InsertStorage(Storage storage)
        {
            DaoFactory.GetStorageDao().Insert(storage);
        }

        /// <summary>
        /// Update the Storage
        /// </summary>
        /// <param name="storage">Storage instance</param>
        public static void UpdateStorageWithRetry(Storage storage)
        {
            // The retry is part of this update, and every attempt sends the same Storage instance
            // again.
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    DaoFactory.GetStorageDao().Update(storage);
                });
        }

        /// <summary>
        /// Delete the Storage
        /// </summary>
        /// <param name="storageID">Storage ID</param>
        public static void DeleteStorage(Guid storageID)
        {
            DaoFactory.GetStorageDao().Delete(storageID);
        }

        /// <summary>
        /// Get Storages by name
        /// </summary>
        /// <param name="storages">a list of Storage's IDs.</param>
        /// <returns>a read-only list of Storages.</returns>
        public static List<Storage> EnumerateStorages(List<string> storages)
        {
            return DaoFactory.GetStorageDao().Enumerate(storages);
        }

        /// <summary>
        /// Load the Storage
        /// </summary>
        /// <param name="storageID">Storage ID</param>
        /// <returns>Storage instance</returns>
        public static Storage LoadStorage(Guid storageID)
        {
            return DaoFactory.GetStorageDao().Select(storageID);
        }

        /// <summary>
        /// Load the Storage
        /// </summary>
        /// <param name="storageName">The name of the Storage</param>
        /// <returns>Storage instance</returns>
        public static Storage LoadStorage(string storageName)
        {
            // This overload looks the storage up by name instead of by ID. The DAO decides how
            // names are matched.
            return DaoFactory.GetStorageDao().Select(storageName);
        }

        /// <summary>
        /// Save the filtered option
        /// </summary>
        /// <param name="userFilter">SornItem instance</param>
        public static void SaveUserFilter(UserFilter userFilter)
        {
            DaoFactory.GetUserFilterDao().Update(userFilter);
        }

        /// <summary>
        /// Deletes a UserFilter.
        /// </summary>
        /// <param name="userFilterID">
        /// The id of the UserFilter to be deleted.
        /// </param>
        /// <param name="userName">
        /// The user the filter belongs to.
        /// </param>
        public static void DeleteUserFilter(Guid userFilterID, string userName)
        {
            DaoFactory.GetUserFilterDao().Delete(userFilterID, userName);
        }

        /// <summary>
        /// Get UserFilter by name
        /// </summary>
        /// <param name="dataSourceName">A data source name</param>
        /// <param name="userName">User who has access to the filter.</param>
        /// <returns>a read-only list of UserFilters.</returns>
        public static List<UserFilter> EnumerateUserFilters(string dataSourceName, string userName)
        {
            return DaoFactory.GetUserFilterDao().EnumerateUserFilters(dataSourceName, userName);
        }

        /// <summary>
        /// Load a UserFilter by ID.
        /// </summary>
        /// <param name="userFilterID">
        /// The id of the user filter to load.
        /// </param>
        /// <returns>
        /// The UserFilter with an id of <paramref name="userFilterID"/> if such
        /// a UserFilter exists, otherwise <c>null</c>.
        /// </returns>
        public static UserFilter LoadUserFilter(Guid userFilterID)
        {
            UserFilter userFilter = DaoFactory.GetUserFilterDao().Select(userFilterID);
            // A missing filter is returned as null with no exclusion lookup, as the summary above
            // states.
            if (userFilter != null)
            {
                // The exclusion keys are always replaced by a fresh set, so keys held by the
                // instance the DAO returned are discarded. Duplicate keys from the database
                // collapse into one entry.
                userFilter.ExclusionKeys = new HashSet<string>();

                // The exclusion keys come from a second, separate query after the filter row has
                // been read. They are keyed only by the filter ID.
                foreach (var exclusion in ConnectionFactory<string>.ExecuteReader(
                    new ExclusionKeyReader(),
                    "usp_SelectUserFilterExclusionKeys",
                    new SqlParameter("@UserFilterID", userFilterID)))
                {
                    userFilter.ExclusionKeys.Add(exclusion);
                }
            }

            return userFilter;
        }

        /// <summary>
        /// The user name is sent along with the filter ID, so the procedure can tie each exclusion
        /// to the filter's owner.
        /// </summary>
        public static void AddUserFilterExclusion(Guid userFilterID, string userName, string exclusionKey)
        {
            ConnectionFactory.ExecuteNonQuery(
                "usp_AddUserFilterExclusion",
                new SqlParameter("@UserFilterID", userFilterID),
                new SqlParameter("@UserName", userName),
                new SqlParameter("@ExclusionKey", exclusionKey));
        }

        public static void DeleteUserFilterExclusions(Guid userFilterID, string userName)
        {
            // SqlClient binds stored procedure parameters by name, so their order here does not
            // have to match the order of AddUserFilterExclusion.
            ConnectionFactory.ExecuteNonQuery(
                "usp_DeleteUserFilterExclusions",
                new SqlParameter("@UserName", userName),
                new SqlParameter("@UserFilterID", userFilterID));
        }

        /// <summary>
        /// Create new the VirtualMachinePhysicalDisk
        /// </summary>
        /// <param name="vMDiskHardware">VirtualMachinePhysicalDisk Profile instance</param>
        public static void InsertVirtualMachinePhysicalDisk(VirtualMachinePhysicalDisk vMDiskHardware)
        {
            DaoFactory.GetVirtualMachineDiskDao().Insert(vMDiskHardware);
        }

        /// <summary>
        /// Update the VirtualMachinePhysicalDisk
        /// </summary>
        /// <param name="vMDiskHardware">VirtualMachinePhysicalDisk Profile instance</param>
        public static void UpdateVirtualMachinePhysicalDisk(VirtualMachinePhysicalDisk vMDiskHardware)
        {
            DaoFactory.GetVirtualMachineDiskDao().Update(vMDiskHardware);
        }

        /// <summary>
        /// Delete the VirtualMachinePhysicalDisk
        /// </summary>
        /// <param name="vMDiskHardwareID">VirtualMachinePhysicalDisk Profile ID</param>
        public static void DeleteVirtualMachinePhysicalDisk(Guid vMDiskHardwareID)
        {
            DaoFactory.GetVirtualMachineDiskDao().Delete(vMDiskHardwareID);
        }

        /// <summary>
        /// Get VirtualMachinePhysicalDisk by name
        /// </summary>
        /// <param name="vMDiskHardwares">a list of VirtualMachinePhysicalDisk's ID.</param>
        /// <returns>a read-only list of VirtualMachinePhysicalDisk.</returns>
        public static List<VirtualMachinePhysicalDisk> EnumerateVirtualMachinePhysicalDisks(List<string> vMDiskHardwares)
        {
            return DaoFactory.GetVirtualMachineDiskDao().Enumerate(vMDiskHardwares);
        }

        /// <summary>
        /// Load the VirtualMachinePhysicalDisk
        /// </summary>
        /// <param name="vMDiskHardwareID">VirtualMachinePhysicalDisk ID</param>
        /// <returns>Model of VirtualMachinePhysicalDisk</returns>
        public static VirtualMachinePhysicalDisk LoadVirtualMachinePhysicalDisk(Guid vMDiskHardwareID)
        {
            return DaoFactory.GetVirtualMachineDiskDao().Select(vMDiskHardwareID);
        }

        /// <summary>
        /// Create new the VirtualMachineLogicalDisk
        /// </summary>
        /// <param name="vMLogicalDisk">VirtualMachineLogicalDisk Profile instance</param>
        public static void InsertVirtualMachineLogicalDisk(VirtualMachineLogicalDisk vMLogicalDisk)
        {
            DaoFactory.GetVirtualMachineDriveDao().Insert(vMLogicalDisk);
        }

        /// <summary>
        /// Update the VirtualMachineLogicalDisk
        /// </summary>
        /// <param name="vMLogicalDisk">VirtualMachineLogicalDisk Profile instance</param>
        public static void UpdateVirtualMachineLogicalDisk(VirtualMachineLogicalDisk vMLogicalDisk)
        {
            DaoFactory.GetVirtualMachineDriveDao().Update(vMLogicalDisk);
        }

        /// <summary>
        /// Delete the VirtualMachineLogicalDisk
        /// </summary>
        /// <param name="vMLogicalDiskID">VirtualMachineLogicalDisk ID</param>
        public static void DeleteVMLogicalDisk(Guid vMLogicalDiskID)
        {
            DaoFactory.GetVirtualMachineDriveDao().Delete(vMLogicalDiskID);
        }

        /// <summary>
        /// Get VirtualMachineLogicalDisk by name
        /// </summary>
        /// <param name="vMLogicalDisks">a list of VirtualMachineLogicalDisk's ID.</param>
        /// <returns>a read-only list of VirtualMachineLogicalDisk.</returns>
        public static List<VirtualMachineLogicalDisk> EnumerateVirtualMachineLogicalDisks(List<string> vMLogicalDisks)
        {
            return DaoFactory.GetVirtualMachineDriveDao().Enumerate(vMLogicalDisks);
        }

        /// <summary>
        /// Load the VirtualMachineLogicalDisk
        /// </summary>
        /// <param name="vMLogicalDiskID">VirtualMachineLogicalDisk ID</param>
        /// <returns>Model of VirtualMachineLogicalDisk</returns>
        public static VirtualMachineLogicalDisk LoadVirtualMachineLogicalDisk(Guid vMLogicalDiskID)
        {
            return DaoFactory.GetVirtualMachineDriveDao().Select(vMLogicalDiskID);
        }

        /// <summary>
        /// Get VrmID
        /// </summary>
        /// <returns>the Vrm identifier.</returns>
        public static VrmID GetVrmID()
        {
            // The system identity is read as a single row.
            return ConnectionFactory<VrmID>.ExecuteSingleRead(new VrmIDReader(), "usp_SelectVrmID");
        }

        /// <summary>
        /// Save the VrmID
        /// </summary>
        /// <param name="id">A Vrm Identifier</param>
        public static void UpdateVrmID(VrmID id)
        {
            // Every field of the identity is sent on each call, including the license values, so a
            // caller must pass a fully populated VrmID or the stored values are overwritten.
            ConnectionFactory.ExecuteNonQuery(
                "usp_InsertUpdateVrmID",
                new SqlParameter("@VrmID", id.ID),
                new SqlParameter("@VrmName", id.Name),
                new SqlParameter("@VrmDescription", id.Description),
                new SqlParameter("@VrmVersion", id.Version),
                new SqlParameter("@VrmDBVersion", id.SchemaVersion),
                new SqlParameter("@LicensedSockets", id.LicensedSockets),
                new SqlParameter("@LicenseKey", id.LicenseKey));
        }

        /// <summary>
        /// Insert your new workflow mapping
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        /// <param name="childWorkflowID">ChildWorkFlowID</param>
        public static void InsertWorkflowMapping(Guid virtualMachineID, Guid childWorkflowID)
        {
            // An empty child workflow ID is replaced with a new Guid. That generated value is
            // never returned, so the caller cannot learn which ID was stored.
            if (childWorkflowID == Guid.Empty)
            {
                childWorkflowID = Guid.NewGuid();
            }

            ConnectionFactory.ExecuteNonQuery(
                "usp_InsertWorkflowMapping",
                new SqlParameter("@VirtualMachineID", virtualMachineID),
                new SqlParameter("@ChildWorkflowID", childWorkflowID));
        }

        /// <summary>
        /// Insert your new workflow mapping, with retry 
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        /// <param name="childWorkflowID">ChildWorkFlowID</param>
        public static void InsertWorkflowMappingWithRetry(Guid virtualMachineID, Guid childWorkflowID)
        {
            // The Guid parameter is copied into each call, so when the caller passes Guid.Empty,
            // each retry attempt generates a different child workflow ID.
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    // Only the attempt that completes leaves a mapping in the database, assuming a
                    // failed attempt's insert was rolled back.
                    InsertWorkflowMapping(virtualMachineID, childWorkflowID);
                });
        }

        /// <summary>
        /// Select all WorkflowMappings for a virtual machine
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        /// <returns>VM's workflows</returns>
        public static List<WorkflowMapping> SelectWorkflowMapping(Guid virtualMachineID)
        {
            return ConnectionFactory<WorkflowMapping>.ExecuteReader(
                new WorkflowMappingReader(),
                "usp_SelectWorkflowMapping",
                new SqlParameter("@VirtualMachineID", virtualMachineID));
        }

        /// <summary>
        /// Select all WorkflowMappings for a virtual machine, with retry
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        /// <returns>VM's workflows</returns>
        public static List<WorkflowMapping> SelectWorkflowMappingWithRetry(Guid virtualMachineID)
        {
            List<WorkflowMapping> mappings = null;
            // The list from the attempt that completes is the one returned. Before any attempt
            // finishes, mappings stays null.
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    mappings = SelectWorkflowMapping(virtualMachineID);
                });
            return mappings;
        }

        /// <summary>
        /// Delete your existing workflow mapping
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        public static void DeleteWorkflowMapping(Guid virtualMachineID)
        {
            // This deletes by virtual machine ID only, so every mapping for that machine is
            // removed, not a single child workflow.
            ConnectionFactory.ExecuteNonQuery(
                "usp_DeleteWorkflowMapping",
                new SqlParameter("@VirtualMachineID", virtualMachineID));
        }

        /// <summary>
        /// Delete your existing workflow mapping with retry
        /// </summary>
        /// <param name="virtualMachineID">Workflow mapping belongs to</param>
        public static void DeleteWorkflowMappingWithRetry(Guid virtualMachineID)
        {
            // Repeating this delete on retry is harmless to the end state, because every attempt
            // removes the same set of rows.
            RetryTransactionException.RetryIfNecessary(
                delegate
                {
                    DeleteWorkflowMapping(virtualMachineID);
                });
        }

        /// <summary>
        /// Create new the HostNamePrefix
        /// </summary>
        /// <param name="hostNamePrefix">HostNamePrefix instance</param>
        public static void InsertHostNamePrefix(HostNamePrefix hostNamePrefix)
        {
            DaoFactory.GetHostNamePrefixDao().Insert(hostNamePrefix);
        }

        /// <summary>
        /// Update the HostNamePrefix
        /// </summary>
        /// <param name="hostNamePrefix">HostNamePrefix instance</param>
        public static void UpdateHostNamePrefix(HostNamePrefix hostNamePrefix)
        {
            DaoFactory.GetHostNamePrefixDao().Update(hostNamePrefix);
        }

        /// <summary>
        /// Delete the HostNamePrefix
        /// </summary>
        /// <param name="hostNamePrefixID">HostNamePrefix ID</param>
        public static void DeleteHostNamePrefix(Guid hostNamePrefixID)
        {
            DaoFactory.GetHostNamePrefixDao().Delete(hostNamePrefixID);
        }

        /// <summary>
        /// Get HostNamePrefix by ID
        /// </summary>
        /// <param name="hostNamePrefixs">a list of HostNamePrefix's ID.</param>
        /// <returns>a read-only list of HostNamePrefix.</returns>
        public static List<HostNamePrefix> EnumerateHostNamePrefixs(List<string> hostNamePrefixs)
        {
            return DaoFactory.GetHostNamePrefixDao().Enumerate(hostNamePrefixs);
        }

        /// <summary>
        /// Load the HostNamePrefix
        /// </summary>
        /// <param name="hostNamePrefixID">HostNamePrefix ID</param>
        /// <returns>Model of HostNamePrefix</returns>
        public static HostNamePrefix LoadHostNamePrefix(Guid hostNamePrefixID)
        {
            return DaoFactory.GetHostNamePrefixDao().Select(hostNamePrefixID);
        }

        /// <summary>
        /// This is the plain version without retry and is also used by the retry version below.
        /// </summary>
        public static List<HostNamePrefix> GetHostNamePrefixes()
        {
            // A null list is passed instead of a list of IDs, so the result depends on how the
            // DAO's Enumerate handles null.
            return DaoFactory.GetHostNamePrefixDao().Enumerate(null);
        }

        public static List<HostNamePrefix> GetHostNamePrefixesWithRetry()
        {
            List<HostNamePrefix> prefixes = null;

            RetryTransactionException.RetryIfNecessary(
            delegate()
            {
                // Each attempt replaces the whole list, so the list returned comes from the
                // attempt that completed.
                prefixes = DataAccessLayer.GetHostNamePrefixes();
            });

            return prefixes;
        }
    }
}
