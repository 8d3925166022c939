namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// The agent sections of the program's config file. A section the file lacks reads as null; an
    /// integration agent built on a missing integration section fails its sanity check.
    /// </summary>
    public static class CommonSettings
    {
        public const string CoreSectionName = "WellaNor.Vrm.Agent.Core";
        public const string TimeoutsSectionName = "WellaNor.Vrm.Agent.Timeouts";
        public const string VdiIntegrationSectionName = "WellaNor.Vrm.Agent.VdiIntegration";
        public const string EpiIntegrationSectionName = "WellaNor.Vrm.Agent.EpiIntegration";

        public static CoreConfigurationSection Core
        {
            get { return CustomConfigurationSection.GetSection<CoreConfigurationSection>(CoreSectionName, null); }
        }

        public static TimeoutsConfigurationSection Timeouts
        {
            get { return CustomConfigurationSection.GetSection<TimeoutsConfigurationSection>(TimeoutsSectionName, null); }
        }

        public static VdiIntegrationConfigurationSection VdiIntegration
        {
            get { return CustomConfigurationSection.GetSection<VdiIntegrationConfigurationSection>(VdiIntegrationSectionName, null); }
        }

        public static EpiIntegrationConfigurationSection EpiIntegration
        {
            get { return CustomConfigurationSection.GetSection<EpiIntegrationConfigurationSection>(EpiIntegrationSectionName, null); }
        }
    }
}
