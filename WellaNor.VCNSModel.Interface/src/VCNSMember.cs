/*
 * Describes one pool member by IP address, weight and its service ports, each mapped to a JSON key
 * through Json.NET attributes.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSMember {
        private Collection<VCNSServicePort> servicePortList;

        public VCNSMember(Collection<VCNSServicePort> servicePortList) {
            this.servicePortList = servicePortList;
        }

        [JsonProperty(PropertyName = "ipAddress")]
        public string IPAddress { get; set; }

        [JsonProperty(PropertyName = "weight")]
        public int Weight { get; set; }

        /// <summary>
        /// There is no setter, so the list can only come from the constructor, and a null passed
        /// there stays null here.
        /// </summary>
        [JsonProperty(PropertyName = "servicePortList")]
        public Collection<VCNSServicePort> ServicePortList {
            get {
                return this.servicePortList;
            }
        }
    }
}
