/*
 * Simulates a hypervisor in memory for test agents, keeping hosts, networks, storage pools,
 * resource pools, templates and machines in one shared TestAgentData object. The constructor loads
 * that data from the configured file when IsRefArchAgent is set and falls back to a single default
 * host. Ping is what builds a full host inventory for a new endpoint name and writes the data out
 * again. The machine operations then look up or add VirtualMachineMetadata entries by identity,
 * while the Get methods filter stored resources by the host whose Name equals the endpoint's first
 * entry. All reads and writes of the shared data take _lock, which every public call relies on
 * when the stub is used from several threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using WellaNor.Core.Common.Helpers;
using WellaNor.Repository;
using WellaNor.Vrm.Agent.Common;
using WellaNor.Vrm.Agent.TestAgent.Configuration;
using WellaNor.Vrm.Configuration;

namespace WellaNor.Vrm.Agent.TestAgent
{
    public partial class TestAgentHypervisorServiceProviderStub : IHypervisor<Machine<Disk, NetworkInterfaceCard>, Disk, NetworkInterfaceCard>
    {
        /// <summary>
        /// Exposed so that callers share the one seeded generator that CreateHost,
        /// CreateStoragePools and CreateMachines draw their sizes and counts from.
        /// </summary>
        public Random Random { get { return _random; } }
        public TestAgentSection TestAgentSection { get { return _testAgentSection; } }

        /// <summary>
        /// Builds the stub with no arguments, so GetArgument returns string.Empty for every name
        /// and the deterministic identities depend on resource names alone.
        /// </summary>
        public TestAgentHypervisorServiceProviderStub(TestAgentSection testAgentSection) : this(testAgentSection, null)
        {
        }

        /// <summary>
        /// Not readonly because the constructor may replace this empty instance with the contents
        /// of the reference-architecture data file.
        /// </summary>
        private TestAgentData _testAgentData = new TestAgentData();
        private readonly TestAgentSection _testAgentSection;
        /// <summary>
        /// May be null; GetArgument checks for that before any lookup.
        /// </summary>
        private readonly Dictionary<string, string> _arguments;

        /// <summary>
        /// The cast keeps only the low 32 bits of the tick count, so two stubs built within the
        /// same tick get the same random sequence.
        /// </summary>
        private readonly Random _random = new Random((int)DateTime.UtcNow.Ticks);

        /// <summary>
        /// Guards every access to _testAgentData. Monitor locks are reentrant, which lets Ping hold
        /// this lock while calling IsHost, which takes it again.
        /// </summary>
        private Object _lock = new Object();


        public TestAgentHypervisorServiceProviderStub(TestAgentSection testAgentSection, Dictionary<string, string> arguments)
        {
            _arguments = arguments;

            _testAgentSection = testAgentSection;

            // Traditional data load
            if (_testAgentSection.IsRefArchAgent)
            {
				// Try to load in data file.
                try
                {
                    // Only a missing file is swallowed, leaving the empty TestAgentData in place;
                    // any other read failure propagates out of the constructor.
                    _testAgentData = TestAgentData.ReadFromFile(_testAgentSection.RefArchDataFile);
                }
                catch (FileNotFoundException)
                {
                }
                
            }


            // Make sure we have something in there

            if (_testAgentData.Hosts.Count() < 1)
            {
                // Adds a host with a fixed name and identity whenever the loaded or empty data has
                // no hosts, so lookups by host name have something to find. 68719476736 bytes is
                // 64 GiB and 1073741824 is 1 GiB.
                var host = new Host("Test Host", "host used for testing");
                host.CPU = 4;
                host.Memory = 68719476736;
                host.MemoryUsed = 1073741824;
                host.Identity = "Test Host Identity";
                _testAgentData.Hosts.Add(host);
            }


        }

        private void ProcessingDelay(TimeSpan timeSpan)
        {
            
        }



        /// <summary>
        /// Called from Ping on every call. The configured file is written only when its path is
        /// set, but RefArchRawData.xml in the working directory is written each time.
        /// </summary>
        private void SaveRefArchDataIfNeeded()
        {
            if (String.IsNullOrEmpty(_testAgentSection.RefArchDataFile) == false)
            {
                _testAgentData.SaveToFile(_testAgentSection.RefArchDataFile);
            }

            _testAgentData.SaveToFile("RefArchRawData.xml");
        }


        // Moved this to its own method so we can put it in a lock
        private void InsertMachine(VirtualMachineMetadata metadata)
        {
            lock (_lock)
            {
                _testAgentData.Machines.Add(metadata);
            }
        }

        /// <summary>
        /// Keeps the first three octets fixed and takes the last three from the first six hex
        /// characters of a new GUID string, which come before its first dash, giving for example
        /// "56:52:4d:3f:a0:9c".
        /// </summary>
        private string CreateRandomMacAddress()
        {
            string guid = Guid.NewGuid().ToString();
            return String.Format("56:52:4d:{0}:{1}:{2}", guid.Substring(0, 2), guid.Substring(2, 2),
                                 guid.Substring(4, 2));
        }

        /// <summary>
        /// Attaches every NIC of the new machine to the first network whose ParentIdentity is this
        /// host and gives each NIC a fresh identity. Only NICs marked Automatic get a generated
        /// MAC; others keep the one supplied by the caller.
        /// </summary>
        private void AssignNetworkPropertiesToNewVirtualMachine(Host host, Machine<Disk, NetworkInterfaceCard> machine)
        {
            var network = _testAgentData.Networks.FirstOrDefault(x => x.ParentIdentity == host.Identity);

            foreach (var nic in machine.NetworkInterfaceCards)
            {
                nic.Identity = Guid.NewGuid().ToString();
                nic.ParentIdentity = network.Identity;

                if (nic.MacAddress.MacAddressType == MacAddressType.Automatic)
                {
                    nic.MacAddress = new MacAddress(CreateRandomMacAddress());
                }
            }
        }

        /// <summary>
        /// First throws when the host has no storage pool. The consumed bytes are charged both to
        /// the pool's Used total and to the pool's first backing disk, which CreateStoragePools
        /// always creates.
        /// </summary>
        private void AssignStoragePropertiesToNewVirtualMachine(Host host, Machine<Disk, NetworkInterfaceCard> machine,
                                                                long diskSpaceConsumedInBytes)
        {
            var storagePool = _testAgentData.StoragePools.First(x => x.ParentIdentity == host.Identity);

            storagePool.Used += diskSpaceConsumedInBytes;
            storagePool.Disks[0].UsedSizeInBytes += (ulong)diskSpaceConsumedInBytes;

            foreach (var disk in machine.Disks)
            {
                disk.Identity = Guid.NewGuid().ToString();
                disk.ParentIdentity = storagePool.Identity;
            }

            foreach (var cdrom in machine.CdRoms)
            {
                cdrom.ParentIdentity = storagePool.Identity;
            }
        }

        /// <summary>
        /// Gives the machine a new GUID identity and reuses it as the BIOS GUID, so both are equal.
        /// The disk total is summed before taking the lock, from the disks the caller supplied.
        /// </summary>
        private VirtualMachineMetadata CreateVirtualMachineMetadata(Machine<Disk, NetworkInterfaceCard> machine)
        {

            machine.Identity = Guid.NewGuid().ToString();
            machine.BiosGuid = new Guid(machine.Identity);

            var virtualMachineMetadata = new VirtualMachineMetadata(machine);
            virtualMachineMetadata.CreateDateTime = DateTime.UtcNow;

            var diskSpaceConsumedInBytes = machine.Disks.Sum(x => (long)x.SizeInBytes);


            lock (_lock) // lock since we are making multiple changes
            {
                // Single throws when no host, or more than one host, has the name in the machine's
                // first management endpoint, so Create and Clone fail for endpoints that Ping has
                // not set up.
                var host = _testAgentData.Hosts.Single(x => x.Name == machine.ManagementEndpoint.Endpoints[0]);

                machine.ParentIdentity = host.Identity;

                AssignNetworkPropertiesToNewVirtualMachine(host, machine);

                AssignStoragePropertiesToNewVirtualMachine(host, machine, diskSpaceConsumedInBytes);
            }

            return virtualMachineMetadata;
        }

        /// <summary>
        /// Metadata is built and wired to host resources under one lock, then added to the machine
        /// set under a second lock, so another thread can briefly see the host resources updated
        /// before the machine appears.
        /// </summary>
        public string Create(Machine<Disk, NetworkInterfaceCard> machine)
        {
            ProcessingDelay(TestAgentSection.CreateProcessingTime);

            var virtualMachineMetadata = CreateVirtualMachineMetadata(machine);

            InsertMachine(virtualMachineMetadata);

            // Returns the identity assigned inside CreateVirtualMachineMetadata, since the
            // caller's machine object is updated in place.
            return machine.Identity;
        }

        public string Clone(Machine<Disk, NetworkInterfaceCard> machine, Machine<Disk, NetworkInterfaceCard> template)
        {
            ProcessingDelay(TestAgentSection.CloneProcessingTime);

            lock (_lock)
            {
                // Single makes Clone throw when the template's identity is not among the stored
                // templates, before any storage is charged.
                var currentTemplate = _testAgentData.Templates.Single(x => x.Identity == template.Identity);
            }

            // Storage usage is charged from the disks on the incoming machine; the template's
            // disks then replace them in the stored metadata without a further charge.
            var virtualMachineMetadata = CreateVirtualMachineMetadata(machine);
            
            virtualMachineMetadata.Machine.Disks.Clear();

            foreach (var disk in template.Disks)
            {
                virtualMachineMetadata.Machine.Disks.Add(disk);                
            }

            InsertMachine(virtualMachineMetadata);

            return machine.Identity;
        }

        /// <summary>
        /// RemoveWhere removes every entry with a matching identity and does nothing when none
        /// match, so deleting an unknown machine does not throw.
        /// </summary>
        public void Delete(Machine<Disk, NetworkInterfaceCard> machine)
        {
            ProcessingDelay(TestAgentSection.DeleteProcessingTime);

            lock (_lock)
            {
                _testAgentData.Machines.RemoveWhere(x => x.Machine.Identity == machine.Identity);
            }
        }

        /// <summary>
        /// Has the same effect as PowerOn and Restart: the power-on time is reset and the state set
        /// to PoweredOn whatever the earlier state was.
        /// </summary>
        public void Reboot(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.PowerOnDateTime = DateTime.UtcNow;
                                                            metadata.Machine.MachineState = MachineState.PoweredOn;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.RebootProcessingTime, action);
        }

        public void Restart(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.PowerOnDateTime = DateTime.UtcNow;
                                                            metadata.Machine.MachineState = MachineState.PoweredOn;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.RestartProcessingTime, action);
        }

        /// <summary>
        /// Runs the given change on the stored metadata while holding _lock, so the lookup and the
        /// change are seen by other threads together. First throws InvalidOperationException when
        /// no stored machine has the given identity.
        /// </summary>
        private void AlterVirtualMachineMetadata(Machine<Disk, NetworkInterfaceCard> machine, TimeSpan timeSpan,
                                                 Action<VirtualMachineMetadata> action)
        {
            ProcessingDelay(timeSpan);

            VirtualMachineMetadata metadata;

            lock (_lock)
            {
                metadata = _testAgentData.Machines.First(x => x.Machine.Identity == machine.Identity);
                action(metadata);
            }
        }

        /// <summary>
        /// Sets PoweredOff without touching PowerOnDateTime, so the last power-on time remains in
        /// the metadata.
        /// </summary>
        public void PowerOff(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.Machine.MachineState = MachineState.PoweredOff;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.PowerOffProcessingTime, action);
        }

        public void PowerOn(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.PowerOnDateTime = DateTime.UtcNow;
                                                            metadata.Machine.MachineState = MachineState.PoweredOn;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.PowerOnProcessingTime, action);
        }

        public void Shutdown(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.Machine.MachineState = MachineState.PoweredOff;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.ShutdownProcessingTime, action);
        }

        /// <summary>
        /// Only the state changes; Resume later sets PoweredOn again without resetting
        /// PowerOnDateTime.
        /// </summary>
        public void Suspend(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.Machine.MachineState = MachineState.Suspended;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.SuspendProcessingTime, action);
        }

        public void Resume(Machine<Disk, NetworkInterfaceCard> machine)
        {
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.Machine.MachineState = MachineState.PoweredOn;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.ResumeProcessingTime, action);
        }

        /// <summary>
        /// Clears the inserted flag on every CD drive of the stored machine, not just one.
        /// </summary>
        public void EjectCD(Machine<Disk, NetworkInterfaceCard> machine)
        {
            var action = new Action<VirtualMachineMetadata>(metadata =>
                                                                {
                                                                    foreach (var cdRom in metadata.Machine.CdRoms)
                                                                    {
                                                                        cdRom.IsCdInserted = false;
                                                                    }
                                                                });

            AlterVirtualMachineMetadata(machine, TestAgentSection.UpdateDescriptionProcessingTime, action);
        }

        /// <summary>
        /// Copies the description from the passed machine onto the stored machine with the same
        /// identity; other fields of the passed machine are ignored.
        /// </summary>
        public void UpdateDescription(Machine<Disk, NetworkInterfaceCard> machine)
        {
            var action = new Action<VirtualMachineMetadata>(metadata => metadata.Machine.Description = machine.Description);

            AlterVirtualMachineMetadata(machine, TestAgentSection.UpdateDescriptionProcessingTime, action);
        }

        public void UpdateOwner(Machine<Disk, NetworkInterfaceCard> machine)
        {
            var action = new Action<VirtualMachineMetadata>(metadata => metadata.Machine.Owner = machine.Owner);

            AlterVirtualMachineMetadata(machine, TestAgentSection.UpdateDescriptionProcessingTime, action);
        }

        /// <summary>
        /// Neither this nor InstallTools changes any stored data.
        /// </summary>
        public void RegisterMachine(Machine<Disk, NetworkInterfaceCard> machine)
        {
            ProcessingDelay(TestAgentSection.RegisterProcessingTime);
        }

        public void InstallTools(Machine<Disk, NetworkInterfaceCard> machine)
        {
            ProcessingDelay(TestAgentSection.InstallToolsProcessingTime);
        }
        
        /// <summary>
        /// Matches on Name against the endpoint's first entry only; further endpoints in the list
        /// are not consulted.
        /// </summary>
        private bool IsHost(ManagementEndpoint managementEndpoint)
        {
            lock (_lock)
            {
                var host = _testAgentData.Hosts.FirstOrDefault(x => x.Name == managementEndpoint.Endpoints[0]);

                return host != null;
            }
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so CPU is 1 to 7 and memory 32 to 127 GiB. The
        /// 1024L factors make the product a long; with int factors 127 GiB would overflow.
        /// </summary>
        private Host CreateHost(ManagementEndpoint managementEndpoint)
        {
            var host = new Host(managementEndpoint.Endpoints[0], null);

            host.CPU = Random.Next(1, 8);
            host.Memory = Random.Next(32, 128) * 1024L * 1024L * 1024L;
            host.MemoryUsed = 1024L * 1024L * 1024L;
            host.Identity = Guid.NewGuid().ToString();

            return host;
        }

        /// <summary>
        /// Names are numbered from 1, e.g. host "h1" with count 2 gives "h1-storage-pool-1" and
        /// "h1-storage-pool-2". Size is 100 to 499 GiB and Used 10 to 49 GiB.
        /// </summary>
        private List<StoragePool> CreateStoragePools(Host host, int count)
        {
            var storagePools = new List<StoragePool>();
            var agentName = GetArgument("AgentName");

            for (var i = 0; i < count; i++)
            {
                var storagePoolName = string.Format("{0}-storage-pool-{1}", host.Name, i + 1);
                var storagePool = new StoragePool(storagePoolName, null);

                // Hashing the agent name plus pool name gives the same identity each time Ping
                // builds this host, unlike the random GUIDs used for disks, networks and machines.
                storagePool.Identity = GetDeterministicGuid(agentName + storagePoolName).ToString();
                storagePool.IsCarvable = true;
                storagePool.IsFileLevelCloningEnabled = false;
                storagePool.IsShared = false;
                storagePool.ParentIdentity = host.Identity;
                storagePool.Size = Random.Next(100, 500) * 1024L * 1024L * 1024L;
                storagePool.StoragePoolType = StoragePoolType.Nas;
                storagePool.Used = Random.Next(10, 50) * 1024L * 1024L * 1024L;
                host.StoragePoolIdentities.Add(storagePool.Identity);

                // Each pool gets one backing disk sized to the whole pool and marked fully used;
                // AssignStoragePropertiesToNewVirtualMachine later adds to this disk's usage.
                var disk = new Disk(string.Format("{0}-storage-pool-{1}-disk-1", host.Name, i), null, (ulong) storagePool.Size, DiskMode.Independent, BootableType.NonBootable);
                disk.Identity = Guid.NewGuid().ToString();
                disk.ParentIdentity = storagePool.Identity;
                disk.UsedSizeInBytes = (ulong)storagePool.Size;
                storagePool.Disks.Add(disk);

                storagePools.Add(storagePool);
            }

            return storagePools;
        }

        /// <summary>
        /// A count of zero returns an empty list, and Ping then fails when it takes networks[0] for
        /// the template.
        /// </summary>
        private List<Network> CreateNetworks(Host host, int count)
        {
            var networks = new List<Network>();

            for (int i = 0; i < count; i++)
            {
                var network = new Network(string.Format("{0}-network-{1}", host.Name, i + 1), null);

                network.Identity = Guid.NewGuid().ToString();
                network.ParentIdentity = host.Identity;
                host.NetworkIdentities.Add(network.Identity);

                networks.Add(network);
            }

            return networks;
        }

        /// <summary>
        /// One resource pool per host, with a deterministic identity built like the storage pool
        /// identities.
        /// </summary>
        private ResourcePool CreateResourcePool(Host host)
        {
            var resourcePoolName = string.Format("{0}-resource-pool-1", host.Name);
            var agentIdentity = GetArgument("AgentName");

            var resourcePool = new ResourcePool(resourcePoolName, null);
            resourcePool.Identity = GetDeterministicGuid(agentIdentity + resourcePoolName).ToString();
            resourcePool.ParentIdentity = host.Identity;
            host.ResourcePoolIdentities.Add(resourcePool.Identity);

            return resourcePool;
        }

        /// <summary>
        /// The template's one disk goes on the given storage pool and its one static NIC on the
        /// given network; Ping passes the first of each.
        /// </summary>
        private Machine<Disk, NetworkInterfaceCard> CreateTemplate(Host host, Network network, StoragePool storagePool)
        {
            var template = new Machine<Disk, NetworkInterfaceCard>(string.Format("{0}-template-1", host.Name), null, 1, 1L * 1024L * 1024L * 1024L);
            template.Identity = Guid.NewGuid().ToString();
            template.ParentIdentity = host.Identity;

            var disk = new Disk(string.Format("{0}-disk-1", template.Name), null, 2L * 1024L * 1024L * 1024L, DiskMode.Independent, BootableType.NonBootable);
            disk.Identity = Guid.NewGuid().ToString();
            disk.ParentIdentity = storagePool.Identity;
            disk.Path = string.Format("{0}-disk-1-path", template.Name);
            template.Disks.Add(disk);

            var nic = new NetworkInterfaceCard(string.Format("{0}-nic-1", template.Name), null, NetworkInterfaceCardType.Static);
            nic.Identity = Guid.NewGuid().ToString();
            nic.ParentIdentity = network.Identity;
            template.NetworkInterfaceCards.Add(nic);

            return template;
        }

        /// <summary>
        /// Each machine gets one 2147483648-byte (2 GiB) disk on the given pool and one static NIC
        /// on the given network, with new random identities.
        /// </summary>
        private Machine<Disk, NetworkInterfaceCard> CreateMachine(Host host, Network network, StoragePool storagePool, int machineNumber)
        {
            var machine = new Machine<Disk, NetworkInterfaceCard>(string.Format("{0}-machine-{1}", host.Name, machineNumber), null, 1, 256L * 1024L * 1024L);
            machine.Identity = Guid.NewGuid().ToString();
            machine.ParentIdentity = host.Identity;

            var disk = new Disk(string.Format("{0}-disk-1", machine.Name), null, 2147483648, DiskMode.Independent, BootableType.NonBootable);
            disk.Identity = Guid.NewGuid().ToString();
            disk.ParentIdentity = storagePool.Identity;
            disk.Path = string.Format("{0}-disk-1-path", machine.Name);
            machine.Disks.Add(disk);

            var nic = new NetworkInterfaceCard(string.Format("{0}-nic-1", machine.Name), null, NetworkInterfaceCardType.Static);
            nic.Identity = Guid.NewGuid().ToString();
            nic.ParentIdentity = network.Identity;
            machine.NetworkInterfaceCards.Add(nic);

            return machine;
        }

        /// <summary>
        /// Draws a machine count per pool between the delta bounds. With 5 per path and a delta of
        /// 2, min is 3 and max is 8; Random.Next excludes 8, so each pool gets 3 to 7 machines.
        /// Both bounds are clamped at zero.
        /// </summary>
        private List<VirtualMachineMetadata> CreateMachines(Host host, List<StoragePool> storagePools, List<Network> networks, int machinesPerStoragePath, int machinesPerStoragePathDelta)
        {
            var vmms = new List<VirtualMachineMetadata>();
            var minimumMachineCount = Math.Max(0, machinesPerStoragePath - machinesPerStoragePathDelta);
            var maximumMachineCount = Math.Max(0, machinesPerStoragePath + machinesPerStoragePathDelta) + 1;

            foreach (var storagePool in storagePools)
            {
                var machineCount = Random.Next(minimumMachineCount, maximumMachineCount);
                var totalMachineDiskSize = 0L;

                for (int j = 0; j < machineCount; j++)
                {
                    // pick a random network
                    var network = networks[Random.Next(networks.Count)];

                    // Numbering uses the running total for the host, so if the first pool gets 3
                    // machines the second pool's first machine is numbered 4.
                    var machine = CreateMachine(host, network, storagePool, vmms.Count + 1);

                    totalMachineDiskSize += (long) machine.Disks[0].SizeInBytes;

                    vmms.Add(new VirtualMachineMetadata(machine));
                }

                // make sure that the storage pool is big enough to house all the vms on it..
                storagePool.Size = Math.Max(totalMachineDiskSize, storagePool.Size);
            }

            return vmms;
        }

        /// <summary>
        /// MD5 yields exactly the 16 bytes a Guid needs, so the same string always maps to the same
        /// Guid. Encoding.Default is the platform's default encoding, so non-ASCII input may hash
        /// differently on another machine.
        /// </summary>
        private Guid GetDeterministicGuid(string input)
        {
            var provider = new MD5CryptoServiceProvider();
            var inputBytes = Encoding.Default.GetBytes(input);
            var hash = provider.ComputeHash(inputBytes);
            return new Guid(hash);
        }

        private string GetArgument(string name)
        {
            // don't want to throw exception if the argument is not present
            if (_arguments == null || !_arguments.ContainsKey(name)) return string.Empty;
            return _arguments[name];
        }

        /// <summary>
        /// Builds a complete inventory for an unknown endpoint only when the data has never been
        /// initialized or SimpleMode is set; otherwise the unknown endpoint gets no host and later
        /// lookups by its name throw. The data is saved on every call, known host or not.
        /// </summary>
        public void Ping(ManagementEndpoint managementEndpoint)
        {
            lock (_lock)
            {
                if (IsHost(managementEndpoint) == false)
                {
                    if (_testAgentData.Initialized == false || _testAgentSection.SimpleMode)
                    {
                        var host = CreateHost(managementEndpoint);
                        var networks = CreateNetworks(host, _testAgentSection.NetworksPerHost);
                        var resourcePool = CreateResourcePool(host);
                        var storagePools = CreateStoragePools(host, _testAgentSection.StoragePathsPerHost);
                        // Needs at least one network and one storage pool, so NetworksPerHost and
                        // StoragePathsPerHost must both be at least 1.
                        var template = CreateTemplate(host, networks[0], storagePools[0]);

                        var vmms = CreateMachines(host, storagePools, networks, _testAgentSection.MachinesPerStoragePath, _testAgentSection.MachinesPerStoragePathDelta);

                        _testAgentData.Hosts.Add(host);
                        networks.ForEach(n => _testAgentData.Networks.Add(n));
                        _testAgentData.ResourcePools.Add(resourcePool);
                        storagePools.ForEach(sp => _testAgentData.StoragePools.Add(sp));
                        _testAgentData.Templates.Add(template);
                        // UnionWith merges the new metadata into the machine set instead of
                        // replacing it, so machines of hosts added earlier remain.
                        _testAgentData.Machines.UnionWith(vmms);
                        _testAgentData.Initialized = true;
                    }
                }

                SaveRefArchDataIfNeeded();
            }
        }

        /// <summary>
        /// Each resource type records the host in ParentIdentity, so filtering on the host's
        /// identity selects that host's resources. ToList materialises the filter inside the lock,
        /// so the shared collection is never enumerated after the lock is released.
        /// </summary>
        private ManagementObjectCollection<TResource> AddHostResourcesToCollection<TResource>(ManagementEndpoint managementEndpoint, IEnumerable<TResource> resources) where TResource : BaseManagementAgentObject
        {
            var collection = new ManagementObjectCollection<TResource>();

            // Since all the Host Identity is under we have a way to tie everything together
            IEnumerable<TResource> associatedResources;

            lock (_lock)
            {
                // Single throws when the endpoint's host is missing or its name is duplicated, so
                // the Get methods require an earlier successful Ping or the default host.
                var host = _testAgentData.Hosts.Single(x => x.Name == managementEndpoint.Endpoints[0]);
                associatedResources = resources.Where(x => x.ParentIdentity == host.Identity).ToList();
            }

            foreach (var resource in associatedResources)
            {
                collection.Add(resource);
            }

            return collection;
        }

        public ManagementObjectCollection<Machine<Disk, NetworkInterfaceCard>> GetTemplates(ManagementEndpoint managementEndpoint)
        {
			return AddHostResourcesToCollection(managementEndpoint, _testAgentData.Templates);
        }

        /// <summary>
        /// Filters under the lock as the shared helper does, but returns the Machine inside each
        /// metadata entry instead of the entry itself.
        /// </summary>
        public ManagementObjectCollection<Machine<Disk, NetworkInterfaceCard>> GetMachines(ManagementEndpoint managementEndpoint)
        {
            var machines = new ManagementObjectCollection<Machine<Disk, NetworkInterfaceCard>>();

            lock (_lock)
            {
                var host = _testAgentData.Hosts.Single(x => x.Name == managementEndpoint.Endpoints[0]);
                var machinesToAdd = _testAgentData.Machines.Where(x => x.Machine.ParentIdentity == host.Identity)
                                                           .Select(x => x.Machine);

                foreach (var m in machinesToAdd)
                {
                    machines.Add(m);
                }
            }

            return machines;
            
        }

        public ManagementObjectCollection<ResourcePool> GetResourcePools(ManagementEndpoint managementEndpoint)
        {
            return AddHostResourcesToCollection(managementEndpoint, _testAgentData.ResourcePools);
        }

        public ManagementObjectCollection<Network> GetNetworks(ManagementEndpoint managementEndpoint)
        {
            return AddHostResourcesToCollection(managementEndpoint, _testAgentData.Networks);
        }

        public ManagementObjectCollection<StoragePool> GetStoragePools(ManagementEndpoint managementEndpoint)
        {
            return AddHostResourcesToCollection(managementEndpoint, _testAgentData.StoragePools);
        }

        /// <summary>
        /// Unlike the other Get methods this does not throw for an unknown endpoint; it returns an
        /// empty collection, or several hosts if names repeat.
        /// </summary>
        public ManagementObjectCollection<Host> GetHosts(ManagementEndpoint managementEndpoint)
        {
            var collection = new ManagementObjectCollection<Host>();

            lock (_lock)
            {
                foreach (var h in _testAgentData.Hosts)
                {
                    if (managementEndpoint.Endpoints[0] == h.Name)
                    {
                        collection.Add(h);
                    }
                }
            }

            return collection;
        }

        /// <summary>
        /// Returns a new empty collection on each call; the stub stores no clusters.
        /// </summary>
        public ManagementObjectCollection<Cluster> GetClusters(ManagementEndpoint managementEndpoint)
        {
            return new ManagementObjectCollection<Cluster>();
        }
    }
}
