/*
 * Carries one network adapter's static settings into AddStaticAddress. Address, mask and MAC are
 * fixed at construction; the gateway, DNS suffix and the server and suffix lists are filled in by
 * the caller afterwards.
 */
using System.Collections.Generic;

namespace WellaNor.Common.Sysprep
{
    public class StaticAddress
    {
        public StaticAddress(string address, string subnetMask, string macAddress)
        {
            Address = address;
            SubnetMask = subnetMask;
            MacAddress = macAddress;
            DnsServers = new List<string>();
            DnsSearchSuffixes = new List<string>();
            WinsServers = new List<string>();
        }

        public string Address { get; private set; }
        public string SubnetMask { get; private set; }
        /// <summary>
        /// Colons are removed and "0x" is prefixed when this is written, so "00:1A:2B:3C:4D:5E"
        /// becomes "0x001A2B3C4D5E".
        /// </summary>
        public string MacAddress { get; private set; }

        public string Gateway { get; set; }
        public string DnsSuffix { get; set; }
        public List<string> DnsServers { get; private set; }
        public List<string> DnsSearchSuffixes { get; private set; }
        public List<string> WinsServers { get; private set; }
    }
}
