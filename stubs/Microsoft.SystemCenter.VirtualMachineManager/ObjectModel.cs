// Stand-in for the SCVMM object model (Microsoft.SystemCenter.VirtualMachineManager), which no registry serves: plain data
// classes for the objects that the SCVMM cmdlets return, with only the members that the SCVMM interface (024) and its
// activities (023) read. Nothing here talks to SCVMM: the cmdlets run in PowerShell, which fails on this platform.
using System;
using System.Collections.Generic;
using Microsoft.VirtualManager.Utils;

namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class OperatingSystem
    {
        public string Name { get; set; }
    }

    public class ProcessorType
    {
        public string Name { get; set; }
    }

    public class Host
    {
        public Guid ID { get; set; }
        public string ComputerName { get; set; }
        public string FullyQualifiedDomainName { get; set; }
        public int PhysicalCPUCount { get; set; }
        public uint ProcessorSpeed { get; set; }
        public string ProcessorModel { get; set; }
        public ulong TotalStorageCapacity { get; set; }
        public ulong UsedStorageCapacity { get; set; }
        public ulong TotalMemory { get; set; }
        public ulong AvailableMemory { get; set; }
        public OperatingSystem OperatingSystem { get; set; }
    }

    public class HostCluster
    {
        public Guid ID { get; set; }
        public string ClusterName { get; set; }
        public string Name { get; set; }
        public List<Host> Nodes { get; } = new List<Host>();
    }

    public class LogicalNetwork
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }

    public class VirtualNetwork
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }

    public class ClusterVirtualNetwork
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }

    public class StorageDisk
    {
        public string Name { get; set; }
    }

    public class StorageVolume
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string VolumeLabel { get; set; }
        public string[] MountPoints { get; set; }
        public bool IsClustered { get; set; }
        public bool IsAvailableForPlacement { get; set; }
        public StorageDisk StorageDisk { get; set; }
        public ulong Capacity { get; set; }
        public ulong FreeSpace { get; set; }
    }

    public class StandaloneVirtualHardDisk
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Directory { get; set; }
        public ulong MaximumSize { get; set; }
        public long Size { get; set; }
        public VHDType VHDType { get; set; }
        public StorageVolume HostVolume { get; set; }
        public Guid? HostVolumeId { get; set; }
    }

    public class VirtualDiskDrive
    {
        public StandaloneVirtualHardDisk VirtualHardDisk { get; set; }
        public VHDBusType BusType { get; set; }
        public int Bus { get; set; }
        public int LUN { get; set; }
    }

    public class VirtualDVDDrive
    {
        public ISO ISO { get; set; }
    }

    public class VirtualNetworkAdapter
    {
        public int SlotId { get; set; }
        public string MACAddress { get; set; }
        public LogicalNetwork LogicalNetwork { get; set; }
    }

    public class VM
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Owner { get; set; }
        public string Location { get; set; }
        public DateTime CreationTime { get; set; }
        public VMComputerSystemState Status { get; set; }
        public bool MarkedAsTemplate { get; set; }
        public byte CPUCount { get; set; }
        public int Memory { get; set; }
        public OperatingSystem OperatingSystem { get; set; }
        public List<VirtualDiskDrive> VirtualDiskDrives { get; } = new List<VirtualDiskDrive>();
    }

    public class GuestOSProfile
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class HardwareProfile
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte CPUCount { get; set; }
        public ProcessorType CPUType { get; set; }
        public int Memory { get; set; }
        public List<VirtualDVDDrive> VirtualDVDDrives { get; } = new List<VirtualDVDDrive>();
        public List<VirtualNetworkAdapter> VirtualNetworkAdapters { get; } = new List<VirtualNetworkAdapter>();
    }

    public class Template : HardwareProfile
    {
        public OperatingSystem OperatingSystem { get; set; }
        public bool IsCustomizable { get; set; }
        public List<StandaloneVirtualHardDisk> VirtualHardDisks { get; } = new List<StandaloneVirtualHardDisk>();
    }

    public class ISO
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
    }
}

namespace Microsoft.VirtualManager.Utils
{
    /// <summary>
    /// The stub defines only Running, while the real enum has further states.
    /// </summary>
    public enum VMComputerSystemState
    {
        Running = 0
    }

    /// <summary>
    /// The stub defines only SCSI, while the real enum also has IDE.
    /// </summary>
    public enum VHDBusType
    {
        SCSI = 2
    }

    public enum VHDType
    {
        DynamicallyExpanding,
        FixedSize,
        Differencing
    }
}
