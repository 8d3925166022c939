/*
 * Supplies the count of each kind of item to request, all as required int attributes of the
 * requestAmountsConfiguration element. Each getter unboxes a value the runtime already converted
 * from text, so the cast to int cannot fail once the element has loaded; malformed numbers are
 * reported during loading instead.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class RequestAmountsConfiguration : ConfigurationElement
    {
        /// <summary>
        /// Nothing here limits the range: zero and negative numbers pass through unchanged, so a
        /// value of -1 is returned as -1.
        /// </summary>
        [ConfigurationProperty("NumberOfUsersRequested", IsRequired = true)]
        public int NumberOfUsersRequested
        {
            get { return (int)this["NumberOfUsersRequested"]; }
        }

        [ConfigurationProperty("NumberOfVirtualMachinesRequested", IsRequired = true)]
        public int NumberOfVirtualMachinesRequested
        {
            get { return (int)this["NumberOfVirtualMachinesRequested"]; }
        }

        [ConfigurationProperty("NumberOfAgentsRequested", IsRequired = true)]
        public int NumberOfAgentsRequested
        {
            get { return (int)this["NumberOfAgentsRequested"]; }
        }

        /// <summary>
        /// Like every count here, this is read straight from the attribute text, so
        /// NumberOfStoragesPerHostRequested="2" gives 2.
        /// </summary>
        [ConfigurationProperty("NumberOfStoragesPerHostRequested", IsRequired = true)]
        public int NumberOfStoragesPerHostRequested
        {
            get { return (int)this["NumberOfStoragesPerHostRequested"]; }
        }

        [ConfigurationProperty("NumberOfNetworksPerHostRequested", IsRequired = true)]
        public int NumberOfNetworksPerHostRequested
        {
            get { return (int)this["NumberOfNetworksPerHostRequested"]; }
        }

        [ConfigurationProperty("NumberOfReservationsRequested", IsRequired = true)]
        public int NumberOfReservationsRequested
        {
            get { return (int)this["NumberOfReservationsRequested"]; }
        }

        [ConfigurationProperty("NumberOfProvisioningGroupsRequested", IsRequired = true)]
        public int NumberOfProvisioningGroupsRequested
        {
            get { return (int)this["NumberOfProvisioningGroupsRequested"]; }
        }

        [ConfigurationProperty("NumberOfBlueprintsRequested", IsRequired = true)]
        public int NumberOfBlueprintsRequested
        {
            get { return (int)this["NumberOfBlueprintsRequested"]; }
        }
    }
}
