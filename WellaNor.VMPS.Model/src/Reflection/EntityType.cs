namespace WellaNor.VMPS.Model.Reflection
{
    /// <summary>
    /// Type code stored next to the custom properties (and metrics) of an entity. The codes are
    /// persisted, so they must not change.
    /// </summary>
    public enum EntityType
    {
        VirtualMachine = 1,
        VirtualMachineTemplate = 2,
        Host = 3,
        HostReservation = 4,
        GlobalProfile = 5,
        ApprovalGroup = 6,
        Request = 7
    }

    /// <summary>
    /// An entity that carries a bag of custom properties.
    /// </summary>
    public interface IHasProperties
    {
        PropertyList Properties { get; set; }
    }
}
