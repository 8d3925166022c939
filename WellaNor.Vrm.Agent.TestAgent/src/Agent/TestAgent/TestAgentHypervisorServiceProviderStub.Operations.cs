/*
 * Simulates hypervisor operations for the test agent. State changes go through
 * AlterVirtualMachineMetadata, which receives a processing time from TestAgentSection and an
 * action to apply to the stored machine metadata. Lookups walk the storage pools by name, and
 * performance metrics for the running machines are made up from random numbers.
 */
using System;
using System.Linq;

namespace WellaNor.Vrm.Agent.TestAgent
{
    public partial class TestAgentHypervisorServiceProviderStub
    {
        public void Pause(Machine<Disk, NetworkInterfaceCard> machine)
        {
            // Only the stored machine's state changes; its disks and other metadata are left as
            // they are.
            Action<VirtualMachineMetadata> action = (metadata) =>
                                                        {
                                                            metadata.Machine.MachineState = MachineState.Paused;
                                                        };

            AlterVirtualMachineMetadata(machine, TestAgentSection.PauseProcessingTime, action);
        }

        /// <summary>
        /// Snapshots and migrations keep no state here: the stored machine must exist, nothing changes.
        /// </summary>
        public void Snapshot(Machine<Disk, NetworkInterfaceCard> machine, SnapshotRequest snapshotRequest)
        {
            AlterVirtualMachineMetadata(machine, TestAgentSection.SnapshotProcessingTime, metadata => { });
        }

        public void Migrate(Machine<Disk, NetworkInterfaceCard> machine, MigrationRequest migrationRequest)
        {
            AlterVirtualMachineMetadata(machine, TestAgentSection.MigrateProcessingTime, metadata => { });
        }

        /// <summary>
        /// An ISO is a disk of the named storage pool; an unknown pool or image throws
        /// KeyNotFoundException.
        /// </summary>
        public string GetIsoIdentity(ManagementEndpoint managementEndpoint, string isoStoragePoolName, string isoImageName)
        {
            return GetStoragePools(managementEndpoint).GetItemByName(isoStoragePoolName).Disks.GetItemByName(isoImageName).Identity;
        }

        public string GetStoragePoolIdentity(ManagementEndpoint managementEndpoint, string storagePoolName)
        {
            return GetStoragePools(managementEndpoint).GetItemByName(storagePoolName).Identity;
        }

        /// <summary>
        /// One sample per counter for each powered-on machine of the host, drawn between 0 and 100.
        /// </summary>
        public ManagementObjectCollection<BasicMachinePerfMetrics> GetBasicMachinePerfMetrics(ManagementEndpoint managementEndpoint)
        {
            var collection = new ManagementObjectCollection<BasicMachinePerfMetrics>();

            // Machines in any other state, paused ones included, get no entry, so a host with
            // nothing powered on returns an empty collection.
            foreach (var machine in GetMachines(managementEndpoint).Where(x => x.MachineState == MachineState.PoweredOn))
            {
                // One UTC timestamp is taken per machine and shared by its four samples.
                var metrics = new BasicMachinePerfMetrics(machine.Name, null) { Identity = machine.Identity, TimeStamp = DateTime.UtcNow };
                foreach (var counter in new[] { "cpu.usage.average", "mem.usage.average", "net.usage.average", "disk.usage.average" })
                {
                    // NextDouble returns a value in [0, 1), so each sample lies from 0 up to but
                    // not including 100; for example, 0.4237 becomes 42.37.
                    metrics.PerfMetrics.Add(new PerfMetrics { CounterName = counter, TimeStamp = metrics.TimeStamp, Value = (float)(Random.NextDouble() * 100) });
                }
                collection.Add(metrics);
            }

            return collection;
        }
    }
}
