/*
 * Collects the EBS volumes reported by the supplied EC2 client and maps them into new
 * ElasticBlockStorageVolume entities for one region. Execute first loads the region's known
 * instances and availability zones from the data context. It then converts each described volume,
 * links it to its zone and, when attached, to its instance. The list of kept volumes becomes the
 * Result output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.ComponentModel;
using WellaNor.AmazonWSModel.Activities.Presentation;
using Amazon.EC2;
using Amazon.EC2.Model;
using System.Drawing;
using WellaNor.AmazonWSModel.Interface;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectVolumesDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectVolumes), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectVolumes : CodeActivity
    {
        /// <summary>
        /// Set at the start of Execute so that the LINQ lambdas below can compare region ids
        /// against it.
        /// </summary>
        Region region;
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        
        public OutArgument<IEnumerable<ElasticBlockStorageVolume>> Result { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
           Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, this.GetType().Name));
           AmazonWSModelEntities modelService = DataContext.Get(context);
           AmazonEC2 ServiceClient = Client.Get(context);
           region = AmazonRegion.Get(context);
           // The request sets no filters, so it returns every volume the client's endpoint
           // reports, not only those in this region.
           DescribeVolumesResponse AmazonCollection = ServiceClient.DescribeVolumes(new DescribeVolumesRequest());
           List<ElasticBlockStorageVolume> collectedVolumes = new List<ElasticBlockStorageVolume>();
           // Instances are matched to the region in two ways: directly through their availability
           // zone, or through their subnet's zone. The two results are concatenated.
           List<Instance> instances = modelService.Instances.Where(v => v.AvailabilityZone.Region.Id == this.region.Id).ToList();
           instances.AddRange(modelService.Instances.Where(i => i.Subnet.AvailabilityZone.Region.Id == this.region.Id));
           // Fills the region's AvailabilityZones navigation property from the store before it is
           // copied into a list.
           modelService.LoadProperty(region, r => r.AvailabilityZones);
           List<AvailabilityZone> tempServiceRegions = region.AvailabilityZones.ToList();
           foreach (Amazon.EC2.Model.Volume amazonVolume in AmazonCollection.DescribeVolumesResult.Volume)
           {
              DateTime ctime;
              ElasticBlockStorageVolume newVolume = new ElasticBlockStorageVolume()
              {
                 Size = amazonVolume.Size,
                 Status = amazonVolume.Status,
                 AmazonEbsVolumeId = amazonVolume.VolumeId,
                 CreateTime = DateTime.TryParse(amazonVolume.CreateTime, out ctime) ? ctime.ToUniversalTime() : (DateTime?)null,
                 AvailabilityZone = tempServiceRegions.Where(v => v.Name == amazonVolume.AvailabilityZone).First(),
               };
              ElasticBlockStorageVolume volume = newVolume;            
              Amazon.EC2.Model.Tag volumeName = amazonVolume.Tag.Find(v => v.Key == "Name");
              Amazon.EC2.Model.Tag volumeDescription = amazonVolume.Tag.Find(v => v.Key == "Description");
              Amazon.EC2.Model.Tag volumeDcacOwner = amazonVolume.Tag.Find(v => v.Key == "DCAC Owner");
              // A volume is kept only if it has all three tags: Name, Description and DCAC Owner.
              // If any one is missing, the volume is left out of Result.
              if (volumeName != null && volumeDescription != null && volumeDcacOwner != null)
              {
                 volume.Name = AmazonEC2Services.TruncateTag(volumeName.Value);
                 volume.Description = AmazonEC2Services.TruncateTag(volumeDescription.Value);
                 volume.DcacOwner = AmazonEC2Services.TruncateTag(volumeDcacOwner.Value);
                 if (amazonVolume.Attachment.Count > 0)
                 {
                    // Only the first attachment is read. Instance stays null when the attached
                    // instance id is not among the region's loaded instances.
                    volume.Instance = instances.Where(v => v.AmazonInstanceId == amazonVolume.Attachment[0].InstanceId).FirstOrDefault();
                    volume.DeviceName = amazonVolume.Attachment[0].Device;
                    DateTime attach;
                    // AttachTime is left unset when the attach time cannot be parsed.
                    if (DateTime.TryParse(amazonVolume.Attachment[0].AttachTime, out attach))
                       volume.AttachTime = attach.ToUniversalTime();
                 }
                 collectedVolumes.Add(volume);                
              }
            }
            // The entities are handed out only through Result. This method does not add them to
            // the data context.
            Result.Set(context, collectedVolumes);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, this.GetType().Name, collectedVolumes.Count()));
        }        
    }
}
