namespace WellaNor.Common.BaseModel
{
    /// <summary>
    /// Well-known resource values; the agent types are also the agent capability names.
    /// </summary>
    public static class ResourceValues
    {
        /// <summary>
        /// Each value is also a capability name, so changing a string changes the capability it
        /// names. Only the constant names can be renamed without that effect.
        /// </summary>
        public static class AgentTypes
        {
            public const string Hypervisor = "Hypervisor";
            public const string Guest = "Guest";
            public const string WMI = "WMI";
            public const string EpiIntegration = "EpiIntegration";
            public const string VdiIntegration = "VdiIntegration";
            public const string PowerShellIntegration = "PowerShellIntegration";
            public const string VSphereHypervisor = "VSphereHypervisor";
            public const string HyperVHypervisor = "HyperVHypervisor";
            public const string XenHypervisor = "XenHypervisor";
            public const string AmazonHypervisor = "AmazonHypervisor";
            public const string EvteToHypervisor = "EvteToHypervisor";
            public const string TestHypervisor = "TestHypervisor";
            public const string TestGuest = "TestGuest";
        }
    }
}
