/*
 * Synchronizes the stored block storage volumes of one region with a supplied list of volumes. It
 * loads the region's stored volumes, adds input volumes whose Amazon volume ID is new, updates
 * matching ones in place, deletes stored ones missing from the input, and saves once at the end.
 * Execute takes a per-instance lock and ExecuteSerialized does the work. The helpers share the
 * data context, the loaded volumes and the collected IDs through fields set at the start of each
 * run, so they may only run after that setup.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Linq;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity saves the provided volumes to Amazon WS Model database.
    /// </summary>
    [Designer(typeof(AmazonSaveVolumesDesigner))]
    [ToolboxBitmap(typeof(AmazonSaveVolumes), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonSaveVolumes : CodeActivity
    {
        #region Fields

        /// <summary>
        /// Stored volumes of the region, loaded once per run before any add or update. Both
        /// matching and deletion search this list, so volumes added during the run never appear in
        /// it.
        /// </summary>
        private List<ElasticBlockStorageVolume> existingVolumes;
        private AmazonWSModelEntities dataContext;
        /// <summary>
        /// IDs seen in the input during this run. RemoveDeletedVolumes deletes every loaded volume
        /// whose ID is absent here, so an empty input deletes all of the region's stored volumes.
        /// </summary>
        private List<string> volumeIds;
        private Region region;
        // The fields above hold per-run state, so runs that share this activity are serialized.
        private readonly object syncRoot = new object();

        #endregion Fields

        #region Input parameters

        /// <summary>
        /// Gets or sets the service context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        [RequiredArgument]
        public InArgument<Region> AmazonRegion
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the volumes to be updated in the database.
        /// </summary>
        [RequiredArgument]
        public InArgument<IEnumerable<ElasticBlockStorageVolume>> Volumes
        {
            get;
            set;
        }

        #endregion Input parameters

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            lock (this.syncRoot)
            {
                this.ExecuteSerialized(context);
            }
        }

        private void ExecuteSerialized(CodeActivityContext context)
        {
            region = this.AmazonRegion.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceSaveActivityStart, this.GetType().Name, region.Name));

            dataContext = this.DataContext.Get(context);
            // A fresh list each run keeps IDs from an earlier run from shielding volumes from
            // deletion.
            volumeIds = new List<string>();

            //preload volumes for the region
            existingVolumes = dataContext.ElasticBlockStorageVolumes.Expand(v => v.AvailabilityZone).Expand(v => v.Instance).Where(v => v.AvailabilityZone.Region.Id == region.Id).ToList();

            Volumes.Get(context).ToList().ForEach(x => AddOrUpdateVolume(x));

            // Deletion must follow all adds and updates, because it relies on volumeIds already
            // holding every input ID.
            RemoveDeletedVolumes();

            // A single SaveChanges commits the adds, updates and deletes queued on the context
            // together.
            dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }

        private void AddOrUpdateVolume(ElasticBlockStorageVolume volume)
        {
            if (!AmazonWSModelEntitiesExtensions.ValidateParametersNotNull("AddOrUpdateVolume", volume))
            {
                return;
            }

            volumeIds.Add(volume.AmazonEbsVolumeId);
            // Matching uses AmazonEbsVolumeId only. A new ID that appears twice in the input is
            // added twice, since additions never join existingVolumes.
            ElasticBlockStorageVolume existingVolume = existingVolumes.Where(v => v.AmazonEbsVolumeId == volume.AmazonEbsVolumeId).FirstOrDefault();

            if (existingVolume == null)
            {
                dataContext.AddElasticBlockStorageVolume(volume.AvailabilityZone, volume.Instance, volume);
                return;
            }

            UpdateExistingVolume(existingVolume, volume);
        }

        private void RemoveDeletedVolumes()
        {
            foreach (ElasticBlockStorageVolume volume in existingVolumes)
            {
                if (!volumeIds.Contains(volume.AmazonEbsVolumeId))
                {
                    dataContext.DeleteObject(volume);
                }
            }
        }

        private void UpdateExistingVolume(ElasticBlockStorageVolume existingVolume, ElasticBlockStorageVolume freshVolume)
        {
            // The instance link is reset only when the fresh volume carries a different instance
            // object.
            if (existingVolume.Instance != freshVolume.Instance)
            {
                dataContext.SetLink<ElasticBlockStorageVolume>(existingVolume, v => v.Instance, freshVolume.Instance);
            }

            // converting attach time to UTC from local time
            existingVolume.AttachTime = freshVolume.AttachTime.HasValue ? freshVolume.AttachTime.Value.ToUniversalTime() : freshVolume.AttachTime;
            // Only these fields, the instance link and the attach time are copied; the
            // availability zone of a stored volume is left unchanged.
            existingVolume.Description = freshVolume.Description;
            existingVolume.DeviceName = freshVolume.DeviceName;
            existingVolume.Name = freshVolume.Name;
            existingVolume.DcacOwner = freshVolume.DcacOwner;
            existingVolume.Status = freshVolume.Status;

            dataContext.UpdateObject(existingVolume);
        }
    }
}
