/*
 * Lists the regions reported by EC2 and maps each one to a repository Region with its name and an
 * HTTPS service URL. Execute makes one DescribeRegions call. Result is set to a deferred query,
 * which is enumerated again by the Count() in the end trace and by any later consumer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Activities;
using WellaNor.Repository.Tracking;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectRegionsDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectRegions), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectRegions : CodeActivity
    {        
        /// <summary>
        /// Prepended to the endpoint host that EC2 reports, to form the service URL.
        /// </summary>
        private const string HttpsPrefix = "https://";

        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        
        public OutArgument<IEnumerable<Region>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));
            
            AmazonEC2 ec2 = Client.Get(context);
            DescribeRegionsRequest request = new DescribeRegionsRequest();

            DescribeRegionsResponse response = ec2.DescribeRegions(request);

            // The range variable is named Region, which hides the model type inside the query.
            // `new Region` still builds the model type, because a range variable is not a type.
            IEnumerable<Region> regions
                = from Region in response.DescribeRegionsResult.Region
                  select new Region
                  {
                      ServiceUrl = HttpsPrefix + Region.Endpoint,
                      Name = Region.RegionName,
                  };
            Result.Set(context, regions);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, regions.Count()));
        }
    }
}
