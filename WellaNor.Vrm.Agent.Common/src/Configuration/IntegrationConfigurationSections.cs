using System;
using System.Configuration;

namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// Base of an integration agent's section: the server the integration works with, offered to
    /// the task dispatcher as the agent's Server resource.
    /// </summary>
    public class BaseIntegrationConfigurationSection : CustomConfigurationSection
    {
        [ConfigurationProperty("Server", DefaultValue = "")]
        public string Server
        {
            get { return (string)this["Server"]; }
        }
    }

    /// <summary>
    /// A VDI integration agent's settings (section WellaNor.Vrm.Agent.VdiIntegration): the VDI type
    /// it registers machines with and the Active Directory wait times.
    /// </summary>
    public class VdiIntegrationConfigurationSection : BaseIntegrationConfigurationSection
    {
        [ConfigurationProperty("VdiType", IsRequired = true)]
        public string VdiType
        {
            get { return (string)this["VdiType"]; }
        }

        [ConfigurationProperty("ActiveDirectoryInterval", IsRequired = true)]
        public TimeSpan ActiveDirectoryInterval
        {
            get { return (TimeSpan)this["ActiveDirectoryInterval"]; }
        }

        [ConfigurationProperty("ActiveDirectoryTimeout", IsRequired = true)]
        public TimeSpan ActiveDirectoryTimeout
        {
            get { return (TimeSpan)this["ActiveDirectoryTimeout"]; }
        }

        [ConfigurationProperty("ActiveDirectoryDelay", IsRequired = true)]
        public TimeSpan ActiveDirectoryDelay
        {
            get { return (TimeSpan)this["ActiveDirectoryDelay"]; }
        }
    }

    /// <summary>
    /// An EPI (provisioning server) integration agent's settings (section
    /// WellaNor.Vrm.Agent.EpiIntegration).
    /// </summary>
    public class EpiIntegrationConfigurationSection : BaseIntegrationConfigurationSection
    {
        [ConfigurationProperty("EpiType", IsRequired = true)]
        public string EpiType
        {
            get { return (string)this["EpiType"]; }
        }
    }
}
