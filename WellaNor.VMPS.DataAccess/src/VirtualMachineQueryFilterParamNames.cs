/*
 * Holds the virtual machine query filter keys as static string fields, each mapping a
 * property-style name to a column name. GetColumnMappings exposes them as a dictionary.
 */
using System.Collections.Generic;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    public class VirtualMachineQueryFilterParamNames : QueryParamNames
    {
        /// <summary>
        /// ID and VirtualMachineID carry the same column, so either name filters on
        /// VirtualMachineID.
        /// </summary>
        public static readonly string ID = "VirtualMachineID";
        public static readonly string VirtualMachineID = "VirtualMachineID";
        public static readonly string VirtualMachineTemplateID = "VirtualMachineTemplateID";
        /// <summary>
        /// Static fields initialize in text order, so this alias must stay below
        /// VirtualMachineTemplateID; if moved above it, TemplateID would be null.
        /// </summary>
        public static readonly string TemplateID = VirtualMachineTemplateID;

        public static readonly string HostID = "HostID";
        public static readonly string GroupID = "GroupID";
        public static readonly string ResourcePoolID = "ResourcePoolID";
        public static readonly string HostReservationID = "HostReservationID";
        public static readonly string HostStorageReservationID = "HostStorageReservationID";
        public static readonly string Name = "VirtualMachineName";
        /// <summary>
        /// Description and Notes both map to the Notes column.
        /// </summary>
        public static readonly string Description = "Notes";
        public static readonly string State = "VirtualMachineState";
        public static readonly string Expires = "Expires";
        public static readonly string BlueprintType = "BlueprintType";
        public static readonly string InitiatorType = "InitiatorType";
        public static readonly string Notes = "Notes";
        public static readonly string GuestOS = "GuestOS";
        public static readonly string GuestOSFamily = "GuestOSFamily";
        public static readonly string PlatformDetails = "PlatformDetails";
        /// <summary>
        /// Several field names differ from their columns: CreationTime is VMCreationDate,
        /// DeletionTime is VMDeleteDate, LastLoggedOnDate is LastLoggedDate, and TotalMemoryInMB is
        /// VMTotalMemoryMB. Filter on the field, not on the column string.
        /// </summary>
        public static readonly string CreationTime = "VMCreationDate";
        public static readonly string DeletionTime = "VMDeleteDate";
        public static readonly string LastLoggedOnDate = "LastLoggedDate";
        public static readonly string LastLoggedOnUser = "LastLoggedOnUser";
        public static readonly string LastPowerOffDate = "LastPowerOffDate";
        public static readonly string LastPowerOnDate = "LastPowerOnDate";
        /// <summary>
        /// OwnerExists, IsDeleted, IsMissing, IsRogue and IsRunning are flag filters keyed by
        /// columns of the same name.
        /// </summary>
        public static readonly string OwnerExists = "OwnerExists";
        public static readonly string IsDeleted = "IsDeleted";
        public static readonly string IsMissing = "IsMissing";
        public static readonly string IsRogue = "IsRogue";
        public static readonly string IsRunning = "IsRunning";
        public static readonly string CPUs = "CPUs";
        public static readonly string TotalMemoryInMB = "VMTotalMemoryMB";
        public static readonly string TotalStorageInGB = "VMTotalStorageGB";
        public static readonly string Owner = "Owner";
        public static readonly string GroupName = "GroupName";
        public static readonly string HostName = "HostName";
        public static readonly string TemplateName = "TemplateName";
        public static readonly string ReservationName = "ReservationName";
        /// <summary>
        /// The usage-average, collection-time and timestamp keys use the same text for field and
        /// column.
        /// </summary>
        public static readonly string CpuUsageAverage="CpuUsageAverage";
        public static readonly string DiskUsageAverage = "DiskUsageAverage";
        public static readonly string MemUsageAverage= "MemUsageAverage";
        public static readonly string NetUsageAverage = "NetUsageAverage";
        public static readonly string LastCollectedTime = "LastCollectedTime";
        public static readonly string TimeStamp = "TimeStamp";

        /// <summary>
        /// Returns column mappings back to the DataTable columns for each property
        /// in the class
        /// </summary>
        /// <returns>Dictionary of PropertyName->Table.Column references</returns>
        public static Dictionary<string, string> GetColumnMappings()
        {
            // Delegates to QueryParamNames.GetColumnMappings with this class as the type argument,
            // so the mappings are produced for this type.
            return QueryParamNames.GetColumnMappings<VirtualMachineQueryFilterParamNames>();
        }
        
    }
}
