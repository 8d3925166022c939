using System.Activities;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.VCNSModel.Activities
{
    /// <summary>
    /// This is a workflow activity, which saves a set of <see cref="Edge"/> objects in the desired state
    /// storage (persistence) database.  In the process, it replaces the existing set of edges (for a given
    /// <see cref="Datacenter"/> that the workflow is operating on) with the new set provided in the
    /// <paramref name="Edges {get; set;}"/> argument.
    /// </summary>
    [CdkVisible(false)]
    public sealed class SaveEdges : CodeActivity
    {
        /// <summary>
        /// Gets or sets the workflow context for the VCNS model.  It uses the VCNS-Desired State database.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }
        /// <summary>
        /// Gets or sets the current datacenter to be considered by the set of edges.
        /// </summary>
        [RequiredArgument]
        public InArgument<Datacenter> Datacenter { get; set; }
        /// <summary>
        /// Gets or sets the set of edges that applies to the specific <see cref="Datacenter"/>.  This will replace the existing
        /// set of edges that exist in the desired state storage (persistence) database for the given datacenter.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<Edge>> Edges { get; set; }

        /// <summary>
        /// This method updates the set of edges in the desired state storage (persistence) database.  It adds those edges that
        /// do not currently exist, it updates existing edges (if anything is different), and it deletes those edges in persistence
        /// that do not exist in the list of edges passed.
        /// </summary>
        /// <param name="context">Workflow context for executing this activity and containing the state for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            // The run's state is kept in locals and passed on, because one activity instance can
            // execute for two workflows at the same time.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
         
            var vcnsDataContext = VCNSDataContext.Get(context);
            var dataCenter = Datacenter.Get(context);
          
            // The query runs now and fills a list, so the stale-record set is fixed before any
            // adds or updates change the context.
            var oldEdges = vcnsDataContext.Edges.Where(e => e.Datacenter.Id == dataCenter.Id).ToList();

            // Every incoming edge that matches a stored one takes that stored one out of oldEdges,
            // so what remains afterwards is exactly the set of edges no longer reported. An empty
            // input list therefore deletes every edge of the datacenter.
            Edges.Get(context).ForEach(e => AddOrUpdateEdge(e, vcnsDataContext, dataCenter, oldEdges));
            // Deletes must come after the whole incoming list is matched; run earlier, they would
            // also remove edges that are about to be updated.
            oldEdges.ForEach(e => vcnsDataContext.DeleteEdge(e));

            // Adds, updates and deletes are only queued until this call, so a failure before it
            // writes nothing.
            vcnsDataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }

        /// <summary>
        /// This method adds or updates the given <paramref name="edge"/> in the desired state storage (persistence) database.
        /// </summary>
        /// <param name="edge">Edge to be added or updated.  It adds it if it does not exist (based on the <see cref="Edge.ManagementObjectId"/>.</param>
        /// <param name="vcnsDataContext">The data context for the VCNS-DesiredState database.</param>
        /// <param name="dataCenter">The datacenter that the workflow is operating on.</param>
        /// <param name="oldEdges">The edges of the datacenter that are stored and not yet matched.</param>
        private static void AddOrUpdateEdge(Edge edge, VCNSModelEntities vcnsDataContext, Datacenter dataCenter, List<Edge> oldEdges)
        {
            // Matching uses ManagementObjectId with plain equality, which is case sensitive. If
            // two incoming edges share an id, the second one finds nothing, because the first
            // already removed the match, and it is added as a new record.
            var existingEdge = oldEdges.Where(e => e.ManagementObjectId == edge.ManagementObjectId).FirstOrDefault();
            if (existingEdge == null)
            {
                vcnsDataContext.AddEdge(edge, dataCenter);
                return;
            }
            // Only these four fields are copied. Any other change on the incoming edge is not
            // stored for an edge that already exists.
            existingEdge.Name = edge.Name;
            existingEdge.Description = edge.Description;
            existingEdge.Revision = edge.Revision;
            existingEdge.State = edge.State;
            vcnsDataContext.UpdateObject(existingEdge);
            // Removing the match here keeps it from being deleted at the end of Execute.
            oldEdges.Remove(existingEdge);
        }
    }
}
