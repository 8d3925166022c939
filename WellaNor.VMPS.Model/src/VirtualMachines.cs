using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A managed machine as kept in the VirtualMachine table, with the workflow state it is in.
    /// </summary>
    [Serializable]
    public class VirtualMachineTable : VrmEntity
    {
        static readonly string[] LeasedStates = { "On", "Off", "TurningOn", "TurningOff", "Suspending", "ShuttingDown", "Rebooting", "Resetting", "InstallTools", "Expired" };
        static readonly string[] UncollectedStates = { "Requested", "AwaitingApproval", "RegisterMachine", "WaitingToBuild", "BuildingMachine", "MachineProvisioned", "MachineActivated", "UnprovisionMachine", "Disposing", "Finalized" };

        public VirtualMachineTable()
        {
            State = new WorkflowState();
        }

        public Guid VirtualMachineID { get => ID; set => ID = value; }
        public WorkflowState State { get; set; }
        public string CurrentTask { get; set; }
        public Guid TemplateID { get; set; }
        public string TemplateName { get; set; }
        public byte MachineType { get; set; }
        public byte BlueprintType { get; set; }
        public string InitiatorType { get; set; }
        public Guid HostID { get; set; }
        public Guid HostReservationID { get; set; }
        public Guid HostStorageReservationID { get; set; }
        public Guid ResourcePoolID { get; set; }
        public Guid GroupID { get; set; }
        public Guid PhysicalMachineID { get; set; }
        public string StoragePath { get; set; }
        public string Owner { get; set; }
        public string Approver { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string DnsName { get; set; }
        public string GuestOS { get; set; }
        public string GuestOSFamily { get; set; }
        public string PlatformDetails { get; set; }
        public string FileLevelCloneImageName { get; set; }
        public int CPUs { get; set; }
        public long TotalMemoryInMB { get; set; }
        public long TotalStorageInGB { get; set; }
        public decimal InitialUsedSpace { get; set; }
        public int ExpireDays { get; set; }
        public DateTime? Expires { get; set; }
        public DateTime? CreationTime { get; set; }
        public DateTime? LastUpdated { get; set; }
        public bool IsRunning { get; set; }
        public bool IsManaged { get; set; }
        public bool IsMissing { get; set; }
        public bool IsComponent { get; set; }

        /// <summary>
        /// True in the states of a machine that is leased to its owner (on, off, expired, or turning
        /// from one to another).
        /// </summary>
        public bool IsInLeasedState
        {
            get { return State != null && Array.IndexOf(LeasedStates, State.Name) >= 0; }
        }

        /// <summary>
        /// True while a workflow builds or disposes of the machine; collected data must not change it then.
        /// </summary>
        public bool IsInUncollectedState
        {
            get { return State != null && Array.IndexOf(UncollectedStates, State.Name) >= 0; }
        }
    }

    /// <summary>
    /// A machine with its group.
    /// </summary>
    [Serializable]
    public class VirtualMachine : VirtualMachineTable
    {
        public GroupBase Group { get; set; }
        public string GroupName { get; set; }
    }

    /// <summary>
    /// A machine with its host, reservation, blueprint and custom properties. Properties named with
    /// a leading "__" are hidden from users.
    /// </summary>
    [Serializable]
    public class VirtualMachineEx : VirtualMachine, Reflection.IHasProperties
    {
        public const string HiddenProperty_Reason = "__request_reason";
        public const string HiddenProperty_ApprovalReason = "__approval_reason";
        public const string HiddenProperty_Failure = "__build_failure";
        public const string HiddenProperty_VrmApprovalWorkflowResult = "__vrmApprovalWorkflowResult";
        public const string HiddenProperty_LegacyWorkflowUserProperty = "__Legacy.Workflow.User";
        public const string HiddenProperty_LegacyWorkflowImpersonatingUserProperty = "__Legacy.Workflow.ImpersonatingUser";

        public VirtualMachineEx()
        {
            Properties = new PropertyList();
            HiddenProperties = new PropertyList();
        }

        public Host Host { get; set; }
        public HostReservation Reservation { get; set; }
        public HostReservationEx ReservationEx { get; set; }
        public VirtualMachineTemplate Template { get; set; }
        public ResourcePool ResourcePool { get; set; }
        public PropertyList Properties { get; set; }
        public PropertyList HiddenProperties { get; set; }

        /// <summary>
        /// The machine's own value of a property, else the value the blueprint hierarchy gives.
        /// </summary>
        public string GetPropertyHierarchically(VirtualMachineTemplateEx template, string name)
        {
            string value = Properties[name];
            if (value == null && template != null)
                value = template.GetPropertyHierarchically(name, Group as Group);
            return value;
        }
    }

    /// <summary>
    /// A machine with its collected hardware: disks, drives and network cards.
    /// </summary>
    [Serializable]
    public class VirtualMachineConfig : VirtualMachineEx
    {
        public VirtualMachineConfig()
        {
            Disks = new List<VirtualMachinePhysicalDisk>();
            Drives = new List<VirtualMachineLogicalDisk>();
            NetworkCards = new List<VirtualMachineNic>();
        }

        public string HostName { get; set; }
        public bool IsTemplate { get; set; }
        public decimal UsedStorageInGB { get; set; }
        public DateTime? LastPowerOnDate { get; set; }
        public DateTime? LastPowerOffDate { get; set; }
        public List<VirtualMachinePhysicalDisk> Disks { get; set; }
        public List<VirtualMachineLogicalDisk> Drives { get; set; }
        public List<VirtualMachineNic> NetworkCards { get; set; }

        public void AddHostNic(HostNic network, int order)
        {
            NetworkCards.Add(new VirtualMachineNic(order, network) { VirtualMachineID = ID });
        }

        public void AddVirtualMachinePhysicalDisk(VirtualMachinePhysicalDisk disk)
        {
            disk.VirtualMachineID = ID;
            Disks.Add(disk);
        }
    }

    /// <summary>
    /// A machine row of the machine list screens, with its latest performance figures.
    /// </summary>
    [Serializable]
    public class VirtualMachineInfo : VirtualMachine
    {
        public string ProvisionGroupName { get; set; }
        public string VMDiscStoragePath { get; set; }
        public decimal? CpuUsageAverage { get; set; }
        public decimal? DiskUsageAverage { get; set; }
        public decimal? MemUsageAverage { get; set; }
        public decimal? NetUsageAverage { get; set; }
        public DateTime? LastCollectedTime { get; set; }
        public DateTime? TimeStamp { get; set; }
    }

    /// <summary>
    /// A virtual disk of a machine and the host storage it lies on.
    /// </summary>
    [Serializable]
    public class VirtualMachinePhysicalDisk : VrmEntity
    {
        public Guid VirtualMachineID { get; set; }
        public string DiskName { get; set; }
        public string DeviceID { get; set; }
        public string ExternalDiskID { get; set; }
        public bool IsFixed { get; set; }
        public long TotalCapacityInGB { get; set; }
        public long UsedCapacityInGB { get; set; }
        public Guid StorageID { get; set; }
        public HostStorage Storage { get; set; }
    }

    /// <summary>
    /// A drive (file system) seen inside a machine.
    /// </summary>
    [Serializable]
    public class VirtualMachineLogicalDisk : VrmEntity
    {
        public Guid VirtualMachineID { get; set; }
        public long TotalCapacityInGB { get; set; }
        public long UsedCapacityInGB { get; set; }
    }

    /// <summary>
    /// A network card of a machine and the host network it is on.
    /// </summary>
    [Serializable]
    public class VirtualMachineNic : VrmEntity
    {
        public VirtualMachineNic() { }

        public VirtualMachineNic(int order, HostNic network)
        {
            Order = order;
            Network = network;
            NetworkID = network.ID;
            Name = network.Name;
        }

        public Guid VirtualMachineID { get; set; }
        public int Order { get; set; }
        public string MacAddress { get; set; }
        public Guid NetworkID { get; set; }
        public HostNic Network { get; set; }
    }

    /// <summary>
    /// Average usage of a machine's CPU, memory, disk and network.
    /// </summary>
    [Serializable]
    public class VirtualMachinePerformance : VrmEntity
    {
        public decimal CpuUsageAverage { get; set; }
        public decimal MemUsageAverage { get; set; }
        public decimal DiskUsageAverage { get; set; }
        public decimal NetUsageAverage { get; set; }
        public DateTime? LastCollectedTime { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}
