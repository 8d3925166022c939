using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A datastore or volume as collected from a storage array or host.
    /// </summary>
    [Serializable]
    public class Storage : VrmEntity
    {
        public string DeviceName { get; set; }
        public StorageType Type { get; set; }
        public long TotalCapacityInGB { get; set; }
        public long FreeCapacityInGB { get; set; }
        public Guid StorageArrayID { get; set; }
        public bool IsFileLevelCloneInstalled { get; set; }
        public decimal VolumeSaving { get; set; }
    }

    /// <summary>
    /// A storage as seen from one host (a HostToStorage row).
    /// </summary>
    [Serializable]
    public class HostStorage : Storage
    {
        public Guid HostID { get; set; }
        public Guid StorageID { get; set; }
        public string StoragePath { get; set; }
        public long ReservedCapacityInGB { get; set; }
        public long ReservedUsedCapacityInGB { get; set; }
        public Guid HostStorageReservationPolicyID { get; set; }
        public bool IsDeleted { get; set; }
        public int Flags { get; set; }
    }

    /// <summary>
    /// A storage array and the credential used to reach it.
    /// </summary>
    [Serializable]
    public class StorageArray : VrmEntity
    {
        public Credential Credential { get; set; }
    }

    /// <summary>
    /// A storage array with its storages.
    /// </summary>
    [Serializable]
    public class StorageArrayEx : StorageArray
    {
        public List<Storage> Storages { get; set; }
    }
}
