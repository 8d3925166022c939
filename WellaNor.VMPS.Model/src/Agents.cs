using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// A proxy agent as kept in the Agent table: where it runs and whether it answers pings.
    /// </summary>
    [Serializable]
    public class AgentInfo : VrmEntity
    {
        public string ProxyAgentName { get; set; }
        public string ProxyAgentVersion { get; set; }
        public string AgentType { get; set; }
        public string HostName { get; set; }
        public string Location { get; set; }
        public int WorkitemsProcessed { get; set; }
        public DateTime? LastAccess { get; set; }
        public bool IsAlive { get; set; }

        /// <summary>
        /// The ping service's name for IsAlive.
        /// </summary>
        public bool AgentAlive { get => IsAlive; set => IsAlive = value; }
    }

    /// <summary>
    /// A proxy agent with its capabilities.
    /// </summary>
    [Serializable]
    public class Agent : AgentInfo
    {
        public Agent()
        {
            Capabilities = new List<string>();
        }

        public bool ManagesAll { get; set; }
        public List<string> Capabilities { get; set; }
    }

    /// <summary>
    /// The configuration sent to the guest agent of a machine.
    /// </summary>
    [Serializable]
    public class AgentConfig
    {
        public string AgentID { get; set; }
        public string VirtualMachineName { get; set; }
        public List<NameValue> Parameters { get; set; }
        public string RawXML { get; set; }
    }

    /// <summary>
    /// The state of one scheduled data collection of an agent for one entity.
    /// </summary>
    [Serializable]
    public class DataCollectionStatus : VrmEntity
    {
        public Guid AgentID { get; set; }
        public string AgentName { get; set; }
        public Guid EntityID { get; set; }
        public string EntityName { get; set; }
        public Guid FilterSpecGroupID { get; set; }
        public string FilterSpecGroupName { get; set; }
        public Guid FilterSpecID { get; set; }
        public string FilterSpecName { get; set; }
        public string ScheduleExpression { get; set; }
        public int FrequencyInMinutes { get; set; }
        public bool Result { get; set; }
        public DateTime? LastCollected { get; set; }
        public DateTime? CollectionStartTime { get; set; }
        public bool IsDependsOnComplete { get; set; }
        public bool IsDisabled { get; set; }
    }

    /// <summary>
    /// One query an agent runs when it collects data.
    /// </summary>
    [Serializable]
    public class FilterSpec : VrmEntity
    {
        public Guid FilterSpecGroupID { get; set; }
        public string Description { get; set; }
        public string Namespace { get; set; }
        public string Path { get; set; }
        public string Query { get; set; }
        public string Script { get; set; }
        public string AgentCapabilityName { get; set; }
    }

    /// <summary>
    /// A set of filter specs collected on one schedule.
    /// </summary>
    [Serializable]
    public class FilterSpecGroup : VrmEntity
    {
        public Guid ScheduleID { get; set; }
    }

    /// <summary>
    /// A filter spec group with its schedule and filter specs.
    /// </summary>
    [Serializable]
    public class FilterSpecGroupEx : FilterSpecGroup
    {
        public Schedule Schedule { get; set; }
        public List<FilterSpec> FilterSpecs { get; set; }
    }

    /// <summary>
    /// A named collection schedule.
    /// </summary>
    [Serializable]
    public class Schedule : VrmEntity
    {
        public string Description { get; set; }
        public string Expression { get; set; }
    }

    /// <summary>
    /// An endpoint (vCenter, SCVMM, ...) through which hosts are managed; InterfaceType names the
    /// kind and prefixes its data collection workflows.
    /// </summary>
    [Serializable]
    public class ManagementEndpoint : VrmEntity
    {
        public string InterfaceType { get; set; }
    }

    /// <summary>
    /// A management endpoint as read by its data access manager.
    /// </summary>
    [Serializable]
    public class ManagementEndpointEx : ManagementEndpoint
    {
    }
}
