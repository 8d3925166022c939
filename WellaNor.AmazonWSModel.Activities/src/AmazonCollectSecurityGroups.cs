/*
 * Lists the security groups visible to the client and links each group to a stored
 * VirtualPrivateCloud of the given region when the group names a VPC. Execute loads that region's
 * VPCs from the data context once and passes the list to GetVirtualPrivateCloud for each group.
 * The projection is materialized, so Result and the trace count refer to the same objects.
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
    [Designer(typeof(AmazonCollectSecurityGroupsDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectSecurityGroups), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectSecurityGroups : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        public OutArgument<IEnumerable<SecurityGroup>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            Region region = AmazonRegion.Get(context);

            AmazonWSModelEntities dataContext = DataContext.Get(context);
            AmazonEC2 ec2 = Client.Get(context);

            DescribeSecurityGroupsRequest request = new DescribeSecurityGroupsRequest();
            DescribeSecurityGroupsResponse response = ec2.DescribeSecurityGroups(request);
            // Only VPCs of the requested region can be matched. A group whose VPC is stored under
            // another region gets null.
            List<VirtualPrivateCloud> virtualPrivateClouds = dataContext.VirtualPrivateClouds.Where(vpc => vpc.Region.Id == region.Id).ToList();

            // The query is materialized here, so the lookups run once, against this run's VPCs.
            IEnumerable<SecurityGroup> securityGroups = (from securityGroup in response.DescribeSecurityGroupsResult.SecurityGroup
                                                        select new SecurityGroup
                                                        {
                                                            Description = securityGroup.GroupDescription,
                                                            Name = securityGroup.GroupName,
                                                            AmazonOwnerId = securityGroup.OwnerId,
                                                            AmazonSecurityGroupId = securityGroup.GroupId,
                                                            VirtualPrivateCloud = GetVirtualPrivateCloud(securityGroup.VpcId, virtualPrivateClouds)
                                                        }).ToList();
            Result.Set(context, securityGroups);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, securityGroups.Count()));
        }

        /// <summary>
        /// Returns null for a null or empty id, for example a group that has no VPC, and also when
        /// no stored VPC has that AmazonVpcId. Otherwise it returns the first match.
        /// </summary>
        private VirtualPrivateCloud GetVirtualPrivateCloud(string vpcId, List<VirtualPrivateCloud> virtualPrivateClouds)
        {
            if (String.IsNullOrEmpty(vpcId))
            {
                return null;
            }

            return virtualPrivateClouds.Where(sg => sg.AmazonVpcId == vpcId).FirstOrDefault();
        }
    }
}
