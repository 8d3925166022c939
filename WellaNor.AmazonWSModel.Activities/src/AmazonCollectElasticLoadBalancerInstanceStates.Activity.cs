using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Amazon.ElasticLoadBalancing;
using Amazon.ElasticLoadBalancing.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository.Tracking;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// DCAC workflow activity for collecting the Load Balancer Instance States from Amazon E2 based on the input Amazon and Load Balancer Data.
    /// </summary>
    [ToolboxBitmap(typeof(AmazonCollectElasticLoadBalancerInstanceStates), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonCollectElasticLoadBalancerInstanceStatesDesigner))]
    [CdkVisible(false)]
    public sealed class AmazonCollectElasticLoadBalancerInstanceStates : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Amazon Client [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonElasticLoadBalancing> Client
        { get; set; }

        /// <summary>
        /// Gets or sets the load balancers [Required]
        /// </summary>
        [RequiredArgument]
        public InArgument<List<ElasticLoadBalancer>> ElasticLoadBalancers
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Collected instance states
        /// </summary>
        public OutArgument<List<ElasticLoadBalancerInstanceState>> Result
        {
            get;
            set;
        }

        /// <summary>
        /// Method that executes the core logic of this activity.
        /// This is typically overridden by users to provide custom activity logic. For more information about the base CodeActivity class, see the CodeActivity class overview.
        /// NOTE: Do not write a Try-Catch statement within this method.  This method is logically enclosed by try-catch logic in Execute.
        /// </summary>
        /// <param name="context">The execution context for workflow activities.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // write an entry to the trace signifying the activity being executed
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, this.GetType().Name));

            // Fetches the Client from the context.
            AmazonElasticLoadBalancing client = this.Client.Get(context);

            // A null list is treated as no load balancers, and an empty result is still set.
            List<ElasticLoadBalancer> loadBalancers = this.ElasticLoadBalancers.Get(context);

            // Collects all instance states for all the load balancers.
            var instanceStates = new List<ElasticLoadBalancerInstanceState>();
            if (loadBalancers != null)
            {
                // Each load balancer is queried separately, so one that fails to answer only drops
                // its own states; the others are still collected.
                loadBalancers.ForEach(v => instanceStates.AddRange(this.CollectInstanceStates(client, v)));
            }

            // adds the collected instance states to the result.
            this.Result.Set(context, instanceStates);

            // write an entry to the trace signifying the activity being executed
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, this.GetType().Name, instanceStates.Count()));
        }

        /// <summary>
        /// Executes the Amazon EC2 DescribeInstanceHealth operation for the load balancer.
        /// </summary>
        /// <param name="client">The Amazon client of this execution.</param>
        /// <param name="elasticLoadBalancer">The load balancer for which instance states should be collected.</param>
        /// <returns>The list of collected instance states.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private List<ElasticLoadBalancerInstanceState> CollectInstanceStates(AmazonElasticLoadBalancing client, ElasticLoadBalancer elasticLoadBalancer)
        {
            List<ElasticLoadBalancerInstanceState> result = new List<ElasticLoadBalancerInstanceState>();
            // Any failure, such as a missing load balancer or a network error, is logged as a
            // warning and yields an empty list instead of failing the workflow.
            try
            {
                // construct a request for DescribeInstanceHealth
                var request = new DescribeInstanceHealthRequest(elasticLoadBalancer.Name);

                // execute the DescribeInstanceHealth request
                var response = client.DescribeInstanceHealth(request);

                // iterate through the response for any load balancer instance states
                result = (from instanceState in response.DescribeInstanceHealthResult.InstanceStates
                          select new ElasticLoadBalancerInstanceState()
                          {
                              // The state string is kept as returned by the service; the save step
                              // compares it against "OutOfService" to count healthy instances.
                              InstanceState = instanceState.State,
                              ReasonCode = instanceState.ReasonCode,
                              Description = instanceState.Description,
                              Instance = this.CreateDummyInstance(instanceState.InstanceId),
                              ElasticLoadBalancer = elasticLoadBalancer
                          })
                          .ToList();

                return result;
            }
            catch (Exception ex)
            {
                // write a warning entry to the tracking log.
                Logs.WriteExceptionAsWarning(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        AmazonStrings.TraceActivityNonFatalException,
                        this.GetType().Name,
                        ex), ex);
                return result;
            }
        }

        /// <summary>
        /// Builds an unsaved Instance holding only the id, used as a match key and never added to
        /// the data context here.
        /// </summary>
        private Instance CreateDummyInstance(string instanceId)
        {
            return new Instance()
            {
                AmazonInstanceId = instanceId
            };
        }
    }
}
