/*
 * Models a virtual machine generically over its disk and network card types, with CPU, memory,
 * state, boot order, attached devices, platform flags and lifecycle dates. IntegrationMachine and
 * EpiMachine specialise it with fixed disk and card types plus extra settings. Both constructors
 * run Initialize, so every collection exists before use.
 */
using System;
using System.Collections.Generic;


namespace WellaNor.Vrm.Agent
{
    public class Machine<TDisk, TNetworkInterfaceCard> : BaseManagementAgentObject
        where TDisk : Disk
        where TNetworkInterfaceCard : NetworkInterfaceCard
    {
        public Machine()
        {
            Initialize();
        }

        public Machine(string name, string description, uint cpu, ulong memory)
            : base(name, description)
        {
            NumberOfProcessors = cpu;
            MemoryInBytes = memory;
            Initialize();
        }

        /// <summary>
        /// Gives each collection a fresh empty instance, sets the state to Stopped and leaves
        /// InternalId empty. A machine built either way therefore starts powered off with no
        /// devices, and the private setters keep these collections from being replaced later.
        /// </summary>
        private void Initialize()
        {
            BootOrder = new List<BootableDevice>();
            CdRoms = new ManagementObjectCollection<CdRom>();
            Disks = new ManagementObjectCollection<TDisk>();
            NetworkInterfaceCards = new ManagementObjectCollection<TNetworkInterfaceCard>();
            PlatformSupportDictionary = new Dictionary<PlatformSupport, bool>();
            MachineState = MachineState.Stopped;

            InternalId = Guid.Empty;
        }

        public Guid InternalId { get; set; }
        public ManagementEndpoint ManagementEndpoint { get; set; }
        public string Owner { get; set; }


        public uint NumberOfProcessors { get; set; }

        public ulong MemoryInBytes { get; set; }

        public Machine<TDisk, TNetworkInterfaceCard> Template { get; set; }

        public List<BootableDevice> BootOrder { get; private set; }

        public ManagementObjectCollection<TDisk> Disks { get; private set; }

        public ManagementObjectCollection<CdRom> CdRoms { get; private set; }

        public ManagementObjectCollection<TNetworkInterfaceCard> NetworkInterfaceCards { get; private set; }

        public MachineState MachineState { get; set; }

        public Dictionary<PlatformSupport, bool> PlatformSupportDictionary { get; private set; }

        public string ResourcePoolName { get; set; }

        private Guid _biosGuid;
        /// <summary>
        /// Virtual with a plain backing field, so a derived machine can compute or validate the
        /// BIOS GUID instead of storing it.
        /// </summary>
        public virtual Guid BiosGuid
        {
            get { return _biosGuid; }

            set { _biosGuid = value; }
        }

        public string SysprepName { get; set; }

        public string OperatingSystem { get; set; }

        public string OperatingSystemFamily { get; set; }

        public string Endpoint { get; set; }

        public string VMStoragePath { get; set; }

        /// <summary>
        /// The three dates and the two flags below are nullable, and the translators add the date
        /// properties only when a value is present.
        /// </summary>
        public DateTime? LastPowerOnDate { get; set; }

        public DateTime? LastPowerOffDate { get; set; }

        public DateTime? CreatedDate { get; set; }

        public bool? IsThinProvision { get; set; }

        public bool? IsCustomizePowerOn { get; set; }
    }

    /// <summary>
    /// Fixes the disk and card types to the base Disk and NetworkInterfaceCard and adds a factory
    /// of whatever type the caller picks.
    /// </summary>
    public class IntegrationMachine<TIntegrationConfigurationFactory> : Machine<Disk, NetworkInterfaceCard>
    {
        public TIntegrationConfigurationFactory IntegrationConfigurationFactory { get; set; }
    }

    public class EpiMachine<TIntegrationConfigurationFactory> : IntegrationMachine<TIntegrationConfigurationFactory>
    {
        public string EpiServerName { get; set; }

        public string EpiServerVDiskName { get; set; }        
    }
}
