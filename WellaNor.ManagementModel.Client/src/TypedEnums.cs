namespace WellaNor.ManagementModel
{
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.MachineTypeT in the schema.
    /// The values stored in MachineType (VirtualMachine, VirtualMachineTemplate, Host, HostReservation).
    /// </summary>
    public enum MachineTypeT : byte
    {
        Virtual = 0,
        Physical = 1,
        Cloud = 2,
        AppService = 3,
        vApp = 4,

        /// <summary>The names the portal (061) gives the multi-machine service and the cluster host.</summary>
        Container = AppService,
        Cluster = vApp,

        /// <summary>Machines that 020's usage counts and the portal (060) leave out of the desktops; no caller gives the values.</summary>
        Server = 7,
        Appliance = 8,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.BlueprintTypeT in the schema.
    /// The values stored in BlueprintType (VirtualMachine, VirtualMachineTemplate).
    /// </summary>
    public enum BlueprintTypeT : byte
    {
        GeneralWorkstation = 0,
        GeneralServer = 1,
        Hypervisor = 2,

        /// <summary>The names 020's usage counts use: a component counts as a desktop, the others as servers.</summary>
        Component = GeneralWorkstation,
        Blueprint = GeneralServer,
        VmTemplate = Hypervisor,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.EndpointTypeT in the schema.
    /// The values stored in InterfaceType.EndpointType.
    /// </summary>
    public enum EndpointTypeT : byte
    {
        VirtualMachine = 0,
        PhysicalController = 1,
        Host = 3,
        Unknown = 4,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.AllocationTypeT in the schema.
    /// The values stored in Host.AllocationType: the vCloud allocation model of a virtual data center.
    /// </summary>
    public enum AllocationTypeT : byte
    {
        AllocationPool = 0,
        ReservationPool = 1,

        /// <summary>Pay as you go: the host has no fixed memory or storage.</summary>
        AllocationVApp = 2,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ReservationPriorityT in the schema.
    /// The values stored in HostReservation.ReservationPriority (lower is used first).
    /// </summary>
    public enum ReservationPriorityT
    {
        Normal = 1,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.RequestTypeT in the schema.
    /// The values stored in Request.RequestTypeID.
    /// </summary>
    public enum RequestTypeT : byte
    {
        Extend = 1,
    }

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ProvisioningGroupTypeT in the schema.
    /// The values stored in ProvisioningGroup.GroupType.
    /// </summary>
    public enum ProvisioningGroupTypeT : byte
    {
        Group = 0,
        Approval = 1,
        Enterprise_Administration = 2,
    }

    // The typed views below have getters only: the data-service client writes every settable public property
    // of an entity, and it can't write an enum (SaveChanges would fail); set the stored column instead.
    public partial class VirtualMachine
    {
        /// <summary>
        /// The bits of Flags.
        /// </summary>
        public static class FlagsT
        {
            public const long PowerOn = 1;
            public const long ExpandResourceAllocations = 2;
            public const long ExpandRequestQuota = 4;
        }

        /// <summary>Gets MachineType as its enum.</summary>
        public MachineTypeT MachineTypeT
        {
            get { return (MachineTypeT)this.MachineType; }
        }

        /// <summary>Gets BlueprintType as its enum.</summary>
        public BlueprintTypeT BlueprintTypeT
        {
            get { return (BlueprintTypeT)this.BlueprintType; }
        }
    }

    public partial class VirtualMachineTemplate
    {
        /// <summary>
        /// The approval choice "the group manager approves" (no approval policy), beside the policies' ids.
        /// </summary>
        public static readonly System.Guid ApprovalProfileGroupAdminValuePropertyValue = new System.Guid("00000000-0000-0000-0000-000000000001");

        /// <summary>Gets MachineType as its enum.</summary>
        public MachineTypeT MachineTypeT
        {
            get { return (MachineTypeT)this.MachineType; }
        }

        /// <summary>Gets BlueprintType as its enum.</summary>
        public BlueprintTypeT BlueprintTypeT
        {
            get { return (BlueprintTypeT)this.BlueprintType; }
        }
    }

    public partial class DisplayIcon
    {
        /// <summary>The icon of a blueprint that has none chosen.</summary>
        public static readonly System.Guid DefaultIconId = new System.Guid("00000000-0000-0000-0000-000000000001");
    }

    public partial class Host
    {
        /// <summary>Gets MachineType as its enum.</summary>
        public MachineTypeT MachineTypeT
        {
            get { return (MachineTypeT)this.MachineType; }
        }

        /// <summary>Gets AllocationType as its enum; null when the host has none.</summary>
        public AllocationTypeT? AllocationTypeT
        {
            get { return (AllocationTypeT?)this.AllocationType; }
        }
    }

    public partial class HostReservation
    {
        /// <summary>
        /// The bits of Flags.
        /// </summary>
        public static class FlagsT
        {
            public const long None = 0;

            /// <summary>The reservation was created by the discovery wizard.</summary>
            public const long Autocreated = 1;
        }

        /// <summary>Gets MachineType as its enum.</summary>
        public MachineTypeT MachineTypeT
        {
            get { return (MachineTypeT)this.MachineType; }
        }
    }

    public partial class ManagementEndpoint
    {
        /// <summary>
        /// Gets the endpoint type of the endpoint's interface type; Unknown when InterfaceTypeInfo is not loaded.
        /// </summary>
        public EndpointTypeT EndpointTypeT
        {
            get { return this.InterfaceTypeInfo == null ? EndpointTypeT.Unknown : (EndpointTypeT)this.InterfaceTypeInfo.EndpointType; }
        }
    }

    public partial class Request
    {
        /// <summary>Gets RequestTypeID as its enum.</summary>
        public RequestTypeT RequestTypeT
        {
            get { return (RequestTypeT)this.RequestTypeID; }
        }
    }
}
