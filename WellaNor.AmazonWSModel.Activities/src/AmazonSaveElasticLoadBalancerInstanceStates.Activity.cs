namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;

    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using System.Collections.Generic;

    /// <summary>
    /// DCAC Workflow activity to Save collected Amazon Load Balancer instance states.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonSaveElasticLoadBalancerInstanceStatesDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveElasticLoadBalancerInstanceStates), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonSaveElasticLoadBalancerInstanceStates : CodeActivity
    {
        private AmazonWSModelEntities dataContext;

        private Region region;

        /// <summary>
        /// Only instances in this region are loaded, either through their availability zone or
        /// through their subnet's zone.
        /// </summary>
        private List<Instance> instances;
        
        /// <summary>
        /// The stored states of this region's instances, with ElasticLoadBalancer and Instance
        /// loaded so they can be matched against fresh states.
        /// </summary>
        private List<ElasticLoadBalancerInstanceState> existingInstanceStates;

        /// <summary>
        /// Stored states matched by a fresh state; anything in existingInstanceStates but not in
        /// this list is deleted.
        /// </summary>
        private List<ElasticLoadBalancerInstanceState> updatedInstanceStates;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        /// <summary>
        /// Gets or sets the DataContext to use to save the collected elastic load balancer instance states to. [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        { get; set; }

        /// <summary>
        /// Gets or sets the Amazon Region to collect elastic load balancer instance states from. [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> Region
        { get; set; }

        /// <summary>
        /// Gets or sets the collected Amazon load balancer instance states to save. [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<ElasticLoadBalancerInstanceState>> InstanceStates
        { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity. This method provides the core logic of the activity.
        /// Note: **** INTERNAL USERS *** - If you see this unhandled Execute exception in the Workflow or RDP Out put, please check the Application Event Logs 
        /// for Meatadata Deployment issues(Issues due to failure to generate the Cab file).
        /// This is typically overridden by users to provide custom activity logic. For more information about the base CodeActivity class, see the CodeActivity class overview.
        /// </summary>
        /// <param name="context">The execution context potentially containing extensions for the activity.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            this.region = this.Region.Get(context);

            // Fetches the collected instance states from the context.
            Logs.WriteTrace(string.Format(
                CultureInfo.InvariantCulture, 
                AmazonStrings.TraceSaveActivityStart,
                this.GetType().Name, 
                this.region.Name));
            // Copied into a list so ForEach can be used on the incoming IList.
            var instanceStates = this.InstanceStates.Get(context).ToList();

            // Fetches the DataContext from the context.
            this.dataContext = this.DataContext.Get(context);

            // Collect elastic load balancer instances and process completed instance states for which instances are 
            // present in DCAC's database.
            this.instances = this.dataContext.Instances.Expand(i => i.ElasticLoadBalancerInstanceStates)
                .Where(i => i.AvailabilityZone.Region.Id == this.region.Id || i.Subnet.AvailabilityZone.Region.Id == this.region.Id)
                .ToList();

            // Collect and cache the existing instance states.
            this.existingInstanceStates = this.GetExistingInstanceStates();

            // Clear existing instance State counts to allow insertion of new counts.
            this.dataContext.ElasticLoadBalancers
                .Where(e => e.Region.Id == this.region.Id)
                .ToList()
                .ForEach(e => this.ClearLoadBalancerCounts(e));

            // Process each instance state - insert or update.
            this.updatedInstanceStates = new List<ElasticLoadBalancerInstanceState>();
            // Counts must already be zeroed before this step, because every fresh state increments
            // them; running it twice without clearing would double the totals.
            instanceStates.ForEach(x => this.AddOrUpdateLoadBalancerInstanceState(x));

            // remove instance states which are no longer present.
            this.RemoveDeletedInstanceStates();

            // Saves all changes made to the context.
            this.dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(
                CultureInfo.InvariantCulture, 
                AmazonStrings.TraceActivityEnd, 
                this.GetType().Name));
        }

        private void AddOrUpdateLoadBalancerInstanceState(ElasticLoadBalancerInstanceState instanceState)
        {
            // Null entries are skipped without changing any counts.
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateLoadBalancerInstanceState", instanceState))
            {
                return;
            }
            
            ElasticLoadBalancerInstanceState existingLoadBalancerInstanceState;

            // update the counts in the load balancer.
            instanceState.ElasticLoadBalancer.TotalManagedInstances++;
            // Any state other than "OutOfService" counts as healthy, so 3 states with one
            // "OutOfService" give 3 managed and 2 healthy.
            if (instanceState.InstanceState != "OutOfService")
            {
                instanceState.ElasticLoadBalancer.TotalHealthyInstances++;
            }

            // Check if the instance state is present in database already. If so, update it.
            existingLoadBalancerInstanceState =
                this.existingInstanceStates.Where(v => v.ElasticLoadBalancer == instanceState.ElasticLoadBalancer
                                           && v.Instance.AmazonInstanceId == instanceState.Instance.AmazonInstanceId).FirstOrDefault();

            // If ELBInstance not found in eiS, create new state.
            if (existingLoadBalancerInstanceState == null)
            {
                var instance = this.instances.Where(e => e.AmazonInstanceId == instanceState.Instance.AmazonInstanceId).FirstOrDefault();
                // States for instances not stored in this region are counted but never saved.
                if (instance != null)
                {
                    this.dataContext.AddElasticLoadBalancerInstanceState(instanceState, instance);
                }
            }

            // Update existing state.
            else
            {
                this.UpdateExistingElasticLoadBalancerInstanceState(existingLoadBalancerInstanceState, instanceState);
                this.updatedInstanceStates.Add(existingLoadBalancerInstanceState);
            }
        }

        /// <summary>
        /// Runs after all fresh states are processed, so only states left unmatched are deleted;
        /// adding each deleted one to the list also skips duplicates in the existing list.
        /// </summary>
        private void RemoveDeletedInstanceStates()
        {
            // Delete the remaining ELBInstances (not mentioned in Amazon, but found in the database).
            foreach (var v in this.existingInstanceStates)
            {
                if (!this.updatedInstanceStates.Contains(v))
                {
                    this.updatedInstanceStates.Add(v);
                    this.dataContext.DeleteObject(v);
                }
            }
        }

        /// <summary>
        /// Only reason, state and description change; the links to load balancer and instance stay
        /// as stored.
        /// </summary>
        private void UpdateExistingElasticLoadBalancerInstanceState(ElasticLoadBalancerInstanceState existingInstanceState, ElasticLoadBalancerInstanceState freshInstanceState)
        {
            existingInstanceState.ReasonCode = freshInstanceState.ReasonCode;
            existingInstanceState.InstanceState = freshInstanceState.InstanceState;
            existingInstanceState.Description = freshInstanceState.Description;
            this.dataContext.UpdateObject(existingInstanceState);
        }

        private List<ElasticLoadBalancerInstanceState> GetExistingInstanceStates()
        {
            var instanceStates = new List<ElasticLoadBalancerInstanceState>();
            this.instances.ForEach(i => instanceStates.AddRange(i.ElasticLoadBalancerInstanceStates));

            // Load all the related entities to allow comparisons
            instanceStates.ForEach(v => this.dataContext.LoadProperty<ElasticLoadBalancerInstanceState>(v, k => k.ElasticLoadBalancer));
            instanceStates.ForEach(v => this.dataContext.LoadProperty<ElasticLoadBalancerInstanceState>(v, k => k.Instance));
            return instanceStates;
        }

        /// <summary>
        /// Every load balancer in the region is reset, so one that returns no states ends with zero
        /// counts.
        /// </summary>
        private void ClearLoadBalancerCounts(ElasticLoadBalancer loadBalancer)
        {
            loadBalancer.TotalManagedInstances = 0;
            loadBalancer.TotalHealthyInstances = 0;
            this.dataContext.UpdateObject(loadBalancer);
        }
    }
}
