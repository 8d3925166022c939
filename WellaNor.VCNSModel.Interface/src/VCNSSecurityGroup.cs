/*
 * A resource that adds an inheritance flag and reads its hidden flag from the extended attributes.
 */
using System.Collections.ObjectModel;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSSecurityGroup : VCNSResource {
        public VCNSSecurityGroup(Collection<object> extendedAttributes)
            : base(extendedAttributes) {
        }

        /// <summary>
        /// Returns the value of the first attribute named isHidden, or false when the list is null
        /// or no attribute matches. Each item must expose name and value members at runtime.
        /// </summary>
        public bool IsHidden() {
            dynamic keyValueArray = ExtendedAttributes;
            if (keyValueArray != null) {
                foreach (var attr in keyValueArray) {
                    string key = attr.name;
                    if (key == "isHidden") return attr.value;
                }
            }

            return false;
        }

        public bool InheritanceAllowed { get; set; }
    }
}
