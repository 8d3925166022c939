/*
 * Reconciles the clusters gathered from the KVM server with the cluster rows stored for one
 * management endpoint. Execute first loads that endpoint's stored clusters into the
 * existingClusters field, which both helpers then read. AddOrUpdateCluster matches each collected
 * cluster by HostUniqueID and either adds it or copies its fields onto the stored match.
 * CheckMissingClusters then sets HostStateID to 1 on stored clusters that were not collected. One
 * SaveChanges call at the end commits all of these changes together.
 */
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

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to save clusters on ManagementModel.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof (KvmSaveClusters), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof (KvmSaveClustersDesigner))]
    public sealed class KvmSaveClusters : CodeActivity
    {
        /// <summary>
        /// Stored cluster rows for the current run, replaced on every Execute call.
        /// </summary>
        private List<Host> existingClusters;

        /// <summary>
        /// Gets or sets the collected clusters.
        /// </summary>
        /// <value>
        /// The collected clusters.
        /// </value>
        [RequiredArgument]
        public InArgument<Collection<Host>> CollectedClusters { get; set; }

        /// <summary>
        /// Gets or sets the model context.
        /// </summary>
        /// <value>
        /// The data context.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the management endpoint.
        /// </summary>
        /// <value>
        /// The management endpoint.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);
            Collection<Host> collectedClusters = CollectedClusters.Get(context);
            ManagementModelEntities dataContext = DataContext.Get(context);
            ManagementEndpoint endpoint = ManagementEndpoint.Get(context);

            var dbClusters = dataContext.Hosts.Expand(h => h.ManagementEndpoint)
                .Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID);

            // The IsCluster filter runs in memory after ToList, so every host of the endpoint is
            // fetched first. Rows whose IsCluster is null or false are dropped here, so they are
            // never updated or marked missing.
            existingClusters = dbClusters.ToList().Where(h => h.IsCluster != null && h.IsCluster.Value).ToList();

            foreach (Host collectedCluster in collectedClusters)
            {
                AddOrUpdateCluster(dataContext, endpoint, collectedCluster);
            }

            // This runs after the add/update loop, but it only reads existingClusters, so the
            // clusters added in that loop are never checked.
            CheckMissingClusters(dataContext, collectedClusters);

            // Nothing reaches the store before this call; the pending adds and updates from both
            // helpers are sent together.
            dataContext.SaveChanges();
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }

        private void CheckMissingClusters(ManagementModelEntities dataContext, Collection<Host> collectedClusters)
        {
            foreach (Host existingCluster in existingClusters)
            {
                // Matching uses HostUniqueID alone. For example, with stored IDs {A, B} and
                // collected IDs {A}, only B gets state 1.
                if (collectedClusters.Where(h => h.HostUniqueID == existingCluster.HostUniqueID).Count() == 0)
                {
                    existingCluster.HostStateID = 1;
                    dataContext.UpdateObject(existingCluster);
                }
            }
        }

        private void AddOrUpdateCluster(ManagementModelEntities dataContext, ManagementEndpoint endpoint, Host collectedCluster)
        {
            // If two stored clusters share the same ID, only the first one is updated.
            Host existingCluster = existingClusters.Where(h => h.HostUniqueID == collectedCluster.HostUniqueID).FirstOrDefault();
            if (existingCluster == null)
            {
                dataContext.AddToHosts(collectedCluster);
                // The endpoint is set on the object and also registered as a link in the context,
                // so the relation is saved along with the new row.
                collectedCluster.ManagementEndpoint = endpoint;
                dataContext.SetLink(collectedCluster, h => h.ManagementEndpoint, endpoint);
            }
            else
            {
                UpdateClusterProperties(existingCluster, collectedCluster);
                dataContext.UpdateObject(existingCluster);
            }
        }

        /// <summary>
        /// Only these five fields are copied; the stored entity keeps its key and its endpoint
        /// link.
        /// </summary>
        private void UpdateClusterProperties(Host existingCluster, Host collectedCluster)
        {
            existingCluster.HostDNSName = collectedCluster.HostDNSName;
            existingCluster.HostName = collectedCluster.HostName;
            existingCluster.IsCluster = collectedCluster.IsCluster;
            existingCluster.HostStateID = collectedCluster.HostStateID;
            existingCluster.HostComments = collectedCluster.HostComments;
        }
    }
}
