using System;

namespace WellaNor.AmazonWSModel
{
    /// <summary>
    /// A volume action of a machine request (serialized into its "__amazon.volumeAction" properties): a stored volume
    /// (Id) to attach, update or delete, or a new one (no Id) to create.
    /// </summary>
    [Serializable]
    public class StorageVolume
    {
        public int Id { get; set; }
        public string VolumeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Owner { get; set; }
        public string Device { get; set; }
        public string Location { get; set; }
        public int Size { get; set; }
        public bool ToBeAttached { get; set; }
        public bool ToBeDeleted { get; set; }

        public bool IsNew
        {
            get { return this.Id == 0; }
        }
    }
}
