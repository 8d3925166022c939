/*
 * Ties the seven configuration elements together as one section: each property returns the child
 * element the runtime built for the matching camelCase element name, and that element's own
 * getters then read its attributes. Callers therefore go from section to element to attribute, for
 * example section.RequestAmountsConfiguration.NumberOfAgentsRequested. The element names here
 * start lowercase while the attribute names inside each element are PascalCase, and both must
 * match the XML exactly.
 */
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    /// <summary>
    /// Custom configuration class used for when the current executable needs to support
    /// its own configuration file.
    /// </summary>
    public class PopulatorConfiguration : ConfigurationSection
    {
        /// <summary>
        /// The cast relies on the declared property type: the runtime creates an AgentConfiguration
        /// instance for this key, so renaming the key here without changing the XML breaks loading.
        /// </summary>
        [ConfigurationProperty("agentConfiguration", IsRequired = true)]
        public AgentConfiguration AgentConfiguration
        {
            get { return (AgentConfiguration)this["agentConfiguration"]; }
        }

        [ConfigurationProperty("hostConfiguration", IsRequired = true)]
        public HostConfiguration HostConfiguration
        {
            get { return (HostConfiguration)this["hostConfiguration"]; }
        }

        [ConfigurationProperty("miscConfiguration", IsRequired = true)]
        public MiscConfiguration MiscConfiguration
        {
            get { return (MiscConfiguration)this["miscConfiguration"]; }
        }

        [ConfigurationProperty("provisioningGroupConfiguration", IsRequired = true)]
        public ProvisioningGroupConfiguration ProvisioningGroupConfiguration
        {
            get { return (ProvisioningGroupConfiguration)this["provisioningGroupConfiguration"]; }
        }

        [ConfigurationProperty("requestAmountsConfiguration", IsRequired = true)]
        public RequestAmountsConfiguration RequestAmountsConfiguration
        {
            get { return (RequestAmountsConfiguration)this["requestAmountsConfiguration"]; }
        }

        [ConfigurationProperty("userConfiguration", IsRequired = true)]
        public UserConfiguration UserConfiguration
        {
            get { return (UserConfiguration)this["userConfiguration"]; }
        }

        [ConfigurationProperty("virtualMachineTemplateConfiguration", IsRequired = true)]
        public VirtualMachineTemplateConfiguration VirtualMachineTemplateConfiguration
        {
            get { return (VirtualMachineTemplateConfiguration)this["virtualMachineTemplateConfiguration"]; }
        }
    }
}
