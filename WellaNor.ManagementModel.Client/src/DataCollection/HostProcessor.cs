using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;

namespace WellaNor.ManagementModel.DataCollection
{
    /// <summary>
    /// Merges hosts and their networks collected from an endpoint into the stored ones; the changes are
    /// queued on the context for the caller to save.
    /// </summary>
    public static class HostProcessor
    {
        /// <summary>
        /// Updates the stored host of the same HostUniqueID from the collected one, or adds the collected
        /// host (with its properties) under the endpoint and its cluster host.
        /// </summary>
        public static void AddOrUpdateHost(ManagementModelEntities context, ManagementEndpoint endpoint, Host collectedHost, List<Host> existingHosts)
        {
            var existingHost = existingHosts.FirstOrDefault(h => h.HostUniqueID == collectedHost.HostUniqueID);
            if (existingHost != null)
            {
                existingHost.HostName = collectedHost.HostName;
                existingHost.HostDNSName = collectedHost.HostDNSName;
                existingHost.HostProcessors = collectedHost.HostProcessors;
                existingHost.HostProcessorSpeed = collectedHost.HostProcessorSpeed;
                existingHost.HostTotalMemoryMB = collectedHost.HostTotalMemoryMB;
                existingHost.HostUsedMemoryMB = collectedHost.HostUsedMemoryMB;
                existingHost.HostTotalStorageGB = collectedHost.HostTotalStorageGB;
                existingHost.HostUsedStorageGB = collectedHost.HostUsedStorageGB;
                existingHost.IsCluster = collectedHost.IsCluster;
                existingHost.AllocationType = collectedHost.AllocationType;
                existingHost.HostStateID = collectedHost.HostStateID;
                context.UpdateObject(existingHost);
                return;
            }

            context.AddToHosts(collectedHost);
            collectedHost.ManagementEndpoint = endpoint;
            context.SetLink(collectedHost, h => h.ManagementEndpoint, endpoint);
            if (collectedHost.ClusterHost != null)
            {
                context.SetLink(collectedHost, h => h.ClusterHost, collectedHost.ClusterHost);
            }

            foreach (var property in collectedHost.HostProperties)
            {
                context.AddToHostProperties(property);
                context.SetLink(property, p => p.Host, collectedHost);
            }

            existingHosts.Add(collectedHost);
        }

        /// <summary>
        /// Marks the stored hosts that were not collected (by HostUniqueID) as missing.
        /// </summary>
        public static void CheckMissingHosts(ManagementModelEntities context, IEnumerable<Host> collectedHosts, IEnumerable<Host> existingHosts)
        {
            var collectedIds = new HashSet<string>(collectedHosts.Select(h => h.HostUniqueID));
            foreach (var host in existingHosts.Where(h => !collectedIds.Contains(h.HostUniqueID)))
            {
                host.HostStateID = (byte)ObjectState.Missing;
                context.UpdateObject(host);
            }
        }

        /// <summary>
        /// Updates the stored network of the same HostNicUniqueID from the collected one, or adds the
        /// collected network to its host.
        /// </summary>
        public static void AddOrUpdateNetwork(ManagementModelEntities context, HostNic collectedNetwork, List<HostNic> existingNetworks)
        {
            var existingNetwork = existingNetworks.FirstOrDefault(n => n.HostNicUniqueID == collectedNetwork.HostNicUniqueID);
            if (existingNetwork != null)
            {
                existingNetwork.HostNicName = collectedNetwork.HostNicName;
                existingNetwork.NetworkName = collectedNetwork.NetworkName;
                existingNetwork.MacID = collectedNetwork.MacID;
                context.UpdateObject(existingNetwork);
                return;
            }

            context.AddToHostNics(collectedNetwork);
            if (collectedNetwork.Host != null)
            {
                context.SetLink(collectedNetwork, n => n.Host, collectedNetwork.Host);
            }

            existingNetworks.Add(collectedNetwork);
        }

        /// <summary>
        /// Reads the host again from the service, with its storages, networks and properties, replacing
        /// what the context holds.
        /// </summary>
        public static Host ReloadHost(ManagementModelEntities context, Host host)
        {
            var mergeOption = context.MergeOption;
            context.MergeOption = MergeOption.OverwriteChanges;
            try
            {
                return context.Hosts.Expand(h => h.HostToStorages).Expand(h => h.HostNics).Expand(h => h.HostProperties)
                    .Where(h => h.HostID == host.HostID).FirstOrDefault();
            }
            finally
            {
                context.MergeOption = mergeOption;
            }
        }
    }
}
