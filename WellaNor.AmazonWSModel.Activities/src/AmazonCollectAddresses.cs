/*
 * Reads the elastic IP addresses visible to the EC2 client and turns each one into an
 * ElasticIpAddress entity that is handed out as Result. Before the call it loads the stored
 * instances from the data context. It then pairs each address with the stored instance whose
 * AmazonInstanceId matches the address's instance id.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using Amazon.EC2;
    using Amazon.EC2.Model;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity will collect all the addresses.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonCollectAddressesDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectAddresses), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonCollectAddresses : CodeActivity
    {
        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the Amazon client.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the collected addresses.
        /// </summary>
        public OutArgument<IEnumerable<ElasticIpAddress>> Result { get; set; }

        /// <summary>
        /// Execute the activity.
        /// </summary>
        /// <param name="context">Workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityStart,
                    this.GetType().Name));

            var service = this.Client.Get(context);
            // The instances are loaded into a list once, so each address is matched in memory
            // rather than through a new query per address.
            var instances = this.DataContext.Get(context).Instances.ToList();
            var request = new DescribeAddressesRequest();
            // The request sets no filter or address list, so the call asks for every address the
            // client can see.
            var response = service.DescribeAddresses(request);

            // Select is deferred. The mapping runs each time the sequence is enumerated, including
            // the Count() below and every later reader of Result, and each run builds new
            // ElasticIpAddress objects.
            var addresses = response.DescribeAddressesResult.Address.Select((address) =>
            {
                // Instance stays null when no stored instance has the address's instance id.
                // Status is "in-use" only when InstanceId is non-empty; for example, a null or
                // empty InstanceId gives "available".
                return new ElasticIpAddress
                {
                    Address = address.PublicIp,
                    Scope = address.Domain,
                    Instance = instances.Where(v => v.AmazonInstanceId == address.InstanceId).FirstOrDefault(),
                    Status = string.IsNullOrEmpty(address.InstanceId) ? "available" : "in-use",
                    AmazonAllocationId = address.AllocationId,
                    AmazonAssociationId = address.AssociationId
                };
            });

            this.Result.Set(context, addresses);

            // Count() enumerates the deferred sequence once more, to report how many addresses
            // were mapped.
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceCollectActivityEnd,
                    this.GetType().Name,
                    addresses.Count()));
        }
    }
}
