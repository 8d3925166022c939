/*
 * Serializable storage pool object with size and usage counters, a collection of disks, and flags
 * for sharing, carving and file-level cloning. Every value is a plain settable property except
 * Disks, which is created once and filled in place.
 */
using System;

namespace WellaNor.Vrm.Agent
{
    [Serializable]
    public class StoragePool : BaseManagementAgentObject
    {
        /// <summary>
        /// Size and Used are stored exactly as set; nothing here checks that Used stays within
        /// Size.
        /// </summary>
        private long _size;
        private long _used;
        /// <summary>
        /// A ManagementObjectCollection, so disks can be looked up by name or identity and mapped
        /// by name.
        /// </summary>
        private readonly ManagementObjectCollection<Disk> _disks = new ManagementObjectCollection<Disk>();
        private bool _isShared;
        /// <summary>
        /// A new pool is carvable and of Local type until a caller changes it.
        /// </summary>
        private bool _isCarvable = true;
        private StoragePoolType _storagePoolType = StoragePoolType.Local;
        private bool _isFileLevelCloningEnabled;
        private string _nameInStorageArray;

        public StoragePool(string name, string description) : base(name, description)
        {
        }

        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public long Used
        {
            get { return _used; }
            set { _used = value; }
        }

        public ManagementObjectCollection<Disk> Disks
        {
            get { return _disks; }
        }

        public bool IsShared
        {
            get { return _isShared; }
            set { _isShared = value; }
        }

        public bool IsCarvable
        {
            get { return _isCarvable; }
            set { _isCarvable = value; }
        }

        public StoragePoolType StoragePoolType
        {
            get { return _storagePoolType; }
            set { _storagePoolType = value; }
        }

        public bool IsFileLevelCloningEnabled
        {
            get { return _isFileLevelCloningEnabled; }
            set { _isFileLevelCloningEnabled = value; }
        }

        public string NameInStorageArray
        {
            get { return _nameInStorageArray; }
            set { _nameInStorageArray = value; }
        }
    }
}
