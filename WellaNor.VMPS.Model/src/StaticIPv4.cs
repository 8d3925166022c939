using System;
using StaticIPv4AddressState = WellaNor.Common.Enums.StaticIPv4AddressState;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// The network settings handed to machines that get a static address from the profile's ranges.
    /// </summary>
    [Serializable]
    public class StaticIPv4NetworkProfile : VrmEntity
    {
        public string Description { get; set; }
        public string SubnetMaskIPv4 { get; set; }
        public string GatewayIPv4Address { get; set; }
        public string PrimaryDnsIPv4Address { get; set; }
        public string SecondaryDnsIPv4Address { get; set; }
        public string DnsSuffix { get; set; }
        public string DnsSearchSuffix { get; set; }
        public string PrimaryWinsIPv4Address { get; set; }
        public string SecondaryWinsIPv4Address { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }

    /// <summary>
    /// A range of addresses of a network profile.
    /// </summary>
    [Serializable]
    public class StaticIPv4Range : VrmEntity
    {
        public Guid StaticIPv4NetworkProfileID { get; set; }
        public string Description { get; set; }
        public string BeginIPv4Address { get; set; }
        public string EndIPv4Address { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }

    /// <summary>
    /// One address of a range and the machine it is given to.
    /// </summary>
    [Serializable]
    public class StaticIPv4Address : VrmEntity
    {
        public Guid StaticIPv4NetworkProfileID { get; set; }
        public Guid StaticIPv4RangeID { get; set; }
        public string IPv4Address { get; set; }
        public long SortValue { get; set; }
        public StaticIPv4AddressState State { get; set; }
        public Guid VirtualMachineID { get; set; }
        public string Hostname { get; set; }
        public int NetworkInterfaceCardOffset { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
}
