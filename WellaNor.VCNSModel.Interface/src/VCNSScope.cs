/*
 * Identifies a scope by name, string id and object type name.
 */
using Newtonsoft.Json;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSScope
    {
        public string Name { get; set; }

        public string Id { get; set; }

        public string ObjectTypeName { get; set; }
    }
}
