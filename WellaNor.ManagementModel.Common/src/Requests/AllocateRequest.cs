using System;
using System.Collections.Generic;

namespace WellaNor.ManagementModel.Common.Requests
{
    /// <summary>
    /// A request to place a machine on a host reservation (AllocateReservationRequest operation); the
    /// operation returns it with the chosen reservation and storage filled in.
    /// </summary>
    public class AllocateRequest
    {
        public AllocateRequest()
        {
            this.StorageRequests = new List<StorageRequest>();
        }

        public Guid VirtualMachineID { get; set; }

        public Guid GroupID { get; set; }

        public int CpuCount { get; set; }

        public long MemorySize { get; set; }

        public long DiskSize { get; set; }

        public string UserLocation { get; set; }

        /// <summary>The host reservation policy id (a GUID) the reservation must belong to; null for any.</summary>
        public string ReservationPolicyID { get; set; }

        public string InterfaceTypeID { get; set; }

        public byte RequestedAllocationType { get; set; }

        /// <summary>True when a reconfiguration is final; otherwise only the growth is reserved.</summary>
        public bool IsCommit { get; set; }

        /// <summary>The reservation chosen; Guid.Empty until one is.</summary>
        public Guid HostReservationID { get; set; }

        public List<StorageRequest> StorageRequests { get; set; }
    }

    /// <summary>
    /// The storage a machine asks for: one disk (IsDiskStorageRequest) or the machine's own path.
    /// </summary>
    public class StorageRequest
    {
        public StorageRequest()
        {
            this.IsPerformAllocation = true;
        }

        /// <summary>The disk number; -1 for the machine's path.</summary>
        public int Index { get; set; }

        public string DiskName { get; set; }

        public string ExternalDiskID { get; set; }

        /// <summary>The storage path asked for, then the one chosen.</summary>
        public string PathName { get; set; }

        /// <summary>The storage reservation policy name asked for.</summary>
        public string Policy { get; set; }

        /// <summary>"Exact" or "NotExact": whether the policy may be given up when no storage has it.</summary>
        public string Mode { get; set; }

        public long UsedCapacityInGB { get; set; }

        public long RequestedCapacityInGB { get; set; }

        public bool IsDiskStorageRequest { get; set; }

        /// <summary>False when nothing needs to be reserved for the request (an unchanged disk).</summary>
        public bool IsPerformAllocation { get; set; }

        /// <summary>The storage reservation (HostReservationToStorageID) chosen; null until one is.</summary>
        public string HostStorageReservationID { get; set; }
    }
}
