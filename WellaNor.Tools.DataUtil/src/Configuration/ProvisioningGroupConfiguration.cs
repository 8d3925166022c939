/*
 * Holds the three required string attributes of the provisioning group element, Name, ADContainer
 * and Email, each read back through the base indexer under the key declared in its attribute;
 * nothing here checks their format.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class ProvisioningGroupConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (string)this["Name"]; }
        }

        [ConfigurationProperty("ADContainer", IsRequired = true)]
        public string ADContainer
        {
            get { return (string)this["ADContainer"]; }
        }

        [ConfigurationProperty("Email", IsRequired = true)]
        public string Email
        {
            get { return (string)this["Email"]; }
        }
    }
}
