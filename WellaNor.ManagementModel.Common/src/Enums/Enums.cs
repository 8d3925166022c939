namespace WellaNor.ManagementModel.Common.Enums
{
    /// <summary>
    /// Kind of machine a blueprint builds (VirtualMachineTemplate.MachineType, VirtualMachine.MachineType).
    /// </summary>
    public enum MachineTypes : byte
    {
        Virtual = 0,
        Physical = 1,
        VApp = 4
    }

    /// <summary>
    /// What a blueprint is licensed as (VirtualMachineTemplate.BlueprintType).
    /// </summary>
    public enum MachineBlueprintType : byte
    {
        ManagementVirtualMachine = 0,
        ClientDesktop = 1,
        ManagementAppService = 2
    }

    /// <summary>
    /// How a machine's disks are spread over the storage of its reservation (property VirtualMachine.Storage.AllocationType).
    /// </summary>
    public enum StorageAllocationType
    {
        /// <summary>Disks without a path or policy go where the first disk goes.</summary>
        FirstFit,

        /// <summary>All disks of a storage group must fit one storage.</summary>
        Collected,

        /// <summary>Each disk is placed on its own, largest first.</summary>
        StorageArray
    }

    /// <summary>
    /// Which kinds of reservation a request may be placed on (property __requested_allocation_type).
    /// </summary>
    public enum RequestedAllocationType : byte
    {
        Any = 0,
        Fixed = 1,
        Flex = 2,
        PAYG = 3,
        AllocateOnly = 4
    }

    /// <summary>
    /// What brought a machine into being; kept by name in VirtualMachine.InitiatorType.
    /// </summary>
    public enum InititatorType
    {
        NewVM,
        ClonedVM
    }

    /// <summary>
    /// The licensed feature a machine uses up; the same numbers as the licence units it is counted in.
    /// </summary>
    public enum LicenseFeatureType : byte
    {
        DesktopManagement = 1,
        ServerManagement = 2
    }
}
