/*
 * Holds a caller-supplied edge collection by reference and exposes it through a getter-only Data
 * property.
 */
using System.Collections.ObjectModel;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSEdgePage {

        Collection<VCNSEdge> data;

        public VCNSEdgePage(Collection<VCNSEdge> data) {
            this.data = data;
        }

        /// <summary>
        /// Only the reference is fixed, so items can still be added to or removed from the returned
        /// collection.
        /// </summary>
        public Collection<VCNSEdge> Data {
            get {
                return this.data;
            }
        }
    }
}
