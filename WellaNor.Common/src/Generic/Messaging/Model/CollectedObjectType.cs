namespace WellaNor.Generic.Messaging.Model
{
    /// <summary>
    /// Kinds of the objects an agent reports in a data collection.
    /// </summary>
    public enum CollectedObjectType
    {
        Datacenter,
        ComputeResource,
        Cluster,
        Host,
        VirtualMachine,
        Disk,
        VirtualDisk,
        Network,
        DataStore,
        ResourcePool,
        VirtualMachineResourcePool,
        StorageVolumeAssignment,
        CollectedHost,
        CollectedClusterHost,
        CollectedStorage,
        CollectedNetwork,
        CollectedPlugin,
        CollectedVirtualMachine
    }
}
