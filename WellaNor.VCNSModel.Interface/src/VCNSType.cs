/*
 * Holds a type name, which VCNSResource serializes under the type key.
 */
namespace WellaNor.VCNSModel.Interface {
    public class VCNSType {
        public string Name { get; set; }
    }
}
