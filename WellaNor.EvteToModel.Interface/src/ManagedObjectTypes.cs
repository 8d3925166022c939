/*
 * Holds the type names of managed objects as string constants, matched by the per-type groups in
 * ManagedObjectPropertyNames.
 */
namespace WellaNor.EvteToModel.Interface
{
    public static class ManagedObjectTypes
    {
        public const string ServiceInstance = "ServiceInstance";
        public const string ClusterComputeResource = "ClusterComputeResource";
        public const string ComputeResource = "ComputeResource";
        public const string Datacenter = "Datacenter";
        /// <summary>
        /// The values keep their own casing, "Datastore" and, below, "DistributedVirtualPortgroup",
        /// which differs from the constant names, so only the constant value is the exact string.
        /// </summary>
        public const string DataStore = "Datastore";
        public const string DistributedVirtualPortGroup = "DistributedVirtualPortgroup";
        public const string Folder = "Folder";
        public const string HostSystem = "HostSystem";
        public const string Network = "Network";
        public const string ResourcePool = "ResourcePool";
        public const string VirtualMachine = "VirtualMachine";
        public const string VirtualHardware = "VirtualHardware";
    }
}
