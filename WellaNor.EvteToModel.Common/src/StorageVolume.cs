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
    }
}
