/*
 * Describes a pool service port through Json.NET-mapped properties, together with the health
 * checks given at construction.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSServicePort {
        private Collection<VCNSHealthCheck> healthChecks;
        public VCNSServicePort(Collection<VCNSHealthCheck> healthChecks) {
            this.healthChecks = healthChecks;
        }

        [JsonProperty(PropertyName="protocol")]
        public string Protocol { get; set; }

        [JsonProperty(PropertyName="port")]
        public int Port{ get; set; }

        [JsonProperty(PropertyName = "algorithm")]
        public string Algorithm { get; set; }

        /// <summary>
        /// This value is stored separately from Port and is not derived from it, so an unset value
        /// reads as 0.
        /// </summary>
        [JsonProperty(PropertyName = "healthcheckPort")]
        public int HealthCheckPort{ get; set; }

        /// <summary>
        /// The JSON key is healthchecks, all lowercase, while the property is HealthChecks.
        /// </summary>
        [JsonProperty(PropertyName = "healthchecks")]
        public Collection<VCNSHealthCheck> HealthChecks {
            get {
                return this.healthChecks;
            }
        }
    }
}
