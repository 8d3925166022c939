/*
 * Names the database columns of host query results and builds, by reflection, a dictionary from
 * each property-style name to its column name. QueryParamNames.GetColumnMappings<T> scans a type's
 * public static string fields, and HostQueryFilterParamNames lists the host columns and wraps that
 * helper for itself. For example, the resulting host mapping has "Name" pointing to "HostName" and
 * "ID" pointing to "HostID".
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Transactions;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;

using WellaNor.Common;

namespace WellaNor.VMPS.DataAccess
{
    public abstract class QueryParamNames
    {
        /// <summary>
        /// Collects T's public static string fields into a field-name to value dictionary; fields
        /// of other types are ignored. Without BindingFlags.FlattenHierarchy, static fields
        /// declared on T's base classes are not returned, so only T's own names appear. A field
        /// holding null is stored as a null value.
        /// </summary>
        public static Dictionary<string, string> GetColumnMappings<T>()
        {
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            foreach (FieldInfo info in typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                if (info.FieldType == typeof(string))
                {
                    mappings[info.Name] = (string)info.GetValue(null);
                }
            }
            return mappings;
        }
    }

    /// <summary>
    /// Several names share one column: ID and HostID both give "HostID", MemoryUsedInMB and
    /// UsedMemoryMB give "HostUsedMemoryMB", AllocatedStorageGB and UsedStorageGB give
    /// "HostUsedStorageGB", and UsedVirtualMachineQuota and NumOfVMsPoweredOn give
    /// "NumOfVMsPoweredOn". The mapping therefore cannot be inverted without losing names.
    /// </summary>
    public class HostQueryFilterParamNames : QueryParamNames
    {
        public static readonly string ID = "HostID";
        public static readonly string HostID = "HostID";
        public static readonly string ClusterHostID = "ClusterHostID";
        public static readonly string PhysicalLocationID = "PhysicalLocationID";
        public static readonly string CostProfileID = "CostProfileID";
        public static readonly string ProxyAgentID = "ProvisioningAgentID";
        public static readonly string EnterpriseAdminGroupID = "EnterpriseAdminGroupID";

        public static readonly string Name = "HostName";
        public static readonly string Description = "HostComments";
        public static readonly string OsType = "HostOSType";
        public static readonly string Manufacturer = "HostManufacturer";
        public static readonly string Model = "HostModel";
        public static readonly string UniqueID = "HostUniqueID";
        public static readonly string IsCluster = "IsCluster";
        public static readonly string Processors = "HostProcessors";
        public static readonly string ProcessorSpeed = "HostProcessorSpeed";
        public static readonly string ProcessorType = "HostProcessorType";
        public static readonly string CreatedAt = "RecCreationTime";
        public static readonly string DeletedAt = "RecDeleteTime";
        public static readonly string UpdatedAt = "RecUpdateTime";
        public static readonly string HostState = "HostStateID";
        public static readonly string MemoryTotalInMB = "HostTotalMemoryMB";
        public static readonly string MemoryUsedInMB = "HostUsedMemoryMB";
        public static readonly string StorageTotalInGB = "HostTotalStorageGB";
        public static readonly string AllocatedStorageGB = "HostUsedStorageGB";
        public static readonly string CostProfileName = "CostProfileName";
        public static readonly string ProxyAgentName = "AgentName";
        public static readonly string LocationName = "PhysicalLocationName";
        public static readonly string NumOfVMsCreated = "NumOfVMsCreated";
        public static readonly string NumOfVMsUnregistered = "NumOfVMsUnregistered";
        public static readonly string NumOfVMsPoweredOn = "NumOfVMsPoweredOn";
        public static readonly string NumOfReservations = "NumOfHostReservations";
        public static readonly string VirtualMachineQuota = "MaxVMsPowerOn";
        public static readonly string FreeVirtualMachineQuota = "FreePowerOnVMQuota";
        public static readonly string UsedVirtualMachineQuota = "NumOfVMsPoweredOn"; // Actually NumOfVMs powered on
        public static readonly string PercentFreeVirtualMachineQuota = "PercentFreePowerOnVMQuota";
        public static readonly string PercentUsedVirtualMachineQuota = "PercentUsedPowerOnVMQuota";

        public static readonly string ReservedMemoryMB = "HostReservedMemoryMB";
        public static readonly string UnreservedMemoryMB = "HostUnreservedMemoryMB";
        public static readonly string UsedMemoryMB = "HostUsedMemoryMB";
        public static readonly string FreeMemoryMB = "HostFreeMemoryMB";
        public static readonly string PercentMemoryReserved = "PercentMemoryReserved";
        public static readonly string PercentMemoryAllocated = "PercentMemoryAllocated";
        public static readonly string PercentMemoryFree = "PercentMemoryFree";

        public static readonly string ReservedStorageGB = "HostReservedStorageGB";
        public static readonly string UnreservedStorageGB = "HostUnreservedStorageGB";
        public static readonly string UsedStorageGB = "HostUsedStorageGB";
        public static readonly string FreeStorageGB = "HostFreeStorageGB";
        public static readonly string PercentStorageReserved = "PercentStorageReserved";
        public static readonly string PercentStorageAllocated = "PercentStorageAllocated";
        public static readonly string PercentStorageFree = "PercentStorageFree";

        public static Dictionary<string, string> GetColumnMappings()
        {
            // Fixes T to this class, so callers get every host column name without naming the
            // type.
            return QueryParamNames.GetColumnMappings<HostQueryFilterParamNames>();
        }
    }
}
