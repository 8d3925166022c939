using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.Vrm.Agent.Common.Model
{
    /// <summary>
    /// An agent's answer to the manager's ping: who and where it is, how much it did, the agent
    /// types it serves and the nodes it manages.
    /// </summary>
    public class PingReport
    {
        public PingReport()
        {
            AgentTypes = new List<string>();
            Nodes = new List<PhysicalNode>();
        }

        public string AgentName { get; set; }

        public string AgentLocation { get; set; }

        public string AgentVersion { get; set; }

        public ulong WorkitemsProcessed { get; set; }

        public List<string> AgentTypes { get; set; }

        public List<PhysicalNode> Nodes { get; set; }
    }

    /// <summary>
    /// Writes the pingReport message that the manager's ProxyAgent service parses: a pingReport
    /// element with the agent's attributes, then a Node element per node and an AgentType element
    /// per agent type.
    /// </summary>
    public static class PingReportSerializer
    {
        public static string Serialize(PingReport report)
        {
            var root = new XElement("pingReport",
                new XAttribute("agentName", report.AgentName ?? string.Empty),
                new XAttribute("agentLocation", report.AgentLocation ?? string.Empty),
                new XAttribute("agentVersion", report.AgentVersion ?? string.Empty),
                new XAttribute("WorkitemsProcessed", report.WorkitemsProcessed),
                report.Nodes.Select(node => new XElement("Node",
                    new XAttribute("name", node.Name ?? string.Empty),
                    new XAttribute("type", node.Type),
                    node.Identity == null ? null : new XAttribute("identity", node.Identity),
                    node.ParentIdentity == null ? null : new XAttribute("parentIdentity", node.ParentIdentity),
                    new XAttribute("isCluster", node.IsCluster),
                    node.ManagementEndpointId == null ? null : new XAttribute("managementEndpointId", node.ManagementEndpointId.Value))),
                report.AgentTypes.Select(type => new XElement("AgentType", new XAttribute("name", type))));

            return root.ToString(SaveOptions.DisableFormatting);
        }
    }
}
