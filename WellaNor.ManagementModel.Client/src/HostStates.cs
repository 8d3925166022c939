namespace WellaNor.ManagementModel
{
    /// <summary>
    /// Values of a management-model host's HostStateID that the SCVMM data collection (023) writes.
    /// </summary>
    public static class HostState
    {
        public const byte Active = 0;
        public const byte Inactive = 1;
    }

    /// <summary>
    /// State of a collected object in the management model; Missing is the HostStateID of a host the endpoint no longer reports.
    /// </summary>
    public enum ObjectState : byte
    {
        Missing = 1
    }
}
