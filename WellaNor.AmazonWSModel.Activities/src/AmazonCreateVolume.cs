#region

using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq.Expressions;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.AmazonWSModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

#endregion

// ReSharper disable CheckNamespace
namespace WellaNor.AmazonWSModel.Activities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// AmazonCreateVolume Activity.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonCreateVolumeDesigner))]
    [ToolboxBitmap(typeof(AmazonCreateVolume),"Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonCreateVolume : CodeActivity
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
        /// Gets or sets the volume to be created.
        /// </summary>
        /// <value>
        /// The volume to be created.
        /// </value>
        [RequiredArgument]
        public InArgument<ElasticBlockStorageVolume> Volume { get; set; }

        /// <summary>
        /// Gets or sets the volume id.
        /// </summary>
        /// <value>
        /// The resulting volume id.
        /// </value>
        public OutArgument<string> AmazonVolumeId { get; set; }

        /// <summary>
        /// Executes the specified execution context.
        /// </summary>
        /// <param name="context">The execution content.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var volume = Volume.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceVolumeActivityWithSizeStart, GetType().Name, volume.Name, volume.Size));

            //Get the input values
            var amazonClient = Client.Get(context);
            var dataContext = DataContext.Get(context);

            var service = new AmazonEC2Services(amazonClient);

            // An existing provider id only produces a debug message. Execution goes on and creates
            // another volume, and that id is then overwritten below.
            if (!String.IsNullOrEmpty(volume.AmazonEbsVolumeId))
            {
                Logs.WriteDebug(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeAlreadyExists, volume.AmazonEbsVolumeId));
            }
            //Call Amazon to create the volume
            var createVolumeRequest = new CreateVolumeRequest();
            // The provider volume is placed in the record's availability zone and uses the
            // requested size.
            createVolumeRequest.WithAvailabilityZone(volume.AvailabilityZone.Name).WithSize(volume.Size);
            var response = amazonClient.CreateVolume(createVolumeRequest);
            // A response with no volume is treated as failure. A placeholder record marked as
            // being created is deleted first, so no orphan row is left.
            if (response.CreateVolumeResult == null || response.CreateVolumeResult.Volume == null)
            {
                if (volume.IsBeingCreated)
                {
                    dataContext.DeleteObject(volume);
                    dataContext.SaveChanges();
                }
                throw new InvalidOperationException(AmazonStrings.CreateVolumeFailed);
            }
            var createVolumeResult = response.CreateVolumeResult;

            //Save the DB with the amazon id and associate it with the instance
            var volumeId = createVolumeResult.Volume.VolumeId;
            // Tags are applied by volume id before the record is saved. A tagging failure
            // therefore leaves the provider volume without a stored id.
            service.UpdateTags(volumeId, volume.Name, volume.Description, volume.DcacOwner);
            volume.AmazonEbsVolumeId = volumeId;
            DateTime time;
            // If the provider time cannot be parsed, the record keeps its previous CreateTime.
            // Parsed times are stored as UTC.
            if (DateTime.TryParse(createVolumeResult.Volume.CreateTime, out time))
            {
                volume.CreateTime = time.ToUniversalTime();
            }
            // The size the provider reports replaces the requested size.
            volume.Size = createVolumeResult.Volume.Size;


            // A placeholder row already exists only while IsBeingCreated is set. Otherwise the
            // volume is added as a new row under its availability zone.
            if (volume.IsBeingCreated)
            {
                volume.IsBeingCreated = false;
                dataContext.UpdateObject(volume);
            }
            else
            {
                dataContext.AddElasticBlockStorageVolume(volume.AvailabilityZone, null, volume);
            }
            dataContext.SaveChanges();

            // The output id is set only after the record has been saved.
            AmazonVolumeId.Set(context, volumeId);
            ActivitiesCommon.LogActionToAuditLog(context, 10028, string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeCreateFinished,
                                                                                                            volume.Name, volume.Size,
                                                                                                            volume.AvailabilityZone.Name),
                                                                                                            volume.GetType().Name, volume.Id.ToString(CultureInfo.InvariantCulture),
                                                                                                            volume.Name);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
