namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Life cycle of a static IPv4 address handed to a machine, stored by number.
    /// </summary>
    public enum StaticIPv4AddressState
    {
        Unallocated,
        Allocated,
        InDetach,
        ScheduledForDeletion,
        Destroyed
    }
}
