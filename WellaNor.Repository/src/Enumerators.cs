namespace WellaNor.Repository
{
    /// <summary>
    /// Enumerations stored as numbers in the repository models.
    /// </summary>
    public static class Enumerators
    {
        /// <summary>
        /// The kind of a machine row (VirtualMachine.MachineType).
        /// </summary>
        public enum VirtualMachineType : byte
        {
            /// <summary>A provisioned machine.</summary>
            Standard = 0,

            /// <summary>An unnamed, unmanaged pool entry for a physical machine.</summary>
            Pool = 1
        }
    }
}
