/*
 * Gathers the assorted required names, one capacity figure and a URI string for the
 * miscConfiguration element of PopulatorConfiguration, each exposed as a read-only property that
 * indexes the base element by its attribute name. Because there are no setters, the values come
 * only from the configuration file, and a missing required attribute stops the element from
 * loading rather than yielding null here.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class MiscConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("ProvisioningWorkflowName", IsRequired = true)]
        public string ProvisioningWorkflowName
        {
            get { return (string)this["ProvisioningWorkflowName"]; }
        }

        [ConfigurationProperty("AdminName", IsRequired = true)]
        public string AdminName
        {
            get { return (string)this["AdminName"]; }
        }

        [ConfigurationProperty("UserName", IsRequired = true)]
        public string UserName
        {
            get { return (string)this["UserName"]; }
        }

        [ConfigurationProperty("EnterpriseGroupName", IsRequired = true)]
        public string EnterpriseGroupName
        {
            get { return (string)this["EnterpriseGroupName"]; }
        }

        [ConfigurationProperty("HostReservationPolicyName", IsRequired = true)]
        public string HostReservationPolicyName
        {
            get { return (string)this["HostReservationPolicyName"]; }
        }

        [ConfigurationProperty("HostNamePrefixName", IsRequired = true)]
        public string HostNamePrefixName
        {
            get { return (string)this["HostNamePrefixName"]; }
        }

        [ConfigurationProperty("ResourcePoolName", IsRequired = true)]
        public string ResourcePoolName
        {
            get { return (string)this["ResourcePoolName"]; }
        }

        [ConfigurationProperty("StorageName", IsRequired = true)]
        public string StorageName
        {
            get { return (string)this["StorageName"]; }
        }

        /// <summary>
        /// The only numeric entry in this element: its text is converted to int during loading, so
        /// StorageCapacityGB="500" reads back as 500, while a value outside the int range or with a
        /// unit suffix such as "500GB" fails the load.
        /// </summary>
        [ConfigurationProperty("StorageCapacityGB", IsRequired = true)]
        public int StorageCapacityGB
        {
            get { return (int)this["StorageCapacityGB"]; }
        }

        [ConfigurationProperty("NetworkName", IsRequired = true)]
        public string NetworkName
        {
            get { return (string)this["NetworkName"]; }
        }

        [ConfigurationProperty("HostReservationName", IsRequired = true)]
        public string HostReservationName
        {
            get { return (string)this["HostReservationName"]; }
        }

        /// <summary>
        /// Returned exactly as written; nothing here parses or validates it as a URI.
        /// </summary>
        [ConfigurationProperty("ProxyAgentURI", IsRequired = true)]
        public string ProxyAgentURI
        {
            get { return (string)this["ProxyAgentURI"]; }
        }
    }
}
