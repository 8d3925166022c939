/*
 * Maps objects read from the Virtual Machine Manager API (clusters, hosts, networks, VMs, disks,
 * storage volumes, profiles, templates, ISOs and VHDs) into WellaNor management model records.
 * Host, NIC, VM, disk and Storage records get a fresh Guid of their own next to the source
 * object's ID, while profile, template, ISO, network and VHD records keep only the source ID. Byte
 * counts become whole GB or MB by integer division, so fractions are dropped. CreateVirtualMachine
 * hands off to CollectDiskInfo, which builds each disk through CreateVMDiskHardware and adds its
 * sizes to the VM totals. CreateHostToStorages links a host to Storage records collected earlier
 * by matching path prefixes.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using WellaNor.ManagementModel;
using Microsoft.SystemCenter.VirtualMachineManager;
using Microsoft.VirtualManager.Utils;
using Host = WellaNor.ManagementModel.Host;

namespace WellaNor.ScvmmModel.Activities
{
    internal static class VmmHelpers
    {
        #region Constants

        // Network Property architecture
        internal const string NetworkPropertyPrefix = "VirtualMachine.Network";
        internal const string NetworkPropertyAddressSuffix = ".MacAddress";
        internal const string NetworkPropertyNameSuffix = ".Name";

        // Disk related properties
        internal const string DefaultPrimaryDiskName = "Hard disk 1";

        #endregion

        /// <summary>
        /// HostName comes from ClusterName and HostDNSName from Name. Each node becomes a child
        /// Host that carries only the node ID in HostUniqueID; its other fields keep their default
        /// values.
        /// </summary>
        internal static Host CreateClusterHost(HostCluster vmmHostCluster)
        {
            var host = new Host
            {
                RecCreationTime = DateTime.UtcNow,
                RecUpdateTime = DateTime.UtcNow,
                HostID = Guid.NewGuid(), 
                HostUniqueID = vmmHostCluster.ID.ToString(), 
                HostName = vmmHostCluster.ClusterName, 
                HostDNSName = vmmHostCluster.Name, 
                IsCluster = true, 
                HostStateID = (Byte)0, 
                ClusterChildHosts = new Collection<Host>()};
            foreach (var vmmHost in vmmHostCluster.Nodes)
            {
                host.ClusterChildHosts.Add(new Host {HostUniqueID = vmmHost.ID.ToString()});
            }

            return host;
        }

        /// <summary>
        /// All three CreateHostNic overloads build the same shape. The network ID becomes
        /// HostNicUniqueID, the network name fills both HostNicName and NetworkName, and MacID is
        /// left null.
        /// </summary>
        internal static HostNic CreateHostNic(VirtualNetwork network, Host host)
        {
            return new HostNic
            {
                HostNicUniqueID = network.ID.ToString(), 
                HostNicID = Guid.NewGuid(), 
                HostNicName = network.Name, 
                NetworkName = network.Name, 
                Host = host, 
                MacID = null
            };
        }

        internal static HostNic CreateHostNic(LogicalNetwork network, Host host)
        {
            return new HostNic
            {
                HostNicUniqueID = network.ID.ToString(), 
                HostNicID = Guid.NewGuid(), 
                HostNicName = network.Name, 
                NetworkName = network.Name, 
                Host = host, 
                MacID = null
            };
        }

        internal static HostNic CreateHostNic(ClusterVirtualNetwork clusterVirtualNetwork, Host host)
        {
            return new HostNic
            {
                HostNicUniqueID = clusterVirtualNetwork.ID.ToString(), 
                HostNicID = Guid.NewGuid(), 
                HostNicName = clusterVirtualNetwork.Name, 
                NetworkName = clusterVirtualNetwork.Name, 
                Host = host, 
                MacID = null
            };
        }

        /// <summary>
        /// IsRunning is true only for the exact Running status. A User object is always created for
        /// Owner, even when the owner string is null, so OwnerExists is what records whether an
        /// owner was present. Storage totals start at 0 and are summed by CollectDiskInfo. If that
        /// call throws for a disk without a host volume, no VM is returned.
        /// </summary>
        internal static VirtualMachine CreateVirtualMachine(VM vmmVirtualMachine, Host host)
        {
            var vm = new VirtualMachine
            {
                GuestOS = vmmVirtualMachine.OperatingSystem.Name, 
                Host = host, 
                IsRunning = vmmVirtualMachine.Status == VMComputerSystemState.Running, 
                IsTemplate = vmmVirtualMachine.MarkedAsTemplate, 
                Owner = new User { UserName = vmmVirtualMachine.Owner }, 
                OwnerExists = vmmVirtualMachine.Owner != null, 
                RecCreationTime = vmmVirtualMachine.CreationTime, 
                StoragePath = vmmVirtualMachine.Location, 
                VirtualMachineName = vmmVirtualMachine.Name, 
                VMCPUs = vmmVirtualMachine.CPUCount, 
                VMTotalMemoryMB = vmmVirtualMachine.Memory, 
                VMUniqueID = vmmVirtualMachine.ID.ToString(), 
                VirtualMachineID = Guid.NewGuid(), 
                VMTotalStorageGB = 0,
                VMUsedStorageGB = 0
            };

            CollectDiskInfo(vmmVirtualMachine, host, vm);
            return vm;
        }

        /// <summary>
        /// For each disk drive, builds a VMDiskHardware whose Text1 holds the bus/LUN order. It
        /// adds the disk's whole-GB capacity and used size to the VM totals, then attaches a
        /// HostToStorage for the VHD's host volume and directory. The sizes are added before the
        /// host volume check, so when that check throws, the totals already include the failing
        /// disk but its record is not added.
        /// </summary>
        internal static void CollectDiskInfo(VM vmmVirtualMachine, Host host, VirtualMachine virtualMachine)
        {
            foreach (var vmmVirtualDiskDrive in vmmVirtualMachine.VirtualDiskDrives)
            {
                var vmmStandaloneVHD = vmmVirtualDiskDrive.VirtualHardDisk;
                // Disk order packs IDE positions into 0..3 (bus 0 or 1, LUN 0 or 1); for example
                // bus 1, LUN 1 gives 3. SCSI disks are shifted by 4, so SCSI bus 0, LUN 1 gives 5.
                // Each SCSI bus spans 256 LUN positions, covering the full one-byte LUN range.
                int order = vmmVirtualDiskDrive.BusType == VHDBusType.SCSI
                    ? vmmVirtualDiskDrive.Bus * 256 + vmmVirtualDiskDrive.LUN
                    : vmmVirtualDiskDrive.Bus * 2 + vmmVirtualDiskDrive.LUN;
                // Another trace: SCSI bus 1, LUN 2 gives 1 * 256 + 2 + 4 = 262, while IDE bus 0,
                // LUN 1 stays at 1.
                order = vmmVirtualDiskDrive.BusType == VHDBusType.SCSI ? order + 4 : order;

                var vmDiskHardware = CreateVMDiskHardware(vmmStandaloneVHD, order.ToString(CultureInfo.InvariantCulture));
                virtualMachine.VMTotalStorageGB += vmDiskHardware.Capacity;
                virtualMachine.VMUsedStorageGB += vmDiskHardware.UsedCapacity;
                if (vmmStandaloneVHD.HostVolume == null)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Disk '{0}', VM '{1}' does not have a Host Volume", vmDiskHardware.DiskName, vmmVirtualMachine.Name));
                }
                // The Storage here is keyed by the host volume ID string alone. This HostToStorage
                // is given no HostToStorageID or Flags value.
                var hostToStorage = new HostToStorage
                {
                    Storage = new Storage { StorageName = vmmStandaloneVHD.HostVolume.Name, StorageUniqueID = vmmStandaloneVHD.HostVolumeId.ToString() },
                    Host = host,
                    StoragePath = vmmStandaloneVHD.Directory
                };
                vmDiskHardware.HostToStorage = hostToStorage;
                virtualMachine.VMDiskHardware.Add(vmDiskHardware);
            }
        }

        /// <summary>
        /// Passes a null order, so Text1 is left unset.
        /// </summary>
        internal static VMDiskHardware CreateVMDiskHardware(StandaloneVirtualHardDisk virtualHardDisk)
        {
            return CreateVMDiskHardware(virtualHardDisk, null);
        }

        /// <summary>
        /// Sizes are divided by 2^30 and truncated. For example, a MaximumSize of 42949672960 bytes
        /// gives Capacity 40, and a used size of about 1.9 GiB gives UsedCapacity 1.
        /// </summary>
        internal static VMDiskHardware CreateVMDiskHardware(StandaloneVirtualHardDisk virtualHardDisk, string diskOrder)
        {
            var vmDiskHardware = new VMDiskHardware
            {
                Capacity = (long)(virtualHardDisk.MaximumSize / (1024 * 1024 * 1024)),
                UsedCapacity = virtualHardDisk.Size / (1024 * 1024 * 1024),
                DiskName = virtualHardDisk.Name,
                ExternalDiskID = virtualHardDisk.ID.ToString(),
                VMToStorageID = Guid.NewGuid()
            };

            if (diskOrder != null)
            {
                vmDiskHardware.Text1 = diskOrder; // Host class will be using this property to indicate the disk order
            }

            return vmDiskHardware;
        }

        /// <summary>
        /// Storage is converted to whole GB and memory to whole MB, with used memory taken as
        /// TotalMemory minus AvailableMemory. For example, 17179869184 total and 4294967296
        /// available give HostTotalMemoryMB 16384 and HostUsedMemoryMB 12288. Processor count and
        /// speed are cast to int.
        /// </summary>
        internal static Host CreateHost(Microsoft.SystemCenter.VirtualMachineManager.Host vmmHost)
        {
            var host = new Host
            {
                HostID = Guid.NewGuid(), 
                HostUniqueID = vmmHost.ID.ToString(), 
                HostName = vmmHost.ComputerName, 
                HostDNSName = vmmHost.FullyQualifiedDomainName, 
                HostProcessors = (int)vmmHost.PhysicalCPUCount, 
                HostProcessorSpeed = (int)vmmHost.ProcessorSpeed, 
                HostProcessorType = vmmHost.ProcessorModel, 
                HostTotalStorageGB = (long)vmmHost.TotalStorageCapacity / (1024 * 1024 * 1024), 
                HostUsedStorageGB = (long)vmmHost.UsedStorageCapacity / (1024 * 1024 * 1024), 
                HostTotalMemoryMB = (long)vmmHost.TotalMemory / (1024 * 1024), 
                HostUsedMemoryMB = (long)(vmmHost.TotalMemory - vmmHost.AvailableMemory) / (1024 * 1024), 
                HostOSType = vmmHost.OperatingSystem.Name, 
                IsCluster = false, 
                HostStateID = (Byte)0, 
            };
            return host;
        }

        /// <summary>
        /// Only appends to collectedHostToStorages; collectedStorages is only read. A path that
        /// matches no StorageName is skipped without error. The same path given twice yields two
        /// HostToStorage entries.
        /// </summary>
        internal static void CreateHostToStorages(Collection<Storage> collectedStorages, Collection<HostToStorage> collectedHostToStorages, Host host, string[] vmmStoragePaths)
        {
            // Clean up the vmmStoragePath and figure out the corresponding Storage
            foreach (var virtualMachinePath in vmmStoragePaths)
            {
                // Make sure the Storage path truely starts with the disk path. 
                // There could be multiple matches for e.g. c:\ and c:\ClusterStorage. We will take the one with longer path
                var storage = collectedStorages.Where(s => virtualMachinePath.StartsWith(s.StorageName, StringComparison.OrdinalIgnoreCase)).OrderByDescending(s => s.StorageName.Length).FirstOrDefault();
                // For example, with storages "C:\" and "D:\", the path "D:\VMs\web" matches only
                // "D:\" by a case-insensitive ordinal prefix, and it is linked with the full path
                // kept as StoragePath.
                if (storage != null)
                {
                    var hostToStorage = CreateHostToStorage(host, storage, virtualMachinePath);
                    collectedHostToStorages.Add(hostToStorage);
                }
            }
        }

        /// <summary>
        /// Uses the volume's own name as the storage name.
        /// </summary>
        internal static Storage CreateStorage(StorageVolume storageVolume)
        {
            return CreateStorage(storageVolume, storageVolume.Name);
        }

        /// <summary>
        /// StorageUniqueID joins the volume ID and the given name with "|", so one volume recorded
        /// under two names yields two distinct IDs. Free and total capacity are truncated to whole
        /// GB.
        /// </summary>
        internal static Storage CreateStorage(StorageVolume storageVolume, string storageName)
        {
            return new Storage
            {
                StorageUniqueID = storageVolume.ID.ToString() + "|" + storageName, 
                StorageID = Guid.NewGuid(),
                StorageDevice = storageVolume.StorageDisk.Name, 
                StorageFreeCapacityGB = (long)storageVolume.FreeSpace / (1024 * 1024 * 1024),
                StorageName = storageName,
                StorageTotalCapacityGB = (long)storageVolume.Capacity / (1024 * 1024 * 1024),
            };
        }

        /// <summary>
        /// Each call creates a new HostToStorageID, so linking the same host and storage twice
        /// gives two separate records. Flags starts at 0.
        /// </summary>
        internal static HostToStorage CreateHostToStorage(Host host, Storage storage, string storagePath)
        {
            return new HostToStorage
            {
                Host = host, 
                Storage = storage,
                HostToStorageID = Guid.NewGuid(),
                StoragePath = storagePath,
                Flags = 0
            };
        }

        /// <summary>
        /// Copies the VMM ID as the unique ID; no local Guid is generated for profiles.
        /// </summary>
        internal static GuestOSProfile CreateGuestOSProfile(Microsoft.SystemCenter.VirtualMachineManager.GuestOSProfile vmmGuestOSProfile)
        {
            return new GuestOSProfile
            {
                UniqueId = vmmGuestOSProfile.ID,
                Name = vmmGuestOSProfile.Name,
                Description = vmmGuestOSProfile.Description
            };
        }

        /// <summary>
        /// The ISOs and Networks lists hold ID-only references. DVD drives without an ISO and
        /// adapters without a logical network are left out, so the lists can be shorter than the
        /// profile's drive and adapter counts.
        /// </summary>
        internal static HardwareProfile CreateHardwareProfile(Microsoft.SystemCenter.VirtualMachineManager.HardwareProfile vmmHP)
        {
            var hp = new HardwareProfile
            {
                UniqueId = vmmHP.ID,
                CPUCount = (int)vmmHP.CPUCount,
                CPUType = vmmHP.CPUType.Name,
                MemoryInMB = vmmHP.Memory,
                Description = vmmHP.Description,
                Name = vmmHP.Name
            };

            var isos = new Collection<ISO>();

            foreach (var dvd in vmmHP.VirtualDVDDrives)
            {
                if (dvd.ISO != null)
                {
                    var iso = new ISO { UniqueId = dvd.ISO.ID };
                    isos.Add(iso);
                }
            }

            hp.ISOs = isos;

            var networks = new Collection<Network>();

            foreach (var network in vmmHP.VirtualNetworkAdapters)
            {
                if (network.LogicalNetwork != null)
                {
                    var net = new Network { UniqueId = network.LogicalNetwork.ID };
                    networks.Add(net);
                }
            }

            hp.Networks = networks;
            return hp;
        }

        /// <summary>
        /// Size is in whole MB, truncated and cast to int.
        /// </summary>
        internal static ISO CreateIso(Microsoft.SystemCenter.VirtualMachineManager.ISO vmmIso)
        {
            return new ISO
            {
                UniqueId = vmmIso.ID,
                Name = vmmIso.Name,
                Size = (int)(vmmIso.Size / (1024 * 1024))
            };
        }

        /// <summary>
        /// IsLogical is the only field that separates this from a logical network record built by
        /// CreateLogicalNetwork.
        /// </summary>
        internal static Network CreateVirtualNetwork(VirtualNetwork virtualNetwork)
        {
            return new Network
            {
                UniqueId = virtualNetwork.ID,
                Name = virtualNetwork.Name,
                IsLogical = false
            };
        }

        internal static Network CreateLogicalNetwork(LogicalNetwork logicalNetwork)
        {
            return new Network
            {
                UniqueId = logicalNetwork.ID,
                Name = logicalNetwork.Name,
                IsLogical = true
            };
        }

        /// <summary>
        /// Follows the same ID-only reference pattern as CreateHardwareProfile for ISOs and
        /// networks. Every virtual hard disk is listed, and the foreach casts each element to
        /// StandaloneVirtualHardDisk.
        /// </summary>
        internal static VMTemplate CreateVMTemplate(Template template)
        {
            var vmt = new VMTemplate
            {
                UniqueId = template.ID,
                CPUCount = (int)template.CPUCount,
                CPUType = template.CPUType.Name,
                Description = template.Description,
                MemoryInMB = template.Memory,
                Name = template.Name,
                OperatingSystem = template.OperatingSystem.Name,
                IsCustomizable = template.IsCustomizable,
            };

            var dvds = new Collection<ISO>();

            foreach (var dvd in template.VirtualDVDDrives)
            {
                if (dvd.ISO != null)
                {
                    var iso = new ISO {UniqueId = dvd.ISO.ID};
                    dvds.Add(iso);
                }
            }

            vmt.ISOs = dvds;

            var disks = new Collection<VirtualHardDisk>();

            foreach (StandaloneVirtualHardDisk disk in template.VirtualHardDisks)
            {
                var vhdisk = new VirtualHardDisk {UniqueId = disk.ID};
                disks.Add(vhdisk);
            }

            vmt.VirtualHardDisks = disks;

            var networks = new Collection<Network>();

            foreach (var network in template.VirtualNetworkAdapters)
            {
                if (network.LogicalNetwork != null)
                {
                    var net = new Network {UniqueId = network.LogicalNetwork.ID};
                    networks.Add(net);
                }
            }

            vmt.Networks = networks;

            return vmt;
        }

        /// <summary>
        /// Size is MaximumSize in whole MB, truncated to int, and VHDType stores the enum value's
        /// name as text.
        /// </summary>
        internal static VirtualHardDisk CreateVhd(StandaloneVirtualHardDisk vmmVhd)
        {
            return new VirtualHardDisk
            {
                UniqueId = vmmVhd.ID,
                Name = vmmVhd.Name,
                Size= (int)(vmmVhd.MaximumSize/(1024*1024)),
                VHDType = (vmmVhd.VHDType).ToString(),
                Description = vmmVhd.Description
            };
        }
    }
}
