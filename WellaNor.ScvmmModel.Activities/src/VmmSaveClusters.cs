using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities.Presentation;
using WellaNor.Repository;
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Custom activity for saving clusters and cluster information.
    /// </summary>
    [Designer(typeof(VmmSaveClustersDesigner))]
    [ToolboxBitmap(typeof(VmmSaveClusters), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSaveClusters : CodeActivity
    {
        /// <summary>
        /// Filled at the start of each Execute and shared by the helper methods, so it only holds
        /// valid data for the duration of one run.
        /// </summary>
        [ThreadStatic]
        private static List<Host> existingHosts;

        /// <summary>
        /// Gets or sets collected cluster hosts.
        /// </summary>
        [RequiredArgument]
        public InArgument<Collection<Host>> CollectedClusterHosts { get; set; }

        /// <summary>
        /// Gets or sets the data service context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the ManagementEndpoint of the management server.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Execute check for missing hosts and add hosts to the database.
        /// </summary>
        /// <param name="context">Current Activity Context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Collection<Host> lst = this.CollectedClusterHosts.Get(context);
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            ManagementEndpoint endpoint = ManagementEndpoint.Get(context);

            // Child hosts are expanded so existing cluster membership can be compared without
            // further queries.
            existingHosts =
                (from h in dataContext.Hosts.Expand(h => h.ClusterChildHosts)
                 where h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID
                 select h).ToList<Host>();

            foreach (Host collectedClusterHost in lst)
            {
                AddOrUpdateClusterHost(dataContext, endpoint, collectedClusterHost);
            }

            // Check Missing Hosts
            CheckMissingClusterHosts(dataContext, lst);

            // Save the result to the database.
#pragma warning disable 0618
            dataContext.SaveChanges();
#pragma warning restore 0618
        }

        /// <summary>
        /// Existing clusters of this endpoint that were not collected in this run are marked
        /// inactive rather than deleted; non-cluster hosts are left alone.
        /// </summary>
        private void CheckMissingClusterHosts(ManagementModelEntities dataContext, Collection<Host> collectedClusterHosts)
        {
            foreach (Host existingHost in existingHosts)
            {
                if (existingHost.IsCluster.HasValue &&
                    existingHost.IsCluster.Value &&
                    collectedClusterHosts.Where(h => h.HostUniqueID == existingHost.HostUniqueID || h.HostName == existingHost.HostName).Count() == 0)
                {
                    // Mark the Host record inactive since it can not be collected anymore.
                    existingHost.HostStateID = HostState.Inactive;
                    // The state change is only queued here; it is written by the SaveChanges at
                    // the end of Execute.
                    dataContext.UpdateObject(existingHost);
                }
            }
        }

        /// <summary>
        /// If the cluster exists in the database we check for values that could be updated or changed.
        /// If the cluster does not exists we just add it and check for missing values.
        /// </summary>
        /// <param name="dataContext">Datacontext for the database.</param>
        /// <param name="endpoint">Endpoint to which the cluster is associated.</param>
        /// <param name="collectedClusterHost">The cluster object collected.</param>
        private void AddOrUpdateClusterHost(ManagementModelEntities dataContext, ManagementEndpoint endpoint, Host collectedClusterHost)
        {
            // Check if the cluster exists in the database or not.
#pragma warning disable 0618
            Host existingClusterHost = existingHosts.Where(h => h.HostUniqueID == collectedClusterHost.HostUniqueID || h.HostName == collectedClusterHost.HostName).FirstOrDefault();
#pragma warning restore 0618

            // A cluster matches an existing record by unique ID or by name, so a cluster whose ID
            // changed but whose name is the same still updates the existing row.
            List<Host> childhosts;
            if (existingClusterHost == null)
            {
                // Store the child hosts and detach The child hosts / Remember which existing child hosts were detached so they can be reconnected.
                childhosts = (from h in collectedClusterHost.ClusterChildHosts
                              select h).ToList();

                // Collected child hosts are detached before the cluster is added, so new child
                // records are not inserted along with it; only children already stored are
                // relinked below.
                collectedClusterHost.ClusterChildHosts.Clear();

                // Add the cluster host and set the manage hosts and managementEndpoint
                dataContext.AddToHosts(collectedClusterHost);
                // The navigation property and the service link are both set, because the data
                // service context does not track the assignment by itself.
                collectedClusterHost.ManagementEndpoint = endpoint;
                dataContext.SetLink(collectedClusterHost, ch => ch.ManagementEndpoint, endpoint);

                // Reconnect child hosts if the have already been added to the database.
                foreach (Host childHost in childhosts)
                {
                    // Collected children with no stored record are dropped from the new cluster,
                    // so its totals cover only known hosts.
                    Host existingChildHost = existingHosts.Where(h => h.HostUniqueID == childHost.HostUniqueID).FirstOrDefault();
                    if (existingChildHost != null)
                    {
                        collectedClusterHost.ClusterChildHosts.Add(existingChildHost);
                        dataContext.AddLink(collectedClusterHost, ch => ch.ClusterChildHosts, existingChildHost);
                    }
                }

                // Update the clusterHost properties.
                collectedClusterHost = this.UpdateClusterHostProperties(collectedClusterHost);
            }
            else
            {
                // Check for updates for the following values and update if needed.
                existingClusterHost.HostDNSName = existingClusterHost.HostDNSName != collectedClusterHost.HostDNSName ? collectedClusterHost.HostDNSName : existingClusterHost.HostDNSName;
                // Name and DNS name always take the collected values; the comparisons leave the
                // result unchanged either way.
                existingClusterHost.HostName = existingClusterHost.HostName != collectedClusterHost.HostName ? collectedClusterHost.HostName : existingClusterHost.HostName;

                // Remove child hosts that don't belong to this cluster anymore.
                foreach (Host existingChildHost in existingClusterHost.ClusterChildHosts.ToList())
                {
#pragma warning disable 0618
                    // A member missing from the collected cluster is unlinked and marked as not
                    // clustered; the host record itself remains.
                    if (collectedClusterHost.ClusterChildHosts.Where(h => h.HostUniqueID == existingChildHost.HostUniqueID).Count() == 0)
#pragma warning restore 0618
                    {
                        existingChildHost.IsCluster = false;
                        // The row is removed through the child's ClusterHost link and from the
                        // in-memory ClusterChildHosts collection, so the totals below no longer
                        // count it.
                        dataContext.DeleteLink(existingChildHost, h => h.ClusterHost, existingClusterHost);
                        existingClusterHost.ClusterChildHosts.Remove(existingChildHost);
                        dataContext.UpdateObject(existingChildHost);
                    }
                }

                // Add new child hosts that did not exist before.
                foreach (Host newChildHost in collectedClusterHost.ClusterChildHosts)
                {
#pragma warning disable 0618
                    // Only collected children that already exist as stored hosts can be added;
                    // unknown hosts are skipped.
                    Host existingChildHost = existingClusterHost.ClusterChildHosts.Where(h => h.HostUniqueID == newChildHost.HostUniqueID).FirstOrDefault();
                    if (existingChildHost == null)
                    {
                        existingChildHost = existingHosts.Where(h => h.HostUniqueID == newChildHost.HostUniqueID).FirstOrDefault();
                        if (existingChildHost != null)
                        {
                            existingClusterHost.ClusterChildHosts.Add(existingChildHost);
                            dataContext.AddLink(existingClusterHost, ch => ch.ClusterChildHosts, existingChildHost);
                        }
                    }
#pragma warning restore 0618
                }

                // Calculate and store cluster host properties.
                UpdateClusterHostProperties(existingClusterHost);
                // Recalculated totals are sent with the update so the stored cluster matches its
                // current members.
                dataContext.UpdateObject(existingClusterHost);
            }
        }

        /// <summary>
        /// Marks the cluster active and sets its processors and memory to the sums over its current
        /// child list. For example, two children with 16 and 32 processors and 65536 and 131072 MB
        /// give 48 processors and 196608 MB. No children gives zero.
        /// </summary>
        private Host UpdateClusterHostProperties(Host clusterHost)
        {
            // Update host state.
            clusterHost.HostStateID = HostState.Active;

            // Calculate properties.
            clusterHost.HostProcessors = clusterHost.ClusterChildHosts.Sum(h => h.HostProcessors);
            clusterHost.HostTotalMemoryMB = clusterHost.ClusterChildHosts.Sum(h => h.HostTotalMemoryMB);
            clusterHost.HostUsedMemoryMB = clusterHost.ClusterChildHosts.Sum(h => h.HostUsedMemoryMB);

            return clusterHost;
        }
    }
}
