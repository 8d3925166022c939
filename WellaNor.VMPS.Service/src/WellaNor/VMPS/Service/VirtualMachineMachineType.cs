namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// Kind of machine a blueprint or machine record is (the byte in VirtualMachineTemplate.MachineType
    /// and VirtualMachine.MachineType, numbered as the management model's MachineTypes).
    /// </summary>
    public enum VirtualMachineMachineType : byte
    {
        VirtualMachine = 0,
        PhysicalVirtualMachine = 1,
        AppService = 3,
        NowVmTemplate = 4,
    }
}
