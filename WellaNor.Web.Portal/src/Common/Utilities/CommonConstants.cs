namespace WellaNor.Web.Common.Utilities
{
    public static class CommonConstants
    {
        /// <summary>
        /// The disk properties (VirtualMachine.Disk{n}.{name}) that the storage grid edits in its own columns, so they are not
        /// listed among a disk's custom properties.
        /// </summary>
        public static readonly string[] ReservedStorageVolumeProperties =
        {
            "Size", "ExternalID", "Name", "DeviceID", "IsFixed", "IsClone", "Letter", "Label", "StorageReservationPolicy", "TemporaryExternalId"
        };
    }
}
