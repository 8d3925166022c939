namespace WellaNor.EvteToModel.Activities
{
    /// <summary>
    /// What SyncMachine reads back from vSphere: everything (CPU, memory, network adapters and disks) or the disks only.
    /// </summary>
    public enum SyncMachineType
    {
        All,
        Disks
    }
}
