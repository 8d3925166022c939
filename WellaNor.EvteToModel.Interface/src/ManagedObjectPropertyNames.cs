/*
 * Maps readable names to the string property paths of managed objects, with one nested static
 * class per object type. A dot in a path, as in "summary.freeSpace", reaches a value nested inside
 * a top-level property, so a caller can ask for that single field instead of the whole parent.
 * Each constant is a compile-time literal, so callers embed the string itself and must be rebuilt
 * when a value changes. Several names share one path, so two constants can read the same value.
 */
using System;

namespace WellaNor.EvteToModel.Interface
{
    /// <summary>
    /// Group names follow the ManagedObjectTypes constants, though Task, CustomizationSpec and
    /// DataStoreBrowser have no matching entry there.
    /// </summary>
    public static class ManagedObjectPropertyNames
    {
        public static class ComputeResource
        {
            public const string Name = "name";
            public const string DataStore = "datastore";
            public const string Host = "host";
            public const string Network = "network";
            public const string OverallStatus = "overallStatus";
            public const string ResourcePool = "resourcePool";
            public const string EnvironmentBrowser = "environmentBrowser";
            public const string Configuration = "configuration";
        }

        public static class CustomizationSpec
        {
            public const string Specifications = "info";
        }

        public static class DataStore
        {
            /// <summary>
            /// Every datastore field except OverallStatus, Browser and Info reads from the nested
            /// summary object.
            /// </summary>
            public const string Free = "summary.freeSpace";
            public const string MultipleHostAccess = "summary.multipleHostAccess";
            public const string Name = "summary.name";
            public const string OverallStatus = "overallStatus";
            /// <summary>
            /// Identity and Path both read "summary.url", so a datastore's identity is the same
            /// string as its path.
            /// </summary>
            public const string Identity = "summary.url";
            public const string Path = "summary.url";
            public const string Size = "summary.capacity";
            public const string Type = "summary.type";
            public const string Browser = "browser";
            public const string Info = "info";
        }

        public static class DataStoreBrowser
        {
            public const string PathSet = "info";
        }

        public static class Datacenter
        {
            public const string DataStore = "datastore";
            public const string HostFolder = "hostFolder";
            public const string Name = "name";
            public const string Network = "network";
            public const string VirtualMachineFolder = "vmFolder";
        }

        public static class DistributedVirtualPortGroup
        {
            public const string DistributedVirtualSwitch = "config.distributedVirtualSwitch";
        }

        public static class DistributedVirtualSwitch
        {
            public const string Identity = "uuid";
            public const string Name = "name";
        }

        public static class Folder
        {
            public const string ChildEntity = "childEntity";
            public const string Name = "name";
            public const string Parent = "parent";
        }

        public static class HostSystem
        {
            /// <summary>
            /// Runtime, hardware and quickStats paths each reach a nested field, so asking for one
            /// does not fetch the whole parent.
            /// </summary>
            public const string ConnectionState = "runtime.connectionState";
            public const string DataStore = "datastore";
            public const string Identity = "hardware.systemInfo.uuid";
            public const string InMaintenanceMode = "runtime.inMaintenanceMode";
            public const string Memory = "hardware.memorySize";
            /// <summary>
            /// The unit is given only by the constant's name; the path itself carries none.
            /// </summary>
            public const string MemoryUsedMB = "summary.quickStats.overallMemoryUsage";
            public const string Name = "name";
            public const string Network = "network";
            public const string NumberOfCores = "hardware.cpuInfo.numCpuCores";
            public const string NumberOfSockets = "hardware.cpuInfo.numCpuPackages";
            public const string OverallStatus = "overallStatus";
            public const string Parent = "parent";
            public const string VirtualMachine = "vm";
        }

        public static class Network
        {
            public const string Name = "name";
        }

        public static class Task
        {
            public const string Info = "info";
            /// <summary>
            /// State and Error are sub-paths of Info, so they can be read on their own while a task
            /// is running without fetching the full info object.
            /// </summary>
            public const string State = "info.state";
            public const string Error = "info.error";
        }

        public static class VirtualMachine
        {
            public const string Network = "network";
            /// <summary>
            /// BiosGuid and Identity both read "config.uuid", so they always give the same value.
            /// </summary>
            public const string BiosGuid = "config.uuid";
            public const string CustomPropertyNames = "availableField";
            public const string CustomPropertyValues = "customValue";
            public const string Description = "config.annotation";
            /// <summary>
            /// The guest.* values come from EvteTo Tools and stay unset while Tools is not running.
            /// </summary>
            public const string Endpoint = "guest.hostName";
            public const string GuestOSIdentifier = "config.guestId";
            public const string GuestOSName = "config.guestFullName";
            public const string Hardware = "config.hardware";
            public const string HardwareVersion = "config.version";
            public const string Identity = "config.uuid";
            public const string IsTemplate = "config.template";
            public const string MachineState = "runtime.powerState";
            public const string Name = "name";
            /// <summary>
            /// This gives the host the machine runs on, not a folder or resource pool parent.
            /// </summary>
            public const string ParentIdentity = "runtime.host";
            /// <summary>
            /// Asking for "config" fetches the whole object that the other "config." paths reach
            /// into.
            /// </summary>
            public const string ConfigInfo = "config";
            public const string ToolsStatus = "guest.toolsStatus";
            public const string Snapshot = "snapshot";
            public const string Address = "guest.ipAddress";
        }
    }
}
