using System;
using System.Collections.ObjectModel;

namespace WellaNor.EvteToModel.Common
{
    /// <summary>
    /// The resources a machine is asked to have after a reconfigure: the full lists of its disks and network adapters.
    /// </summary>
    public class ResourceRequest
    {
        public Guid VirtualMachineId { get; set; }

        public int Cpu { get; set; }

        public int Memory { get; set; }

        public Collection<StorageVolume> StorageVolumes { get; set; }

        public Collection<NetworkAdapter> NetworkAdapters { get; set; }
    }
}
