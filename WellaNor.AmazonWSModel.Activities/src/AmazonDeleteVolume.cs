#region

using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

#endregion

// ReSharper disable CheckNamespace
namespace WellaNor.AmazonWSModel.Activities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// AmazonDeleteVolume Activity.
    /// </summary>
    [Designer(typeof(AmazonDeleteVolumeDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonDeleteVolume), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonDeleteVolume : CodeActivity
    {
        /// <summary>
        /// Gets or sets the amazon client.
        /// </summary>
        /// <value>
        /// The amazon client.
        /// </value>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the repository context.
        /// </summary>
        /// <value>
        /// The repository context.
        /// </value>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the amazon region.
        /// </summary>
        /// <value>
        /// The region.
        /// </value>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }

        /// <summary>
        /// Gets or sets the volume id.
        /// </summary>
        /// <value>
        /// The id of the volume to be deleted.
        /// </value>
        [RequiredArgument]
        public InArgument<string> VolumeId { get; set; }

        /// <summary>
        /// Executes the specified execution context.
        /// </summary>
        /// <param name="context">The execution content.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var volumeId = VolumeId.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceVolumeActivityStart,
                                          GetType().Name, volumeId));

            //Get the input values
            var amazonClient = Client.Get(context);
            var dataContext = DataContext.Get(context);

            var region = AmazonRegion.Get(context);

            //Get the volume
            var volume =
                (from ebs in dataContext.ElasticBlockStorageVolumes
                 where ebs.AmazonEbsVolumeId == volumeId &&
                    ebs.AvailabilityZone.Region.Id == region.Id
                 select ebs).FirstOrDefault();
            // A missing record stops the activity before the provider is called, so nothing is
            // deleted at the provider.
            if (volume == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeNotFoundError,
                                    volumeId));
            }

            //Call Amazon to delete the volume
            var request = new DeleteVolumeRequest();
            request.WithVolumeId(volumeId);
            // The provider delete comes first. If it throws, the stored record and the audit log
            // are left unchanged.
            amazonClient.DeleteVolume(request);

            // The audit entry is written before the record is removed. A later failed save still
            // leaves the entry in place.
            ActivitiesCommon.LogActionToAuditLog(context, 10031,
                                                 string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeDeleteFinished, volume.Name),
                                                 volume.GetType().Name, volume.Id.ToString(CultureInfo.InvariantCulture), volume.Name);
            dataContext.DeleteObject(volume);
            dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
