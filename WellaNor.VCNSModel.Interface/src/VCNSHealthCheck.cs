/*
 * Describes one health check whose properties are mapped by Json.NET attributes to JSON keys,
 * mostly lowercase names such as timeout and interval.
 */
using Newtonsoft.Json;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSHealthCheck {

        [JsonProperty(PropertyName="timeout")]
        public int Timeout { get; set; }

        [JsonProperty(PropertyName = "mode")]
        public string Mode { get; set; }

        [JsonProperty(PropertyName = "healthThreshold")]
        public int HealthThreshold { get; set; }

        [JsonProperty(PropertyName = "interval")]
        public int Interval { get; set; }

        /// <summary>
        /// The JSON key is unHealthThreshold, so renaming this property leaves serialization
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "unHealthThreshold")]
        public int UnhealthyThreshold { get; set; }

        /// <summary>
        /// Address is read from and written to the uri key.
        /// </summary>
        [JsonProperty(PropertyName = "uri")]
        public string Address { get; set; }
    }
}
