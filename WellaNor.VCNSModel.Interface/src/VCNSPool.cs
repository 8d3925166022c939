/*
 * Models a pool with a name, numeric id and description, plus the members and service ports handed
 * to the constructor. Both collections are held by reference and exposed only through getters,
 * while Description substitutes an empty string for null.
 */
namespace WellaNor.VCNSModel.Interface {
    using Newtonsoft.Json;
    using System.Collections.ObjectModel;
    
    public class VCNSPool {
        private string description;
        Collection<VCNSMember> members;
        Collection<VCNSServicePort> servicePorts;

        public VCNSPool(Collection<VCNSMember> members, Collection<VCNSServicePort> servicePorts) {
            this.members = members;
            this.servicePorts = servicePorts;
        }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Id is an int here, whereas VCNSScope.Id is a string.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description {
            get {
                // Reading never yields null: if nothing or null was assigned, callers get an empty
                // string, though the field itself still holds null.
                return this.description ?? string.Empty;
            }
            set {
                this.description = value;
            }
        }

        [JsonProperty(PropertyName = "members")]
        public Collection<VCNSMember> Members {
            get {
                return this.members;
            }
        }

        [JsonProperty(PropertyName = "servicePorts")]
        public Collection<VCNSServicePort> ServicePorts {
            get {
                return this.servicePorts;
            }
        }
    }
}
