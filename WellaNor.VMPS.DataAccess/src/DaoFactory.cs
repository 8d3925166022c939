/*
 * Gives out the data-access manager objects for the VMPS model types, and sends generic save and
 * lookup calls to the right one by entity type. Most getters build a fresh manager on every call.
 * A few return one instance held in a static field, which is created when the class is first
 * initialised and shared by every caller. Save picks a manager by testing the runtime type of the
 * entity inside an action. That action goes to RetryTransactionException.RetryIfNecessary, and any
 * failure is wrapped in an ApplicationException. The lookup methods (by ID, name, name plus unique
 * ID, or unique ID) instead compare the requested Type exactly. They differ in whether an
 * unsupported type throws or returns null.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;

using WellaNor.Common.Exceptions;


using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public class DaoFactory
    {
        /// <summary>
        /// Builds a new manager on every call, so two callers never share whatever state the
        /// instance holds. Most getters in this class work the same way; the ones that return a
        /// static field are the exceptions.
        /// </summary>
        internal static CostProfileManager GetCostProfileDao()
        {
            return new CostProfileManager();
        }

        /// <summary>
        /// Save uses this getter for PhysicalLocation updates, so each save works on its own
        /// manager instance.
        /// </summary>
        internal static PhysicalLocationManager GetPhysicalLocationDao()
        {
            return new PhysicalLocationManager();
        }

        /// <summary>
        /// The generic argument fixes the entity type this manager reads and writes. Other getters
        /// below that return generic managers follow the same pattern.
        /// </summary>
        internal static AgentInfoManager<AgentInfo> GetAgentInfoDao()
        {
            return new AgentInfoManager<AgentInfo>();
        }

        internal static AgentManager GetAgentDao()
        {
            return new AgentManager();
        }

        internal static ChangeStateRequestManager GetChangeStateRequestDao()
        {
            return new ChangeStateRequestManager();
        }

        internal static PhysicalMachinePropertyManager GetPhysicalMachinePropertyDao()
        {
            return new PhysicalMachinePropertyManager();
        }

        /// <summary>
        /// Returns the single vmPerfManager instance built during static initialisation, not a new
        /// one. All callers, including the VirtualMachinePerformance branch of Save, share it.
        /// </summary>
        internal static VirtualMachinePerformanceManager GetVirtualMachinePerformanceDao()
        {
            return vmPerfManager;
        }

        /// <summary>
        /// Builds the same manager type as GetEnterpriseAdminDao, each as a new instance. Save
        /// calls the other getter for EnterpriseAdminGroup updates.
        /// </summary>
        internal static EnterpriseAdminGroupManager<EnterpriseAdminGroup> GetEnterpriseAdminGroupDao()
        {
            return new EnterpriseAdminGroupManager<EnterpriseAdminGroup>();
        }

        internal static EnterpriseAdminGroupExManager GetEnterpriseAdminGroupExDao()
        {
            return new EnterpriseAdminGroupExManager();
        }

        internal static HostManager<Host> GetHostDao()
        {
            return new HostManager<Host>();
        }

        internal static HostBaseManager<HostBase> GetHostBaseDao()
        {
            return new HostBaseManager<HostBase>();
        }

        internal static HostExManager<HostEx> GetHostExDao()
        {
            return new HostExManager<HostEx>();
        }

        /// <summary>
        /// Save, GetByID, GetByName and both unique-ID lookups all reach HostFull data through this
        /// getter, each time with a new instance.
        /// </summary>
        internal static HostFullManager<HostFull> GetHostFullDao()
        {
            return new HostFullManager<HostFull>();
        }

        internal static HostCapacityManager<HostCapacityInfo> GetHostCapacityInfoDao()
        {
            return new HostCapacityManager<HostCapacityInfo>();
        }

        internal static HostReservationScreenInfoManager GetHostReservationScreenInfoDao()
        {
            return new HostReservationScreenInfoManager();
        }

        internal static HostNicManager GetHostNicDao()
        {
            return new HostNicManager();
        }

        internal static VirtualMachineNetworkManager GetVMNetworkDao()
        {
            return new VirtualMachineNetworkManager();
        }

        /// <summary>
        /// Builds the same manager type as GetVirtualMachineDiskDao. Save goes through
        /// GetVirtualMachineDiskDao for VirtualMachinePhysicalDisk updates.
        /// </summary>
        internal static VirtualMachinePhysicalDiskManager GetVMPhysicalDiskDao()
        {
            return new VirtualMachinePhysicalDiskManager();
        }

        internal static ResourcePoolManager GetResourcePoolDao()
        {
            return new ResourcePoolManager();
        }

        internal static HostReservationManager<HostReservation> GetHostReservationDao()
        {
            return new HostReservationManager<HostReservation>();
        }

        internal static HostToStorageManager GetHostStorageDao()
        {
            return new HostToStorageManager();
        }

        internal static EnterpriseAdminGroupManager<EnterpriseAdminGroup> GetEnterpriseAdminDao()
        {
            return new EnterpriseAdminGroupManager<EnterpriseAdminGroup>();
        }

        internal static GroupBaseManager<GroupBase> GetGroupBaseDao()
        {
            return new GroupBaseManager<GroupBase>();
        }

        internal static GroupManager GetGroupDao()
        {
            return new GroupManager();
        }

        internal static StorageReservationManager<StorageReservation> GetStorageReservationDao()
        {
            return new StorageReservationManager<StorageReservation>();
        }

        internal static StorageReservationExManager GetStorageReservationExDao()
        {
            return new StorageReservationExManager();
        }

        /// <summary>
        /// Storage is handled by a new instance on each call, both when Save updates a Storage and
        /// when the name or unique-ID lookups select one.
        /// </summary>
        internal static StorageManager GetStorageDao()
        {
            return new StorageManager();
        }

        internal static StorageArrayManager<StorageArray> GetStorageArrayDao()
        {
            return new StorageArrayManager<StorageArray>();
        }

        internal static StorageArrayExManager GetStorageArrayExDao()
        {
            return new StorageArrayExManager();
        }

        /// <summary>
        /// Builds a new instance each time. StaticIPv4NetworkProfileDao, which Save calls, instead
        /// returns the shared networkProfileManager field.
        /// </summary>
        internal static StaticIPv4NetworkProfileManager GetStaticNetworkProfileDao()
        {
            return new StaticIPv4NetworkProfileManager();
        }

        /// <summary>
        /// Builds a new instance each time. GetStaticIPv4RangeDao instead returns the shared
        /// staticIPv4RangeManager field, and that is the one Save uses for inserts.
        /// </summary>
        internal static StaticIPv4RangeManager GetStaticNetworkRangeDao()
        {
            return new StaticIPv4RangeManager();
        }

        internal static StaticIPv4AddressManager GetStaticIPv4AddressDao()
        {
            return new StaticIPv4AddressManager();
        }

        internal static VirtualMachineTemplateManager<VirtualMachineTemplate> GetTemplateDao()
        {
            return new VirtualMachineTemplateManager<VirtualMachineTemplate>();
        }

        internal static ManagementEndpointManager<ManagementEndpointEx> GetManagementEndpointDao()
        {
            return new ManagementEndpointManager<ManagementEndpointEx>();
        }

        internal static VirtualMachineTemplateExManager GetTemplateExDao()
        {
            return new VirtualMachineTemplateExManager();
        }

        internal static WorkflowInfoManager GetWorkflowInfoDao()
        {
            return new WorkflowInfoManager();
        }

        internal static GlobalProfileManager<GlobalProfile> GetGlobalProfileDao()
        {
            return new GlobalProfileManager<GlobalProfile>();
        }

        internal static GlobalProfileExManager GetGlobalProfileExDao()
        {
            return new GlobalProfileExManager();
        }

        /// <summary>
        /// Returns the shared instance in modelManader. GetWorkflowInfoDao builds a new manager of
        /// the same type on each call.
        /// </summary>
        internal static WorkflowInfoManager GetVirtualMachineModelDao()
        {
            return modelManader;
        }

        internal static VirtualMachineManager<VirtualMachine> GetVirtualMachineDao()
        {
            return new VirtualMachineManager<VirtualMachine>();
        }

        internal static VirtualMachineConfigManager GetVirtualMachineConfigDao()
        {
            return new VirtualMachineConfigManager();
        }

        /// <summary>
        /// Returns the shared vmInfoManager field, so every caller works against one instance.
        /// </summary>
        internal static VirtualMachineInfoManager GetVirtualMachineInfoDao()
        {
            return vmInfoManager;
        }

        internal static VirtualMachineExManager<VirtualMachineEx> GetVirtualMachineExDao()
        {
            return new VirtualMachineExManager<VirtualMachineEx>();
        }

        internal static VirtualMachineLogicalDiskManager GetVirtualMachineDriveDao()
        {
            return new VirtualMachineLogicalDiskManager();
        }

        /// <summary>
        /// Save uses this getter for VirtualMachinePhysicalDisk updates.
        /// </summary>
        internal static VirtualMachinePhysicalDiskManager GetVirtualMachineDiskDao()
        {
            return new VirtualMachinePhysicalDiskManager();
        }

        internal static RequestManager<Request> GetRequestDao()
        {
            return new RequestManager<Request>();
        }

        internal static RequestWithAuditManager<RequestWithAudit> GetRequestWithAuditDao()
        {
            return new RequestWithAuditManager<RequestWithAudit>();
        }

        internal static RequestAuditManager GetRequestAuditDao()
        {
            return new RequestAuditManager();
        }

        internal static LeaseExtensionManager GetLeaseExtensionDao()
        {
            return new LeaseExtensionManager();
        }

        internal static ReclamationRequestManager GetReclamationRequestDao()
        {
            return new ReclamationRequestManager();
        }

        internal static HostNamePrefixManager GetHostNamePrefixDao()
        {
            return new HostNamePrefixManager();
        }

        internal static HostReservationExManager<HostReservationEx> GetHostReservationExDao()
        {
            return new HostReservationExManager<HostReservationEx>();
        }

        internal static HostReservationExWsrUsageManager GetHostReservationExWsrUsageDao()
        {
            return new HostReservationExWsrUsageManager();
        }

        internal static HostReservationInfoManager<HostReservationInfo> GetHostReservationInfoDao()
        {
            return new HostReservationInfoManager<HostReservationInfo>();
        }

        internal static HostReservationInfoExManager GetHostReservationInfoExDao()
        {
            return new HostReservationInfoExManager();
        }

        internal static CredentialManager GetCredentialDao()
        {
            return new CredentialManager();
        }

        /// <summary>
        /// Returns the shared filterSpecManager field. The FilterSpecGroup getters below build new
        /// instances instead.
        /// </summary>
        internal static FilterSpecManager GetFilterSpecDao()
        {
            return filterSpecManager;
        }

        internal static FilterSpecGroupManager<FilterSpecGroup> GetFilterSpecGroupDao()
        {
            return new FilterSpecGroupManager<FilterSpecGroup>();
        }

        internal static FilterSpecGroupExManager GetFilterSpecGroupExDao()
        {
            return new FilterSpecGroupExManager();
        }

        internal static HyperVisorManager<HyperVisor> GetHyperVisorDao()
        {
            return new HyperVisorManager<HyperVisor>();
        }

        internal static HyperVisorExManager GetHyperVisorExDao()
        {
            return new HyperVisorExManager();
        }

        internal static ScheduleManager GetScheduleDao()
        {
            return new ScheduleManager();
        }

        internal static DataCollectionStatusManager GetDataCollectionStatusDao()
        {
            return new DataCollectionStatusManager();
        }

        internal static UserFilterManager GetUserFilterDao()
        {
            return new UserFilterManager();
        }

        internal static ApprovalPolicyManager GetApprovalPolicyDao()
        {
            return new ApprovalPolicyManager();
        }

        /// <summary>
        /// Unlike the other getters, the name lacks the Get prefix. It returns the shared
        /// networkProfileManager, which Save uses to insert StaticIPv4NetworkProfile objects.
        /// </summary>
        internal static StaticIPv4NetworkProfileManager StaticIPv4NetworkProfileDao()
        {
            return networkProfileManager;
        }

        /// <summary>
        /// Returns the shared staticIPv4RangeManager, which Save uses to insert StaticIPv4Range
        /// objects.
        /// </summary>
        internal static StaticIPv4RangeManager GetStaticIPv4RangeDao()
        {
            return staticIPv4RangeManager;
        }

        /// <summary>
        /// From here down, several getters (UI customisation, host reservation policy and the three
        /// app-service managers) return static fields rather than new instances, so their state is
        /// shared by all callers.
        /// </summary>
        internal static UICustomizationManager GetUICustomizationManager()
        {
            return uiManager;
        }

        internal static HostReservationPolicyManager GetHostReservationPolicyManager()
        {
            return hostReservationPolicyManager;
        }

        internal static EmailProfileManager GetEmailProfileDao()
        {
            return new EmailProfileManager();
        }

        internal static AppServiceComponentTemplateManager GetAppServiceComponentTemplateManager()
        {
            return appServiceComponentTemplateManager;
        }

        internal static AppServiceTemplateManager GetAppServiceTemplateManager()
        {
            return appServiceTemplateManager;
        }

        internal static AppServiceComponentManager GetAppServiceComponentManager()
        {
            return appServiceComponentManager;
        }

        /// <summary>
        /// This is the generic save method. Individual implementations
        /// of the DAOs can be uses (PhysicalLocationDao, CostProfileDao) 
        /// if greater control is required.
        /// </summary>
        public static void Save(VrmEntityBase obj)
        {
            // The outer try covers both the type dispatch and the retry helper. Whatever escapes
            // them, including the "No DAO defined" exception thrown below, reaches the caller
            // wrapped in a further ApplicationException with the original as InnerException.
            try
            {
                // The whole dispatch is captured as an Action so it can be handed to
                // RetryIfNecessary. If that helper runs the action more than once, each run
                // repeats the type tests and, for performance data, the virtual machine lookup.
                Action action = () =>
                {
                    // These `is` tests also match derived types, and the first matching branch
                    // wins. So where a subclass sits in this chain decides which DAO handles it.
                    // Moving a base-type test above a derived one would send derived objects to
                    // the base DAO. A null obj fails every test and ends in the else branch.
                    if (obj is CostProfile)
                    {
                        GetCostProfileDao().Update((CostProfile)obj);
                    }
                    else if (obj is PhysicalLocation)
                    {
                        GetPhysicalLocationDao().Update((PhysicalLocation)obj);
                    }
                    else if (obj is EnterpriseAdminGroup)
                    {
                        GetEnterpriseAdminDao().Update((EnterpriseAdminGroup)obj);
                    }
                    else if (obj is HostNamePrefix)
                    {
                        GetHostNamePrefixDao().Update((HostNamePrefix)obj);
                    }
                    else if (obj is GlobalProfileEx)
                    {
                        GetGlobalProfileExDao().Update((GlobalProfileEx)obj);
                    }
                    else if (obj is Agent)
                    {
                        GetAgentDao().Update((Agent)obj);
                    }
                    else if (obj is HostFull)
                    {
                        GetHostFullDao().Update((HostFull)obj);
                    }
                    else if (obj is HostNic)
                    {
                        GetHostNicDao().Update((HostNic)obj);
                    }
                    else if (obj is ResourcePool)
                    {
                        GetResourcePoolDao().Update((ResourcePool)obj);
                    }
                    else if (obj is HostStorage)
                    {
                        GetHostStorageDao().Update((HostStorage)obj);
                    }
                    else if (obj is Storage)
                    {
                        GetStorageDao().Update((Storage)obj);
                    }
                    else if (obj is Group)
                    {
                        // Group is tested before GenericGroup, so an object that is a Group goes
                        // to GroupManager. Only GenericGroup objects that are not Groups reach the
                        // next branch, which writes nothing and returns normally without an
                        // exception.
                        GetGroupDao().Update((Group)obj);
                    }
                    else if (obj is GenericGroup)
                    {
                        // not implemented    
                    }
                    else if (obj is HostReservationEx)
                    {
                        GetHostReservationExDao().Update((HostReservationEx)obj);
                    }
                    else if (obj is StorageReservation)
                    {
                        GetStorageReservationDao().Update((StorageReservation)obj);
                    }
                    else if (obj is WorkflowInfo)
                    {
                        GetWorkflowInfoDao().Update((WorkflowInfo)obj);
                    }
                    else if (obj is VirtualMachineTemplateEx)
                    {
                        GetTemplateExDao().Update((VirtualMachineTemplateEx)obj);
                    }
                    else if (obj is VirtualMachineConfig)
                    {
                        GetVirtualMachineConfigDao().Update((VirtualMachineConfig)obj);
                    }
                    else if (obj is VirtualMachineEx)
                    {
                        GetVirtualMachineExDao().Update((VirtualMachineEx)obj);
                    }
                    else if (obj is VirtualMachineLogicalDisk)
                    {
                        GetVirtualMachineDriveDao().Update((VirtualMachineLogicalDisk)obj);
                    }
                    else if (obj is VirtualMachinePhysicalDisk)
                    {
                        GetVirtualMachineDiskDao().Update((VirtualMachinePhysicalDisk)obj);
                    }
                    else if (obj is UserFilter)
                    {
                        GetUserFilterDao().Update((UserFilter)obj);
                    }
                    else if (obj is StaticIPv4NetworkProfile)
                    {
                        // Network profiles and ranges are written with Insert, not Update. So
                        // saving an existing profile or range goes through the insert path of the
                        // shared manager instance.
                        StaticIPv4NetworkProfileDao().Insert((StaticIPv4NetworkProfile)obj);
                    }
                    else if (obj is StaticIPv4Range)
                    {
                        // Like the profile branch above, this goes through the shared range
                        // manager returned by GetStaticIPv4RangeDao, not a fresh instance.
                        GetStaticIPv4RangeDao().Insert((StaticIPv4Range)obj);
                    }
                    else if (obj is VirtualMachinePerformance)
                    {
                        // The performance record carries the virtual machine's name but needs its
                        // ID. So the VirtualMachine with the same Name is fetched first, without
                        // the retry flag, because this code already runs inside the retried
                        // action.
                        VrmEntityBase vmObj = GetByName(obj.Name, typeof(VirtualMachine));
                        // Overwrites the performance object's own ID with the virtual machine's ID
                        // before the update. The record is therefore stored against that machine;
                        // for example, a performance object named "vm01" takes the ID of the
                        // VirtualMachine "vm01".
                        obj.ID = vmObj.ID;
                        GetVirtualMachinePerformanceDao().Update((VirtualMachinePerformance)obj);
                    }
                    else
                    {
                        // Any VrmEntityBase subtype not listed above ends here. The exception is
                        // then caught by the outer catch and wrapped again, so callers see an
                        // outer "Error Saving" message around this inner one.
                        throw new ApplicationException(String.Format(
                            "No DAO defined for class {0}",
                            obj.GetType()));
                    }
                };

                // The action runs only through this helper; Save never calls it directly.
                RetryTransactionException.RetryIfNecessary(action);

            }
            catch (Exception e)
            {
                // The message combines the entity's runtime type, its Name, the inner message and
                // the inner stack trace. For an unlisted type Foo named "x" it reads "Error Saving
                // 'Foo' Name 'x' No DAO defined for class Foo" followed by the trace. This
                // formatting reads obj again, so a non-null obj is a precondition for getting this
                // wrapped exception.
                string message = String.Format(
                   "Error Saving '{0}' Name '{1}' {2} {3}",
                   obj.GetType(),
                   obj.Name,
                   e.Message,
                   e.StackTrace);
                // Passing e as the inner exception keeps the original exception and its type
                // reachable by callers that unwrap.
                throw new ApplicationException(message, e);
            }
        }

        /// <summary>
        /// Selection is by the compile-time type argument only. The id is passed straight to the
        /// HostFull manager's Select overload that takes a Guid.
        /// </summary>
        public static VrmEntityBase GetByID<T>(Guid id)
        {
            // This is an exact type comparison, so a type that merely derives from HostFull does
            // not match and falls through to the exception.
            if (typeof(T) == typeof(HostFull))
            {
                return GetHostFullDao().Select(id);
            }
            // Every T other than HostFull throws here. This is not wrapped, so callers receive
            // this ApplicationException directly.
            throw new ApplicationException(String.Format(
                "GetHostFullDao: No DAO defined for class {0}",
                typeof(T)));
        }

        /// <summary>
        /// This method is for global calls
        /// to find a Hosts, Storage, Templates, VirtualMachineConfig, Group
        /// by name.
        /// It is also used in the Save routine above.
        /// </summary>
        public static VrmEntityBase GetByName(string name, Type t)
        {
            // The single-type overload never retries. This suits callers that already run inside a
            // retried action, as Save's performance branch does.
            return GetByName(name, t, false);
        }

        /// <summary>
        /// When withRetry is true, the lookup goes through
        /// RetryTransactionException.RetryIfNecessary. Otherwise it is called once directly. Either
        /// way, failures are rewrapped with the type and name that were requested.
        /// </summary>
        public static VrmEntityBase GetByName(string name, Type t, bool withRetry)
        {
            try
            {
                Action retryMethod = null;

                // results is captured by the lambda below. The value set by the last completed
                // call of GetByNameUnprotected is what this method returns.
                VrmEntityBase results = null;
                if (withRetry)
                {
                    if (retryMethod == null)
                    {
                        // The lambda assigns into the outer results variable instead of returning
                        // a value, because Action has no return value.
                        retryMethod = () => results = GetByNameUnprotected(name, t);
                    }
                    RetryTransactionException.RetryIfNecessary(retryMethod);
                }
                else
                {
                    // Without retry the lookup runs exactly once, on the calling thread.
                    results = GetByNameUnprotected(name, t);
                }
                return results;
            }
            catch (Exception e)
            {
                // Unlike Save's message, this one leaves out the stack trace. The original
                // exception, with its trace, stays available as the InnerException.
                string message = String.Format(
                   "Error Getting '{0}' Name '{1}' {2}",
                   t,
                   name,
                   e.Message);
                throw new ApplicationException(message, e);
            }

        }

        /// <summary>
        /// Dispatches on exact Type equality, so the check order does not change the outcome: at
        /// most one branch can match a given Type. A derived type passed as t matches none of them
        /// and throws.
        /// </summary>
        private static VrmEntityBase GetByNameUnprotected(string name, Type t)
        {
            // HostFull and Host are separate branches, so asking for one never returns data
            // through the other's manager.
            if (t == typeof(HostFull))
            {
                return GetHostFullDao().Select(name);
            }
            if (t == typeof(Host))
            {
                return GetHostDao().Select(name);
            }
            else if (t == typeof(Storage))
            {
                return GetStorageDao().Select(name);
            }
            else if (t == typeof(VirtualMachineConfig))
            {
                return GetVirtualMachineConfigDao().Select(name);
            }
            else if (t == typeof(VirtualMachine))
            {
                return GetVirtualMachineDao().Select(name);
            }
            else if (t == typeof(VirtualMachineTemplate))
            {
                return GetTemplateDao().Select(name);
            }
            else if (t == typeof(Group))
            {
                return GetGroupDao().Select(name);
            }
            else if (t == typeof(ManagementEndpoint))
            {
                // The ManagementEndpoint type is looked up through the manager created for
                // ManagementEndpointEx entities.
                return GetManagementEndpointDao().Select(name);
            }
            // Unlike the unique-ID lookups below, an unsupported type here throws instead of
            // returning null. GetByName then wraps this in its own ApplicationException.
            throw new ApplicationException(String.Format("GetByName: No DAO defined for class {0}",t));
        }

        /// <summary>
        /// Always goes through the retry helper. en is captured by the anonymous delegate and holds
        /// the result of the last completed call. Exceptions are not wrapped here, so whatever the
        /// helper lets through reaches the caller unchanged.
        /// </summary>
        public static VrmEntityBase GetByNameAndUniqueID<T>(string name, string uniqueID)
        {
            VrmEntityBase en = null;

            // The anonymous delegate assigns into en because the helper takes an Action and cannot
            // return the entity.
            RetryTransactionException.RetryIfNecessary(delegate()
            {
                en = GetByNameAndUniqueIDNoRetry<T>(name, uniqueID);
            });
            return en;
        }

        /// <summary>
        /// Selects by both name and unique ID for the types listed. It compares typeof(T) exactly,
        /// so only one branch can match a given T. VirtualMachineEx is supported here, but not in
        /// the name-only or unique-ID-only lookups.
        /// </summary>
        public static VrmEntityBase GetByNameAndUniqueIDNoRetry<T>(string name, string uniqueID)
        {
            if (typeof(T) == typeof(Storage))
            {
                return GetStorageDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(HostFull))
            {
                return GetHostFullDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(Host))
            {
                return GetHostDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(Storage))
            {
                return GetStorageDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachineConfig))
            {
                return GetVirtualMachineConfigDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachineEx))
            {
                return GetVirtualMachineExDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachine))
            {
                return GetVirtualMachineDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachineTemplate))
            {
                return GetTemplateDao().Select(name, uniqueID);
            }
            else if (typeof(T) == typeof(Group))
            {
                return GetGroupDao().Select(name, uniqueID);
            }
            else
            {
                // An unsupported T returns null instead of throwing. So a caller cannot tell "no
                // DAO for this type" apart from whatever the manager's Select returns when nothing
                // matches.
                return null;
            }
        }

        /// <summary>
        /// Same shape as GetByNameAndUniqueID: it always runs through the retry helper, with the
        /// result passed back through the captured en variable.
        /// </summary>
        public static VrmEntityBase GetByUniqueID<T>(string uniqueID)
        {
            VrmEntityBase en = null;

            RetryTransactionException.RetryIfNecessary(delegate()
            {
                en = GetByUniqueIDNoRetry<T>(uniqueID);
            });
            return en;
        }

        /// <summary>
        /// Uses the managers' SelectByUniqueID. The type tests are exact comparisons, so order does
        /// not matter, and only the listed types are served.
        /// </summary>
        public static VrmEntityBase GetByUniqueIDNoRetry<T>(string uniqueID)
        {
            if (typeof(T) == typeof(Storage))
            {
                return GetStorageDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(HostFull))
            {
                return GetHostFullDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(Host))
            {
                return GetHostDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(Storage))
            {
                return GetStorageDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachineConfig))
            {
                return GetVirtualMachineConfigDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachine))
            {
                return GetVirtualMachineDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(VirtualMachineTemplate))
            {
                return GetTemplateDao().SelectByUniqueID(uniqueID);
            }
            else if (typeof(T) == typeof(Group))
            {
                return GetGroupDao().SelectByUniqueID(uniqueID);
            }
            else
            {
                // An unsupported T gives null here too, matching GetByNameAndUniqueIDNoRetry and
                // unlike GetByName, which throws.
                return null;
            }
        }

        #region Properties
        /// <summary>
        /// These static fields are initialised once, when the class is first initialised, before
        /// any getter that returns one of them runs. If any of these constructors throws, the class
        /// fails to initialise with a TypeInitializationException, and later calls to its members
        /// fail as well.
        /// </summary>
        static CostProfileManager costProfileManager = new CostProfileManager();
        static PhysicalLocationManager locationManager = new PhysicalLocationManager();
        static AgentInfoManager<AgentInfo> agentInfoManager = new AgentInfoManager<AgentInfo>();
        static AgentManager agentManager = new AgentManager();
        static ChangeStateRequestManager changeStateRequestManager = new ChangeStateRequestManager();
        static PhysicalMachinePropertyManager physicalMachinePropertyManager = new PhysicalMachinePropertyManager();
        /// <summary>
        /// vmPerfManager is the instance returned by GetVirtualMachinePerformanceDao. It is
        /// therefore shared by Save and every other caller for the life of the process.
        /// </summary>
        static VirtualMachinePerformanceManager vmPerfManager = new VirtualMachinePerformanceManager();
        static EnterpriseAdminGroupManager<EnterpriseAdminGroup> entAdminGroupMgr = new EnterpriseAdminGroupManager<EnterpriseAdminGroup>();
        static EnterpriseAdminGroupExManager entAdminGroupExMgr = new EnterpriseAdminGroupExManager();
        static HostManager<Host> hostManager = new HostManager<Host>();
        static HostExManager<HostEx> hostExManager = new HostExManager<HostEx>();
        static HostFullManager<HostFull> hostFullManager = new HostFullManager<HostFull>();
        static HostCapacityManager<HostCapacityInfo> hostCapacityInfoManager = new HostCapacityManager<HostCapacityInfo>();
        static HostReservationScreenInfoManager hostResInfoManager = new HostReservationScreenInfoManager();
        static HostNicManager nicManager = new HostNicManager();
        static VirtualMachineNetworkManager vmNicManager = new VirtualMachineNetworkManager();
        static ResourcePoolManager rsManager = new ResourcePoolManager();
        static HostReservationManager<HostReservation> reservationManager = new HostReservationManager<HostReservation>();
        static HostToStorageManager hostStorageManager = new HostToStorageManager();
        static EnterpriseAdminGroupManager<EnterpriseAdminGroup> entAdminGropuManager = new EnterpriseAdminGroupManager<EnterpriseAdminGroup>();
        static GroupBaseManager<GroupBase> groupBaseManager = new GroupBaseManager<GroupBase>();
        static GroupManager groupManager = new GroupManager();
        static StorageManager storageManager = new StorageManager();
        static StaticIPv4NetworkProfileManager staticProfileManager = new StaticIPv4NetworkProfileManager();
        static StaticIPv4RangeManager rangeManager = new StaticIPv4RangeManager();
        static StaticIPv4AddressManager addressManager = new StaticIPv4AddressManager();
        static VirtualMachineTemplateManager<VirtualMachineTemplate> templateManager = new VirtualMachineTemplateManager<VirtualMachineTemplate>();
        static ManagementEndpointManager<ManagementEndpointEx> managementEndpointManager = new ManagementEndpointManager<ManagementEndpointEx>();
        static VirtualMachineTemplateExManager templateExManager = new VirtualMachineTemplateExManager();
        static GlobalProfileManager<GlobalProfile> globalProfileManager = new GlobalProfileManager<GlobalProfile>();
        static GlobalProfileExManager globalProfileExManager = new GlobalProfileExManager();
        /// <summary>
        /// modelManader is the instance returned by GetVirtualMachineModelDao. It is separate from
        /// the new instances GetWorkflowInfoDao builds for Save.
        /// </summary>
        static WorkflowInfoManager modelManader = new WorkflowInfoManager();
        static VirtualMachineManager<VirtualMachine> vmManager = new VirtualMachineManager<VirtualMachine>();
        static VirtualMachineConfigManager vmConfigManager = new VirtualMachineConfigManager();
        /// <summary>
        /// vmInfoManager is the shared instance returned by GetVirtualMachineInfoDao.
        /// </summary>
        static VirtualMachineInfoManager vmInfoManager = new VirtualMachineInfoManager();
        static VirtualMachineExManager<VirtualMachineEx> vmExManager = new VirtualMachineExManager<VirtualMachineEx>();
         
        static VirtualMachineLogicalDiskManager vmDrivesManager = new VirtualMachineLogicalDiskManager();
        static VirtualMachinePhysicalDiskManager vmDisksManager = new VirtualMachinePhysicalDiskManager();
        static RequestManager<Request> requestManager = new RequestManager<Request>();
        static RequestWithAuditManager<RequestWithAudit> requestWithAuditManager = new RequestWithAuditManager<RequestWithAudit>();
        static RequestAuditManager requestAuditManager = new RequestAuditManager();
        static LeaseExtensionManager leaseExtensionManager = new LeaseExtensionManager();
        static ReclamationRequestManager reclamationRequestManager = new ReclamationRequestManager();
        static HostNamePrefixManager prefixManager = new HostNamePrefixManager();
        static HostReservationInfoManager<HostReservationInfo> rsInfoManager = new HostReservationInfoManager<HostReservationInfo>();
        static HostReservationInfoExManager rsInfoExManager = new HostReservationInfoExManager();
        static CredentialManager credentialManager = new CredentialManager();
        /// <summary>
        /// filterSpecManager is the shared instance returned by GetFilterSpecDao.
        /// </summary>
        static FilterSpecManager filterSpecManager = new FilterSpecManager();
        static FilterSpecGroupManager<FilterSpecGroup> filterSpecGroupManager = new FilterSpecGroupManager<FilterSpecGroup>();
        static FilterSpecGroupExManager filterSpecGroupExManager = new FilterSpecGroupExManager();
        static HyperVisorManager<HyperVisor> hyeprVisorManager = new HyperVisorManager<HyperVisor>();
        static HyperVisorExManager hyeprVisorExManager = new HyperVisorExManager();
        static ScheduleManager scheduleManager = new ScheduleManager();
        static DataCollectionStatusManager dcStatusManager = new DataCollectionStatusManager();
        static UserFilterManager userFilterManager = new UserFilterManager();
        static ApprovalPolicyManager approvalPolicyManager = new ApprovalPolicyManager();
        /// <summary>
        /// networkProfileManager and staticIPv4RangeManager are the instances that Save inserts
        /// into. They are separate objects from staticProfileManager and rangeManager above,
        /// although they have the same types.
        /// </summary>
        static StaticIPv4NetworkProfileManager networkProfileManager = new StaticIPv4NetworkProfileManager();
        static StaticIPv4RangeManager staticIPv4RangeManager = new StaticIPv4RangeManager();
        /// <summary>
        /// uiManager and hostReservationPolicyManager back GetUICustomizationManager and
        /// GetHostReservationPolicyManager, so every caller of those getters shares them.
        /// </summary>
        static UICustomizationManager uiManager = new UICustomizationManager();
        static HostReservationPolicyManager hostReservationPolicyManager = new HostReservationPolicyManager();

        /// <summary>
        /// These three app-service managers are returned as shared instances by their getters. No
        /// getter builds a new app-service manager per call.
        /// </summary>
        static AppServiceComponentTemplateManager 
            appServiceComponentTemplateManager = new AppServiceComponentTemplateManager();
        static AppServiceTemplateManager appServiceTemplateManager = new AppServiceTemplateManager();
        static AppServiceComponentManager appServiceComponentManager = new AppServiceComponentManager();
        #endregion Properties
    }
}
