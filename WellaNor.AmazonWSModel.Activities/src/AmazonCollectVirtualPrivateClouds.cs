using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// An activity that collects VirtualPrivateCloud instances on the user's Amazon account.
    /// </summary>
    [ToolboxBitmap(typeof(AmazonCollectVirtualPrivateClouds), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(WellaNor.AmazonWSModel.Activities.Presentation.AmazonCollectVirtualPrivateCloudsDesigner))]
    [CdkVisible(false)]
    public sealed class AmazonCollectVirtualPrivateClouds : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Amazon EC2 client whose instances will be collected.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the collection of VirtualPrivateClouds. This is a return value from our activity.
        /// </summary>
        public OutArgument<IEnumerable<VirtualPrivateCloud>> Result { get; set; }

        /// <summary>
        /// Condenses the VirtualPrivateCloud instances down to the essential information we need and
        /// returns a list of those items.
        /// </summary>
        /// <param name="context">The CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            // An empty request asks for every VPC visible to the client's account in the client's
            // region.
            var request = new DescribeVpcsRequest();
            DescribeVpcsResponse response = Client.Get(context).DescribeVpcs(request);

            // The projection is lazy, so each enumeration of the result, including the Count call
            // below, builds new VirtualPrivateCloud objects from the response. Only the four
            // fields copied here are carried forward to the save step.
            IEnumerable<VirtualPrivateCloud> result =
                response.DescribeVpcsResult.Vpc.Select(
                    VirtualPrivateCloud =>
                    new VirtualPrivateCloud
                    {
                        CidrBlock = VirtualPrivateCloud.CidrBlock,
                        InstanceTenancy = VirtualPrivateCloud.InstanceTenancy,
                        AmazonVpcId = VirtualPrivateCloud.VpcId,
                        VpcState = VirtualPrivateCloud.VpcState
                    });

            Result.Set(context, result);

            // This count enumerates the deferred projection once more, giving the number of VPCs
            // returned, which may be zero.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, result.Count()));
        }
    }
}
