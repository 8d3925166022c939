/*
 * Plain mutable data holder pairing a template identifier with visibility, organization and
 * default storage profile values.
 */
namespace WellaNor.VCloudModel.Common
{
    public class VCloudTemplate
    {
        public string TemplateId { get; set; }
        public bool IsPublic { get; set; }
        public string OrgUniqueId { get; set; }
        public string DefaultStorageProfile { get; set; }
    }
}
