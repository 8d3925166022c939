using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A share of a host's memory, storage and machine quota reserved for a provisioning group.
    /// </summary>
    [Serializable]
    public class HostReservation : VrmEntity
    {
        public Guid HostReservationID { get => ID; set => ID = value; }
        public string HostReservationName { get; set; }
        public bool Enabled { get; set; }
        public Guid GroupID { get; set; }
        public Guid HostID { get; set; }
        public Guid ResourcePoolID { get; set; }
        public Guid ReservationPolicyID { get; set; }
        public long MemoryInMB { get; set; }
        public long StorageInGB { get; set; }
        public int VirtualMachineQuota { get; set; }
        public int UsedPowerOnVMQuota { get; set; }
        public int Priority { get; set; }
        public StorageAllocationPolicy StorageAllocationPolicy { get; set; }
        public int CurrentStorageAllocationIndex { get; set; }
        public int CurrentNetworkAllocationIndex { get; set; }
        public bool IsFileLevelCloningEnabled { get; set; }
        public byte MachineType { get; set; }
    }

    /// <summary>
    /// A reservation with its group, host, networks, storage paths and custom properties loaded.
    /// </summary>
    [Serializable]
    public class HostReservationEx : HostReservation, Reflection.IHasProperties
    {
        public HostReservationEx()
        {
            HostNics = new List<HostNic>();
            StoragePaths = new List<StorageReservation>();
            Properties = new PropertyList();
        }

        public Group Group { get; set; }
        public string GroupName { get; set; }
        public Host Host { get; set; }
        public string HostName { get; set; }
        public string NetworkName { get; set; }
        public string StoragePath { get; set; }
        public ResourcePool ResourcePool { get; set; }
        public string ResourcePoolName { get; set; }
        public string ReservationPolicyName { get; set; }
        public List<HostNic> HostNics { get; set; }
        public List<StorageReservation> StoragePaths { get; set; }
        public PropertyList Properties { get; set; }
    }

    /// <summary>
    /// A reservation with the used capacity of each storage path.
    /// </summary>
    [Serializable]
    public class HostReservationExWsrUsage : HostReservationEx
    {
        public List<StorageReservationEx> StoragePathExs { get; set; }
    }

    /// <summary>
    /// A reservation with the names and usage shown on the group and host screens.
    /// </summary>
    [Serializable]
    public class HostReservationInfo : HostReservation
    {
        public string GroupName { get; set; }
        public string HostName { get; set; }
        public long UsedMemoryMB { get; set; }
        public long AllocatedStorageGB { get; set; }
        public long UsedStorageGB { get; set; }
        public long StorageSavingsGB { get; set; }
        public int PercentStorageUsed { get; set; }
        public long PercentageSpaceEfficiency { get; set; }
    }

    /// <summary>
    /// A reservation with its free capacity.
    /// </summary>
    [Serializable]
    public class HostReservationInfoEx : HostReservationInfo
    {
        public long FreeStorageGB { get; set; }
        public long FreeMemoryMB { get; set; }
        public int FreePowerOnVMQuota { get; set; }
        public int FreeCreateVMQuota { get; set; }
    }

    /// <summary>
    /// A named policy that groups reservations.
    /// </summary>
    [Serializable]
    public class HostReservationPolicy : VrmEntity
    {
        public string Description { get; set; }
        public DateTime LastModified { get; set; }
    }

    /// <summary>
    /// A storage path of a reservation.
    /// </summary>
    [Serializable]
    public class StorageReservation : VrmEntity
    {
        public Guid HostReservationID { get; set; }
        public Guid HostToStorageID { get; set; }
        public HostStorage Storage { get; set; }
        public string StoragePath { get; set; }
        public long MaxCapacityInGB { get; set; }
        public int MaxVMsQuota { get; set; }
        public int Priority { get; set; }
        public bool Enabled { get; set; }
        public bool IsFileLevelCloneEnabled { get; set; }
        public Guid HostStorageReservationPolicyID { get; set; }
    }

    /// <summary>
    /// A storage path of a reservation with its used capacity.
    /// </summary>
    [Serializable]
    public class StorageReservationEx : StorageReservation
    {
        public long UsedCapacityInGB { get; set; }
    }

    /// <summary>
    /// Figures for deciding whether a machine may be powered on within its reservation.
    /// </summary>
    [Serializable]
    public class PowerOnInfo
    {
        public Guid VirtualMachineID { get; set; }
        public string VirtualMachineName { get; set; }
        public string VirtualMachineStateName { get; set; }
        public Guid HostReservationID { get; set; }
        public string HostReservationName { get; set; }
        public bool Enabled { get; set; }
        public int VirtualMachineQuota { get; set; }
        public long ReservationMemorySize { get; set; }
        public long ReservationDiskSize { get; set; }
        public int ResTotalDiskUsage { get; set; }
        public int ResTotalMemoryUsage { get; set; }
        public int ResTotalVMCount { get; set; }
        public int Memory { get; set; }
    }
}
