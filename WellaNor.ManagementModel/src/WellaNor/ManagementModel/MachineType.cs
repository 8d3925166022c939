namespace WellaNor.ManagementModel
{
    /// <summary>
    /// Values of VirtualMachineTemplate.MachineType and VirtualMachine.MachineType (as WellaNor.ManagementModel.Common.Enums.MachineTypes).
    /// </summary>
    public static class MachineType
    {
        public const byte VM = 0;

        /// <summary>A multi-machine service (ProvisionMachineService builds its components for type 3).</summary>
        public const byte AppService = 3;

        /// <summary>A vCloud vApp, or a machine of one.</summary>
        public const byte Application = 4;

        public const byte vCloud = 4;

        /// <summary>A clone placed on the reservation's redundant storage.</summary>
        public const byte Clone = 5;
    }

    /// <summary>
    /// Values of Host.AllocationType.
    /// </summary>
    public enum AllocationType : byte
    {
        /// <summary>Pay as you go: the host has no fixed memory or storage (vCloud allocation model AllocationVApp).</summary>
        AppService = 2
    }
}
