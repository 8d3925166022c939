/*
 * Asks EC2, through the client from the workflow, for its availability zones. Each returned zone
 * is mapped to an AvailabilityZone entity holding its name, region, state and messages. The mapped
 * sequence becomes Result, and its count is traced at the end.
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
    using AmazonEC2 = Amazon.EC2.AmazonEC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity will collect all the available Availability Zones.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonCollectAvailabilityZonesDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectAvailabilityZones), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonCollectAvailabilityZones : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Amazon client.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the Availability Zones.
        /// </summary>
        public OutArgument<IEnumerable<AvailabilityZone>> Result { get; set; }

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

            // The request names no zones and sets no filter, so it asks for every zone the
            // client's endpoint reports.
            var request = new Amazon.EC2.Model.DescribeAvailabilityZonesRequest();
            var response = this.Client.Get(context).DescribeAvailabilityZones(request);
            // The projection is deferred, so zones are mapped again on every enumeration,
            // including the Count() in the end trace.
            var zones = response.DescribeAvailabilityZonesResult.AvailabilityZone.Select(zone =>
            {
                // The zone's messages are joined with newlines. For example, messages "a" and "b"
                // become "a\nb", and an empty message list gives an empty string.
                return new AvailabilityZone
                {
                    Message = string.Join("\n", zone.Message),
                    Name = zone.ZoneName,
                    RegionName = zone.RegionName,
                    AvailabilityZoneState = zone.ZoneState
                };
            });

            this.Result.Set(context, zones);

            // Count() enumerates the deferred sequence to report the number of zones.
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceCollectActivityEnd,
                    this.GetType().Name,
                    zones.Count()));
        }
    }
}
