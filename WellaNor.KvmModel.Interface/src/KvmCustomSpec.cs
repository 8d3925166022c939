using WellaNor.KvmModel;


namespace WellaNor.KvmModel.Interface
{
    /// <summary>
    /// This is cloud specific content that maps the generic content to the 
    /// custom KVM version.
    /// </summary>
    /// Raw specifications for a VM.
    public class KvmCustomSpec
    {
        /// <summary>
        /// Backing field for Disks; assigned only in the constructor.
        /// </summary>
        System.Collections.ObjectModel.Collection<KvmDisk> disks;

        /// <summary>
        /// Hard drive type IDE/SCSI/SATA
        /// </summary>
        public string DiskInterfaceType { get; set; }
        /// <summary>
        /// Disk Format format in QCOW or VMDK
        /// </summary>
        public string DiskFormat { get; set; }
        /// <summary>
        /// Each new spec starts with no disks and no networks; the string properties stay null
        /// until set.
        /// </summary>
        public KvmCustomSpec()
        {
            // Both collections are created here so Disks and Networks are never null and start
            // empty, even when nothing is added.
            disks = new System.Collections.ObjectModel.Collection<KvmDisk>();
            networks = new System.Collections.ObjectModel.Collection<KvmNetwork>();
        }

        /// <summary>
        /// Specification of the storage for the VM
        /// </summary>
        public System.Collections.ObjectModel.Collection<KvmDisk> Disks
        {
            // Returns the same collection instance every time, so callers add or remove disks
            // through it; there is no setter, so the list can't be replaced or set to null.
            get { return disks; }
        }

        /// <summary>
        /// Physical network interface card (nic) type
        /// </summary>
        public string NetworkInterfaceType { get; set; }
        /// <summary>
        /// Backing field for Networks; assigned only in the constructor.
        /// </summary>
        System.Collections.ObjectModel.Collection<KvmNetwork> networks;
        /// <summary>
        /// Specification of the networks (and nic cards) for the VM
        /// </summary>
        public System.Collections.ObjectModel.Collection<KvmNetwork> Networks
        {
            // Like Disks, this returns the live collection and has no setter; callers fill it in
            // place.
            get { return networks; }
        }
    }
    /// <summary>
    /// Disk specification
    /// </summary>
    public class KvmDisk
    {
        /// <summary>
        /// The storage drive letter 'C,D,E' or path for VM.
        /// </summary>
        public string DiskStoragePath { get; set; }

        /// <summary>
        /// Hard drive, DVD/ISO
        /// </summary>
        public string DiskType { get; set; }

        /// <summary>
        /// Whether the disk is bootable.
        /// </summary>
        public bool DiskBootable { get; set; }

        /// <summary>
        /// The physical path to the virtual hard disk drive file
        /// </summary>
        public string DiskFileName { get; set; }

       
        /// <summary>
        /// Hard disk specification
        /// </summary>
        public int DiskSizeGB { get; set; }
    }
    /// <summary>
    /// network specification
    /// </summary>
    public class KvmNetwork
    {
        /// <summary>
        /// NIC card name
        /// </summary>
        public string NetworkCardName { get; set; }

        /// <summary>
        /// Physical address
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// Identifies the internal/external network for the guest VM
        /// </summary>
        public string HostNetworkName { get; set; }

        /// <summary>
        /// Is this network a new one
        /// </summary>
        public bool IsNew { get; set; }


        /// <summary>
        /// Id
        /// </summary>
        public string NetworkUniqueId { get; set; }
    }
    
}
