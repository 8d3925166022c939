/*
 * Turns a list of serialized disk actions into the volume work that follows. Each action string
 * becomes a StorageVolume and is matched by database Id against the stored EBS volumes, which are
 * loaded once. Deletions and updates return the tracked stored entities, and creations return new
 * entities placed in the given availability zone. Volumes to attach get their device name written
 * and saved at once, and their ids are gathered into a comma-separated string. The four results
 * are set as separate outputs.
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
    using WellaNor;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.Common.Utils;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Given a list of physical disk actions, the activity updates the database volume entities
    /// accordingly. 
    /// </summary>
    [Designer(typeof(AmazonGetVolumeActionsDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonGetVolumeActions), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonGetVolumeActions : CodeActivity
    {
        /// <summary>
        /// Each entry is text that SerializeUtils.DeserializeEntity turns into a StorageVolume.
        /// </summary>
        [RequiredArgument]
        public InArgument<List<string>> VolumeActions { get; set; }

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Assigned only to the volumes built for creation.
        /// </summary>
        [RequiredArgument]
        public InArgument<AvailabilityZone> AvailabilityZone { get; set; }

        /// <summary>
        /// Each attached volume id is followed by a comma, for example "A,B,", and the string is
        /// empty when nothing is attached.
        /// </summary>
        public OutArgument<string> AttachVolumes { get; set; }

        /// <summary>
        /// Stored volumes whose actions are flagged ToBeDeleted.
        /// </summary>
        public OutArgument<List<ElasticBlockStorageVolume>> DeleteVolumes { get; set; }

        /// <summary>
        /// New entities built from the actions. This activity does not add them to the data
        /// context.
        /// </summary>
        public OutArgument<List<ElasticBlockStorageVolume>> CreateVolumes { get; set; }

        /// <summary>
        /// Stored volumes whose owner, description and name were copied from their actions.
        /// Attached volumes are included as well.
        /// </summary>
        public OutArgument<List<ElasticBlockStorageVolume>> UpdateVolumes { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityStart,
                    this.GetType().Name));

            var datacontext = this.DataContext.Get(context);
            var zone = this.AvailabilityZone.Get(context);
            // Every stored volume is loaded, with its zone, region and access key, so all the Id
            // lookups below run in memory.
            var volumes = datacontext
                .ElasticBlockStorageVolumes
                .Expand(volume => volume.AvailabilityZone.Region.AccessKey)
                .ToList();
            var volumeActions = this.VolumeActions.Get(context);
            List<StorageVolume> storageVolumes = new List<StorageVolume>();
            // Deserialized in list order, so the outputs keep the order of the actions.
            volumeActions.ForEach(v => storageVolumes.Add(SerializeUtils.DeserializeEntity<StorageVolume>(v)));

            string attachVolumes = string.Empty;
            var deleteVolumes = new List<ElasticBlockStorageVolume>();
            var createVolumes = new List<ElasticBlockStorageVolume>();
            var updateVolumes = new List<ElasticBlockStorageVolume>();
            // ToBeDeleted is checked before IsNew. For example, an action flagged both new and to
            // be deleted goes to the delete list and must match a stored volume.
            foreach (var actionVolume in storageVolumes)
            {
                if (actionVolume.ToBeDeleted)
                {
                    deleteVolumes.Add(this.GetDeleteVolume(actionVolume, volumes));
                }
                else if (actionVolume.IsNew)
                {
                    // Size is written as invariant-culture text, and every created volume starts
                    // with Status "available".
                    createVolumes.Add(new ElasticBlockStorageVolume
                        {
                            DcacOwner = actionVolume.Owner,
                            Description = actionVolume.Description,
                            DeviceName = actionVolume.Device,
                            Name = actionVolume.Name,
                            Size = actionVolume.Size.ToString(CultureInfo.InvariantCulture),
                            Status = "available",
                            AvailabilityZone = zone
                        });
                }
                else
                {
                    // Attaching happens before the update, so an attached volume is saved with its
                    // new device name and then also lands in the update list.
                    if (actionVolume.ToBeAttached)
                    {
                        this.AttachVolume(actionVolume, volumes, datacontext);
                        attachVolumes += actionVolume.VolumeId + ",";
                    }

                    updateVolumes.Add(this.UpdateDatabaseVolume(actionVolume, volumes));
                }
            }

            this.UpdateVolumes.Set(context, updateVolumes);
            this.AttachVolumes.Set(context, attachVolumes);
            this.DeleteVolumes.Set(context, deleteVolumes);
            this.CreateVolumes.Set(context, createVolumes);

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceVolumeActionsActivityEnd,
                    this.GetType().Name,
                    updateVolumes.Count(),
                    attachVolumes.Count(),
                    deleteVolumes.Count,
                    createVolumes.Count()));
        }

        #region Private Methods

        /// <summary>
        /// Update volumes database with new tags.
        /// </summary>
        /// <param name="volumeAction">Physical volume.</param>
        /// <param name="volumes">Volumes from database.</param>
        /// <returns>The updated database volume.</returns>
        private ElasticBlockStorageVolume UpdateDatabaseVolume(StorageVolume volumeAction, List<ElasticBlockStorageVolume> volumes)
        {
            // Matches on the database Id, but the error message quotes VolumeId. Only owner,
            // description and name are copied; device name and size are left as stored.
            var volume = volumes.Where(v => v.Id == volumeAction.Id).FirstOrDefault();
            if (volume == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeNotFoundError, volumeAction.VolumeId));
            }

            volume.DcacOwner = volumeAction.Owner;
            volume.Description = volumeAction.Description;
            volume.Name = volumeAction.Name;
            return volume;
        }

        /// <summary>
        /// Gets database volume that should be deleted.
        /// </summary>
        /// <param name="volumeAction">Physical volume.</param>
        /// <param name="volumes">Volumes from database.</param>
        /// <returns>The database volume to be deleted.</returns>
        private ElasticBlockStorageVolume GetDeleteVolume(StorageVolume volumeAction, List<ElasticBlockStorageVolume> volumes)
        {
            // Uses the same Id lookup and error as the update path, but changes nothing on the
            // entity.
            var volume = volumes.Where(v => v.Id == volumeAction.Id).FirstOrDefault();
            if (volume == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeNotFoundError, volumeAction.VolumeId));
            }

            return volume;
        }

        /// <summary>
        /// Attach database volume.
        /// </summary>
        /// <param name="volumeAction">Physical volume.</param>
        /// <param name="volumes">Volumes from database.</param>
        /// <param name="datacontext">The database context.</param>
        private void AttachVolume(StorageVolume volumeAction, List<ElasticBlockStorageVolume> volumes, AmazonWSModelEntities datacontext)
        {
            // Each attach marks its volume for update and calls SaveChanges inside the action
            // loop. If a later action fails to match, the earlier attaches are already saved.
            var volume = volumes.Where(v => v.Id == volumeAction.Id).FirstOrDefault();
            if (volume == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeNotFoundError, volumeAction.VolumeId));
            }

            volume.DeviceName = volumeAction.Device;
            datacontext.UpdateObject(volume);
            datacontext.SaveChanges();
        }
        #endregion
    }
}
