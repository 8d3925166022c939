/*
 * Serves as a static data-access façade over request audits, host capacity and reservation views,
 * data-collection status, credentials, enterprise admin groups, filter specs, global profiles,
 * host NICs, storage, hypervisors, locations and a dashboard count. Most methods ask DaoFactory
 * for the matching DAO on every call and forward to its Insert, Update, Delete, Enumerate or
 * Select. The remaining methods call stored procedures directly through ConnectionFactory,
 * ConnectionFactory<T> or ScalarConnectionFactory<T>, pairing each procedure with a reader that
 * turns rows into objects. The *WithRetry variants wrap the same work in a delegate for
 * RetryTransactionException.RetryIfNecessary and copy the result out through a captured local. No
 * fields are kept here, so the methods share state only through the database.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Text;
using WellaNor.Common.Exceptions;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;
using System.Data;
using WellaNor.VMPS.Model.Criteria;

namespace WellaNor.VMPS.DataAccess
{
	public partial class DataAccessLayer
	{
        #region request audit
        /// <summary>
        /// Every method in this region hands its argument straight to the request-audit DAO; the
        /// entity passed to Insert or Update is the one the DAO persists.
        /// </summary>
        public static void InsertRequestAudit(RequestAudit evt)
        {
            DaoFactory.GetRequestAuditDao().Insert(evt);
        }


        public static void UpdateRequestAudit(RequestAudit evt)
        {
            DaoFactory.GetRequestAuditDao().Update(evt);
        }


        public static void DeleteRequestAudit(Guid evtID)
        {
            DaoFactory.GetRequestAuditDao().Delete(evtID);
        }


        public static List<RequestAudit> EnumerateRequestAudit()
        {
            // Null is passed where other callers pass a list of names; what a null list selects is
            // decided inside the DAO's Enumerate.
            return DaoFactory.GetRequestAuditDao().Enumerate(null);
        }

        public static RequestAudit LoadRequestAudit(Guid evtID)
        {
            // Select returns a base type, and the cast throws InvalidCastException if the DAO
            // yields an object of another type.
            return (RequestAudit)DaoFactory.GetRequestAuditDao().Select(evtID);
        }

        #endregion

        #region HostCapacityInfo
        /// <summary>
        /// The catch rethrows the caught exception object, so callers see the same exception type
        /// the DAO raised.
        /// </summary>
        public static List<HostCapacityInfo> EnumerateHostCapacityInfo(List<string> hosts)
        {
            try
            {
                return DaoFactory.GetHostCapacityInfoDao().Enumerate(hosts);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The criterion is translated through the host filter column mappings, which tie criterion
        /// parameter names to SQL columns, and the built filter is applied alongside the host name
        /// list.
        /// </summary>
        public static List<HostCapacityInfo> EnumerateHostCapacityInfos(List<string> hosts, Criterion criterion)
        {
            try
            {

                SqlCriteriaBuilder builder = new SqlCriteriaBuilder(criterion, HostQueryFilterParamNames.GetColumnMappings());
                return DaoFactory.GetHostCapacityInfoDao().Enumerate(hosts, builder);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static HostCapacityInfo LoadHostCapacityInfo(Guid hostID)
        {
            return (HostCapacityInfo)DaoFactory.GetHostCapacityInfoDao().Select(hostID);
        }
        #endregion

        #region HostReservationScreenInfo

        /// <summary>
        /// Uses the same HostQueryFilterParamNames mappings as EnumerateHostCapacityInfos, so one
        /// Criterion can filter both host views.
        /// </summary>
        public static List<HostReservationScreenInfo> EnumerateHostReservationScreenInfo(List<string> hosts, Criterion criterion)
        {
            try
            {
                SqlCriteriaBuilder builder = new SqlCriteriaBuilder(criterion, HostQueryFilterParamNames.GetColumnMappings());
                return DaoFactory.GetHostReservationScreenInfoDao().Enumerate(hosts, builder);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static HostReservationScreenInfo LoadHostReservationScreenInfo(Guid hostID)
        {
            return ConnectionFactory<HostReservationScreenInfo>.ExecuteSingleRead( DaoFactory.GetHostReservationScreenInfoDao(),
                                                                                   "usp_SelectHostReservationScreenInfo",
                                                                                   new SqlParameter("@HostID", hostID)
                                                                                  );
        }


        /// <summary>
        /// The local starts as null and is set only inside the delegate, so null comes back unless
        /// a call within RetryIfNecessary assigns it.
        /// </summary>
        public static HostReservationScreenInfo LoadHostReservationScreenInfoWithRetry(Guid hostID)
        {
            HostReservationScreenInfo info = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                info = LoadHostReservationScreenInfo(hostID);
            });
            return info;
        }
        #endregion

        #region DataCollection
        public static void InsertDataCollectionStatus(DataCollectionStatus status)
        {
            DaoFactory.GetDataCollectionStatusDao().Insert(status);
        }


        public static void UpdateDataCollectionStatus(DataCollectionStatus status)
        {
            DaoFactory.GetDataCollectionStatusDao().Update(status);
        }


        /// <summary>
        /// Differs from UpdateDataCollectionStatus only in running the DAO update inside
        /// RetryIfNecessary; the DAO is fetched again each time the delegate runs.
        /// </summary>
        public static void UpdateDataCollectionStatusWithRetry(DataCollectionStatus status)
        {
            RetryTransactionException.RetryIfNecessary((Action)delegate
                                                               {
                                                                   DaoFactory.GetDataCollectionStatusDao().Update(status);
                                                               });
        }

        /// <summary>
        /// The whole list goes to the DAO's list overload in one call, rather than one Update per
        /// status.
        /// </summary>
        public static void UpdateDataCollectionStatuses(List<DataCollectionStatus> statuses)
        {
            DaoFactory.GetDataCollectionStatusDao().Update(statuses);
        }


        public static void DeleteDataCollectionStatus(Guid dataCollectionStatusID)
        {
            DaoFactory.GetDataCollectionStatusDao().Delete(dataCollectionStatusID);
        }


        /// <summary>
        /// With no access modifier this method is private, so only code within DataAccessLayer can
        /// call it.
        /// </summary>
        static List<DataCollectionStatus> EnumerateDataCollectionStatuss(List<string> statuses)
        {
            return DaoFactory.GetDataCollectionStatusDao().Enumerate(statuses);
        }

        public static List<DataCollectionStatus> EnumerateDataCollectionStatus()
        {
            return DaoFactory.GetDataCollectionStatusDao().Enumerate(null);

        }


        public static DataCollectionStatus LoadDataCollectionStatus(Guid dataCollectionStatusID)
        {
            return (DataCollectionStatus)DaoFactory.GetDataCollectionStatusDao().Select(dataCollectionStatusID);
        }

        /// <summary>
        /// Same capture pattern as the other retry loaders: status stays null unless the delegate's
        /// load assigns it.
        /// </summary>
        public static DataCollectionStatus LoadDataCollectionStatusByWorkItemIDWithRetry(Guid workItemID)
        {
            DataCollectionStatus status = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                status = LoadDataCollectionStatusByWorkItemID(workItemID);
            });
            return status;
        }

        public static DataCollectionStatus LoadDataCollectionStatusByWorkItemID(Guid workItemID)
        {
            return ConnectionFactory<DataCollectionStatus>.ExecuteSingleRead(DaoFactory.GetDataCollectionStatusDao(),
                                                                             "usp_SelectDataCollectionStatusByWorkItemID",
                                                                             new SqlParameter("@WorkItemID", workItemID)
                                                                             );

        }

        public static List<DataCollectionStatus> EnumerateByAgentID(Guid agentID)
        {
            // The factory result is cast to DataCollectionStatusManager to reach
            // EnumerateByAgentID; the cast throws InvalidCastException if the factory returns a
            // different DAO type.
            return ((DataCollectionStatusManager)DaoFactory.GetDataCollectionStatusDao()).EnumerateByAgentID(agentID);
        }

        public static List<DataCollectionStatus> EnumerateOverDueDataCollectionJobs()
        {
            // Uses the same concrete-manager cast as EnumerateByAgentID; which jobs count as
            // overdue is decided by the manager.
            return ((DataCollectionStatusManager)DaoFactory.GetDataCollectionStatusDao()).EnumerateOverDueDataCollectionJobs();
        }


        public static List<string> EnummerateOverdueLastLoginCollectionJobs(int frequencyInMinutes)
        {

            return ConnectionFactory<string>.ExecuteReader(
                new VirtualMachineNameReader(),
                "usp_SelectLoggedonUserCollectionStatus",
                new SqlParameter("@FrequencyInMinutes", frequencyInMinutes));
        }
        /// <summary>
        /// LastLogonVMsReader builds the VrmEntityBase items from rows of
        /// usp_SelectVMsForLoggedonUserCollection for the given agent.
        /// </summary>
        public static List<VrmEntityBase> EnummerateLastLogonVMs(Guid agentID)
        {

            return ConnectionFactory<VrmEntityBase>.ExecuteReader(
                           new LastLogonVMsReader(),
                           "usp_SelectVMsForLoggedonUserCollection",
                           new SqlParameter("@AgentID", agentID));
        }

        /// <summary>
        /// Returns the procedure's single scalar value typed as int via
        /// ScalarConnectionFactory&lt;int&gt;.
        /// </summary>
        public static int GetNumOfPendingWorkItems(Guid dataCollectionStatusId)
        {
            return ScalarConnectionFactory<int>.ExecuteScalar("usp_GetNumOfPendingWorkItems", 
                                                        new SqlParameter("@DataCollectionStatusID", dataCollectionStatusId));
        }


        public static void ResetDataCollectionStatus(Guid agentID, Guid hostID, string type)
        {
            ConnectionFactory.ExecuteNonQuery("usp_ResetDataCollectionStatus",
                                              new SqlParameter("@AgentID", agentID),
                                              new SqlParameter("@FilterSpecGroupName", type),
                                              new SqlParameter("@EntityID", hostID));
        }

        #endregion
        #region credential
        /// <summary>
        /// Credential methods forward to the credential DAO; LoadCredential casts the base result
        /// of Select to Credential.
        /// </summary>
        public static void InsertCredential(Credential credential)
		{
			DaoFactory.GetCredentialDao().Insert(credential);
		}
		
		
		public static void UpdateCredential(Credential credential)
		{
			DaoFactory.GetCredentialDao().Update(credential);
		}
		
		
		public static void DeleteCredential(Guid CredentialID)
		{
			DaoFactory.GetCredentialDao().Delete(CredentialID);
		}
		
		
		public static List<Credential> EnumerateCredentials(List<string> credentials)
		{
			return DaoFactory.GetCredentialDao().Enumerate(credentials);
		}


        public static Credential LoadCredential(Guid CredentialID)
        {
            return (Credential)DaoFactory.GetCredentialDao().Select(CredentialID);
        }

        #endregion
        #region enterprise admin group
        /// <summary>
        /// Reads users straight from the procedure rather than through a group DAO, and
        /// GroupUserReader yields one user name string per row.
        /// </summary>
        public static List<string> GetUsersForEnterpriseAdminGroup(Guid enterpriseAdminGroupID)
        {
            return ConnectionFactory<string>.ExecuteReader(new GroupUserReader(),
                                                           "usp_SelectUsersForEnterpriseAdminGroup",
                                                           new SqlParameter("@EnterpriseAdminID", enterpriseAdminGroupID));
        }

        
        public static void InsertEnterpriseAdminGroup(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            DaoFactory.GetEnterpriseAdminGroupDao().Insert(enterpriseAdminGroup);
        }
        
        
        public static void DeleteEnterpriseAdminGroup(Guid enterpriseAdminGroupsID)
        {
            DaoFactory.GetEnterpriseAdminGroupDao().Delete(enterpriseAdminGroupsID);
        }
        
        
        public static List<EnterpriseAdminGroup> EnumerateEnterpriseAdminGroups(List<string> enterpriseAdminGroups)
        {
            return DaoFactory.GetEnterpriseAdminGroupDao().Enumerate(enterpriseAdminGroups);
        }

        /// <summary>
        /// groups remains null unless the delegate's EnumerateEnterpriseAdmins call assigns it.
        /// </summary>
        public static List<EnterpriseAdminGroup> EnumerateEnterpriseAdminsWithRetry()
        {
            List<EnterpriseAdminGroup> groups = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate { groups = EnumerateEnterpriseAdmins(); });
            return groups;
        }

        public static List<EnterpriseAdminGroup> EnumerateEnterpriseAdmins()
        {
            return DaoFactory.GetEnterpriseAdminGroupDao().Enumerate(null);
        }


        public static EnterpriseAdminGroup LoadEnterpriseAdminGroup(Guid enterpriseAdminGroupID)
        {
            return (EnterpriseAdminGroup)DaoFactory.GetEnterpriseAdminGroupDao().Select(enterpriseAdminGroupID);
        }

        /// <summary>
        /// Overload that selects by group name; the string goes to the DAO's Select, whereas the
        /// Guid overload selects by ID.
        /// </summary>
        public static EnterpriseAdminGroup LoadEnterpriseAdminGroup(string enterpriseAdminGroupName)
        {
            return (EnterpriseAdminGroup)DaoFactory.GetEnterpriseAdminGroupDao().Select(enterpriseAdminGroupName);
        }

        /// <summary>
        /// The Ex methods use a separate DAO from the plain EnterpriseAdminGroup methods, although
        /// both read and write enterprise admin groups.
        /// </summary>
        public static void InsertEnterpriseAdminGroupEx(EnterpriseAdminGroupEx enterpriseAdminGroup)
        {
            DaoFactory.GetEnterpriseAdminGroupExDao().Insert(enterpriseAdminGroup);
        }


        public static List<EnterpriseAdminGroupEx> EnumerateEnterpriseAdminGroupExs(List<string> enterpriseAdminGroups)
        {
            return DaoFactory.GetEnterpriseAdminGroupExDao().Enumerate(enterpriseAdminGroups);
        }

        public static List<EnterpriseAdminGroupEx> EnumerateEnterpriseAdminExs()
        {
            return DaoFactory.GetEnterpriseAdminGroupExDao().Enumerate(null);
        }


        public static EnterpriseAdminGroupEx LoadEnterpriseAdminGroupEx(Guid enterpriseAdminGroupID)
        {
            return (EnterpriseAdminGroupEx)DaoFactory.GetEnterpriseAdminGroupExDao().Select(enterpriseAdminGroupID);
        }

        public static EnterpriseAdminGroupEx LoadEnterpriseAdminGroupEx(string enterpriseAdminGroupName)
        {
            return (EnterpriseAdminGroupEx)DaoFactory.GetEnterpriseAdminGroupExDao().Select(enterpriseAdminGroupName);
        }

        public static EnterpriseAdminGroupEx LoadEnterpriseAdminGroupExWithRetry(string enterpriseAdminGroupName)
        {
            EnterpriseAdminGroupEx group = null;

            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                group = LoadEnterpriseAdminGroupEx(enterpriseAdminGroupName);
            });
            return group;
        }

        /// <summary>
        /// Despite the name, this overload only inserts through the Ex DAO and writes no member
        /// users, unlike the EnterpriseAdminGroup overload below.
        /// </summary>
        public static void CreateEnterpriseAdminGroup(EnterpriseAdminGroupEx group)
        {
            DaoFactory.GetEnterpriseAdminGroupExDao().Insert(group);

        }

        public static void CreateEnterpriseAdminGroup(EnterpriseAdminGroup group)
        {
            // An empty ID is replaced before the insert, so the stored row and the caller's object
            // end up with the same generated ID.
            if (group.EnterpriseAdminID == Guid.Empty)
            {
                group.EnterpriseAdminID = Guid.NewGuid();
            }
            DaoFactory.GetEnterpriseAdminGroupDao().Insert(group);
            // Users are written one procedure call each after the group insert, so the group row
            // exists first; if a call fails partway, the group and earlier users stay written
            // unless an outer transaction covers the whole call. SecurityInfo and Members must be
            // non-null.
            foreach (string user in group.SecurityInfo.Members)
            {
                ConnectionFactory.ExecuteNonQuery("usp_InsertUpdateUsers",
                                                  new SqlParameter("@UserName", user));
            }
        }



        public static void UpdateEnterpriseAdminGroup(EnterpriseAdminGroup group)
        {
            DaoFactory.GetEnterpriseAdminGroupDao().Update(group);
        }

        /// <summary>
        /// Overload resolution chooses between the plain and Ex DAO by the argument's compile-time
        /// type, so UpdateHostWithEnterpriseAdminGroup and DeleteHostFromEnterpriseAdminGroups land
        /// here.
        /// </summary>
        public static void UpdateEnterpriseAdminGroup(EnterpriseAdminGroupEx group)
        {
            DaoFactory.GetEnterpriseAdminGroupExDao().Update(group);
        }

        public static void UpdateHostWithEnterpriseAdminGroup(string host, List<string> groups)
        {
            // Each group is loaded, changed and written back as its own round trip; the loaded
            // value is dereferenced with no check, so every name must resolve to a group.
            foreach (string groupname in groups)
            {
                EnterpriseAdminGroupEx adminGroup = LoadEnterpriseAdminGroupEx(groupname);
                adminGroup.AddHostName(host);
                UpdateEnterpriseAdminGroup(adminGroup);
            }
        }

        public static void DeleteHostFromEnterpriseAdminGroups(string host)
        {
            // Every group is updated whether or not it held the host; with three groups and the
            // host in one, three updates are written.
            List<EnterpriseAdminGroupEx> groups = EnumerateEnterpriseAdminExs();
            foreach (EnterpriseAdminGroupEx adminGroup in groups)
            {
                adminGroup.HostNames.Remove(host);
                UpdateEnterpriseAdminGroup(adminGroup);
            }
        }

        #endregion
        #region filter spec

        public static void InsertFilterSpec(FilterSpec filterSpec)
        {
            DaoFactory.GetFilterSpecDao().Insert(filterSpec);
        }


        public static void UpdateFilterSpec(FilterSpec filterSpec)
        {
            DaoFactory.GetFilterSpecDao().Update(filterSpec);
        }


        public static void DeleteFilterSpec(Guid filterSpecID)
        {
            DaoFactory.GetFilterSpecDao().Delete(filterSpecID);
        }


        public static List<FilterSpec> EnumerateFilterSpecs(List<string> filterSpecs)
        {
            return DaoFactory.GetFilterSpecDao().Enumerate(filterSpecs);
        }


        public static FilterSpec LoadFilterSpec(Guid filterSpecID)
        {
            return (FilterSpec)DaoFactory.GetFilterSpecDao().Select(filterSpecID);
        }


        /// <summary>
        /// Internal, and it casts the DAO to FilterSpecManager to reach EnumerateByGroup; the Guid
        /// selects the group whose specs are returned.
        /// </summary>
        internal static List<FilterSpec> LoadByFilterSpecGroup(Guid guid)
        {
            return ((FilterSpecManager)DaoFactory.GetFilterSpecDao()).EnumerateByGroup(guid);
        }


        #endregion
        #region filter spec group
        public static void InsertFilterSpecGroup(FilterSpecGroup filterSpecGroup)
        {
            DaoFactory.GetFilterSpecGroupDao().Insert(filterSpecGroup);
        }


        public static void UpdateFilterSpecGroup(FilterSpecGroup filterSpecGroup)
        {
            DaoFactory.GetFilterSpecGroupDao().Update(filterSpecGroup);
        }


        public static void DeleteFilterSpecGroup(Guid FilterSpecGroupID)
        {
            DaoFactory.GetFilterSpecGroupDao().Delete(FilterSpecGroupID);
        }


        public static List<FilterSpecGroup> EnumerateFilterSpecGroups(List<string> filterSpecGroups)
        {
            return DaoFactory.GetFilterSpecGroupDao().Enumerate(filterSpecGroups);
        }


        public static FilterSpecGroup LoadFilterSpecGroup(Guid FilterSpecGroupID)
        {
            return (FilterSpecGroup)DaoFactory.GetFilterSpecGroupDao().Select(FilterSpecGroupID);
        }
        #endregion
        #region filterSpecGroupEx
        /// <summary>
        /// The Ex variants use a separate DAO from the plain FilterSpecGroup methods, and this
        /// region offers no delete.
        /// </summary>
        public static void InsertFilterSpecGroupEx(FilterSpecGroupEx filterSpecGroup)
        {
            DaoFactory.GetFilterSpecGroupExDao().Insert(filterSpecGroup);
        }

        public static void UpdateFilterSpecGroupEx(FilterSpecGroupEx filterSpecGroup)
        {
            DaoFactory.GetFilterSpecGroupExDao().Update(filterSpecGroup);
        }

        public static List<FilterSpecGroupEx> EnumerateFilterSpecGroupExs(List<string> filterSpecGroups)
        {
            return DaoFactory.GetFilterSpecGroupExDao().Enumerate(filterSpecGroups);
        }

        public static FilterSpecGroupEx LoadFilterSpecGroupEx(Guid filterSpecGroupID)
        {
            return (FilterSpecGroupEx)DaoFactory.GetFilterSpecGroupExDao().Select(filterSpecGroupID);
        }

        #endregion
        #region global profile
        public static void InsertGlobalProfile(GlobalProfile globalProfile)
        {
            DaoFactory.GetGlobalProfileDao().Insert(globalProfile);
        }


        public static void UpdateGlobalProfile(GlobalProfile globalProfile)
        {
            DaoFactory.GetGlobalProfileDao().Update(globalProfile);
        }

        /// <summary>
        /// Only the delete is retried; the DAO is fetched again inside the delegate on each
        /// attempt.
        /// </summary>
        public static void DeleteGlobalProfileWithRetry(Guid globalProfileID)
        {
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                DaoFactory.GetGlobalProfileDao().Delete(globalProfileID);
            });
        }

        public static List<GlobalProfile> EnumerateGlobalProfiles(List<string> globalProfiles)
        {
            return DaoFactory.GetGlobalProfileDao().Enumerate(globalProfiles);
        }

        public static List<GlobalProfile> SearchGlobalProfilesWithRetry()
        {
            List<GlobalProfile> profiles = null;
            // @GlobalProfileID is sent as DBNull.Value, which SqlClient passes as SQL NULL instead
            // of an ID; GlobalProfileReader maps the rows, and profiles stays null unless the
            // delegate assigns it.
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                profiles = ConnectionFactory<GlobalProfile>.ExecuteReader(new GlobalProfileReader(),
                                                                          "usp_SelectGlobalProfile",
                                                                          new SqlParameter("@GlobalProfileID", DBNull.Value)
                                                                          );
            });

            return profiles;
        }

        #endregion
        #region GlobalProfileEx
        /// <summary>
        /// Writes the profile first and its property list second; the two steps are not inside one
        /// transaction here, since UpdateEntityProperties opens a scope only for the property
        /// rewrite.
        /// </summary>
        public static void InsertGlobalProfileEx(GlobalProfileEx globalProfile)
        {
            // inserted into datastore
            GlobalProfileExManager globalManager = new GlobalProfileExManager();
            // This manager is constructed directly instead of being taken from DaoFactory, unlike
            // the other GlobalProfileEx methods.
            globalManager.Insert(globalProfile);

            UpdateEntityProperties(globalProfile, globalProfile.Properties);
        }

        public static void UpdateGlobalProfileWithRetry(GlobalProfileEx globalProfile)
        {
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                DaoFactory.GetGlobalProfileExDao().Update(globalProfile);
            });
        }

        public static void UpdateGlobalProfileExsWithRetry(List<GlobalProfileEx> globalProfiles)
        {
            // Each profile gets its own retry wrapper, so one that still fails stops the loop
            // while earlier updates stay in place.
            foreach (GlobalProfileEx gbp in globalProfiles)
            {
                UpdateGlobalProfileWithRetry(gbp);
            }
        }

        public static List<GlobalProfileEx> EnumerateGlobalProfileEx(List<string> globalProfiles)
        {
            return DaoFactory.GetGlobalProfileExDao().Enumerate(globalProfiles);
        }

        /// <summary>
        /// Despite the name, this selects through the GlobalProfileEx DAO and returns the Ex type.
        /// </summary>
        public static GlobalProfileEx LoadGlobalProfile(Guid globalProfileID)
        {
            return (GlobalProfileEx)DaoFactory.GetGlobalProfileExDao().Select(globalProfileID);
        }


        public static GlobalProfileEx LoadGlobalProfileWithRetry(Guid globalProfileID)
        {
            GlobalProfileEx profile = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                profile = LoadGlobalProfile(globalProfileID);
            });
            return profile;
        }
        /// <summary>
        /// Replaces an entity's properties with the given list: all existing ones are deleted, then
        /// each pair is inserted, so an empty list leaves the entity with no properties.
        /// </summary>
        public static void UpdateEntityProperties(VrmEntityBase obj, PropertyList list)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                DeleteEntityProperties(obj);

                foreach (NameValue pair in list)
                {
                    InsertEntityProperty(obj, pair);
                }
                // Complete is reached only after every insert succeeds; if any step throws, the
                // scope is disposed without it and the enlisted delete and inserts roll back
                // together.
                scope.Complete();
            }
        }

        #endregion
        #region host nic
        /// <summary>
        /// Host NIC methods forward to the host NIC DAO; LoadHostNic casts the base result of
        /// Select.
        /// </summary>
        public static void InsertHostNic(HostNic hostNic)
		{
			DaoFactory.GetHostNicDao().Insert(hostNic);
		}
		
		
		public static void UpdateHostNic(HostNic hostNic)
		{
			DaoFactory.GetHostNicDao().Update(hostNic);
		}
		
		
		public static void DeleteHostNic(Guid hostNicID)
		{
			DaoFactory.GetHostNicDao().Delete(hostNicID);
		}
		
		
		public static List<HostNic> EnumerateHostNics(List<string> hostNics)
		{
			return DaoFactory.GetHostNicDao().Enumerate(hostNics);
		}
		
		
		public static HostNic LoadHostNic(Guid hostNicID)
		{
			return (HostNic) DaoFactory.GetHostNicDao().Select(hostNicID);
		}
		#endregion
		#region storage reservation
		/// <summary>
		/// Storage reservation methods forward to the storage reservation DAO, and the two retry
		/// methods below read through the same DAO.
		/// </summary>
		public static void InsertStorageReservation(StorageReservation StorageReservation)
		{
			DaoFactory.GetStorageReservationDao().Insert(StorageReservation);
		}
		
		
		public static void UpdateStorageReservation(StorageReservation StorageReservation)
		{
			DaoFactory.GetStorageReservationDao().Update(StorageReservation);
		}
		
		
		public static void DeleteStorageReservation(Guid StorageReservationID)
		{
			DaoFactory.GetStorageReservationDao().Delete(StorageReservationID);
		}
		
		
		public static List<StorageReservation> EnumerateStorageReservations(List<string> StorageReservations)
		{
			return DaoFactory.GetStorageReservationDao().Enumerate(StorageReservations);
		}
		
		
		public static StorageReservation LoadStorageReservation(Guid StorageReservationID)
		{
			return (StorageReservation) DaoFactory.GetStorageReservationDao().Select(StorageReservationID);
		}

        public static List<StorageReservation> EnumerateStorageReservationsWithRetry(Guid reservationID)
        {
            List<StorageReservation> reservations = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                // The cast to the generic StorageReservationManager<StorageReservation> reaches
                // EnumerateByReservation, which lists the storage rows under one reservation ID;
                // reservations stays null unless this assignment runs.
                reservations = ((StorageReservationManager<StorageReservation>)DaoFactory.GetStorageReservationDao()).EnumerateByReservation(reservationID);
            });
            return reservations;
        }

        public static StorageReservation LoadStorageReservationWithRetry(Guid storageReservationID)
        {
            StorageReservation reservation = null;
            RetryTransactionException.RetryIfNecessary((Action)delegate
            {
                // Same Select and cast as LoadStorageReservation, run under RetryIfNecessary and
                // captured in a local.
                reservation = (StorageReservation)DaoFactory.GetStorageReservationDao().Select(storageReservationID);
            });
            return reservation;
        }



        #endregion
        #region host storage
        /// <summary>
        /// The HostToStorage methods operate on HostStorage entities through the host storage DAO.
        /// </summary>
        public static void InsertHostToStorage(HostStorage hostToStorage)
		{
			DaoFactory.GetHostStorageDao().Insert(hostToStorage);
		}
		
		
		public static void UpdateHostToStorage(HostStorage hostToStorage)
		{
			DaoFactory.GetHostStorageDao().Update(hostToStorage);
		}
		
		
		public static void DeleteHostToStorage(Guid hostToStorageID)
		{
			DaoFactory.GetHostStorageDao().Delete(hostToStorageID);
		}
		
		
		public static List<HostStorage> EnumerateHostToStorages(List<string> hostToStorages)
		{
			return DaoFactory.GetHostStorageDao().Enumerate(hostToStorages);
		}
		
		
		public static HostStorage LoadHostToStorage(Guid hostToStorageID)
		{
			return (HostStorage) DaoFactory.GetHostStorageDao().Select(hostToStorageID);
		}

        public static List<HostStorage> FindHostStorageByHostAndPath(Guid hostID, string storagePath)
        {
            // Casts to HostToStorageManager for the host-plus-path lookup, which can return
            // several matches as a list.
            return ((HostToStorageManager)DaoFactory.GetHostStorageDao()).FindHostStorageByHostAndPath(hostID, storagePath);
        }

        #endregion
        #region hyper visor
        /// <summary>
        /// Hypervisor methods forward to the hypervisor DAO; the Ex region below uses a separate
        /// DAO and offers no delete.
        /// </summary>
        public static void InsertHyperVisor(HyperVisor hyperVisor)
		{
			DaoFactory.GetHyperVisorDao().Insert(hyperVisor);
		}
		
		
		public static void UpdateHyperVisor(HyperVisor hyperVisor)
		{
			DaoFactory.GetHyperVisorDao().Update(hyperVisor);
		}
		
		
		public static void DeleteHyperVisor(Guid hyperVisorID)
		{
			DaoFactory.GetHyperVisorDao().Delete(hyperVisorID);
		}
		
		
		public static List<HyperVisor> EnumerateHyperVisors(List<string> hyperVisors)
		{
			return DaoFactory.GetHyperVisorDao().Enumerate(hyperVisors);
		}
		
		
		public static HyperVisor LoadHyperVisor(Guid hyperVisorID)
		{
			return (HyperVisor) DaoFactory.GetHyperVisorDao().Select(hyperVisorID);
		}
		#endregion
		#region hyper visor ex
		public static void InsertHyperVisorEx(HyperVisorEx hyperVisor)
		{
			DaoFactory.GetHyperVisorExDao().Insert(hyperVisor);
		}
		
		
		public static void UpdateHyperVisorEx(HyperVisorEx hyperVisor)
		{	
				DaoFactory.GetHyperVisorExDao().Update(hyperVisor);
		}
		
		
		public static List<HyperVisorEx> EnumerateHyperVisorExs(List<string> hyperVisors)
		{
			return DaoFactory.GetHyperVisorExDao().Enumerate(hyperVisors);
		}
		
		
		public static HyperVisorEx LoadHyperVisorEx(Guid hyperVisorID)
		{
			return (HyperVisorEx) DaoFactory.GetHyperVisorExDao().Select(hyperVisorID);
		}
		#endregion
		#region physical location
		public static void InsertPhysicalLocation(PhysicalLocation location)
		{
			DaoFactory.GetPhysicalLocationDao().Insert(location);
		}
		
		
		public static void UpdatePhysicalLocation(PhysicalLocation location)
		{
			DaoFactory.GetPhysicalLocationDao().Update(location);
		}

        /// <summary>
        /// The list goes to the DAO's list overload in one call rather than as one update per
        /// location.
        /// </summary>
        public static void UpdatePhysicalLocations(List<PhysicalLocation> locations)
        {
            DaoFactory.GetPhysicalLocationDao().Update(locations);
        }


		public static void DeletePhysicalLocation(Guid physicalLocationID)
		{
			DaoFactory.GetPhysicalLocationDao().Delete(physicalLocationID);
		}
		
		
		public static List<PhysicalLocation> EnumeratePhysicalLocations(List<string> locations)
		{
			return DaoFactory.GetPhysicalLocationDao().Enumerate(locations);
		}
		
		
		public static PhysicalLocation LoadPhysicalLocation(Guid physicalLocationID)
		{
			return (PhysicalLocation) DaoFactory.GetPhysicalLocationDao().Select(physicalLocationID);
		}
        #endregion
        #region dashboard

        /// <summary>
        /// Counts the unregistered machines from the per-state dashboard report and returns 0 when
        /// no such state row comes back.
        /// </summary>
        public static int GetRogueMachineCount()
        {
            // Returning from inside the using blocks disposes the command and connection on both
            // the early return and the final 0.
            using (var conn = ConnectionFactory.GetDatabaseConnection())
            {
                conn.Open();
                using (var command = new SqlCommand("usp_ReportDashboardVMsByState", conn))
                {
                    // SingleResult reads only the first result set; rows are scanned in order
                    // until a match is found.
                    var reader = command.ExecuteReader(CommandBehavior.SingleResult);
                    {
                        while (reader.Read())
                        {
                            // The state comparison is an exact, case-sensitive string equality on
                            // column 0; a SQL NULL there makes GetString throw.
                            if (reader.GetString(0) == "Unregistered")
                            {
                                // Column 1 is unboxed to int, so it must arrive as a SQL int; for
                                // rows ("Running", 5) and ("Unregistered", 3) this returns 3.
                                return (int)reader.GetValue(1);
                            }
                        }
                    }
                }
                // Reached when no row's state equals "Unregistered", including when the report
                // returns no rows.
                return 0;
            }
        }
        #endregion
    }
}
