/*
 * Creates a missing data collection status record for each pairing of a target host with a filter
 * spec whose capability name equals the endpoint's interface type, then saves once. Target hosts
 * come from the Hosts argument when it holds any. Otherwise they are read from the context: hosts
 * on this endpoint that either have no cluster host or are flagged as clusters. Existing statuses
 * and matching specs are each fetched in one query up front, and the pairs are then checked in
 * memory.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The create data collection schedules activity.
    /// </summary>
    [Designer(typeof(CreateDataCollectionSchedulesDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(CreateDataCollectionSchedules), "Presentation.Management_Toolbox.bmp")]
    public sealed class CreateDataCollectionSchedules : CodeActivity
    {
        /// <summary>
        /// Gets or sets the DataContext.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the ManagementEndpoint.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> Endpoint { get; set; }

        /// <summary>
        /// Gets or sets a collection of hosts to schedule.
        /// </summary>
        public InArgument<Collection<Host>> Hosts { get; set; }

        /// <summary>
        /// Perform activity execution.
        /// </summary>
        /// <param name="context">Code Activity Context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = this.DataContext.Get(context);            
            var endpoint = this.Endpoint.Get(context);
            var hosts = Hosts.Get(context);
            List<Host> targetHosts = new List<Host>();
            // A null or empty Hosts argument both fall through to the endpoint query below.
            if (hosts != null && hosts.Count > 0)
            {
                targetHosts = hosts.ToList();
            }
            else
            {
                // A host is kept when its endpoint ID matches and either ClusterHost is null or
                // IsCluster is true.
                targetHosts = dataContext.Hosts.Where(h => h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID && (h.ClusterHost == null || (bool)h.IsCluster)).ToList();
            }

            // Expand loads each status's FilterSpec in the same request, so the in-memory check
            // below can read FilterSpecID.
            var statuses = (from s in dataContext.DataCollectionStatuses.Expand(s => s.FilterSpec) 
                           where s.FilterSpec.AgentCapabilityName == endpoint.InterfaceType 
                           select s).ToList();

            var specs = (from f in dataContext.FilterSpecs
                                where f.AgentCapabilityName == endpoint.InterfaceType 
                                select f).ToList();

            foreach (var host in targetHosts)
            {
                foreach (var spec in specs)
                {
                    // Example: 2 hosts and 3 specs, with one existing status for host A and spec
                    // 1, gives 6 pairs and 5 new statuses.
                    if (statuses.Where(s => s.EntityID == host.HostID && s.FilterSpec.FilterSpecID == spec.FilterSpecID).Count() == 0)
                    {
                        var status = new DataCollectionStatus
                                         {
                                             DataCollectionStatusID = Guid.NewGuid(),
                                             EntityID = host.HostID,
                                             FilterSpec = spec,
                                         };
                        dataContext.AddToDataCollectionStatuses(status);
                        // SetLink registers the FilterSpec relationship with the context so that
                        // SaveChanges sends the link along with the new entity.
                        dataContext.SetLink(status, s => s.FilterSpec, spec);
                    }
                }
            }

            // One save commits every added status; it still runs when nothing was added.
            dataContext.SaveChanges();
        }
    }
}
