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
    /// This is a workflow activity, which saves a set of <see cref="Backendpool"/> objects in the desired state (persistence)
    /// database.  In the process, it replaces the existing set of load balancer pools (that applies to a given <see cref="Edge"/>
    /// that the workflow is operating on) with the new set provided in the <paramref name="Pools {get; 
    /// set;}"/> argument.  It also updates each pool's member list as well, such that the new collection of members in a pool
    /// replaces the existing.
    /// </summary>
    [CdkVisible(false)]
    public sealed class SaveLoadBalancerPools : CodeActivity
    {
        /// <summary>
        /// Gets or sets the workflow context for the VCNS model.  It uses the VCNS-Desired State database.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }
        /// <summary>
        /// Gets or sets the current <see cref="Edge"/> that this set of load balancer pools applies to.
        /// </summary>
        [RequiredArgument]
        public InArgument<Edge> Edge { get; set; }
        /// <summary>
        /// Gets or sets the set of load balancer pools that applies to the specific <see cref="Edge"/>.  This will perform a
        /// replacement of the set of load balancer pools that already exist in the desired state storage (persistence) database.
        /// It also updates all of the member lists for the load balancer pools, replacing the existing set of members.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<Backendpool>> Pools { get; set; }
        
        /// <summary>
        /// This activity replaces the set of <see cref="Backendpool"/> objects for a specific <see cref="Edge"/>.  It deals with the
        /// load balancer and members of each.  It replaces new for existing, updates existing, and deletes missing.
        /// </summary>
        /// <param name="context">Workflow context for executing this activity and containing the state for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
         
            // The run's state is kept in locals and passed on, because one activity instance can
            // execute for two workflows at the same time.
            var vcnsDataContext = VCNSDataContext.Get(context);
            var edge = Edge.Get(context);
            
            // First throws if the edge has no load balancer, so SaveLoadBalancer has to have
            // stored one for this edge before this step runs.
            var loadBalancer = vcnsDataContext.LoadBalancers.Where(lb => lb.Edge.Id == edge.Id).First();
            // Expanding Members loads each pool's members now, so existingPool.Members is filled
            // when members are compared later.
            var oldPools = vcnsDataContext.Backendpools.Expand(p => p.Members).Where(p => p.LoadBalancer.Id == loadBalancer.Id).ToList();

            // The incoming pools are matched before anything is deleted. Pools that remain
            // unmatched are then deleted; their members are not deleted one by one here.
            Pools.Get(context).ForEach(p => AddOrUpdateBackendpool(p, vcnsDataContext, loadBalancer, oldPools));
            oldPools.ForEach(p => vcnsDataContext.DeleteObject(p));

            vcnsDataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }

        /// <summary>
        /// This method performs the particular add or update of a given load balancer pool.  It will manage both the pool object
        /// and the members.
        /// </summary>
        /// <param name="pool">Load balancer pool to be added or updated to the desired state storage (persistence) database.  If it
        /// exists already, it must have the same <see cref="Backendpool.VCNSId"/>.  This is also used for the members list that is fully managed
        /// by this method.</param>
        /// <param name="vcnsDataContext">The data context for the VCNS-DesiredState database.</param>
        /// <param name="loadBalancer">The load balancer that the workflow is operating on.</param>
        /// <param name="oldPools">The pools of the load balancer that are stored and not yet matched.</param>
        private static void AddOrUpdateBackendpool(Backendpool pool, VCNSModelEntities vcnsDataContext, LoadBalancer loadBalancer, List<Backendpool> oldPools)
        {
            // Pools are matched by VCNSId. A brand-new pool is added through AddBackEndPool and
            // returns before the member sync, so its members are only stored if AddBackEndPool
            // handles them.
            var existingPool = oldPools.Where(p => p.VCNSId == pool.VCNSId).FirstOrDefault();
            if (existingPool == null)
            {
                vcnsDataContext.AddBackEndPool(pool, loadBalancer);
                return;
            }
            existingPool.Name = pool.Name;
            vcnsDataContext.UpdateObject(existingPool);
            oldPools.Remove(existingPool);

            // oldMembers is reset for each pool, so members are matched and deleted only within
            // that one pool, never across pools.
            var oldMembers = existingPool.Members.ToList();
            // ToList takes a copy, so AddMember can change pool.Members while the loop runs
            // without breaking the enumeration.
            pool.Members.ToList().ForEach(m => AddOrUpdateMember(m, existingPool, vcnsDataContext, oldMembers));
            // Whatever is left in oldMembers is no longer in the incoming pool and is removed.
            oldMembers.ForEach(m => vcnsDataContext.DeleteObject(m));
        }

        /// <summary>
        /// This method adds or updates a given load balancer member for a given pool.
        /// </summary>
        /// <param name="member">Load balance member that contains a <see cref="Member.Address"/> field.  These are unique per pool..</param>
        /// <param name="pool">Load balancer pool that this member is associated with.</param>
        /// <param name="vcnsDataContext">The data context for the VCNS-DesiredState database.</param>
        /// <param name="oldMembers">The members of the pool that are stored and not yet matched.</param>
        private static void AddOrUpdateMember(Member member, Backendpool pool, VCNSModelEntities vcnsDataContext, List<Member> oldMembers)
        {
            // Address is the member key within a pool. A repeated incoming address is added again
            // once the first match has been taken out.
            var existingMember = oldMembers.Where(m => m.Address == member.Address).FirstOrDefault();
            if (existingMember == null)
            {
                vcnsDataContext.AddMember(member, pool);
                return;
            }
            // Weigh is the only field that is updated for an existing member.
            existingMember.Weigh = member.Weigh;
            vcnsDataContext.UpdateObject(existingMember);
            oldMembers.Remove(existingMember);
        }

    }
}
