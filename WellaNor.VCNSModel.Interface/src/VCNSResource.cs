/*
 * Base for named, typed and scoped resources, carrying a revision number and the extended
 * attributes given at construction.
 */
using System.Collections.ObjectModel;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSResource {
        private Collection<object> extendedAttributes;

        public VCNSResource(Collection<object> extendedAttributes) {
            this.extendedAttributes = extendedAttributes;
        }

        public string Name { get; set; }

        /// <summary>
        /// Only this property has a JsonProperty name (type), and the others keep their C# names
        /// under Json.NET's defaults.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName="type")]
        public VCNSType VCNSType { get; set; }

        public string Description { get; set; }

        public VCNSScope Scope { get; set; }

        /// <summary>
        /// Items are plain objects, and VCNSSecurityGroup reads them dynamically as name/value
        /// pairs.
        /// </summary>
        public Collection<object> ExtendedAttributes {
            get {
                return this.extendedAttributes;
            }
        }

        public string ObjectId { get; set; }

        public string ObjectTypeName { get; set; }

        public int Revision { get; set; }
    }
}
