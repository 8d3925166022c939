using System.Globalization;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Builds the names of the indexed machine properties in a work item's property bag, e.g.
    /// "VirtualMachine.Disk0.Size" or "VirtualMachine.Network1.MacAddress".
    /// </summary>
    public static class PropertyBagKeys
    {
        /// <summary>
        /// Joins the parts with dots: ("VirtualMachine", "Network") gives "VirtualMachine.Network".
        /// </summary>
        public static string FormKey(params string[] parts)
        {
            // No parts gives an empty string, and a null part counts as empty: ("A", null, "B")
            // gives "A..B".
            return string.Join(".", parts);
        }

        /// <summary>
        /// Negative indexes are not rejected and come out with a minus sign, e.g.
        /// "VirtualMachine.Disk-1.Size".
        /// </summary>
        private static string FormIndexedKey(string collection, int index, string name)
        {
            // Invariant culture keeps the index as plain digits on every machine. The index is not
            // padded, so ("Disk", 10, "Size") gives "VirtualMachine.Disk10.Size".
            return string.Format(CultureInfo.InvariantCulture, "VirtualMachine.{0}{1}.{2}", collection, index, name);
        }

        private static string FormDiskKey(int index, string name)
        {
            return FormIndexedKey("Disk", index, name);
        }

        private static string FormNetworkKey(int index, string name)
        {
            return FormIndexedKey("Network", index, name);
        }

        /// <summary>
        /// All fields of one disk share that disk's index; only the trailing name differs.
        /// </summary>
        public static string FormDiskSizeKey(int index) { return FormDiskKey(index, "Size"); }
        public static string FormDiskStorageKey(int index) { return FormDiskKey(index, "Storage"); }
        public static string FormDiskNameKey(int index) { return FormDiskKey(index, "Name"); }
        public static string FormDiskDescriptionKey(int index) { return FormDiskKey(index, "Description"); }
        public static string FormDiskIsFixedKey(int index) { return FormDiskKey(index, "IsFixed"); }
        public static string FormDiskDeviceIDKey(int index) { return FormDiskKey(index, "DeviceID"); }
        public static string FormDiskUUIDKey(int index) { return FormDiskKey(index, "UUID"); }
        public static string FormDiskExternalIDKey(int index) { return FormDiskKey(index, "ExternalID"); }
        public static string FormDiskStorageReservationPolicyKey(int index) { return FormDiskKey(index, "StorageReservationPolicy"); }
        public static string FormDiskStorageReservationPolicyModeKey(int index) { return FormDiskKey(index, "StorageReservationPolicyMode"); }

        public static string FormNetworkInterfaceCardNameKey(int index) { return FormNetworkKey(index, "Name"); }
        public static string FormNetworkInterfaceCardDescriptionKey(int index) { return FormNetworkKey(index, "Description"); }
        public static string FormNetworkInterfaceCardPortIDKey(int index) { return FormNetworkKey(index, "PortID"); }
        public static string FormNetworkInterfaceCardMacAddressKey(int index) { return FormNetworkKey(index, "MacAddress"); }
        /// <summary>
        /// The stored name is "MacAddressType", longer than the method name suggests.
        /// </summary>
        public static string FormNetworkInterfaceCardMacTypeKey(int index) { return FormNetworkKey(index, "MacAddressType"); }
        public static string FormNetworkInterfaceCardAddressKey(int index) { return FormNetworkKey(index, "Address"); }
        public static string FormNetworkInterfaceCardSubnetMaskKey(int index) { return FormNetworkKey(index, "SubnetMask"); }
        public static string FormNetworkInterfaceCardGatewayKey(int index) { return FormNetworkKey(index, "Gateway"); }
        public static string FormNetworkInterfaceCardPrimaryDnsKey(int index) { return FormNetworkKey(index, "PrimaryDns"); }
        public static string FormNetworkInterfaceCardSecondaryDnsKey(int index) { return FormNetworkKey(index, "SecondaryDns"); }
        public static string FormNetworkInterfaceCardDnsSuffixKey(int index) { return FormNetworkKey(index, "DnsSuffix"); }
        public static string FormNetworkInterfaceCardDnsSearchSuffixesKey(int index) { return FormNetworkKey(index, "DnsSearchSuffixes"); }
        public static string FormNetworkInterfaceCardPrimaryWinsKey(int index) { return FormNetworkKey(index, "PrimaryWins"); }
        public static string FormNetworkInterfaceCardSecondaryWinsKey(int index) { return FormNetworkKey(index, "SecondaryWins"); }
        public static string FormNetworkInterfaceCardProfileNameKey(int index) { return FormNetworkKey(index, "ProfileName"); }

        /// <summary>
        /// The start of the names of the software profile items a machine should get installed,
        /// e.g. "Vrm.Software.Id1.ScriptPath".
        /// </summary>
        public static string SoftwareProfileItemKeyStart()
        {
            // Only the prefix: callers append the index and field, as in "Vrm.Software.Id" + "1" +
            // ".ScriptPath". Unlike the other keys it does not start with "VirtualMachine.".
            return "Vrm.Software.Id";
        }

        /// <summary>
        /// The address of the index-th host of the machine's management endpoint (a cluster has
        /// one per member).
        /// </summary>
        public static string FormManagementEndpointEndpoint(int index)
        {
            // The collection name carries its own dot, so index 2 gives
            // "VirtualMachine.ManagementEndpoint.Endpoint2.Address".
            return FormIndexedKey("ManagementEndpoint.Endpoint", index, "Address");
        }
    }
}
