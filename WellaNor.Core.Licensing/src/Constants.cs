namespace WellaNor.Core.Licensing
{
    /// <summary>
    /// The numbers licence checks compare the manager's records with.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The product a licence key is for (LicenseKey.LicenseEdition); NotSet and Max bound the range.
        /// </summary>
        public enum LicensedProducts
        {
            NotSet = 0,
            GreenTown = 1,
            DesktopOrLowDensity = 2,
            Server = 3,
            Max = 4
        }

        /// <summary>
        /// What a licence key counts (LicenseKey.LicenseUnit).
        /// </summary>
        public enum LicenseUnits
        {
            ProcessorSocket = 1,
            VirtualMachine = 2
        }

        /// <summary>
        /// Machine records of hosts, which no licence counts (VirtualMachine.MachineType).
        /// </summary>
        public enum MachineType
        {
            HyperVHost = 5,
            VIPerfHost = 6
        }

        /// <summary>
        /// What a blueprint is licensed as (VirtualMachineTemplate.BlueprintType).
        /// </summary>
        public enum BlueprintType
        {
            Server = 0,
            Desktop = 1,
            ClusteredServer = 2
        }
    }
}
