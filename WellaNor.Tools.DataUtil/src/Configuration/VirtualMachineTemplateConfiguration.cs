/*
 * Describes the virtual machine template by name, hardware type and three sizes, each a required
 * attribute read through the base indexer.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class VirtualMachineTemplateConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (string)this["Name"]; }
        }

        /// <summary>
        /// MemoryMB, DiskSizeGB and CPUCount are converted to int during loading, so
        /// MemoryMB="2048" reads back as 2048; no range check is applied.
        /// </summary>
        [ConfigurationProperty("MemoryMB", IsRequired = true)]
        public int MemoryMB
        {
            get { return (int)this["MemoryMB"]; }
        }
        
        [ConfigurationProperty("DiskSizeGB", IsRequired = true)]
        public int DiskSizeGB
        {
            get { return (int)this["DiskSizeGB"]; }
        }
        
        [ConfigurationProperty("CPUCount", IsRequired = true)]
        public int CPUCount
        {
            get { return (int)this["CPUCount"]; }
        }
        
        [ConfigurationProperty("HardwareType", IsRequired = true)]
        public string HardwareType
        {
            get { return (string)this["HardwareType"]; }
        }
    }
}
