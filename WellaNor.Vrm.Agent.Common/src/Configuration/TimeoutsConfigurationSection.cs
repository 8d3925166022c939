using System;
using System.Configuration;

namespace WellaNor.Vrm.Agent.Common.Configuration
{
    /// <summary>
    /// How long the guest agent waits for the programs it runs (section WellaNor.Vrm.Agent.Timeouts).
    /// </summary>
    public class TimeoutsConfigurationSection : CustomConfigurationSection
    {
        [ConfigurationProperty("fileCopyTimeout", DefaultValue = "00:10:00")]
        public TimeSpan fileCopyTimeout
        {
            get { return (TimeSpan)this["fileCopyTimeout"]; }
        }

        [ConfigurationProperty("InstallSoftwareTimeout", DefaultValue = "01:00:00")]
        public TimeSpan InstallSoftwareTimeout
        {
            get { return (TimeSpan)this["InstallSoftwareTimeout"]; }
        }
    }
}
