/*
 * Static helpers that read and write virtual machines, their configs, NICs and templates. They
 * either call stored procedures through ConnectionFactory and ScalarConnectionFactory or hand off
 * to DAO objects from DaoFactory. Most reads have a plain form and a WithRetry form; the WithRetry
 * form runs the plain one inside RetryTransactionException.RetryIfNecessary and returns what the
 * lambda last stored in a captured local. The work-item builders at the end gather a VM's group,
 * host, reservation, storage path, NICs and template through the retrying loaders. They then fill
 * a WorkItem's parameters, endpoint properties and agent ID from that data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Model.Criteria;
using WellaNor.Common;
using System.Transactions;
using WellaNor.Common.WorkItems;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        /// <summary>
        /// Returns VMs on the given hosts that belong to no group and are not templates, reading
        /// uv_VirtualMachineView through a SqlCriteriaBuilder built from three combined conditions.
        /// </summary>
        public static List<VirtualMachineConfig> LoadUnregisteredVirtualMachines(ICollection<Guid> hostIDs)
        {
            // Null or empty input returns a new empty list without a database call, so the HostID
            // set condition below always receives at least one ID.
            if (hostIDs == null || hostIDs.Count == 0)
            {
                return new List<VirtualMachineConfig>();
            }

            VirtualMachineConfigManager virtualMachineConfigManager = new VirtualMachineConfigManager();

            string sql = @"select * from uv_VirtualMachineView";

            IntersectionCriterion intersectionCriterion = new IntersectionCriterion();

            // All three conditions go into one IntersectionCriterion, so a row must satisfy each
            // of them: GroupID null, IsTemplate false and HostID in hostIDs.
            intersectionCriterion.Add(new PropertyComparisonCriterion("GroupID", ComparisonCondition.Null, null));
            intersectionCriterion.Add(new PropertyComparisonCriterion("IsTemplate", ComparisonCondition.Equals, false));
            intersectionCriterion.Add(new PropertyInSetCriterion("HostID", hostIDs));

            return ConnectionFactory<VirtualMachineConfig>.ExecuteReader(virtualMachineConfigManager, sql, new SqlCriteriaBuilder(intersectionCriterion));
        }

        /// <summary>
        /// The result type is nullable, so callers must handle a null ID as well as a found one.
        /// </summary>
        public static Guid? SelectVirtualMachineByName(string virtualMachineName)
        {
            return ScalarConnectionFactory<Guid?>.ExecuteScalar("usp_SelectVirtualMachineByName", new SqlParameter("@VirtualMachineName", virtualMachineName));
        }
        public static Guid? SelectVirtualMachineByNameWithRetry(string virtualMachineName)
        {
            Guid? virtualMachineID = null;

            // The lambda writes the captured local, so if it runs more than once, the value from
            // its last run is returned; if it never assigns, null is returned.
            RetryTransactionException.RetryIfNecessary(() =>
            {
                virtualMachineID = SelectVirtualMachineByName(virtualMachineName);
            });

            return virtualMachineID;
        }

        public static List<VirtualMachine> SearchRequestedVirtualMachines(int resultCount = 0)
        {
            return ConnectionFactory<VirtualMachine>.ExecuteReader(new VirtualMachineManager<VirtualMachine>(), "usp_SearchRequestedVirtualMachines", new SqlParameter("@ResultCount", resultCount));
        }

        public static List<VirtualMachine> SearchRequestedVirtualMachinesWithRetry(int resultCount = 0)
        {
            List<VirtualMachine> virtualMachines = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                virtualMachines = SearchRequestedVirtualMachines(resultCount);
            });

            return virtualMachines;
        }

        /// <summary>
        /// Makes one search call, then one LoadVirtualMachine call per returned ID, each of which
        /// may issue a second query for properties; three matches cost 1 + 3 + up to 3 = 7 database
        /// calls.
        /// </summary>
        public static List<VirtualMachineEx> SearchInitializingRequestVirtualMachines(int resultCount = 0)
        {
            List<VirtualMachine> virtualMachines = ConnectionFactory<VirtualMachine>.ExecuteReader(new VirtualMachineManager<VirtualMachine>(), "usp_SearchInitializingRequestVirtualMachines", new SqlParameter("@ResultCount", resultCount));
            List<Guid> virtualMachineIDs = virtualMachines.Select(v => v.VirtualMachineID).ToList();
            List<VirtualMachineEx> machines = new List<VirtualMachineEx>();
            foreach (var virtualMachineID in virtualMachineIDs)
            {
                // LoadVirtualMachine returns null when the DAO finds nothing, and that null is
                // added to the list as it stands, so entries may be null.
                machines.Add(LoadVirtualMachine(virtualMachineID));
            }
            return machines;
        }

        public static List<VirtualMachineEx> SearchInitializingVirtualMachinesWithRetry(int resultCount = 0)
        {
            // Initialised to an empty list rather than null, so unlike the other WithRetry methods
            // this one yields an empty list if the lambda never assigns.
            List<VirtualMachineEx> machines = new List<VirtualMachineEx>();

            RetryTransactionException.RetryIfNecessary(() =>
            {
                machines = SearchInitializingRequestVirtualMachines(resultCount);
            });

            return machines;
        }

        public static VirtualMachineEx LoadVirtualMachine(Guid virtualMachineID)
        {
            // When the DAO returns null, the property query is skipped and null is returned.
            var vm = DaoFactory.GetVirtualMachineExDao().Select(virtualMachineID);

            if (vm != null)
            {
                // Properties are read by the VM's own ID from usp_SelectEntityProperties and then
                // split by name prefix.
                List<NameValue> properties = ConnectionFactory<NameValue>.ExecuteReader(new NameValueReader(), "usp_SelectEntityProperties", new SqlParameter("@EntityID", vm.VirtualMachineID));

                //peel-off properties that are hidden
                var hiddenProps = properties.FindAll(nv => nv.Name.StartsWith("__"));
                // Must follow FindAll, which has already copied the matches into a separate list;
                // for names "__x" and "Owner", "__x" ends in HiddenProperties and "Owner" in
                // Properties.
                properties.RemoveAll(nv => nv.Name.StartsWith("__"));

                // AddRange appends, so any entries the DAO already placed in these collections are
                // kept ahead of the loaded ones.
                vm.HiddenProperties.AddRange(hiddenProps);
                vm.Properties.AddRange(properties);
            }

            return vm;
        }
        public static VirtualMachineEx LoadVirtualMachineWithRetry(Guid virtualMachineID)
        {
            VirtualMachineEx virtualMachine = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                virtualMachine = LoadVirtualMachine(virtualMachineID);
            });

            return virtualMachine;
        }

        public static List<VrmEntity> EnumerateVirtualMachinesByHostIdWithRetry(Guid hostID)
        {
            List<VrmEntity> result = null;

            RetryTransactionException.RetryIfNecessary(() =>
                {
                    // Same procedure as EnumerateVirtualMachines, but rows are read with
                    // VirtualMachineBaseReader into VrmEntity objects.
                    result = ConnectionFactory<VrmEntity>.ExecuteReader(new VirtualMachineBaseReader(), "usp_SelectVirtualMachine", new SqlParameter("@HostID", hostID));
                });

            return result;
        }

        public static List<VirtualMachine> EnumerateVirtualMachinesWithRetry(string user, List<string> groups)
        {
            List<VirtualMachine> result = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                // Only the user name is sent to usp_SelectVirtualMachine, as @VirtualMachineUser.
                result = ConnectionFactory<VirtualMachine>.ExecuteReader(new VirtualMachineManager<VirtualMachine>(), "usp_SelectVirtualMachine", new SqlParameter("@VirtualMachineUser", user));
            });

            return result;
        }

        public static List<VirtualMachine> EnumerateVirtualMachines(Guid hostID, List<string> groups)
        {
            // Only hostID is sent, as @HostID, and no retry wrapper is applied.
            return ConnectionFactory<VirtualMachine>.ExecuteReader(new VirtualMachineManager<VirtualMachine>(), "usp_SelectVirtualMachine", new SqlParameter("@HostID", hostID));
        }

        public static List<VirtualMachine> EnumerateLeaseVirtualMachineChanges(int resultCount = 0)
        {
            return ConnectionFactory<VirtualMachine>.ExecuteReader(new VirtualMachineManager<VirtualMachine>(), "usp_EnumerateLeaseVirtualMachineChanges", new SqlParameter("@ResultCount", resultCount));
        }

        public static List<VirtualMachine> EnumerateLeaseVirtualMachineChangesWithRetry(int resultCount = 0)
        {
            List<VirtualMachine> leases = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                leases = EnumerateLeaseVirtualMachineChanges(resultCount);
            });

            return leases;
        }

        public static List<string> EnumerateUsers()
        {
            return ConnectionFactory<string>.ExecuteReader(new UserStringReader(), "usp_EnumerateUsers");
        }

        public static void UpdateVMLoginUser(Guid vmID, string user, DateTime? lastLogon, DateTime? lastLogoff,
                                                int numofLogons, long errorCode, string errorMessage, Guid agentID)
        {
            // Each argument maps one-to-one onto a parameter of usp_InsertUpdateVMLoginUser; the
            // nullable dates are passed as they are.
            ConnectionFactory.ExecuteNonQuery("usp_InsertUpdateVMLoginUser",
                                              new SqlParameter("@VirtualMachineID", vmID),
                                              new SqlParameter("@LoginUserName", user),
                                              new SqlParameter("@LastLoginDate", lastLogon),
                                              new SqlParameter("@LastLogoffDate", lastLogoff),
                                              new SqlParameter("@NumLogins", numofLogons),
                                              new SqlParameter("@ErrorCode", errorCode),
                                              new SqlParameter("@ErrorMessage", errorMessage),
                                              new SqlParameter("@AgentID", agentID));
        }

        public static void UpdateLastLogonUserForVM(Guid vmID)
        {
            ConnectionFactory.ExecuteNonQuery("usp_UpdateLastLogonUserForVM", new SqlParameter("@VirtualMachineID", vmID));
        }

        public static bool UpdateVirtualMachineHostStorageReservationID(Guid virtualMachineID, Guid HostStorageReservationID)
        {
            bool ret = false;
            // Complete runs only after the scalar call returns, so an exception leaves the scope
            // uncompleted and disposing it rolls the update back.
            using (TransactionScope transactionScope = TransactionScopeFactory.Create())
            {
                // The boolean result comes straight from the stored procedure's scalar value.
                ret = ScalarConnectionFactory<bool>.ExecuteScalar("usp_UpdateVirtualMachineHostStorageReservationID",
                                                        new SqlParameter("@VirtualMachineID", virtualMachineID),
                                                        new SqlParameter("@HostStorageReservationID", HostStorageReservationID));

                transactionScope.Complete();
            }
            return ret;
        }

        public static void UpdateVirtualMachineConfig(VirtualMachineConfig vm)
        {
            DaoFactory.GetVirtualMachineConfigDao().Update(vm);
        }

        public static VirtualMachineConfig LoadVirtualMachineConfig(Guid id)
        {
            return DaoFactory.GetVirtualMachineConfigDao().Select(id);
        }

        public static VirtualMachineConfig LoadVirtualMachineConfigWithRetry(Guid id)
        {
            VirtualMachineConfig vm = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                vm = LoadVirtualMachineConfig(id);
            });

            return vm;
        }
        public static List<VirtualMachineNic> GetVirtualMachineNetworks(Guid virtualMachineID)
        {
            return DaoFactory.GetVMNetworkDao().EnumerateByVirtualMachine(virtualMachineID);
        }

        public static List<VirtualMachineNic> GetVirtualMachineNetworksWithRetry(Guid virtualMachineID)
        {
            List<VirtualMachineNic> networks = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                networks = GetVirtualMachineNetworks(virtualMachineID);
            });

            return networks;
        }
        /// <summary>
        /// Reads the stored NICs first and passes both lists to ReconcileVirtualMachineNics; there
        /// is no TransactionScope here, so the two calls share a transaction only if the caller has
        /// one open.
        /// </summary>
        public static void UpdateVirtualMachineNetworks(Guid vmID, List<VirtualMachineNic> networks)
        {
            List<VirtualMachineNic> existingNetworks = DaoFactory.GetVMNetworkDao().EnumerateByVirtualMachine(vmID);
            DaoFactory.GetVMNetworkDao().ReconcileVirtualMachineNics(vmID, networks, existingNetworks);
        }

        public static void UpdateVirtualMachineNetworksWithRetry(Guid vmID, List<VirtualMachineNic> networks)
        {
            // Each attempt reruns both steps, so the existing NIC list is re-read before every
            // reconcile.
            RetryTransactionException.RetryIfNecessary(() =>
            {
                UpdateVirtualMachineNetworks(vmID, networks);
            });
        }
        public static List<VirtualMachineInfo> EnumerateVirtualMachineInfos(Criterion criterion)
        {
            // The column mappings from VirtualMachineQueryFilterParamNames let the criterion's
            // property names be turned into columns of the VM info query.
            SqlCriteriaBuilder sqlCriteria = new SqlCriteriaBuilder(criterion, VirtualMachineQueryFilterParamNames.GetColumnMappings());

            return DaoFactory.GetVirtualMachineInfoDao().Enumerate(null, sqlCriteria);
        }

        public static List<VirtualMachineInfo> EnumerateVirtualMachineInfosWithRetry(Criterion criterion)
        {
            List<VirtualMachineInfo> virtualMachines = null;

            RetryTransactionException.RetryIfNecessary(() =>
            {
                  virtualMachines = EnumerateVirtualMachineInfos(criterion);
            });

            return virtualMachines;
        }

        public static void InsertVirtualMachineTemplate(VirtualMachineTemplate virtualMachineTemplate)
        {
            DaoFactory.GetTemplateDao().Insert(virtualMachineTemplate);
        }

        public static void UpdateVirtualMachineTemplate(VirtualMachineTemplate virtualMachineTemplate)
        {
            DaoFactory.GetTemplateDao().Update(virtualMachineTemplate);
        }

        public static void DeleteVirtualMachineTemplateWithRetry(Guid virtualMachineTemplateID)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                // A fresh scope is created inside each attempt; a failing attempt disposes its
                // scope without Complete, so its delete is rolled back before the next try.
                using (var txnScope = TransactionScopeFactory.Create())
                {
                    DaoFactory.GetTemplateDao().Delete(virtualMachineTemplateID);
                    txnScope.Complete();
                }
            });
        }

        public static List<VirtualMachineTemplate> EnumerateVirtualMachineTemplate1s(List<string> virtualMachineTemplates)
        {
            // Goes through the plain template DAO; the Ex methods below do the same through
            // GetTemplateExDao.
            return DaoFactory.GetTemplateDao().Enumerate(virtualMachineTemplates);
        }

        public static VirtualMachineTemplate LoadVirtualMachineTemplate1(Guid virtualMachineTemplateID)
        {
            return DaoFactory.GetTemplateDao().Select(virtualMachineTemplateID);
        }

        public static void InsertVirtualMachineTemplateEx(VirtualMachineTemplateEx virtualMachineTemplate)
        {
            DaoFactory.GetTemplateExDao().Insert(virtualMachineTemplate);
        }

        public static void UpdateVirtualMachineTemplateEx(VirtualMachineTemplateEx virtualMachineTemplate)
        {
            DaoFactory.GetTemplateExDao().Update(virtualMachineTemplate);
        }

        public static List<VirtualMachineTemplateEx> EnumerateVirtualMachineTemplateExs(List<string> virtualMachineTemplates)
        {
            return DaoFactory.GetTemplateExDao().Enumerate(virtualMachineTemplates);
        }

        public static VirtualMachineTemplateEx LoadVirtualMachineTemplateEx(Guid virtualMachineTemplateID)
        {
            return DaoFactory.GetTemplateExDao().Select(virtualMachineTemplateID);
        }

        public static VirtualMachineTemplateEx LoadVirtualMachineTemplateExWithRetry(Guid virtualMachineTemplateID)
        {
            VirtualMachineTemplateEx template = null;
            RetryTransactionException.RetryIfNecessary(() =>
            {
                template = LoadVirtualMachineTemplateEx(virtualMachineTemplateID);
            });
            return template;
        }

        /// <summary>
        /// Despite the name, retries the Ex update, taking a VirtualMachineTemplateEx.
        /// </summary>
        public static void UpdateVirtualMachineTemplateWithRetry(VirtualMachineTemplateEx virtualMachineTemplate)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                UpdateVirtualMachineTemplateEx(virtualMachineTemplate);
            });
        }

        /// <summary>
        /// Retries the Ex insert, matching UpdateVirtualMachineTemplateWithRetry.
        /// </summary>
        public static void InsertVirtualMachineTemplateWithRetry(VirtualMachineTemplateEx virtualMachineTemplate)
        {
            RetryTransactionException.RetryIfNecessary(() =>
            {
                InsertVirtualMachineTemplateEx(virtualMachineTemplate);
            });
        }

        public static VirtualMachineTemplateEx LoadVirtualMachineTemplate(Guid virtualMachineTemplateID, bool enabledOnly)
        {
            // Reads a single row from usp_SelectVirtualMachineTemplateByID; enabledOnly is passed
            // to the procedure as @EnabledOnly.
            return ConnectionFactory<VirtualMachineTemplateEx>.ExecuteSingleRead(new VirtualMachineTemplateExManager(), "usp_SelectVirtualMachineTemplateByID", new SqlParameter("@EnabledOnly", enabledOnly), new SqlParameter("@VirtualMachineTemplateID", virtualMachineTemplateID));
        }

        /// <summary>
        /// enabledOnly defaults to false, so callers that omit it do not ask the procedure to
        /// filter on enabled templates.
        /// </summary>
        public static VirtualMachineTemplateEx LoadVirtualMachineTemplateWithRetry(Guid virtualMachineTemplateID, bool enabledOnly = false)
        {
            VirtualMachineTemplateEx template = null;
            RetryTransactionException.RetryIfNecessary(() =>
            {
                template = LoadVirtualMachineTemplate(virtualMachineTemplateID, enabledOnly);
            });
            return template;
        }

        public static List<VirtualMachineTemplate> EnumerateVirtualMachineTemplates(string name, string groupFilter, bool enabledOnlyFilter, bool masterOnlyFilter)
        {
            // The four filters are passed to usp_SelectVirtualMachineTemplate as
            // @VirtualMachineTemplateName, @Group, @EnabledOnly and @MasterOnly.
            return ConnectionFactory<VirtualMachineTemplate>.ExecuteReader(new VirtualMachineTemplateManager<VirtualMachineTemplate>(), "usp_SelectVirtualMachineTemplate", new SqlParameter("@EnabledOnly", enabledOnlyFilter), new SqlParameter("@MasterOnly", masterOnlyFilter), new SqlParameter("@VirtualMachineTemplateName", name), new SqlParameter("@Group", groupFilter));
        }

        /// <summary>
        /// Builds a work item with no agent assigned. virtualMachine.Group, virtualMachine.Template
        /// and the loaded host reservation are dereferenced, so each must be non-null.
        /// </summary>
        public static WorkItem CreateNonAgentSpecificWorkItem(Guid workflowInstanceId, string taskType, VirtualMachineEx virtualMachine)
        {
            Group group = DataAccessLayer.LoadGroupWithRetry(virtualMachine.Group.GroupID);

            HostBase host = DataAccessLayer.LoadHostBaseByReservationIDWithRetry(virtualMachine.HostReservationID);
            // The reservation's StoragePaths list is searched on the next statement, so a null
            // reservation would fail there.
            HostReservationEx hostReservation = DataAccessLayer.LoadHostReservationWithRetry(virtualMachine.HostReservationID);
            // Null when no storage path in the reservation matches HostStorageReservationID. The
            // HyperV branch below then skips the storage array identity.
            StorageReservation storagePath = hostReservation.StoragePaths.Find(path => path.ID == virtualMachine.HostStorageReservationID);

            List<VirtualMachineNic> virtualMachineNetworks = DataAccessLayer.GetVirtualMachineNetworksWithRetry(virtualMachine.VirtualMachineID);
            // Loaded separately from virtualMachine.Template; this copy is what the HyperV branch
            // passes to UpdateWorkItemWithVDIProperties.
            VirtualMachineTemplateEx virtualMachineTemplate = DataAccessLayer.LoadVirtualMachineTemplateExWithRetry(virtualMachine.TemplateID);

            WorkItem workItem = new WorkItem();
            // Each call produces a new work item ID, even for the same workflow and task.
            workItem.WorkItemID = System.Guid.NewGuid();
            workItem.TaskType = taskType;
            // Parameters are built from every value loaded above, including a storagePath that may
            // be null.
            workItem.SetParameters(DataAccessLayer.VirtualMachineExToParameters(virtualMachine, group, host, hostReservation, storagePath, virtualMachineNetworks));
            workItem.WorkflowID = workflowInstanceId;

            // provide all the end points for the hosting infrastructure
            if (host != null && host.ID != Guid.Empty)
            {
                // Skipped when the host is null or has an empty ID, leaving the work item with no
                // management endpoint properties.
                DataAccessLayer.AddEndpointsToWorkItem(host, workItem);
            }

            // Checked against virtualMachine.Template, not the separately loaded template.
            if (virtualMachine.Template.MachineType == (byte)MachineType.HyperV)
            {
                if (storagePath != null && storagePath.Storage.StorageArrayID != Guid.Empty)
                {
                    // Set only when a matching storage path exists and its array ID is non-empty;
                    // otherwise the key is not written at all.
                    workItem.Properties["NetApp.ManagementEndpoint.Identity"] = storagePath.Storage.StorageArrayID.ToString();
                }

                DataAccessLayer.UpdateWorkItemWithVDIProperties(workItem, virtualMachineTemplate, group);
            }

            return workItem;
        }

        /// <summary>
        /// Writes one management endpoint per cluster member, numbered from 0 in list order; with
        /// members A, B and C, endpoints 0, 1 and 2 get their DnsNames.
        /// </summary>
        public static void AddEndpointsToWorkItem(HostBase host, WorkItem workItem)
        {
            List<Host> members = DataAccessLayer.GetClusterMembersWithRetry(host.ID);

            if (members.Count > 0)
            {
                int i = 0;
                foreach (Host member in members)
                {
                    workItem.Properties[PropertyBagKeys.FormManagementEndpointEndpoint(i++)] = member.DnsName;
                }
            }
            else
            {
                // A host without cluster members gets a single endpoint 0 holding its own DnsName;
                // in the cluster case the host's own name is used only if it appears in the member
                // list.
                workItem.Properties[PropertyBagKeys.FormManagementEndpointEndpoint(0)] = host.DnsName;
            }
        }

        /// <summary>
        /// Wraps CreateNonAgentSpecificWorkItem and then sets AgentID according to the template's
        /// machine type.
        /// </summary>
        public static WorkItem CreateWorkItem(Guid workflowInstanceId, bool useProxyAgent, string taskType, VirtualMachineEx virtualMachine)
        {
            WorkItem workItem = DataAccessLayer.CreateNonAgentSpecificWorkItem(workflowInstanceId, taskType, virtualMachine);

            //we need to check to see if this is a VDI template and if so
            //check the properties to see if we need to set the AgentID in this workItem
            if (virtualMachine.Template.MachineType == (byte)MachineType.VDI)
            {
                if (virtualMachine.Properties.Contains("VirtualMachine.Admin.AgentID"))
                {
                    // For VDI the agent ID comes from the VM's own Properties, and a missing entry
                    // aborts with InvalidOperationException instead of leaving AgentID unset.
                    workItem.AgentID = virtualMachine.Properties["VirtualMachine.Admin.AgentID"];
                }
                else
                {
                    string errMsg =
                        String.Format(
                            "The VirtualMachine.Admin.AgentID property was not set for the virtual machine {0}",
                            virtualMachine.VirtualMachineID);
                    throw new InvalidOperationException(errMsg);
                }
            }
            else
            {
                if (useProxyAgent)
                {
                    // Outside VDI, the ID is read from the work item itself, using the proxy key
                    // or the plain agent key depending on useProxyAgent.
                    workItem.AgentID = workItem["VirtualMachine.Admin.ProxyAgentID"];
                }
                else
                {
                    workItem.AgentID = workItem["VirtualMachine.Admin.AgentID"];
                }
            }
            return workItem;
        }
    }
}
