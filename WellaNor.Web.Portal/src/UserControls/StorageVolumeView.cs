/*
 * Wraps a stored volume with grid bookkeeping: RowID is the grid row key, and ToStorageVolume
 * copies the base fields into a plain StorageVolume, leaving RowID, IsDirty and
 * IsCurrentlyAttached behind.
 */
using System;
using WellaNor.AmazonWSModel;

namespace WellaNor.Web.UserControls
{
    [Serializable]
    public class StorageVolumeView : StorageVolume
    {
        public Guid RowID { get; set; }
        public bool IsDirty { get; set; }
        public bool IsCurrentlyAttached { get; set; }

        public StorageVolumeView()
        {
            // Each new instance gets a fresh key for the grid to look it up by.
            this.RowID = Guid.NewGuid();
        }

        public StorageVolume ToStorageVolume()
        {
            return new StorageVolume
            {
                Id = this.Id,
                Description = this.Description,
                Device = this.Device,
                Location = this.Location,
                Name = this.Name,
                Owner = this.Owner,
                Size = this.Size,
                ToBeAttached = this.ToBeAttached,
                ToBeDeleted = this.ToBeDeleted,
                VolumeId = this.VolumeId
            };
        }
    }
}
