using System;

namespace WellaNor.Generic.Messaging.Model
{
    /// <summary>
    /// A host (or cluster) or machine that an agent reports managing in its ping report.
    /// </summary>
    public class PhysicalNode
    {
        public string Identity { get; set; }

        public string Name { get; set; }

        public PhysicalNodeType Type { get; set; }

        public string ParentIdentity { get; set; }

        public bool IsCluster { get; set; }

        public Guid? ManagementEndpointId { get; set; }
    }

    public enum PhysicalNodeType
    {
        Host,
        VirtualMachine,
        kHypervisor
    }
}
