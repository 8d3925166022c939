/*
 * Reconciles the hosts collected from one management endpoint with the hosts stored for it. New
 * hosts are added, linked to the endpoint and, when their cluster is among the stored hosts, to
 * that cluster. Stored matches receive the collected properties, and stored non-cluster hosts
 * missing from the collection get HostStateID 1. Stored clusters then have processor and memory
 * totals recomputed from their children before SaveChanges. Afterwards the endpoint's hosts are
 * queried again, and those whose IDs were collected are returned. The existingHosts field, filled
 * at the start of Execute, is shared by every helper.
 */
namespace WellaNor.KvmModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using WellaNor.KvmModel.Activities.Presentation;
    using WellaNor.KvmModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    [Designer(typeof(KvmSaveHostsDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(KvmSaveHosts), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmSaveHosts : CodeActivity
    {
        private List<Host> existingHosts;

        [RequiredArgument]
        public InArgument<Collection<Host>> CollectedHosts { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        [RequiredArgument]
        public OutArgument<Collection<Host>> ReloadedHosts { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var collectedHosts = this.CollectedHosts.Get(context);
            var dataContext = this.DataContext.Get(context);
            var endpoint = this.ManagementEndpoint.Get(context);

            // ClusterChildHosts is expanded because UpdateClusterProperties sums over it, and
            // AddOrUpdateHost appends new children to it.
            this.existingHosts = dataContext.Hosts.Expand(h => h.ManagementEndpoint).Expand(h => h.ClusterChildHosts).Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID).ToList();

            foreach (var collectedHost in collectedHosts)
            {
                this.AddOrUpdateHost(dataContext, endpoint, collectedHost);
            }

            // HINT - We're also interested in hosts which probably need to be deleted.
            this.CheckMissingHosts(dataContext, collectedHosts);

            // This runs after the add/update loop, so IsCluster values and new child links from
            // the collection are already applied. A null IsCluster counts as not a cluster.
            // Clusters added in this run are not in existingHosts, so their totals are left as
            // collected.
            var existingClusters = this.existingHosts.Where(h => h.IsCluster.HasValue && h.IsCluster.Value).ToList();
            this.UpdateClusterProperties(dataContext, existingClusters);

            // Saving before ReloadHosts lets the query see the hosts added in this run.
            dataContext.SaveChanges();

            // The output holds stored entities with ClusterHost expanded, not the collected
            // objects.
            var reloadedHosts = this.ReloadHosts(dataContext, endpoint, collectedHosts);
            this.ReloadedHosts.Set(context, reloadedHosts);

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        private Collection<Host> ReloadHosts(ManagementModelEntities dataContext, ManagementEndpoint endpoint, Collection<Host> collectedHosts)
        {
            var reloadedHosts = new Collection<Host>();

            // Hosts of the endpoint that were not collected are dropped. For example, with
            // collected IDs A and B and stored hosts A, B and C, A and B are returned.
            var hosts = dataContext.Hosts.Expand(h => h.ClusterHost).Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID).ToList();

            var collectedHostIds = collectedHosts.Select(h => h.HostUniqueID).ToList();

            foreach (var host in hosts)
            {
                if (collectedHostIds.Contains(host.HostUniqueID))
                {
                    reloadedHosts.Add(host);
                }
            }

            return reloadedHosts;
        }

        private void CheckMissingHosts(ManagementModelEntities dataContext, Collection<Host> collectedHosts)
        {
            // HINT - Existing hosts no longer in the collection are probably missing. Hosts which are not clusters are marked as missing.
            foreach (var existingHost in this.existingHosts)
            {
                if (collectedHosts.Where(h => h.HostUniqueID == existingHost.HostUniqueID).Count() == 0)
                {
                    // Only hosts with IsCluster set to false are updated. Missing clusters and
                    // hosts whose IsCluster is null are left unchanged.
                    if (existingHost.IsCluster.HasValue)
                    {
                        if (!existingHost.IsCluster.Value)
                        {
                            // The state is set on the tracked entity and is only stored by the
                            // later SaveChanges.
                            existingHost.HostStateID = 1;
                            dataContext.UpdateObject(existingHost);
                        }
                    }
                }
            }
        }

        private void AddOrUpdateHost(ManagementModelEntities dataContext, ManagementEndpoint endpoint, Host collectedHost)
        {
            var existingHost = this.existingHosts.Where(h => h.HostUniqueID == collectedHost.HostUniqueID).FirstOrDefault();
            if (existingHost == null)
            {
                // Reads ClusterHost before clearing it; a standalone host or a cluster may carry
                // no ClusterHost object.
                var collectedCluster = collectedHost.ClusterHost;
                // The cluster is reattached only through SetLink to a stored host below. A
                // collected cluster with no stored counterpart therefore leaves the new host
                // without a cluster link.
                collectedHost.ClusterHost = null;
                dataContext.AddToHosts(collectedHost);

                // Both the navigation property and the link are set, so the in-memory object and
                // the saved relation agree.
                collectedHost.ManagementEndpoint = endpoint;
                dataContext.SetLink(collectedHost, h => h.ManagementEndpoint, endpoint);

                // Putting the null check inside the predicate makes FirstOrDefault return null for
                // a host that carries no cluster.
                var clusterHost = this.existingHosts.Where(h => collectedCluster != null && h.HostUniqueID == collectedCluster.HostUniqueID).FirstOrDefault();
                if (clusterHost != null)
                {
                    dataContext.SetLink(collectedHost, h => h.ClusterHost, clusterHost);
                    // Appending to the stored cluster's child list is what makes
                    // UpdateClusterProperties include this new host in the cluster totals.
                    clusterHost.ClusterChildHosts.Add(collectedHost);
                }
            }
            else
            {
                this.UpdateHostProperties(existingHost, collectedHost);
                dataContext.UpdateObject(existingHost);
            }
        }

        private void UpdateHostProperties(Host existingHost, Host collectedHost)
        {
            // Every line here works like a plain copy: when the values differ the collected one is
            // assigned, and otherwise the stored value is kept because it is equal. A collected
            // null therefore replaces a stored value.
            existingHost.HostDNSName = existingHost.HostDNSName != collectedHost.HostDNSName ? collectedHost.HostDNSName : existingHost.HostDNSName;
            existingHost.HostName = existingHost.HostName != collectedHost.HostName ? collectedHost.HostName : existingHost.HostName;
            existingHost.HostManufacturer = existingHost.HostManufacturer != collectedHost.HostManufacturer ? collectedHost.HostManufacturer : existingHost.HostManufacturer;
            existingHost.HostModel = existingHost.HostModel != collectedHost.HostModel ? collectedHost.HostModel : existingHost.HostModel;
            existingHost.HostOSType = existingHost.HostOSType != collectedHost.HostOSType ? collectedHost.HostOSType : existingHost.HostOSType;
            existingHost.HostProcessors = existingHost.HostProcessors != collectedHost.HostProcessors ? collectedHost.HostProcessors : existingHost.HostProcessors;
            existingHost.HostProcessorSpeed = existingHost.HostProcessorSpeed != collectedHost.HostProcessorSpeed ? collectedHost.HostProcessorSpeed : existingHost.HostProcessorSpeed;
            existingHost.HostProcessorType = existingHost.HostProcessorType != collectedHost.HostProcessorType ? collectedHost.HostProcessorType : existingHost.HostProcessorType;
            existingHost.HostTotalMemoryMB = existingHost.HostTotalMemoryMB != collectedHost.HostTotalMemoryMB ? collectedHost.HostTotalMemoryMB : existingHost.HostTotalMemoryMB;
            existingHost.HostTotalStorageGB = existingHost.HostTotalStorageGB != collectedHost.HostTotalStorageGB ? collectedHost.HostTotalStorageGB : existingHost.HostTotalStorageGB;
            existingHost.HostUsedMemoryMB = existingHost.HostUsedMemoryMB != collectedHost.HostUsedMemoryMB ? collectedHost.HostUsedMemoryMB : existingHost.HostUsedMemoryMB;
            existingHost.HostUsedStorageGB = existingHost.HostUsedStorageGB != collectedHost.HostUsedStorageGB ? collectedHost.HostUsedStorageGB : existingHost.HostUsedStorageGB;
            // Updating IsCluster here, before the cluster selection in Execute, lets a host that
            // has just become a cluster get its totals computed in the same run.
            existingHost.IsCluster = existingHost.IsCluster != collectedHost.IsCluster ? collectedHost.IsCluster : existingHost.IsCluster;
        }

        private void UpdateClusterProperties(ManagementModelEntities dataContext, IEnumerable<Host> existingClusters)
        {
            // HOTE - Update clusters computed properties.
            foreach (var existingCluster in existingClusters)
            {
                // Totals are rebuilt from the children alone, replacing whatever was collected for
                // the cluster. Children with 8 and 16 processors give 24, and a cluster with no
                // children gets 0.
                existingCluster.HostProcessors = existingCluster.ClusterChildHosts.Sum(h => h.HostProcessors);
                existingCluster.HostTotalMemoryMB = existingCluster.ClusterChildHosts.Sum(h => h.HostTotalMemoryMB);
                existingCluster.HostUsedMemoryMB = existingCluster.ClusterChildHosts.Sum(h => h.HostUsedMemoryMB);
                dataContext.UpdateObject(existingCluster);
            }
        }
    }
}
