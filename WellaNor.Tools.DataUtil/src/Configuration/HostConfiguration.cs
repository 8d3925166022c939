/*
 * Exposes the host element's attributes as read-only properties, each fetched through the
 * ConfigurationElement indexer by the name given in its ConfigurationProperty attribute, with no
 * setters, so values come only from the configuration file.
 */
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    public class HostConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (string)this["Name"]; }
        }

        [ConfigurationProperty("DNSName", IsRequired = true)]
        public string DNSName
        {
            get { return (string)this["DNSName"]; }
        }

        /// <summary>
        /// The runtime converts the attribute text to int when the element is read, so
        /// Processors="4" yields 4, and a non-numeric value makes loading fail rather than this
        /// getter.
        /// </summary>
        [ConfigurationProperty("Processors", IsRequired = true)]
        public int Processors
        {
            get { return (int)this["Processors"]; }
        }

        [ConfigurationProperty("ProcessorSpeed", IsRequired = true)]
        public int ProcessorSpeed
        {
            get { return (int)this["ProcessorSpeed"]; }
        }

        [ConfigurationProperty("TotalMemoryMB", IsRequired = true)]
        public int TotalMemoryMB
        {
            get { return (int)this["TotalMemoryMB"]; }
        }

        [ConfigurationProperty("TotalStorageGB", IsRequired = true)]
        public int TotalStorageGB
        {
            get { return (int)this["TotalStorageGB"]; }
        }
    }
}
