/*
 * Maps the agent element's three required attributes, Name, HostName and Version, to read-only
 * string properties; each getter looks its value up by the same key its ConfigurationProperty
 * attribute declares, so the two strings must match exactly.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class AgentConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (string)this["Name"]; }
        }

        [ConfigurationProperty("HostName", IsRequired = true)]
        public string HostName
        {
            get { return (string)this["HostName"]; }
        }

        [ConfigurationProperty("Version", IsRequired = true)]
        public string Version
        {
            get { return (string)this["Version"]; }
        }
    }
}
