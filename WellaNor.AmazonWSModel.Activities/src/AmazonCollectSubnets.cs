/*
 * Lists the subnets visible to the client and links each one to the stored VPC and availability
 * zone of the given region that it names. Execute loads the region's VirtualPrivateClouds and
 * AvailabilityZones navigation collections through the data context and copies them to lists. It
 * then resolves each subnet against those lists with the two lookup helpers. The projection is
 * materialized before it is assigned to Result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Activities;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectSubnetsDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectSubnets), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectSubnets : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        public OutArgument<IEnumerable<Subnet>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            AmazonWSModelEntities dataContext = DataContext.Get(context);
            Region region = AmazonRegion.Get(context);
            AmazonEC2 ec2 = Client.Get(context);

            DescribeSubnetsRequest request = new DescribeSubnetsRequest();
            DescribeSubnetsResponse response = ec2.DescribeSubnets(request);

            // The navigation collections are loaded explicitly before they are read. Without this,
            // the ToList calls below could see only what the context had already loaded.
            dataContext.LoadProperty(region, r => r.VirtualPrivateClouds);
            dataContext.LoadProperty(region, r => r.AvailabilityZones);

            List<VirtualPrivateCloud> virtualPrivateClouds = region.VirtualPrivateClouds.ToList();
            List<AvailabilityZone> availabilityZones = region.AvailabilityZones.ToList();

            // The range variable Subnet hides the model type inside the query. `new Subnet` still
            // names the model type, because the range variable is not a type.
            // The query is materialized here, so the lookups run once, against this run's lists.
            IEnumerable<Subnet> subnets = (from Subnet in response.DescribeSubnetsResult.Subnet
                                          select new Subnet
                                          {
                                              CidrBlock = Subnet.CidrBlock,
                                              AmazonSubnetId = Subnet.SubnetId,
                                              SubnetState = Subnet.SubnetState,
                                              AvailableIpAddresses = Subnet.AvailableIpAddressCount,
                                              AvailabilityZone = GetAvailabilityZone(Subnet.AvailabilityZone, availabilityZones),
                                              VirtualPrivateCloud = GetVirtualPrivateCloud(Subnet.VpcId, virtualPrivateClouds),
                                          }).ToList();
            Result.Set(context, subnets);

            // Count() reads the materialized list.
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, subnets.Count()));
        }

        /// <summary>
        /// Returns null for a null or empty VPC id, or when no VPC in the region's list has that
        /// AmazonVpcId. Otherwise it returns the first match.
        /// </summary>
        private VirtualPrivateCloud GetVirtualPrivateCloud(string vpcId, List<VirtualPrivateCloud> virtualPrivateClouds)
        {
            if (String.IsNullOrEmpty(vpcId))
            {
                return null;
            }

            return virtualPrivateClouds.Where(vpc => vpc.AmazonVpcId == vpcId).FirstOrDefault();
        }

        /// <summary>
        /// Matches the zone by name within the region's zones only. It returns null when the name
        /// is empty or unknown, so a subnet in an unstored zone is still returned, but without a
        /// zone.
        /// </summary>
        private AvailabilityZone GetAvailabilityZone(string availabilityZone, List<AvailabilityZone> availabilityZones)
        {
            if (String.IsNullOrEmpty(availabilityZone))
            {
                return null;
            }
            return availabilityZones.Where(az => az.Name == availabilityZone).FirstOrDefault();
        }
    }
}
