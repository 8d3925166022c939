/*
 * A resource that adds only a State string and passes its extended attributes unchanged to the
 * base constructor.
 */
using System.Collections.ObjectModel;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSEdge : VCNSResource {
        public VCNSEdge(Collection<object> extendedAttributes)
            : base(extendedAttributes) {

        }

        public string State { get; set; }
    }
}
