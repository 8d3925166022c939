namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// Kind of machine a blueprint builds. Stored as a byte; the names also prefix the
    /// machine-type specific workflow names.
    /// </summary>
    public enum MachineType : byte
    {
        VirtualMachine = 0,
        Physical = 1,
        PhysicalMachine = Physical,
        Public = 2,
        HyperV = 4,
        VDI = 5
    }

    /// <summary>
    /// Kind of a request, stored in RequestTypeID.
    /// </summary>
    public enum RequestType : byte
    {
        VirtualMachine = 0,
        Create = VirtualMachine,
        LeaseExtension = 1,
        Reclamation = 2,
        ReclaimVM = Reclamation,
        Application = 3,
        Bulk = 4
    }

    /// <summary>
    /// State of a host, stored in HostStateID.
    /// </summary>
    public enum HostState : byte
    {
    }

    /// <summary>
    /// Kind of a storage, stored in StorageTypeID.
    /// </summary>
    public enum StorageType : byte
    {
        Local = 0,
        AmazonEbs = 1
    }

    /// <summary>
    /// How a reservation spreads machines over its storage paths, stored in StorageAllocationPolicyID.
    /// </summary>
    public enum StorageAllocationPolicy : byte
    {
        Default = 0,
        RoundRobin = 1,
        Even = 2
    }

    /// <summary>
    /// What brought a machine under management; kept by name in VirtualMachine.InitiatorType.
    /// </summary>
    public enum InititatorType
    {
        Provisioned,
        Cloned,
        Register,
        Reprovision,
        Reconfigure,
        Rebuild,
        Build,
        Owner,
        User,
        Off,
        Taken,
        TakenOff,
        VirtualMachineService,
        VMUsageService
    }
}
