/*
 * Builds a disk of the chosen type from numbered property-bag entries, read through the helper
 * passed to the constructor. CreateDisk asks each private getter for one field of disk N.
 */
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Common.WorkItems;
using System;

namespace WellaNor.Vrm.Agent
{
    public class DiskFactory<TDisk> : BaseFactory
        where TDisk : Disk, new()
    {
        private string GetDiskName(int diskNumber)
        {
            // When the bag has no name or an empty one, the name falls back to "disk" plus the
            // number, so disk 2 becomes disk2.
            string diskName = PropertyBagHelper.GetPropertyValue(PropertyBagKeys.FormDiskNameKey(diskNumber));

            if (string.IsNullOrEmpty(diskName))
            {
                return string.Format("disk{0}", diskNumber);
            }

            return diskName;
        }

        private string GetDiskDescription(int diskNumber)
        {
            return PropertyBagHelper.GetPropertyValue(PropertyBagKeys.FormDiskDescriptionKey(diskNumber));
        }

        private ulong GetDiskSizeInBytes(int diskNumber)
        {
            string diskSize = PropertyBagHelper.GetPropertyValue(PropertyBagKeys.FormDiskSizeKey(diskNumber));

            // The bag value is taken as whole gigabytes, and Parse throws if it is missing or not
            // a number. For example, 40 becomes 40 × 1024³ = 42,949,672,960 bytes.
            ulong size = UInt64.Parse(diskSize);
            return size * 1024 * 1024 * 1024;
        }

        private string GetStoragePoolName()
        {
            return PropertyBagHelper.GetPropertyValue("VirtualMachine.Storage.Name");
        }

        private string GetDiskHostStorageReservationPolicy(int diskNumber)
        {
            var key = PropertyBagKeys.FormDiskStorageReservationPolicyKey(diskNumber);
            return PropertyBagHelper.GetPropertyValue(key);
        }

        private string GetDiskStorageName(int diskNumber)
        {
            var key = PropertyBagKeys.FormDiskStorageKey(diskNumber);
            var keyExists = PropertyBagHelper.KeyExists(key);
            
            //if not specified, use the specified storage pool name
            if (!keyExists) { return GetStoragePoolName(); }

            return PropertyBagHelper.GetPropertyValue(key);
        }

        public virtual TDisk CreateDisk(int diskNumber)
        {
            // Both storage fields get the same per-disk storage name, and only disk 0 is marked
            // bootable, so disk numbers are expected to start at 0. Mode and type are always
            // read-write disk.
            return new TDisk
                           {
                               Name = GetDiskName(diskNumber),
                               Description = GetDiskDescription(diskNumber),
                               SizeInBytes = GetDiskSizeInBytes(diskNumber),
                               Mode = DiskMode.ReadWrite,
                               Type = DiskType.Disk,
                               StoragePoolName = GetDiskStorageName(diskNumber),
                               StorageName =GetDiskStorageName(diskNumber),
                               BootableType = diskNumber == 0 ? BootableType.True : BootableType.False
                           };
        }

        public DiskFactory(PropertyBagHelper propertyBagHelper) : base(propertyBagHelper) { }
    }
}
