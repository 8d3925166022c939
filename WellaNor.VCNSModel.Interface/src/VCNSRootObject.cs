/*
 * Top-level container holding resources and tags, both typed as VCNSResource and fixed at
 * construction, plus a settable edge page.
 */
using System.Collections.ObjectModel;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSRootObject {
        Collection<VCNSResource> resources;
        /// <summary>
        /// Tags share the resource type, so each tag carries the same name, type and scope fields.
        /// </summary>
        Collection<VCNSResource> tagList;

        public VCNSRootObject(Collection<VCNSResource> resources, Collection<VCNSResource> tagList) {
            this.resources = resources;
            this.tagList = tagList;
        }

        public Collection<VCNSResource> Resources {
            get {
                return this.resources;
            }
        }

        public Collection<VCNSResource> TagList {
            get {
                return this.tagList;
            }
        }

        /// <summary>
        /// EdgePage stays null until assigned.
        /// </summary>
        public VCNSEdgePage EdgePage { get; set; }
    }
}
