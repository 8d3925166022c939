/*
 * Describes virtual disks and CD-ROM drives as management objects, with storage location, size,
 * mode and boot settings; CdRom adds an ISO image name and an inserted flag.
 */
namespace WellaNor.Vrm.Agent
{
    public class Disk : BaseManagementAgentObject
    {
        public string StoragePoolName { get; set; }
        public string StorageName { get; set; }
        public string DeviceId { get; set; }
        public ulong SizeInBytes { get; set; }
        public ulong UsedSizeInBytes { get; set; }
        public string SourceImageName { get; set; }
        public DiskMode Mode { get; set; }
        public DiskType Type { get; set; }
        public BootableType BootableType { get; set; }
        public string Path { get; set; }
        public bool IsFixed { get; set; }

        /// <summary>
        /// Defaults to a plain disk that is not bootable and not fixed; Mode and the sizes keep
        /// their type defaults.
        /// </summary>
        public Disk()
        {
            BootableType = BootableType.NotBootable;
            Type = DiskType.Disk;
            IsFixed = false;
        }

        public Disk(string name, string description, ulong size, DiskMode mode, BootableType bootable)
            : base(name, description)
        {
            SizeInBytes = size;
            Mode = mode;
            BootableType = bootable;
            Type = DiskType.Disk;
            IsFixed = false;
        }
    }

    public class CdRom : Disk
    {
        private string _isoImageName;
        private bool _isCdInserted;

        public string IsoImageName
        {
            get { return _isoImageName; }
            set { _isoImageName = value; }
        }

        public bool IsCdInserted
        {
            get { return _isCdInserted; }
            set { _isCdInserted = value; }
        }

        /// <summary>
        /// Disk() runs first and sets Type to Disk, so this line overrides it to CD; no CD starts
        /// out inserted.
        /// </summary>
        public CdRom()
        {
            _isCdInserted = false;
            Type = DiskType.CD;
        }

        /// <summary>
        /// A CD-ROM is always created read-only and not bootable; only the name, description and
        /// size are chosen by the caller.
        /// </summary>
        public CdRom(string name, string description, ulong size)
            : base(name, description, size, DiskMode.ReadOnly, BootableType.NotBootable)
        {
            _isCdInserted = false;
            Type = DiskType.CD;
        }
    }
}
