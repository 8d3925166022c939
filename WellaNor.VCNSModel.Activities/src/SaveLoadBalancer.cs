using System.Activities;
using System.Data.Services.Client;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.VCNSModel.Activities
{
    /// <summary>
    /// This is a workflow activity, which saves a <see cref="LoadBalancer"/> object in the desired state (persistence)
    /// database.  In the process, it replaces the existing load balancer (for a given <see cref="Edge"/>
    /// that the workflow is operating on) with the new one provided in the <paramref name="LoadBalancer {get; 
    /// set;}"/> argument.
    /// </summary>
    [CdkVisible(false)]
    public sealed class SaveLoadBalancer : CodeActivity
    {
        /// <summary>
        /// Gets or sets the workflow context for the VCNS model.  It uses the VCNS-Desired State database.
        /// </summary>
        [RequiredArgument]
        public InArgument<VCNSModelEntities> VCNSDataContext { get; set; }
        /// <summary>
        /// Gets or sets the current load balancer for the <see cref="Edge"/> provided.  It may be null, indicating the
        /// load balancer is disabled.
        /// </summary>
        [RequiredArgument]
        public InArgument<LoadBalancer> LoadBalancer { get; set; }
        /// <summary>
        /// Gets or sets the current <see cref="Edge"/> that the <paramref name="LoadBalancer"/> applies to.
        /// </summary>
        [RequiredArgument]
        public InArgument<Edge> Edge { get; set; }

        /// <summary>
        /// This activity will replace an existing load balancer with a new one.  If the new one passed in is null, it
        /// means the load balancer is being disabled, and the old will be removed.  If the new one is not null, but there
        /// was none existing before, it will add it new.  If both exist, it will simply update the old with the new.  
        /// </summary>
        /// <param name="context">Workflow context for executing this activity and containing the state for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var startTime = System.DateTime.Now;
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityStart, GetType().Name));
 
            var dc = VCNSDataContext.Get(context);
            var newLoadBalancer = this.LoadBalancer.Get(context);
            var edge = this.Edge.Get(context);
            // The old load balancer comes from the edge's navigation property. If that property
            // was not loaded, it is null, and the code takes the add path even though a record
            // exists.
            var oldLoadBalancer = edge.LoadBalancer;
         
            // A null input means the load balancer was disabled, so the stored one is removed.
            // When neither exists, the call below saves nothing.
            if (newLoadBalancer == null)
            {
                // need to remove the old one, if it exists
                if (oldLoadBalancer != null) dc.DeleteObject(oldLoadBalancer);
            }
            else
            {
                // replace/add the new one
                if (oldLoadBalancer == null)
                {
                    // adding new one.
                    dc.AddToLoadBalancers(newLoadBalancer);
                    // The new object must already be tracked by AddToLoadBalancers before SetLink
                    // can link it to the edge.
                    dc.SetLink(newLoadBalancer, p => p.Edge, edge);
                }
                else
                {
                    // just updating existing one.
                    oldLoadBalancer.Enabled = newLoadBalancer.Enabled;
                    // Only Enabled is copied. The existing record and its pools are kept rather
                    // than replaced.
                    dc.UpdateObject(oldLoadBalancer);
                }
            }
            // Every branch ends in this one save, so each case is written in a single call.
            dc.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCNSStrings.TraceActivityEnd, GetType().Name, System.DateTime.Now - startTime));
        }
    }
}
