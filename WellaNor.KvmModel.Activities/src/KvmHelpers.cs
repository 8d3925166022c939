/*
 * Converts KVM management API schema objects (hosts, clusters, storage domains, networks,
 * templates, VMs, disks, ISO files and NICs) into management-model entities. Each Create method
 * copies fields, gives the entity a new Guid ID and converts byte sizes to MB or GB with integer
 * division. Some methods also link entities: templates find their cluster Host in the data
 * context, and PopulateDiskInfo and CreateVMToNetworks look up the host's HostToStorages and
 * HostNics by unique ID. Those collections need to be filled first, or the lookups return null
 * links.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using Schemas = WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;

using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    internal static class KvmHelpers
    {
        /// <summary>
        /// CreateTemplate compares each template id with this string form of Guid.Empty and skips a
        /// template that matches.
        /// </summary>
        private static string blankTemplateId = Guid.Empty.ToString();

        /// <summary>
        /// hardware_information and os are null-checked, but cpu, cpu.topology and cluster are read
        /// directly and must be present. Processor speed falls back to 0 when speedSpecified is
        /// false.
        /// </summary>
        internal static Host CreateHost(Schemas.Host kvmHost, Schemas.Statistics statistics)
        {
            var host = new Host();

            host.HostID = Guid.NewGuid();
            host.HostUniqueID = kvmHost.id;
            host.HostName = kvmHost.name;
            host.HostDNSName = kvmHost.address;
            host.HostManufacturer = kvmHost.hardware_information == null ? null : kvmHost.hardware_information.manufacturer;
            host.HostModel = kvmHost.hardware_information == null ? null : kvmHost.hardware_information.family;
            host.HostProcessors = kvmHost.cpu.topology.sockets;
            host.HostProcessorSpeed = kvmHost.cpu.speedSpecified ? (int)kvmHost.cpu.speed : 0;
            host.HostProcessorType = kvmHost.cpu.name;
            // Integer division truncates, so with ByteToMB as 1024*1024, 1,610,612,736 bytes
            // gives 1536 MB.
            host.HostTotalMemoryMB = kvmHost.memory / KvmInterfaceConstants.ByteToMB;
            // Used memory comes from the first statistic named "memory.used", using the datum of
            // its first value; 536,870,912 bytes gives 512 MB. A missing statistic, a null list or
            // an empty values collection throws one of the caught exceptions. The trace is then
            // logged, HostUsedMemoryMB keeps its default and the host is still returned.
            try
            {
                var memoryUsageStatistics = statistics.statistic.Where(s => s.name == "memory.used").FirstOrDefault();
                host.HostUsedMemoryMB = (long)memoryUsageStatistics.values.value[0].datum / KvmInterfaceConstants.ByteToMB;
            }
            catch (NullReferenceException)
            {
                Logs.WriteTraceFormatted(KvmStrings.FailedGetUsedMemoryForHost, kvmHost.name);
            }
            catch (IndexOutOfRangeException)
            {
                Logs.WriteTraceFormatted(KvmStrings.FailedGetUsedMemoryForHost, kvmHost.name);
            }
            catch (ArgumentOutOfRangeException)
            {
                Logs.WriteTraceFormatted(KvmStrings.FailedGetUsedMemoryForHost, kvmHost.name);
            }
            
            host.HostOSType = kvmHost.os == null ? null : kvmHost.os.type;
            host.IsCluster = false;
            host.HostStateID = 0;
            // ClusterHost is a new Host that holds only the cluster's id, not an entity looked up
            // from the data context; its other fields keep their defaults.
            host.ClusterHost = new Host { HostUniqueID = kvmHost.cluster.id };

            return host;
        }

        /// <summary>
        /// The name fills HostDNSName too, since no address is read from the cluster. IsCluster set
        /// to true is what marks this Host as a cluster rather than a machine.
        /// </summary>
        internal static Host CreateCluster(Schemas.Cluster kvmCluster)
        {
            var cluster = new Host();

            cluster.HostID = Guid.NewGuid();
            cluster.HostUniqueID = kvmCluster.id;
            cluster.HostName = kvmCluster.name;
            cluster.HostDNSName = kvmCluster.name;
            cluster.IsCluster = true;
            cluster.HostStateID = 0;
            cluster.HostComments = kvmCluster.description;

            return cluster;
        }

        /// <summary>
        /// Total capacity adds available and used before dividing, so truncation happens once. With
        /// ByteToGB as 1024^3, 1.5 GB available plus 1.5 GB used gives a total of 3, not the 1 + 1
        /// = 2 that dividing each part first would give.
        /// </summary>
        internal static Storage CreateStorage(Schemas.StorageDomain kvmStorageDomain)
        {
            var storage = new Storage();

            storage.StorageUniqueID = kvmStorageDomain.id;
            storage.StorageID = Guid.NewGuid();
            storage.StorageName = kvmStorageDomain.name;
            storage.StorageDevice = kvmStorageDomain.name;
            storage.StorageFreeCapacityGB = kvmStorageDomain.available / KvmInterfaceConstants.ByteToGB;
            storage.StorageTotalCapacityGB = (kvmStorageDomain.available + kvmStorageDomain.used) / KvmInterfaceConstants.ByteToGB;

            return storage;
        }

        /// <summary>
        /// The link points at both host and storage, but only storage.HostToStorages gets the new
        /// link added here. StoragePath copies the storage name.
        /// </summary>
        internal static HostToStorage CreateHostToStorage(Host host, Storage storage)
        {
            var hostToStorage = new HostToStorage();

            hostToStorage.HostToStorageID = Guid.NewGuid();
            hostToStorage.Host = host;
            hostToStorage.Storage = storage;
            hostToStorage.StoragePath = storage.StorageName;
            hostToStorage.Flags = 0;

            storage.HostToStorages.Add(hostToStorage);

            return hostToStorage;
        }

        /// <summary>
        /// The network id becomes HostNicUniqueID, which CreateVMToNetworks matches against each
        /// card's network id. The network name fills both name fields.
        /// </summary>
        internal static HostNic CreateHostNic(Schemas.Network network, Host host)
        {
            var hostNic = new HostNic();

            hostNic.HostNicUniqueID = network.id;
            hostNic.HostNicID = Guid.NewGuid();
            hostNic.HostNicName = network.name;
            hostNic.NetworkName = network.name;
            hostNic.Host = host;
            hostNic.MacID = null;

            return hostNic;
        }

        internal static VirtualMachine CreateTemplate(ManagementModelEntities dataContext,
            Schemas.Template kvmTemplate, Collection<Schemas.Disk> disks)
        {
            // SC now returns a blank template we need to ignore
            if (kvmTemplate == null || kvmTemplate.id == blankTemplateId)
                return null;

            var vm = new VirtualMachine();

            vm.VirtualMachineID = Guid.NewGuid();
            vm.VirtualMachineName = kvmTemplate.name;
            vm.Notes = kvmTemplate.description;
            vm.VMUniqueID = kvmTemplate.id;
            vm.IsTemplate = true;
            // Templates attach to the Host whose HostUniqueID equals the template's cluster id,
            // which is how CreateCluster stores cluster ids.
            vm.Host = dataContext.Hosts.Where(h => h.HostUniqueID == kvmTemplate.cluster.id).FirstOrDefault();

            // its possible the return host is not one registered with SM...
            if (vm.Host == null)
                return null;

            vm.RecCreationTime = kvmTemplate.creation_time;

            // When memorySpecified is false, VMTotalMemoryMB is left unset.
            if (kvmTemplate.memorySpecified)
                vm.VMTotalMemoryMB = kvmTemplate.memory / KvmInterfaceConstants.ByteToMB;

            // CPU count is sockets times cores, and either factor is 1 when not specified; 2
            // sockets with no cores value gives 2. VMCPUs stays unset if cpu or topology is null.
            if (kvmTemplate.cpu != null && kvmTemplate.cpu.topology != null)
            {
                var cpus = (kvmTemplate.cpu.topology.socketsSpecified
                           ? kvmTemplate.cpu.topology.sockets
                           : 1) * (kvmTemplate.cpu.topology.coresSpecified
                                       ? kvmTemplate.cpu.topology.cores
                                       : 1);

                vm.VMCPUs = cpus;
            }

            // disks must not be null. VMTotalStorageGB starts unset, so ?? 0 lets the first disk
            // start the sum; disks of 20 GB and 40 GB give 60.
            foreach (var disk in disks)
            {
                var hardware = CreateVMDiskHardware(disk);
                hardware.VirtualMachine = vm;
                vm.VMTotalStorageGB = (vm.VMTotalStorageGB ?? 0) + hardware.Capacity;
                vm.VMDiskHardware.Add(hardware);
            }

            return vm;
        }

        /// <summary>
        /// os, status, cpu.topology and the other read fields must be present. IsRunning is true
        /// only for the exact state "up". Unlike CreateTemplate, the CPU count multiplies cores by
        /// sockets without Specified checks, so 4 cores by 2 sockets gives 8.
        /// </summary>
        internal static VirtualMachine CreateVM(Schemas.VM vm, Host host)
        {
            var virtualMachine = new VirtualMachine();

            virtualMachine.Host = host;
            virtualMachine.GuestOS = (vm.os.type);
            virtualMachine.IsRunning = (vm.status.state == "up");
            virtualMachine.IsTemplate = false;
            virtualMachine.OwnerExists = false;
            virtualMachine.RecCreationTime = (vm.creation_time);
            if (vm.storage_domain != null && vm.storage_domain.storage != null)
            {
                virtualMachine.StoragePath = (vm.storage_domain.storage.name);
            }
            virtualMachine.VirtualMachineName = (vm.name);
            virtualMachine.Notes = (vm.description);
            virtualMachine.VMCPUs = (vm.cpu.topology.cores*vm.cpu.topology.sockets);
            virtualMachine.VMTotalMemoryMB = (vm.memory/KvmInterfaceConstants.ByteToMB);
            virtualMachine.VMUniqueID =(vm.id);

            virtualMachine.VirtualMachineID = Guid.NewGuid();
            // Storage totals start at 0 so that PopulateDiskInfo, called later with this VM, can
            // add each disk's sizes to them.
            virtualMachine.VMTotalStorageGB = 0;
            virtualMachine.VMUsedStorageGB = 0;

            return virtualMachine;
        }

        /// <summary>
        /// A null disks collection leaves the VM unchanged. First() throws if a disk lists no
        /// storage domain. If the host has no HostToStorage whose storage matches that domain id,
        /// the disk's HostToStorage stays null.
        /// </summary>
        internal static void PopulateDiskInfo(ICollection<Schemas.Disk> disks, Host host, VirtualMachine virtualMachine)
        {
            if (disks != null)
            {
                foreach (var disk in disks)
                {
                    VMDiskHardware hardware = CreateVMDiskHardware(disk);
                    virtualMachine.VMTotalStorageGB = virtualMachine.VMTotalStorageGB + hardware.Capacity;
                    virtualMachine.VMUsedStorageGB = virtualMachine.VMUsedStorageGB + hardware.UsedCapacity;

                    var diskStorageDomain = disk.storage_domains.storage_domain.First();
                    HostToStorage hostToStorage =
                        host.HostToStorages.Where(hts => hts.Storage.StorageUniqueID == diskStorageDomain.id).FirstOrDefault();
                    hardware.HostToStorage = hostToStorage;

                    virtualMachine.VMDiskHardware.Add(hardware);
                }
            }
        }

        /// <summary>
        /// Both sizes are truncated to whole GB, so a disk smaller than one GB counts as 0.
        /// UsedCapacity comes from provisioned_size and Capacity from size.
        /// </summary>
        internal static VMDiskHardware CreateVMDiskHardware(Schemas.Disk disk)
        {
            var hardware = new VMDiskHardware();

            hardware.Capacity = disk.size/KvmInterfaceConstants.ByteToGB;
            hardware.UsedCapacity = disk.provisioned_size/KvmInterfaceConstants.ByteToGB;
            hardware.DiskName = disk.name;
            hardware.VMToStorageID = Guid.NewGuid();
            hardware.ExternalDiskID = disk.id.ToString();

            return hardware;
        }

        internal static Iso CreateIso(Schemas.File file)
        {
            var iso = new Iso();

            iso.Description = file.description;
            iso.Name = file.name;
            iso.UniqueID = file.id;
            // HypervisorType is always the literal "Kvm" for ISOs built here.
            iso.HypervisorType = "Kvm";

            // ensure not null in case we expect to populate this later...
            iso.HostToIsoes = new Collection<HostToIso>();

            return iso;
        }

        internal static Collection<VMToNetwork> CreateVMToNetworks(Collection<Schemas.NIC> networkCards, Host host)
        {
            var vmNics = new Collection<VMToNetwork>();

            // NetworkOrder starts at 0 and follows the order the cards are enumerated, so three
            // cards get 0, 1 and 2.
            int order = 0;
            foreach (var card in networkCards)
            {
                // HostNic is null when the host has no NIC whose unique ID equals the card's
                // network id. card.network and card.mac must not be null.
                var hostNic = host.HostNics.Where(hn => hn.HostNicUniqueID == card.network.id).FirstOrDefault();
                
                var vmNic = new VMToNetwork();
                vmNic.VMToNetworkID = Guid.NewGuid();
                vmNic.NetworkOrder = order++;
                vmNic.HostNic = hostNic;
                vmNic.MacAddress = card.mac.address;

                vmNics.Add(vmNic);
            }

            return vmNics;
        }
    }
}
