/*
 * Describes a cluster as a Host that also carries its endpoint strings, a master endpoint, the
 * identities of its member hosts, and flags for high availability and data replication.
 */
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
    public class Cluster : Host
    {
        /// <summary>
        /// Created once and exposed without a setter, so callers add entries in place rather than
        /// replacing the list.
        /// </summary>
        private readonly List<string> _endpoints = new List<string>();

        public Cluster()
        {
        }

        public Cluster(string name, string description) : base(name, description)
        {

        }

        public List<string> Endpoints
        {
            get { return _endpoints; }
        }

        public string MasterEndpoint { get; set; }

        private readonly List<string> _hostIdentities = new List<string>();

        public List<string> HostIdentities
        {
            get { return _hostIdentities; }
        }

        public bool IsHighlyAvailable { get; set; }

        public bool IsDataReplicated { get; set; }
    }
}
