/*
 * Holds an in-memory inventory of fake hypervisor objects (hosts, networks, resource and storage
 * pools, machine metadata, disks and machine templates) and writes it to or reads it from a text
 * file through SerializeUtils. A new instance starts with empty sets and Initialized false.
 * ReadFromFile sets Initialized to true after loading, so callers can tell a loaded inventory from
 * a freshly built one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WellaNor.Common.Utils;

namespace WellaNor.Vrm.Agent.TestAgent.Configuration
{
    [Serializable]
    public class TestAgentData
    {
        /// <summary>
        /// Each set is created here so callers can add items at once. The setters are private, so
        /// outside code can fill the sets but cannot swap them for other instances.
        /// </summary>
        public TestAgentData()
        {
            Hosts = new HashSet<Host>();
            Networks = new HashSet<Network>();
            ResourcePools = new HashSet<ResourcePool>();
            StoragePools = new HashSet<StoragePool>();
            Machines = new HashSet<VirtualMachineMetadata>();
            Disks = new HashSet<Disk>();
            Templates = new HashSet<Machine<Disk, NetworkInterfaceCard>>();
            Initialized = false;
        }

        public bool Initialized { get; set; }

        public HashSet<Host> Hosts { get; private set; }

        public HashSet<Network> Networks { get; private set; }

        public HashSet<ResourcePool> ResourcePools { get; private set; }

        public HashSet<StoragePool> StoragePools { get; private set; }

        public HashSet<VirtualMachineMetadata> Machines { get; private set; }

        public HashSet<Disk> Disks { get; private set; }

        public HashSet<Machine<Disk, NetworkInterfaceCard>> Templates { get; private set; }

        public void SaveToFile(string filePath)
        {
            var serialized = SerializeUtils.SerializeEntity(this);

            // Passing false for append truncates an existing file, so each save fully replaces the
            // earlier content instead of adding to it.
            using (var writer = new StreamWriter(filePath, false))
            {
                writer.Write(serialized);
            }
        }

        public static TestAgentData ReadFromFile(string filePath)
        {
            TestAgentData deserialized = null;

            using (var reader = new StreamReader(filePath))
            {
                deserialized = SerializeUtils.DeserializeEntity<TestAgentData>(reader.ReadToEnd());
            }

            deserialized.Initialized = true;

            return deserialized;
        }
    }
}
