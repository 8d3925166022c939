using System.Collections.ObjectModel;

namespace WellaNor.EvteToModel.Common
{
    /// <summary>
    /// A disk of a reconfigure request; ExternalId names an existing disk, null a new one.
    /// </summary>
    public class StorageVolume
    {
        public string ExternalId { get; set; }

        public string Label { get; set; }

        public int CapacityInGB { get; set; }

        public string StoragePath { get; set; }

        public string StoragePolicy { get; set; }

        /// <summary>
        /// The drive letter or mount point the disk is given.
        /// </summary>
        public string Device { get; set; }

        public Collection<RequestCustomProperty> CustomProperties { get; } = new Collection<RequestCustomProperty>();
    }

    /// <summary>
    /// A custom property that a reconfigure request sets on a disk.
    /// </summary>
    public class RequestCustomProperty
    {
        public string PropertyName { get; set; }

        public string PropertyValue { get; set; }

        public bool IsEncrypted { get; set; }

        public bool IsRuntime { get; set; }
    }
}
